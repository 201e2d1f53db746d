namespace OBDATEC.Core.Resources {
    /// <summary>
    ///   A strongly-typed resource class for the message texts of MeldungEnum. The key is "Msg_"
    ///   followed by the message number padded to 7 digits; MeldungEnumExtensions.GetMeldung
    ///   formats the text with its arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MeldungEnumResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MeldungEnumResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OBDATEC.Core.Resources.MeldungEnumResources", typeof(MeldungEnumResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Operation erfolgreich. {0}
        /// </summary>
        public static string Msg_0000016 {
            get {
                return ResourceManager.GetString("Msg_0000016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Folgende Pflichtfelder sind nicht gefüllt:{1}{0}
        /// </summary>
        public static string Msg_9000002 {
            get {
                return ResourceManager.GetString("Msg_9000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Der Schlüssel ist bereits vorhanden.{2}Felder: {0}{2}Werte: {1}
        /// </summary>
        public static string Msg_9000003 {
            get {
                return ResourceManager.GetString("Msg_9000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Falscher Datentyp: '{0}' ist vom Typ {1}, erwartet wird {2}.
        /// </summary>
        public static string Msg_9000004 {
            get {
                return ResourceManager.GetString("Msg_9000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Das Objekt '{0}' ist null.
        /// </summary>
        public static string Msg_9000009 {
            get {
                return ResourceManager.GetString("Msg_9000009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ungültige Bereichsgrenzen im Feld '{0}': Start {1}, Ende {2}.
        /// </summary>
        public static string Msg_9000010 {
            get {
                return ResourceManager.GetString("Msg_9000010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Die Wertebereiche von '{0}' ({2} bis {3}) und '{1}' ({4} bis {5}) überlappen sich.
        /// </summary>
        public static string Msg_9000011 {
            get {
                return ResourceManager.GetString("Msg_9000011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Folgende Textfelder sind zu lang und werden abgeschnitten:
        /// </summary>
        public static string Msg_9000012 {
            get {
                return ResourceManager.GetString("Msg_9000012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Typkonvertierung nicht möglich: '{0}' vom Typ {1} kann nicht in {2} umgewandelt werden.
        /// </summary>
        public static string Msg_9000013 {
            get {
                return ResourceManager.GetString("Msg_9000013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}: Ein Objekt vom Typ {1} konnte nicht erzeugt werden.
        /// </summary>
        public static string Msg_9000014 {
            get {
                return ResourceManager.GetString("Msg_9000014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}: Fehler beim Erzeugen eines Objekts: {1}
        /// </summary>
        public static string Msg_9000015 {
            get {
                return ResourceManager.GetString("Msg_9000015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Der Netzwerkpfad '{0}' wurde nicht gefunden.
        /// </summary>
        public static string Msg_9000016 {
            get {
                return ResourceManager.GetString("Msg_9000016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fehlerhafter Inhalt im Feld {0}: {1}
        /// </summary>
        public static string Msg_9000017 {
            get {
                return ResourceManager.GetString("Msg_9000017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Die Felder '{0}' und '{1}' haben den gleichen Wert: {2} / {3}.
        /// </summary>
        public static string Msg_9000021 {
            get {
                return ResourceManager.GetString("Msg_9000021", resourceCulture);
            }
        }
    }
}
