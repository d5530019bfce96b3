namespace _Microsoft.Android.Resource.Designer
{
    public partial class ResourceConstant
    {
        public static partial class Layout
        {
            /// <summary>
            /// The barcode dialog's layout as the invoice product picker names it: one file with
            /// BarCodeLayout (the names differ only in case), which holds the views that both look up.
            /// </summary>
            public const int BarcodeLayout = BarCodeLayout;
        }
    }
}
