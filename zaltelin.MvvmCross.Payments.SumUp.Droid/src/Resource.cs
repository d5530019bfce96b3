/*
 * Exposes the generated Android resource designer class under this library's namespace.
 */
using _Microsoft.Android.Resource.Designer;

namespace zaltelin.MvvmCross.Payments.SumUp.Droid
{
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
    }	
}
