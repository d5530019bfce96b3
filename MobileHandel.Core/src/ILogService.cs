using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// Every tagged member defaults to the same literal tag, so entries written without a tag all
    /// share it. ReadLog and GetLogFileName both work on the current log file only.
    /// </summary>
    public interface ILogService
    {
        /// <summary>
        /// Save data about exception.
        /// </summary>
        /// <param name="ex">Exception.</param>
        /// <param name="tag">Tag in logs. Default value is 'defaultTag'.</param>
        public void AddException(Exception ex, string tag = "defaultTag");

        /// <summary>
        /// Save data about exception.
        /// </summary>
        /// <param name="ex">Exception.</param>
        /// <param name="tag">Tag in logs. Default value is 'defaultTag'.</param>
        public void AddExceptionWithStackTrace(Exception ex, string tag = "defaultTag");

        /// <summary>
        /// Save text about exception, warnings, infos etc. Can be used to know what app actually do for backtracking.
        /// </summary>
        /// <param name="type">Log type. Ex. error, warning, info.</param>
        /// <param name="message">Message in a log.</param>
        /// <param name="tag">Tag in logs. Default value is 'defaultTag'.</param>
        public void AddLog(LogType type, string message, string tag = "defaultTag");

        /// <summary>
        /// Reads all data from current log file.
        /// </summary>
        /// <returns>The data in the file.</returns>
        public string ReadLog();

        /// <summary>
        /// Clears all logs files created app.
        /// </summary>
        public void ClearLogFiles();

        /// <summary>
        /// Get name of the current log file without extension.
        /// </summary>
        /// <returns></returns>
        public string GetLogFileName();

        /// <summary>
        /// Adds information about the device. Should be called once for run of the application.
        /// </summary>
        /// <param name="tag">Tag in logs. Default value is 'defaultTag'.</param>
        public void AddDeviceInformations(string tag = "defaultTag");
    }
}
