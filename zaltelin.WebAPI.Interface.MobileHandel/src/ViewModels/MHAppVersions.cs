/*
 * Version data that pairs each mobile version string with an int build number, plus the module's
 * own version string.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHAppVersions
    {
        public string ModuleVersion { get; set; }
        public string MobileMinimumVersion { get; set; }
        public int MobileMinimumBuildVersion { get; set; }
        public string MobileCurrentVersion { get; set; }
        public int MobileCurrentBuildVersion { get; set; }
    }
}
