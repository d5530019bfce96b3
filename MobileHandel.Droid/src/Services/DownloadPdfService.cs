using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.Interfaces;

namespace MobileHandel.Droid.Services
{
    public class DownloadPdfService : IDownloadPdfService
    {
        private const string DownloadFolder = "Download";
        private readonly ILogService logService;

        public DownloadPdfService(ILogService logService)
        {
            this.logService = logService;
        }

        /// <summary>
        /// Writes the document into the app's Download folder under the given name; a failure is
        /// logged and reported as false.
        /// </summary>
        public async Task<bool> SavePdfDocument(byte[] pdf, string filename)
        {
            try
            {
                var folder = Platform.AppContext.GetExternalFilesDir(DownloadFolder);
                folder.Mkdirs();
                await File.WriteAllBytesAsync(Path.Combine(folder.AbsolutePath, filename), pdf);
                return true;
            }
            catch (Exception ex)
            {
                logService.AddException(ex, nameof(DownloadPdfService));
                return false;
            }
        }
    }
}
