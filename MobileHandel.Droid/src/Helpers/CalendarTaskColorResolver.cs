/*
 * Picks the colour of a calendar task. A finished task gets the realized colour, and a sales order
 * settled only in part gets the partial colour. Any other task falls back to the visit status, or
 * to a colour per task type. For sales orders the order comes from the caller or is fetched
 * through an IOrderDataAdapter resolved from the MvvmCross IoC container, and both the realized
 * and the partial checks read its items.
 */
using Android.Graphics;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MobileHandel.Droid.Helpers;

public static class CalendarTaskColorResolver
{
    /// <summary>
    /// Parsed once at type initialization from configuration strings, so every call reuses the same
    /// Color values.
    /// </summary>
    private static readonly Color RealizedColor = Color.ParseColor(StaticConfiguration.DisabledVisitColor);
    private static readonly Color PartiallyRealizedOrderColor = Color.ParseColor("#FFA500");
    private static readonly Color ClosedVisitColor = Color.ParseColor(StaticConfiguration.ClosedVisitColor);
    private static readonly Color OpenedVisitColor = Color.ParseColor(StaticConfiguration.ActiveVisitColor);

    public static Color ResolveColor(TaskModel task, VisitStatus? visit = null)
    {
        return ResolveColor(task, visit, null);
    }

    public static Color ResolveColor(TaskModel task, VisitStatus? visit, Order preloadedOrder)
    {
        if (task == null)
            return Color.White;

        // A preloaded order lets callers that already hold it skip the adapter lookup. With null
        // the order is fetched, and it stays null for tasks that are not sales orders.
        var order = preloadedOrder ?? GetOrderForTask(task);
        // Realized is checked first, so a fully settled order never shows the partial colour.
        if (IsTaskRealized(task, order))
            return RealizedColor;

        if (IsOrderPartiallyRealized(task, order))
            return PartiallyRealizedOrderColor;

        return GetDefaultColor(task, visit);
    }

    private static Color GetDefaultColor(TaskModel task, VisitStatus? visitStatus)
    {
        // Without a visit status the colour comes from the task type; statuses other than
        // InProgress and Done fall through to the same type colour.
        if (visitStatus == null)
            return new Color(ColorHelper.GetColorARGB(task.TaskType));

        if (visitStatus == VisitStatus.InProgress)
            return OpenedVisitColor;
        else if (visitStatus == VisitStatus.Done)
            return ClosedVisitColor;

        return new Color(ColorHelper.GetColorARGB(task.TaskType));
    }

    private static bool IsTaskRealized(TaskModel task, Order order)
    {
        if (task.IsRealized)
            return true;

        if (task.TaskType == TaskType.WarehouseIn && task.IsUnloadingRealized)
            return true;

        // Tasks other than sales orders are realized only through the flags above; a sales order
        // is also realized when every tracked item is settled.
        if (task.TaskType != TaskType.SalesOrder)
            return false;

        return AreAllOrderItemsSettled(order);
    }

    private static bool IsOrderPartiallyRealized(TaskModel task, Order order)
    {
        if (task.TaskType != TaskType.SalesOrder)
            return false;

        if (task.IsRealized)
            return false;

        // For a sales order, IsUnloadingRealized alone makes it partial without reading the items.
        if (task.IsUnloadingRealized)
            return true;

        if (order == null)
            return false;

        decimal expectedQty = 0;
        decimal settledQty = 0;
        bool anyTrackedItem = false;

        foreach (var item in order.OrderItemsListValidated ?? new List<OrderItem>())
        {
            // Null entries, gratis lines and lines with zero or negative quantity are left out of
            // both totals.
            if (item == null || item.IsGratis || item.Quantity <= 0)
                continue;

            anyTrackedItem = true;
            expectedQty += item.Quantity;
            // Over-settled lines are capped at their quantity. Example: items of 10 (settled 4)
            // and 5 (settled 7) give expected 15 and settled 4+5=9, so the order is partial.
            settledQty += Math.Min(item.SettledQuantity, item.Quantity);
        }

        if (!anyTrackedItem || expectedQty <= 0)
            return false;

        // Zero settled means nothing started and equal totals mean fully settled; neither counts
        // as partial.
        return settledQty > 0 && settledQty < expectedQty;
    }

    private static bool AreAllOrderItemsSettled(Order order)
    {
        if (order == null)
            return false;

        var anyTrackedItem = false;
        foreach (var item in order.OrderItemsListValidated ?? new List<OrderItem>())
        {
            if (item == null || item.IsGratis || item.Quantity <= 0)
                continue;

            anyTrackedItem = true;
            if (item.SettledQuantity < item.Quantity)
                return false;
        }

        // An order with no tracked items, e.g. only gratis lines, is not treated as realized.
        return anyTrackedItem;
    }

    private static Order GetOrderForTask(TaskModel task)
    {
        if (task.TaskType != TaskType.SalesOrder || task.DocumentId <= 0)
            return null;

        // A missing adapter returns null instead of throwing, so the colour is then decided from
        // the task flags alone.
        if (!Mvx.IoCProvider.TryResolve<IOrderDataAdapter>(out var orderAdapter) || orderAdapter == null)
            return null;

        return orderAdapter.GetByHMId(task.DocumentId)?.Model;
    }
}
