/*
 * Maps calendars between CalendarModel and MHCalendar in both directions, singly or as lists.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Diagnostics.CodeAnalysis;
using MH = zaltelin.WebAPI.Interface.MobileHandel;


namespace MobileHandel.Core.Interfaces.Mappers;

public interface ICalendarMapper
{
    /// <summary>
    /// NotNullIfNotNull tells nullable analysis that a non-null calendar yields a non-null result,
    /// while a null argument may give null.
    /// </summary>
    [return: NotNullIfNotNull(nameof(calendar))]
    CalendarModel? Map(MH.ViewModels.MHCalendar calendar);

    List<CalendarModel> Map(List<MH.ViewModels.MHCalendar> calendar);

    [return: NotNullIfNotNull(nameof(calendar))]
    MH.ViewModels.MHCalendar? Map(CalendarModel calendar);

    List<MH.ViewModels.MHCalendar> Map(List<CalendarModel> calendar);
}
