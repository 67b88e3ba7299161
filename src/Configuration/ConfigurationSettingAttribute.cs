/*
 * Marks a settings property with its configuration key and fallback value.
 */
namespace QuaraNo.Common.Configuration

{
    public class ConfigurationSettingAttribute : System.Attribute
    {
        public string AppSetting { get; set; } = "";

        public object? DefaultValue { get; set; }
    }
}
