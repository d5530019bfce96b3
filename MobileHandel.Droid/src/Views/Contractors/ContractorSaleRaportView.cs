using Android.App;
using Android.Content.PM;
using Android.OS;
using MobileHandel.Core.ViewModels.Contractors;

namespace MobileHandel.Droid.Views.Contractors
{
    /// <summary>
    /// A contractor's sale report (missing from the first commit): a plain screen with the back
    /// office's net sales per period, this year's and the previous year's.
    /// </summary>
    [Activity(Label = "ContractorSaleRaportView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ContractorSaleRaportView : BaseView<ContractorSaleRaportViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.contractor_sale_raport_view);
        }
    }
}
