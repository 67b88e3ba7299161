/*
 * Image formats a file can be tagged as; Unknown is the zero default.
 */
namespace QuaraNo.Common.Mimetypes

{
    public enum FileType
    {
        Unknown, Jpeg, Png
    }
}
