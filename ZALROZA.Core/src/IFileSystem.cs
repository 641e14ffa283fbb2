using System;
using System.IO;

namespace ZALROZA.Core
{
    /// <summary>
    /// Provides a file system abstraction layer.
    /// </summary>
    public interface IFileSystem
    {
        /// <summary>
        /// Determines whether the given file exists.
        /// </summary>
        /// <param name="path">The file to check.</param>
        /// <returns>
        /// true if the caller has the required permissions and path contains the name
        /// of an existing file; otherwise, false. This method also returns false
        /// if path is null, an invalid path, or a zero-length string. 
        /// If the caller does not have sufficient permissions to read the specified
        /// file, no exception is thrown and the method returns false regardless 
        /// of the existence of path.
        /// </returns>
        bool FileExists(string path);

        /// <summary>
        /// Determines whether the given path refers to an existing directory on disk.
        /// </summary>
        /// <param name="path">The path to test.</param>
        /// <returns>
        /// true if path refers to an existing directory; false if the directory does not
        ///  exist or an error occurs when trying to determine if the specified directory
        /// exists.
        /// </returns>
        bool DirectoryExists(string path);

        /// <summary>
        /// Creates all directories and subdirectories in the specified path unless
        /// they already exist.
        /// </summary>
        /// <param name="path">The directory to create.</param>
        /// <returns>
        /// An object representing the directory at the specified path. This object
        /// is returned regardless of whether a directory at the specified path already
        /// exists.
        /// </returns>
        DirectoryInfo CreateDirectory(string path);
    }

    /// <summary>
    /// Custom plr logger interface
    /// </summary>
    public interface IZalrozaLogger
    {
        /// <summary>
        /// Log Application Arguments
        /// </summary>
        /// <param name="args">Arguments from command line</param>
        void LogArgumentLine(String[] args);

        /// <summary>
        /// Log Error message
        /// </summary>
        /// <param name="message">Error message</param>
        /// <param name="stackTrace">Stack trace</param>
        void LogError(string message, string stackTrace = "");

        /// <summary>
        /// Log Exception
        /// </summary>
        /// <param name="Ex">Exception</param>
        void LogException(Exception Ex);

        /// <summary>
        /// Log Information Message
        /// </summary>
        /// <param name="message">Information</param>
        void LogMessage(string message);

        /// <summary>
        /// Log web services calls (Input, Output)  message
        /// </summary>
        /// <param name="message">message</param>
        void LogPiCall(string message);

        /// <summary>
        /// Log Warning Message
        /// </summary>
        /// <param name="message">warning message</param>
        void LogWarning(string message);
    }
}
