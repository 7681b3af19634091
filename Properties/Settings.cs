namespace fentaNix.Properties {

    /// <summary>
    /// The update site's two addresses, read from the applicationSettings section of the
    /// program's .config; without it they are TApp's constants.
    /// </summary>
    internal sealed partial class Settings {

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(TApp.LastVersionFileURL)]
        public string LastVersionFileURL {
            get {
                return ((string)(this["LastVersionFileURL"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(TApp.DownLoadURL)]
        public string DownLoadURL {
            get {
                return ((string)(this["DownLoadURL"]));
            }
        }
    }
}
