using Android.Graphics;
using Android.Text;
using Android.Graphics.Drawables;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Text;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.Extensions;
using zaltelin.Mobile.Core.Services;
using MobileHandel.Services;
using zaltelin.WebAPI.Interface.MobileHandel.Models;
using MobileHandel.Core;
using MobileHandel.Core.Models;
using MobileHandel.Core.Services;
using MobileHandel.Core.ApiClients.Responses;
using MobileHandel.Droid.Fragments;
using MobileHandel.Extensions;
using MobileHandel.Models;
using MobileHandel.Renderers;
using Request = zaltelin.WebAPI.Interface.MobileHandel.Models.Request;
using Color = Android.Graphics.Color;
using MobileHandel.Core.Constants;

namespace MobileHandel.Droid.Adapters;

/// <summary>
/// Helper do porównywania stanu pozycji zamówienia
/// </summary>
internal readonly record struct OrderItemDiffState(
    Guid Guid,
    int Id,
    decimal Quantity,
    decimal ProductPriceNet,
    decimal ProductPriceGross,
    decimal Discount,
    string PositionName,
    int MarketingActionId,
    int PriceBelowMinimumReasonId,
    bool IsGratis,
    string CustomPriceReason,
    bool IsPriceError,
    bool PriceBelowMinimum,
    decimal PromotionalQuantity,
    bool HasGratisForPosition,
    int GratisCountForPosition,
    string PositionNameForGratis);
