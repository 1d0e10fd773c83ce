namespace HomeControl.GeneralHelper {
    
    
    /// <summary>
    ///   Třída zdrojů se silnými typy, používaná k vyhledávání národních verzí a surjektivní mapování.
    /// </summary>
    // Tato třída je automaticky generována třídou StronglyTypedResourceBuilder.
    // vygenerovanou aplikací ResGen nebo vývojovým prostředím Visual Studio.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a spusťte nástroj ResGen
    // s možností /str, nebo přestavte svůj projekt.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class DefiniceKonstant {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DefiniceKonstant() {
        }
        
        /// <summary>
        ///   Vrací instanci ResourceManager používanou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HomeControl.GeneralHelper.DefiniceKonstant", typeof(DefiniceKonstant).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   prohledávání prostředků pomocí této třídy se silnými typy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Hledá lokalizovaný řetězec podobný .BAK.
        /// </summary>
        internal static string BackupFileExtension {
            get {
                return ResourceManager.GetString("BackupFileExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá lokalizovaný řetězec podobný 11.
        /// </summary>
        internal static string FunkceDovolena {
            get {
                return ResourceManager.GetString("FunkceDovolena", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá lokalizovaný řetězec podobný 10.
        /// </summary>
        internal static string FunkceZapVypVse {
            get {
                return ResourceManager.GetString("FunkceZapVypVse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá lokalizovaný řetězec podobný 2.
        /// </summary>
        internal static string ImageKeyAuto {
            get {
                return ResourceManager.GetString("ImageKeyAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá lokalizovaný řetězec podobný 1.
        /// </summary>
        internal static string ImageKeyKufr {
            get {
                return ResourceManager.GetString("ImageKeyKufr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá lokalizovaný řetězec podobný 0.
        /// </summary>
        internal static string ImageKeyOff {
            get {
                return ResourceManager.GetString("ImageKeyOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá lokalizovaný řetězec podobný 4.
        /// </summary>
        internal static string ImageKeyZapVyp {
            get {
                return ResourceManager.GetString("ImageKeyZapVyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hledá lokalizovaný řetězec podobný HcData.dat.
        /// </summary>
        internal static string JmenoDbSouboru {
            get {
                return ResourceManager.GetString("JmenoDbSouboru", resourceCulture);
            }
        }
    }
}
