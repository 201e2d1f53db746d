/*
 * Holds the strings that stand for true and false, and defaults each one to "1" or "0" when null
 * is passed.
 */
namespace OBDATEC.Core.Objekte
{
    /// <summary>
    /// Informationen zur Repräsentation von Bool-Werten in csv-Datein
    /// </summary>
    public class BoolFormat
    {
        public string TrueString { get; set; }

        public string FalseString { get; set; }

        public BoolFormat(string trueString, string falseString)
        {
            // Each null argument falls back on its own, so (null, "nein") gives "1" and "nein".
            TrueString = trueString ?? "1";
            FalseString = falseString ?? "0";
        }

        public BoolFormat()
            :this("1", "0")
        {
        }
    }
}
