/*
 * Appends timestamped debug and error lines to a text file whose path comes from the registry or
 * from the caller. The shared instance from GetInstance() re-reads the path before every line,
 * while one built with an explicit path keeps it fixed. DebugLine and ErrorLine choose the path
 * and hand off to WriteLineToFile, and each layer catches exceptions, so logging never propagates
 * them to its caller.
 */
using System;
using Microsoft.Win32;
using System.IO;

namespace SpeedMemory.Common.Logic
{
    public class LogManager : ILogManager
    {
        #region Singleton
        /// <summary>
        /// Lazily created shared instance; _lock ensures concurrent first calls build only one.
        /// </summary>
        private static ILogManager _me = null;
        private static object _lock = new object();

        public static ILogManager GetInstance()
        {
            lock (_lock)
            {
                if (_me == null)
                {
                    _me = new LogManager();
                }
                return _me;
            }
        }

        /// <summary>
        /// Builds a new, uncached instance on each call, with a fixed path.
        /// </summary>
        public static ILogManager GetInstance(string logFilePath)
        {
            return new LogManager(logFilePath);
        }
        #endregion

        #region Members
        private bool _isPermanentLogFile;
        /// <summary>
        /// On the registry-driven instance, any value assigned here is replaced by the registry
        /// value at the next log call.
        /// </summary>
        public string LogFilePath { get; set; }
        private enum LogLevel
        {
            Debug,
            Error
        }
        #endregion

        #region Constructor
        private LogManager()
        {
            LogFilePath = GetLogFilePath();
        }

        private LogManager(string logFilePath)
        {
            LogFilePath = logFilePath;
            _isPermanentLogFile = true;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Returns the string value LogFile under HKLM Software\Speed Memory, or null when the key
        /// or value is missing or anything throws.
        /// </summary>
        private string GetLogFilePath()
        {
            string logPath = null;

            try
            {
                RegistryKey key = null;
                try
                {
                    key = Registry.LocalMachine.OpenSubKey("Software\\Speed Memory");
                    if (key != null)
                    {
                        // A non-string value makes this cast throw; the finally block still closes
                        // the key and the outer catch yields null.
                        logPath = (string)key.GetValue("LogFile");
                    }
                }
                finally
                {
                    if (key != null)
                    {
                        key.Close();
                    }
                }
            }
            catch (Exception)
            {
                //Ignore exceptions.
            }

            return logPath;
        }

        private void WriteLine(LogLevel level, string text)
        {
        }

        private void WriteLineToFile(string logFilePath, LogLevel level, string text)
        {
            try
            {
                // The literal is interned, so every instance in the process locks the same object
                // and appends do not interleave.
                lock ("LogManager lock")
                {
                    if (!string.IsNullOrEmpty(logFilePath))
                    {
                        // Layout: local day/month/year and 24-hour time, a hyphen, DEBUG or ERROR,
                        // a tab, the text and a newline; '/' becomes the current culture's date
                        // separator.
                        string stringToWrite = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "-" + level.ToString().ToUpper() + "\t" + text + Environment.NewLine;
                        File.AppendAllText(logFilePath, stringToWrite);
                    }
                }
            }
            catch (Exception)
            {
                //Ignore exceptions.
            }
        }
        #endregion

        #region Public methods
        public void DebugLine(string text)
        {
            try
            {
                // Re-reading here lets a changed registry value redirect the very next line.
                if (!_isPermanentLogFile)
                {
                    LogFilePath = GetLogFilePath();
                }
                if (!string.IsNullOrEmpty(LogFilePath))
                {
                    WriteLineToFile(LogFilePath, LogLevel.Debug, text);
                }
                else
                {
                    WriteLine(LogLevel.Debug, text);
                }
            }
            catch (Exception)
            {
                //Ignore exceptions.
            }
        }

        public void ErrorLine(string text)
        {
            try
            {
                // Same flow as DebugLine; only the level written differs.
                if (!_isPermanentLogFile)
                {
                    LogFilePath = GetLogFilePath();
                }
                if (!string.IsNullOrEmpty(LogFilePath))
                {
                    WriteLineToFile(LogFilePath, LogLevel.Error, text);
                }
                else
                {
                    WriteLine(LogLevel.Error, text);
                }
            }
            catch (Exception)
            {
                //Ignore exceptions.
            }
        }
        #endregion
    }
}
