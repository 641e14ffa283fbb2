/*
 * Interface over existence checks, directory creation and file-lock detection for paths.
 */
using System.IO;

namespace ZALROZA.Core
{
    public interface IFileSystem
    {
        bool FileExists(string path);        
        bool DirectoryExists(string path);
        DirectoryInfo CreateDirectory(string path);

        bool IsFileLocked(string path);
    }
}
