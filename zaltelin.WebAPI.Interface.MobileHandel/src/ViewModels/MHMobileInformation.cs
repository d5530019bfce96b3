/*
 * Carries a message and device details reported by a mobile user; every version field here is a
 * string, and Decision is a plain int whose values are listed in its comment.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHMobileInformation
    {
        public int UserId { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// 0, 1, 2
        /// </summary>
        public int Decision { get; set; }

        public string AppVersion { get; set; }

        public string AppNameVersion { get; set; }

        public string SystemVersion { get; set; }

        public string DeviceManufacturer { get; set; }

        public string DeviceModel { get; set; }
    }
}
