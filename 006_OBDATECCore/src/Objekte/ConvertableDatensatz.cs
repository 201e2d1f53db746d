using System;
using System.Linq;
using System.Resources;
using System.Xml.Serialization;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core.Objekte
{
    /// <summary>
    /// Basisklasse für alle Werteklassen
    /// Einzige Aufgabe in dieser Klasse ist es, die Version der Klasse zu setzen
    /// </summary>
    public abstract class ConvertableDatensatz : IConvertableDatensatzBase
    {
        /// <summary>
        /// Excluded from XML serialization; the constructor sets it again on every new instance.
        /// </summary>
        [XmlIgnore]
        public QuelleVersionKey Version { get; set; }

        /// <summary>
        /// Base rule accepts every record with an empty message; subclasses override to report why
        /// a record is invalid.
        /// </summary>
        public virtual bool IsValid(out string invalid)
        {
            invalid = string.Empty;
            return true;
        }

        protected ConvertableDatensatz()
        {
            // Only the first version found for the runtime type is used; if none is found, null is
            // passed on.
            var versionAttribut = ConvertableDatensatzMethods.GetVersions(GetType(), true).FirstOrDefault();

            Version = new QuelleVersionKey(versionAttribut);
        }
    }
}
