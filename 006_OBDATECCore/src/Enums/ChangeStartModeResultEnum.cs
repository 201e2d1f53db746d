using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// The values 0 to 24 follow the return codes of the WMI Win32_Service control methods, so a
    /// returned code can be cast directly. Other = -1 covers any code outside that range. It is
    /// declared last but sorts first by value.
    /// </summary>
    public enum ChangeStartModeResultEnum
    {
        /// <summary>
        /// <c>0</c> - Erfolg
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultSuccess")]
        Success = 0,

        /// <summary>
        /// <c>1</c> - Nicht unterstützt
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultNotSupported")]
        NotSupported = 1,

        /// <summary>
        /// <c>2</c> - Zugriff abgewiesen
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultAccessDenied")]
        AccessDenied = 2,

        /// <summary>
        /// <c>3</c> - Abhängige Dienste wurden begonnen
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultDependentServicesRunning")]
        DependentServicesRunning = 3,

        /// <summary>
        /// <c>4</c> - Ungültige Dienststeuerungsanforderung
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultInvalidServiceControl")]
        InvalidServiceControl = 4,

        /// <summary>
        /// <c>5</c> - Der Dienst kann keine Steuerung annehmen
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultServiceCannotAcceptControl")]
        ServiceCannotAcceptControl = 5,

        /// <summary>
        /// <c>6</c> - Einige Dienste sind nicht akiv
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultServiceNotActive")]
        ServiceNotActive = 6,

        /// <summary>
        /// <c>7</c> - Zeitüberschreitung bei der Dienstanforderung
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultServiceRequestTimeout")]
        ServiceRequestTimeout = 7,

        /// <summary>
        /// <c>8</c> - Unbekannter Fehlerfall
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultUnknownFailure")]
        UnknownFailure = 8,

        /// <summary>
        /// <c>9</c> - Der angegebene Pfad wurde nicht gefunden
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultPathNotFound")]
        PathNotFound = 9,

        /// <summary>
        /// <c>10</c> - Der angeforderte Dienst wurde bereits gestartet
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultServiceAlreadyRunning")]
        ServiceAlreadyRunning = 10,

        /// <summary>
        /// <c>11</c> - Die Datenbank ist gesperrt
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultServiceDatabaseLocked")]
        ServiceDatabaseLocked = 11,

        /// <summary>
        /// <c>12</c> - Die Abhängigkeit dieses Dienstes wurde entfernt
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultServiceDependencyDeleted")]
        ServiceDependencyDeleted = 12,

        /// <summary>
        /// <c>13</c> - Der angegebene Dienst scheitert oder ist nicht vorhanden
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultServiceDependencyFailure")]
        ServiceDependencyFailure = 13,

        /// <summary>
        /// <c>14</c> - Der Dienst ist deaktiviert
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultServiceDisabled")]
        ServiceDisabled = 14,

        /// <summary>
        /// <c>15</c> - Der Dienst konnte sich nicht am angegebenen Konto anmelden
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultServiceLogonFailed")]
        ServiceLogonFailed = 15,

        /// <summary>
        /// <c>16</c> - Der Dienst wird deinstalliert
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultServiceMarkedForDeletion")]
        ServiceMarkedForDeletion = 16,

        /// <summary>
        /// <c>17</c> - Der Dienst hat keinen verfügbaren Betriebssystem-Thread
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultServiceNoThread")]
        ServiceNoThread = 17,

        /// <summary>
        /// <c>18</c> - Der Dienst im zirkulären Abhängigkeitsstatus. Der Systemstart kann nicht fortgesetzt werden
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultStatusCircularDependency")]
        StatusCircularDependency = 18,

        /// <summary>
        /// <c>19</c> - Der Name ist bereits bei einem anderen Dienst vorhanden
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultStatusDuplicateName")]
        StatusDuplicateName = 19,

        /// <summary>
        /// <c>20</c> - Der Dienstname ist ungültig
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultStatusInvalidName")]
        StatusInvalidName = 20,

        /// <summary>
        /// <c>21</c> - Einer der Dienstparameter ist ungültig
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultStatusInvalidParameter")]
        StatusInvalidParameter = 21,

        /// <summary>
        /// <c>22</c> - Das übergebene Konto ist unzulässig
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultStatusInvalidServiceAccount")]
        StatusInvalidServiceAccount = 22,

        /// <summary>
        /// <c>23</c> - Der Dienst ist bereits vorhanden
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultStatusServiceExists")]
        StatusServiceExists = 23,

        /// <summary>
        /// <c>24</c> - Der Dienst ist bereits unterbrochen
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultServiceAlreadyPaused")]
        ServiceAlreadyPaused = 24,
        /// <summary>
        /// <c>-1</c> - Sonstige
        /// </summary>
        [LocalizedDescription("ChangeStartModeResultOther")]
        Other = -1
    }
}
