using MobileHandel.Core.Interfaces;
using MvvmCross;

namespace MobileHandel.Core.Helpers
{
    public static class EnumMobileHelper
    {
        /// <summary>
        /// Display text of an enum value: the app's string resource named after the member.
        /// </summary>
        public static string GetStringResource(this Enum value)
        {
            return Mvx.IoCProvider.Resolve<IResourceService>().GetString(value.ToString());
        }
    }
}
