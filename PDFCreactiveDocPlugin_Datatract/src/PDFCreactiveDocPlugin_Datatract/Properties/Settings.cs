namespace PDFCreactiveDocPlugin_Datatract.Properties {

    public sealed partial class Settings {

        /// <summary>
        /// Mono's settings provider saves a setting whose value was never read in this process as
        /// empty, so a default such as LogFile would read back as "" from then on; each value is
        /// read once before a save, so that all are written as they are.
        /// </summary>
        public Settings() {
            this.SettingsSaving += (sender, e) => {
                foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                    value.PropertyValue = value.PropertyValue;
                }
            };
        }
    }
}
