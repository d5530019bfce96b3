namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// Members return a bool and hand data back through out parameters. Callers should check the
    /// bool before they use contents or files.
    /// </summary>
    public interface IFileService
    {
        /// <summary>
        /// Path to logs directory. Ex. C:/documents/MobileLogs.
        /// </summary>
        public string LogsDirectory { get; }

        /// <summary>
        /// Path to logs directory with a current log file. Ex. C:/documents/MobileLogs/MobileLogs26-03-2030.txt.
        /// </summary>
        public string LogDirectoryWithFile { get; }

        /// <summary>
        /// Name of current log file without extension. Ex. MobileLogs26-03-2030.
        /// </summary>
        public string LogFileName { get; }

        /// <summary>
        /// Name of current log file with extension. Ex. MobileLogs26-03-2030.txt.
        /// </summary>
        public string LogFileNameWithExtension { get; }

        public bool DirectoryExists(string path);

        /// <summary>
        /// This returns a bool like the other members, so check it before writing into the
        /// directory.
        /// </summary>
        public bool EnsureDirectoryExists(string path);

        public bool AppendAllText(string path, string contents);

        public bool ReadAllText(string path, out string contents);

        public bool GetListOfFiles(string path, out IEnumerable<string> files);

        public bool DeleteFile(string path);
    }
}
