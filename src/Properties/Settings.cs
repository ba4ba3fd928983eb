/*
 * Provides one shared settings object, passed through Synchronized so access from several threads
 * is locked, that holds the address of the tax SOAP endpoint. The address is application-scoped
 * and has no setter, so it comes from configuration or the declared default, and the TaxDataBasic
 * constructor copies it into its Url.
 */
namespace LanriNor.SoldaRex.Tax.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The indexer key must match the setting's name exactly, because SettingsBase throws on a
        /// name it does not know instead of returning null.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://ws.strikeiron.com/StrikeIron/TaxDataBasic5/TaxDataBasic")]
        public string Albelio_Tax_StrikeIron_TaxDataBasic_TaxDataBasic {
            get {
                return ((string)(this["Albelio_Tax_StrikeIron_TaxDataBasic_TaxDataBasic"]));
            }
        }
    }
}
