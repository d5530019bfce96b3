/*
 * Exposes the generated resource constants, such as Layout.view_splash, under this namespace.
 */
using _Microsoft.Android.Resource.Designer;

namespace MobileHandel.Droid
{
    public class Resource : ResourceConstant
    {
    }
}
