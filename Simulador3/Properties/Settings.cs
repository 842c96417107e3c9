namespace Simulador3.Properties
{
    /// <summary>
    /// The user's settings are kept in user.config. Mono writes a setting that still holds its
    /// default as an empty value, which reads back empty (a Color as Color.Empty) at the next
    /// start; so every setting is assigned its value before a save, and is written as it is.
    /// </summary>
    internal sealed partial class Settings
    {
        public Settings()
        {
            SettingsSaving += (sender, e) =>
            {
                foreach (System.Configuration.SettingsPropertyValue value in PropertyValues)
                {
                    value.PropertyValue = value.PropertyValue;
                }
            };
        }
    }
}
