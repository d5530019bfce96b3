/*
 * Chooses the row layout for each DimensionExtendedPresentation in an MvvmCross recycler view by
 * its DimensionType. The layout resource id itself serves as the view type, so GetItemLayoutId
 * hands the same number back. Each distinct layout therefore gets its own pool of recycled rows.
 */
using Google.Android.Material.TextField;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Localization;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Droid.Helpers;
using MobileHandel.Droid.Utils;
using MobileHandel.Droid.Views.Controls;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using MvvmCross.Logging;
using System;

namespace MobileHandel.Droid.Selectors;

public class DimensionTemplateSelector : MvxTemplateSelector<DimensionExtendedPresentation>
{
    public override int GetItemLayoutId(int fromViewType)
    {
        return fromViewType;
    }

    protected override int SelectItemViewType(DimensionExtendedPresentation forItemObject)
    {
        switch (forItemObject?.Type)
        {
            case DimensionType.QrCode: return Resource.Layout.ChangeTextTemplate;
            case DimensionType.CheckBox: return Resource.Layout.ChangeCheckboxTemplate;
            case DimensionType.ShowMessage:
            case DimensionType.InfoWithDialog:
                return Resource.Layout.ShowMessageWithPopupTemplate;
            case DimensionType.DictionaryList: return Resource.Layout.SelectFromListTemplate;
            // The three date and time kinds share one picker layout, just as ShowMessage and
            // InfoWithDialog share the popup layout.
            case DimensionType.DateTime:
            case DimensionType.Date:
            case DimensionType.Time:
                return Resource.Layout.DatePickerTemplate;
            case DimensionType.Number: return Resource.Layout.IntegerInfoTemplate;
            // Number and every unlisted type use the integer info layout; a null item also lands
            // here, because a null switch value matches no case.
            default: return Resource.Layout.IntegerInfoTemplate;
        }
    }
}
