using System.ComponentModel;
using System.Configuration;

namespace EyeProtectorPro.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        /// <summary>
        /// Mono writes a setting that was not assigned in this run as an empty value, which the next
        /// start then reads back instead of its value; assigning every setting first keeps them all.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, CancelEventArgs e) {
            foreach (SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
