namespace LFPDriverUI.V4.HPClick.Properties
{
    /// <summary>
    /// At runtime, Settings provides settings values from the Settings.settings file and partial
    /// class containing handlers.  To add more settings or modify existing ones, simply edit
    /// the Settings.settings file.  Or use the Settings designer, accessible via
    /// Project -&gt; Properties -&gt; Settings, or by double-clicking Settings.settings in the
    /// Visual Studio Solution Explorer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        #region Public Properties

        /// <summary>
        /// Gets the default instance of the
        /// Settings class.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        #endregion
    }
}
