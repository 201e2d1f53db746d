namespace OBDATEC.Core.Resources {
    internal partial class LocalizedDescriptionResources {
        
        internal static string ZeiterfassungStdFilterArbeitAusserhalbTagesarbeitszeit {
            get {
                return ResourceManager.GetString("ZeiterfassungStdFilterArbeitAusserhalbTagesarbeitszeit", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungStdFilterKeinArbeitsanfang {
            get {
                return ResourceManager.GetString("ZeiterfassungStdFilterKeinArbeitsanfang", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungStdFilterKeinArbeitsende {
            get {
                return ResourceManager.GetString("ZeiterfassungStdFilterKeinArbeitsende", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungStdFilterKeinePausen {
            get {
                return ResourceManager.GetString("ZeiterfassungStdFilterKeinePausen", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungStdFilterNichtDefiniert {
            get {
                return ResourceManager.GetString("ZeiterfassungStdFilterNichtDefiniert", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungStdFilterNurExterneArbeiten {
            get {
                return ResourceManager.GetString("ZeiterfassungStdFilterNurExterneArbeiten", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungStdFilterNurInterneArbeiten {
            get {
                return ResourceManager.GetString("ZeiterfassungStdFilterNurInterneArbeiten", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungStdFilterOffeneArbeiten {
            get {
                return ResourceManager.GetString("ZeiterfassungStdFilterOffeneArbeiten", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungStdFilterUeberschneidungen {
            get {
                return ResourceManager.GetString("ZeiterfassungStdFilterUeberschneidungen", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungStdFilterZuWenigPausen {
            get {
                return ResourceManager.GetString("ZeiterfassungStdFilterZuWenigPausen", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungZeiten {
            get {
                return ResourceManager.GetString("ZeiterfassungZeiten", resourceCulture);
            }
        }
        
        internal static string ZeitrasterDreissigMinuten {
            get {
                return ResourceManager.GetString("ZeitrasterDreissigMinuten", resourceCulture);
            }
        }
        
        internal static string ZeitrasterFuenfMinuten {
            get {
                return ResourceManager.GetString("ZeitrasterFuenfMinuten", resourceCulture);
            }
        }
        
        internal static string ZeitrasterFuenfzehnMinuten {
            get {
                return ResourceManager.GetString("ZeitrasterFuenfzehnMinuten", resourceCulture);
            }
        }
        
        internal static string ZeitrasterSechsMinuten {
            get {
                return ResourceManager.GetString("ZeitrasterSechsMinuten", resourceCulture);
            }
        }
        
        internal static string ZeitrasterSechzigMinuten {
            get {
                return ResourceManager.GetString("ZeitrasterSechzigMinuten", resourceCulture);
            }
        }
        
        internal static string ZeitrasterZehnMinuten {
            get {
                return ResourceManager.GetString("ZeitrasterZehnMinuten", resourceCulture);
            }
        }
        
        internal static string ZeitrasterZwanzigMinuten {
            get {
                return ResourceManager.GetString("ZeitrasterZwanzigMinuten", resourceCulture);
            }
        }
        
        internal static string ZeitrasterZwoelfMinuten {
            get {
                return ResourceManager.GetString("ZeitrasterZwoelfMinuten", resourceCulture);
            }
        }
    }
}
