/*
 * Lets an order summary list mix header rows with ordinary rows. Each OrderSummaryRowModel is
 * mapped to a layout id by its IsHeader flag, and that id doubles as the view type.
 */
using Google.Android.Material.TextField;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.PresentationModels;
using MobileHandel.Droid.Helpers;
using MobileHandel.Droid.Utils;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace MobileHandel.Droid.Selectors;

public class OrderSummaryTemplateSelector : MvxTemplateSelector<OrderSummaryRowModel>
{
    public override int GetItemLayoutId(int fromViewType)
    {
        return fromViewType;//z jakiegoś powodu tutaj zwraca nam id naszego widoku :/
    }

    protected override int SelectItemViewType(OrderSummaryRowModel forItemObject)
    {
        // A null item or a null or false IsHeader yields the ordinary item layout.
        return forItemObject?.IsHeader == true ? Resource.Layout.OrderSummaryItemHeaderTemplate : Resource.Layout.OrderSummaryItemTemplate;
    }
}
