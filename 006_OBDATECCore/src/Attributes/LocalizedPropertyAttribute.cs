#region Using Directives

using JetBrains.Annotations;
using System;
using OBDATEC.Core.Enums;

#endregion

namespace OBDATEC.Core.Attributes {
    /// <summary>
    ///     Hiermit kann eine Property der ExporterSettings-Klasse oder Json-Suchparameter-Klasse initialisiert
    ///     werden.
    /// </summary>
    /// <remarks>
    ///     Die Klasse in der die Attribute gesetzt sind muss als MainIsamClassAttribute markiert sein.
    ///     Für Klassen von Iso190917Settings muss die Hierarchie hinzugefügt werden, auch wenn
    ///     die Klassen nicht in Iso190917Settings sind:
    ///     Target-Klasse von Settings.Iso190917 ist Iso190917Settings.
    ///     Target-Klasse von Settings.Iso190917.VollstaendigeDatenuebernahme ist Iso190917Settings.VollstaendigeDatenuebernahme.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Property,
                    AllowMultiple = true,
                    Inherited = true /*Hinweis: IsamMandantExporter.ExporterSettings wäre ansonsten ignoriert.*/)]
    public sealed class LocalizedPropertyAttribute : Attribute {
        /// <summary>
        ///     ctor
        /// </summary>
        public LocalizedPropertyAttribute([NotNull] string name, LocalizedPropertyType type) {
            // Name is marked NotNull, but it is not checked here.
            Name = name;
            Type = type;
        }

        /// <summary>
        ///     Typ, z.B. LocalizedPropertyType.Define
        /// </summary>
        public LocalizedPropertyType Type { get; set; }

        /// <summary>
        ///     Name, z.B. Klassisches-Recht
        /// </summary>
        public string Name { get; set; }
    }
}
