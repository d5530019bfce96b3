/*
 * Appends timestamped log lines to a text file named by the current local date in a "logs" folder.
 * One static lock makes writing, reading and clearing wait for each other.
 */
using System.Runtime.InteropServices;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Writes the app's log as text lines to one file per day in the app's data folder.
    /// </summary>
    public class LogService : ILogService
    {
        /// <summary>
        /// Static, so every LogService instance shares the same lock over the files.
        /// </summary>
        private static readonly object FileLock = new object();
        private readonly string directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "logs");

        /// <summary>
        /// Only the exception's type name and message are logged; the next method logs the full
        /// ToString with its stack trace.
        /// </summary>
        public void AddException(Exception ex, string tag = "defaultTag") => AddLog(LogType.Error, $"{ex.GetType().Name}: {ex.Message}", tag);

        public void AddExceptionWithStackTrace(Exception ex, string tag = "defaultTag") => AddLog(LogType.Error, ex.ToString(), tag);

        public void AddLog(LogType type, string message, string tag = "defaultTag")
        {
            lock (FileLock)
            {
                // The folder is created on every write, so writing works again after it has been
                // deleted.
                Directory.CreateDirectory(directory);
                // Each line holds the local time to milliseconds, the type in brackets, the tag
                // and the message.
                File.AppendAllText(CurrentFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{type}] {tag}: {message}{Environment.NewLine}");
            }
        }

        public string ReadLog()
        {
            // Reads only the current day's file; if none exists, it returns an empty string.
            lock (FileLock)
                return File.Exists(CurrentFile) ? File.ReadAllText(CurrentFile) : string.Empty;
        }

        public void ClearLogFiles()
        {
            lock (FileLock)
            {
                // Deletes only files matching log_*.txt and leaves the folder in place.
                if (Directory.Exists(directory))
                    foreach (var file in Directory.GetFiles(directory, "log_*.txt"))
                        File.Delete(file);
            }
        }

        public string GetLogFileName() => $"log_{DateTime.Now:yyyy-MM-dd}";

        public void AddDeviceInformations(string tag = "defaultTag")
            => AddLog(LogType.Info, $"System: {RuntimeInformation.OSDescription}, device: {Environment.MachineName}, runtime: {RuntimeInformation.FrameworkDescription}", tag);

        /// <summary>
        /// The path is worked out on every use, so writes after midnight go to the new day's file.
        /// </summary>
        private string CurrentFile => Path.Combine(directory, GetLogFileName() + ".txt");
    }
}
