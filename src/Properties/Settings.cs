namespace GarlaRex.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            // Mono writes a setting that still holds its default value as an empty value, which
            // the next start reads back; setting each value again before saving writes it out.
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
