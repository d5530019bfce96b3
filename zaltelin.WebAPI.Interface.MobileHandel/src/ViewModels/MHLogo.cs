/*
 * Holds a logo's raw image bytes keyed by a string Guid.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHLogo
    {
        public string Guid { get; set; }

        public byte[] Image { get; set; }
    }
}
