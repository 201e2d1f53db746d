using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Attributes {
    /// <summary>
    /// One per job class, and it is not inherited by subclasses.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class SchedulerJobAttribute : Attribute {
        /// <summary>Ctor.</summary>
        public SchedulerJobAttribute(SchedulerSchnittstelleEnum schnittstelle, int typ, string beschreibung) {
            Schnittstelle = schnittstelle;
            Typ = typ;
            Beschreibung = beschreibung;
            // TypIntern defaults to Typ. The four-argument ctor overrides it afterwards.
            TypIntern = typ;
        }

        /// <summary>Ctor.</summary>
        /// <param name="schnittstelle"></param>
        /// <param name="typ">Scheduler Job-Id.</param>
        /// <param name="typIntern">Verwendet für die Spezialbehandlung des Parameters typIntern.</param>
        /// <param name="beschreibung"></param>
        public SchedulerJobAttribute(SchedulerSchnittstelleEnum schnittstelle, int typ, int typIntern, string beschreibung) : this(schnittstelle, typ, beschreibung) {
            // This runs after the chained ctor, so it replaces the default copy of typ.
            TypIntern = typIntern;
        }

        public SchedulerSchnittstelleEnum Schnittstelle { get; }

        /// <summary>Scheduler Job-Id.</summary>
        public int Typ { get; }

        /// <summary>Verwendet für die Spezialbehandlung des Parameters typIntern.</summary>
        public int TypIntern { get; }

        public string Beschreibung { get; }
    }
}
