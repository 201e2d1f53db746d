/*
 * Attribute that holds a DienstGruppeEnum group and a Deaktivierbar flag, both set once at
 * construction and read-only afterwards.
 */
using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Attributes
{
    public class DienstEigenschaftenAttribute : Attribute
    {
        /// <summary>
        /// Chains to the two-argument constructor, so Deaktivierbar defaults to true.
        /// </summary>
        public DienstEigenschaftenAttribute(DienstGruppeEnum gruppe)
        :this(gruppe, true){
        }
        
        public DienstEigenschaftenAttribute(DienstGruppeEnum gruppe, bool deaktivierbar)
        {
            Gruppe = gruppe;
            Deaktivierbar = deaktivierbar;
        }

        public DienstGruppeEnum Gruppe { get; }

        public bool Deaktivierbar { get; }
    }
}
