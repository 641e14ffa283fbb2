/*
 * Thin wrapper over System.IO file and directory calls behind IFileSystem; the shared Instance is
 * chosen once, when the type is initialized, through Factories.
 */
using System.IO;

namespace ZALROZA.Core
{
    public class FileSystemManager : IFileSystem
    {
        public FileSystemManager()
        {
        }

        private static readonly IFileSystem _instance = Factories.CreateFileSystemManager();
        public static IFileSystem Instance => _instance;

        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public DirectoryInfo CreateDirectory(string path)
        {
            return Directory.CreateDirectory(path);
        }

        public bool IsFileLocked(string path)
        {
            FileInfo file = new FileInfo(path);
            try
            {
                // Opening for read with FileShare.None throws IOException while another handle
                // holds the file. FileNotFoundException and DirectoryNotFoundException derive from
                // IOException, so a missing path also reports locked; access-denied errors are not
                // caught.
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                return true;
            }
            return false;
        }
    }
}
