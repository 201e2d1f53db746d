namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Extensionklasse für Vorprüfung auf Rechte
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Ermittelt, ob ein Zugriff als Demo zulässig ist.
        /// </summary>
        /// <param name="recht">gesetztes Recht.</param>
        /// <returns>Der Zugriff ist ein Demo zulässig.</returns>
        public static bool DarfDemo(this DialogRechtEnum recht)
        {
            // Every check compares numeric enum values, so each right includes all rights ranked
            // below it; the enum's member order must stay ascending by privilege.
            return recht >= DialogRechtEnum.Demo;
        }

        /// <summary>
        /// Ermittelt, ob ein Zugriff als Nur-Lesen zulässig ist.
        /// </summary>
        /// <param name="recht">gesetztes Recht.</param>
        /// <returns>Der Zugriff als Nur-Lesen ist zulässig.</returns>
        public static bool DarfLesen(this DialogRechtEnum recht)
        {
            return recht >= DialogRechtEnum.Lesen;
        }

        /// <summary>
        /// Ermittelt, ob ein Schreiben erlaubt ist.
        /// </summary>
        /// <param name="recht">gesetztes Recht.</param>
        /// <returns>Das Schreiben ist erlaubt.</returns>
        public static bool DarfSchreiben(this DialogRechtEnum recht)
        {
            return recht >= DialogRechtEnum.Schreiben;
        }

        /// <summary>
        /// Ermittelt, ob Löschen erlaubt ist.
        /// </summary>
        /// <param name="recht">gesetztes Recht.</param>
        /// <returns>Löschen ist erlaubt.</returns>
        public static bool DarfLoeschen(this DialogRechtEnum recht)
        {
            return recht >= DialogRechtEnum.Loeschen;
        }

        /// <summary>
        /// Ermittelt, ob Verwaltung erlaubt ist.
        /// </summary>
        /// <param name="recht">gesetztes Recht.</param>
        /// <returns>Verwaltung ist erlaubt.</returns>
        public static bool DarfVerwalten(this DialogRechtEnum recht)
        {
            return recht >= DialogRechtEnum.Verwalten;
        }

        /// <summary>
        /// Überprüft, ob das aktuell im Dialog verwendete Recht für den angefragten Zugriff ausreicht.
        /// </summary>
        /// <param name="recht">gesetztes Recht.</param>
        /// <param name="angefragtesRecht">Anfrage-Recht</param>
        /// <returns>Zugriff erlaubt.</returns>
        public static bool Darf(this DialogRechtEnum recht, DialogRechtEnum angefragtesRecht)
        {
            // Access is granted when the held right is equal to or higher than the requested one,
            // e.g. Verwalten also allows Lesen.
            return recht >= angefragtesRecht;
        }
    }
}
