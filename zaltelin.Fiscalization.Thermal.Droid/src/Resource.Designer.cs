using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using _Microsoft.Android.Resource.Designer;

namespace zaltelin.Fiscalization.Thermal.Droid {
    public class Resource : _Microsoft.Android.Resource.Designer.Resource {
        public Resource() {
        }
    }
}
