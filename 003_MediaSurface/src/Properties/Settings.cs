/*
 * Provides one shared, synchronized application settings object through the static Default
 * property.
 */
namespace MediaSurface.Properties {
    
    
    /// <summary>
    /// Strongly-typed application settings class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once, when the class is first used; Synchronized wraps it so that access from
        /// several threads is synchronized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Every call returns the same instance, so a change made through it is seen by all
        /// callers.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
