/*
 * Storage contract for CalendarModel records looked up by user id, including a Task-returning
 * variant of the current-calendar lookup. It also provides Visit list reads for all opened visits
 * or for one DateTime day.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface ICalendarDataAdapter : IBaseDataAdapter<CalendarModel>
    {
        OperationState<CalendarModel> GetCurrentCalendar(int userId);
        Task<OperationState<CalendarModel>> GetCurrentCalendarAsync(int userId);
        OperationState<CalendarModel> GetCurrentCalendarDraft(int userId);
        OperationState<List<Visit>> GetOpenedVisits();
        OperationState<List<Visit>> GetOpenedVisitsByDate(DateTime day);
        OperationState RemoveCalendarWithTasks(CalendarModel calendar);
        /// <summary>
        /// Redeclares InsertOrReplace with a single CalendarModel parameter. A call passing only
        /// the model binds here rather than to the inherited overload with defaulted flags.
        /// </summary>
        OperationState InsertOrReplace(CalendarModel calendar);
    }
}
