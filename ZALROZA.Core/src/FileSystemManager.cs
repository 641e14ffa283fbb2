/*
 * Wraps System.IO file and directory calls behind IFileSystem. The static Instance comes from
 * Factories, so it may be a registered substitute rather than this class.
 */
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;
using System.IO;

namespace ZALROZA.Core
{
    public class FileSystemManager:IFileSystem
    {
        public static IFileSystem Instance
        {
            get
            {
                return _instance;
            }
        }

        public FileSystemManager()
        {

        }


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
        /// <summary>
        /// Set once at type initialization; later container registrations don't replace it.
        /// </summary>
        private static readonly IFileSystem _instance = Factories.CreateFileSystemManager();
    }
}
