/*
 * Checks that ImageMagickSettings falls back to defaults for unset keys, converts enum text
 * case-insensitively, and reports an unconvertible timeout by its key.
 */
#:project ../src/Common.csproj
#:package Microsoft.Extensions.Configuration@10.0.0
#:package xunit.v3@3.2.2

using Microsoft.Extensions.Configuration;

using QuaraNo.Common.ImageMagick;
using QuaraNo.Common.Imaging;

using Xunit;

public class SettingsTests
{
    /// <summary>
    /// Colour space is always lowercase gray; a null timeout counts as unset, so the default 10000
    /// applies.
    /// </summary>
    private static ImageMagickSettings Read(string? timeout) => new(new ConfigurationBuilder().AddInMemoryCollection(
        [new("ImageMagick:imagemagick_timeout", timeout), new("ImageMagick:default_colorspace", "gray")]).Build());

    [Fact]
    public void ReadsKeysOrDefaults()
    {
        ImageMagickSettings settings = Read(null);
        Assert.Null(settings.ImageMagickPath);
        Assert.Equal(10000, settings.ImageMagickTimeout);
        Assert.Null(settings.Debug);
        Assert.Equal(ImageColorspace.Gray, settings.DefaultColorSpace);
    }

    [Fact]
    public void BadTimeoutNamesItsKey()
    {
        Assert.Contains("imagemagick_timeout", Assert.Throws<InvalidOperationException>(() => Read("soon")).Message);
    }
}
