/*
 * Names the colour spaces that a default colour space setting can take.
 */
namespace QuaraNo.Common.Imaging

{
    public enum ImageColorspace
    {
        sRGB, CMYK, Gray
    }
}
