/*
 * Holds ImageMagick options for the "ImageMagick" configuration section, which is passed to
 * SettingsHelperBase; each property declares its app setting key and any default through a
 * ConfigurationSetting attribute.
 */
using System.Diagnostics;

using Microsoft.Extensions.Configuration;

using QuaraNo.Common.Imaging;

using QuaraNo.Common.Configuration;

namespace QuaraNo.Common.ImageMagick

{
    public class ImageMagickSettings : SettingsHelperBase
    {
        public ImageMagickSettings(IConfiguration configuration) : base("ImageMagick", configuration)
        {
        }

        #region Properties

        [ConfigurationSetting(AppSetting = "imagemagick_path", DefaultValue = default)]
        public string? ImageMagickPath { get; private set; }

        /// <summary>
        /// Declares 10000 as the default when imagemagick_timeout is not configured.
        /// </summary>
        [ConfigurationSetting(AppSetting = "imagemagick_timeout", DefaultValue = 10000)]
        public int? ImageMagickTimeout { get; private set; }

        [ConfigurationSetting(AppSetting = "debug")]
        public bool? Debug { get; private set; }

        /// <summary>
        /// Unlike the other properties, this one has a public setter, so callers can override the
        /// configured colorspace.
        /// </summary>
        [ConfigurationSetting(AppSetting = "default_colorspace", DefaultValue = default)]
        public ImageColorspace? DefaultColorSpace { get; set; }

        #endregion
    }
}
