using System.ComponentModel;
using System.Configuration;

namespace EyeProtectorPro.Properties
{
    /// <summary>
    /// Mono's settings provider saves every setting that still holds its default as an empty
    /// value, so after a restart such a string reads as "" (the sound file names, for one). Each
    /// default is assigned before saving, so it is written as its value.
    /// </summary>
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += new SettingsSavingEventHandler(Settings_SettingsSaving);
        }

        private void Settings_SettingsSaving(object sender, CancelEventArgs e)
        {
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                // Reading the value first is what marks a default as such.
                object propertyValue = value.PropertyValue;
                if (value.UsingDefaultValue)
                {
                    this[value.Name] = propertyValue;
                }
            }
        }
    }
}
