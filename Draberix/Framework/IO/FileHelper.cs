using System.IO;
using System.Text;

namespace Draberix.Framework.IO
{
    /// <summary>File reading and copying.</summary>
    public static class FileHelper
    {
        /// <summary>The lines of a text file read in the given encoding.</summary>
        public static string[] Read(string path, Encoding encoding)
        {
            return File.ReadAllLines(path, encoding);
        }

        /// <summary>
        /// Copies a file; with createDirectory the destination folder is made first. Returns 1 when the
        /// copy was made, 0 when it failed.
        /// </summary>
        public static int TryCopy(string source, string destination, bool overwrite, bool createDirectory)
        {
            try
            {
                // The folder ends at the last '\\' or '/' (the code writes Windows paths).
                int cut = destination.LastIndexOfAny(new[] { '\\', '/' });
                string folder = cut > 0 ? destination.Substring(0, cut) : null;
                if (createDirectory && !string.IsNullOrEmpty(folder))
                    Directory.CreateDirectory(folder);
                File.Copy(source, destination, overwrite);
                return 1;
            }
            catch (IOException)
            {
                return 0;
            }
            catch (System.UnauthorizedAccessException)
            {
                return 0;
            }
        }
    }
}
