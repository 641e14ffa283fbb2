using ZALROZA.Core.Configuration;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ZALROZA.Core
{
    /// <summary>
    /// Buffers log lines and appends them to a daily file in batches.
    /// </summary>
    public class ZalrozaLogger : IZalrozaLogger
    {
        public static IZalrozaLogger Instance
        {
            get
            {
                // The check is repeated neither before nor inside the lock, so two threads can
                // each create a logger.
                if (_instance == null)
                {
                    lock (logLock)
                    {
                        _instance = Factories.CreateLogger();
                    }
                }
                return _instance;
            }
        }

        #region Private members

        private static IZalrozaLogger _instance = null;
        private readonly Queue<Log> _logQueue = new Queue<Log>();
        private static object logLock = new object();
        /// <summary>
        /// Lines are flushed once five are queued, five seconds have passed since the last expiry,
        /// or an error is logged.
        /// </summary>
        private readonly int LOGLIFETIME = 5; // in Seconds
        private readonly int QUEUESIZE = 5;
        private DateTime _lastFlushed = DateTime.Now;

        #endregion

        public ZalrozaLogger()
        {
        }

        /// <summary>
        /// Cleanup the Log register with a flush into the Log file
        /// </summary>
        ~ZalrozaLogger()
        {
            // The finalizer flushes lines still queued at shutdown without taking the queue lock.
            FlushToFile();
        }

        #region Private methods

        /// <summary>
        /// Retrieve the Path to the Log folder
        /// </summary>
        private string GetLogFilePath()
        {
            string folderPath = string.IsNullOrEmpty(SettingManager.LOG_FOLDER_PATH) ? Path.GetFullPath("Log") : Path.GetFullPath(SettingManager.LOG_FOLDER_PATH);
            // One file per day, e.g. Log_20150828.txt, under LOG_FOLDER_PATH or a "Log" folder
            // beside the working directory.
            string fileName = Path.Combine(folderPath, string.Format("Log_{0}.txt", DateTime.Now.ToString("yyyyMMdd")));

            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            if (!File.Exists(fileName))
            {
                using (File.Create(fileName)) { }
            }

            return (fileName);
        }

        /// <summary>
        /// Add the message into the Log registry
        /// </summary>
        /// <param name="Ltype">One of the ZalrozaLogType value</param>
        /// <param name="message">The message to log</param>
        /// <param name="stackTrace">The StackTrace to log when exception occured</param>
        private void AddLog(ZalrozaLogType Ltype, string message, string stackTrace = "")
        {
            // Errors are always written, even when logging is disabled.
            if (SettingManager.LOG_ENABLED || Ltype == ZalrozaLogType.ERROR)
            {
                lock (_logQueue)
                {
                    Log nLog = new Log(Ltype, message, stackTrace);
                    _logQueue.Enqueue(nLog);

                    // The expiry timestamp resets only when checked here, not when a flush happens
                    // for size or an error.
                    if (_logQueue.Count >= QUEUESIZE || QueueExpirationReached() || nLog.LogLevel == ZalrozaLogType.ERROR)
                    {
                        FlushToFile();
                    }
                }
            }
        }

        /// <summary>
        /// Flush the Log registry in the Log file
        /// </summary>
        private void FlushToFile()
        {
            if (_logQueue.Count > 0)
            {
                try
                {
                    using (FileStream fs = File.Open(this.GetLogFilePath(), FileMode.Append, FileAccess.Write))
                    {
                        using (StreamWriter sw = new StreamWriter(fs))
                        {
                            while (_logQueue.Count > 0)
                            {
                                var nLog = _logQueue.Dequeue();
                                sw.WriteLine(nLog.ToString());
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Check if the queue life time expiration has occured
        /// </summary>
        /// <returns>True when expiration occur, False when not</returns>
        private bool QueueExpirationReached()
        {
            var diff = DateTime.Now - _lastFlushed;
            if (diff.TotalSeconds >= this.LOGLIFETIME)
            {
                _lastFlushed = DateTime.Now;
                return true;
            }

            return false;
        }

        #endregion // Private methods

        #region IZalrozaLogger interface members

        /// <summary>
        /// Log a simple log line
        /// </summary>
        /// <param name="message">The message to log</param>
        public void LogMessage(string message)
        {
            this.AddLog(ZalrozaLogType.INFO, message);
        }

        /// <summary>
        /// Log a Warning Log line
        /// </summary>
        /// <param name="message">The message to log</param>
        public void LogWarning(string message)
        {
            this.AddLog(ZalrozaLogType.WARNING, message);
        }

        /// <summary>
        /// Log an Error Log line 
        /// </summary>
        /// <param name="message"></param>
        /// <param name="stackTrace">The StackTrace to log</param>
        public void LogError(string message, string stackTrace = "")
        {
            this.AddLog(ZalrozaLogType.ERROR, message, stackTrace);
        }


        /// <summary>
        /// Log a simple log line
        /// </summary>
        /// <param name="message">The message to log</param>
        public void LogPiCall(string message)
        {
            if (SettingManager.LOG_PI_CALLS)
            {
                this.AddLog(ZalrozaLogType.PICALL, message);
            }
        }

        /// <summary>
        /// Log an Exception
        /// </summary>
        /// <param name="ex">The Exception to log</param>
        public void LogException(Exception Ex)
        {
            this.AddLog(ZalrozaLogType.ERROR, Ex.Message, Ex.StackTrace);
        }

        /// <summary>
        /// Log the ArgumentLine segment
        /// </summary>
        /// <param name="args">Array of Arguments to log</param>
        public void LogArgumentLine(string[] args)
        {
            StringBuilder sbArgLine = new StringBuilder();

            // Parse all arguments and log them
            foreach (string item in args)
            {
                // Card numbers are masked so they never reach the log file.
                string loggedItem = item != null && item.StartsWith("-CardNumber:", true, System.Globalization.CultureInfo.CurrentCulture) ? "-CardNumber:***" : item;
                sbArgLine.AppendFormat("{0} ", loggedItem);
            }

            this.LogMessage(string.Format("[ARGS] - {0}", sbArgLine.ToString()));
        }
        #endregion // IZalrozaLogger interface members
    }

    [Serializable]
    public class Log
    {
        public string Message { get; set; }

        public ZalrozaLogType LogLevel { get; set; }

        public string StackTrace { get; set; }

        public string LogDateTime { get; set; }

        public Log(ZalrozaLogType Loglevel, string message, string stackTrace)
        {
            this.Message = message;
            this.StackTrace = stackTrace;
            this.LogLevel = Loglevel;
            // Millisecond precision, e.g. 2015-08-28 17:09:23.190.
            this.LogDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"); // ISO 8601 compliant -> 2015-08-28 17:09:23.190
        }

        /// <summary>
        /// Return object as string
        /// </summary>
        /// <returns>A string representation of the Log object</returns>
        public override string ToString()
        {
            StringBuilder sbLog = new StringBuilder();
            sbLog.AppendFormat("ZALROZA[{0}] {1} [{2}]\t{3}", SettingManager.PIVersion.ClientVersion, this.LogDateTime, this.LogLevel.ToString(), this.Message);
            if (!string.IsNullOrEmpty(this.StackTrace))
            {
                sbLog.AppendLine();
                sbLog.AppendLine("[STACK TRACE BEGIN]");
                sbLog.AppendLine(this.StackTrace);
                sbLog.Append("[STACK TRACE END]");
            }

            return sbLog.ToString();
        }
    }
}
