/*
 * Reads settings from command-line arguments, tags the file named by the first argument, and
 * prints both.
 */
#:project src/Common.csproj
#:package Microsoft.Extensions.Configuration.CommandLine@10.0.0

using Microsoft.Extensions.Configuration;

using QuaraNo.Common.ImageMagick;
using QuaraNo.Common.Mimetypes;

var settings = new ImageMagickSettings(new ConfigurationBuilder().AddCommandLine(args).Build());
// Parsing ignores case, so png gives FileType.Png; other names throw.
var image = new ImageMagickFile(new FileInfo(args[0])) { FileType = Enum.Parse<FileType>(args[1], true) };
Console.WriteLine($"{settings.ImageMagickPath} {settings.ImageMagickTimeout} {settings.Debug} {settings.DefaultColorSpace} {image.File.FullName} {image.FileType}");
