/*
 * Pairs a file on disk with its detected FileType; the file is fixed at construction, while the
 * type stays settable.
 */
using QuaraNo.Common.Mimetypes;

namespace QuaraNo.Common.ImageMagick

{
    public class ImageMagickFile
    {
        public ImageMagickFile(System.IO.FileInfo file)
        {
            this.File = file;
        }

        public System.IO.FileInfo File { get; private set; }

        public FileType FileType { get; set; }
    }
}
