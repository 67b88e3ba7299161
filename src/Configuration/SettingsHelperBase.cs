/*
 * Derived settings classes mark properties with keys; this constructor fills them by reflection
 * before the derived constructor body runs.
 */
using System.Reflection;

using Microsoft.Extensions.Configuration;

namespace QuaraNo.Common.Configuration

{
    public abstract class SettingsHelperBase
    {
        /// <summary>
        /// Sets each ConfigurationSetting property from its section key, else its DefaultValue.
        /// </summary>
        protected SettingsHelperBase(string section, IConfiguration configuration)
        {
            foreach (PropertyInfo property in this.GetType().GetProperties())
            {
                if (property.GetCustomAttribute<ConfigurationSettingAttribute>() is { } setting)
                {
                    // An absent or null key yields DefaultValue; unconvertible text throws
                    // InvalidOperationException naming the key.
                    property.SetValue(this, configuration.GetSection(section).GetValue(property.PropertyType, setting.AppSetting, setting.DefaultValue));
                }
            }
        }
    }
}
