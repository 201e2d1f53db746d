namespace OBDATEC.Core.Interfaces
{
    /// <summary>
    /// Compares records by key and gives the key as CSV.
    /// </summary>
    public interface ISchluesselIdentisch<in T>
    {
        /// <summary>
        /// Ordnet die bei clientInterface()-Aufrufen per Parameter 'clientId' übergebenen Informationen zu
        /// </summary>
        string ClientId { get; }
        /// <summary>
        /// Gibt true zurück, wenn der Datensatz den gleichen Schlüssel hat
        /// </summary>
        bool SchluesselIdentisch(T vergleich);
        /// <summary>
        /// Erzeugt eine Liste von Schlüsselwerten (CSV-Format) z.B. für die Register-Methode
        /// </summary>
        string ToCsv();
    }
}
