/*
 * Logger contract with separate calls for errors, exceptions, warnings, messages, LogPiCall
 * entries and command-line arguments; LogError's stack trace is optional.
 */
using System;
using ZALROZA.Core.Configuration;
using System.Xml.Serialization;

namespace ZALROZA.Core
{
    public interface IZalrozaLogger
    {
        void LogArgumentLine(string[] args);
        void LogError(string message, string stackTrace = "");
        void LogException(Exception Ex);
        void LogMessage(string message);
        void LogPiCall(string message);
        void LogWarning(string message);
    }
}
