/*
 * Converts plan tasks both ways between the web API and the app. Most fields copy one to one. The
 * task type and recurrence range are matched by explicit switches, other enums go through ByName,
 * and the weekday flags go by their integer value. An incoming task with a contractor id above 0
 * also loads that contractor's model through the injected data adapter; an outgoing task sends
 * only the contractor id.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// Plan tasks between the web API and the app. Enum values are paired by name (a name the other
    /// side lacks gives the fallback), the visit at a contractor and the other task by meaning; the recurrence ranges are paired by meaning, the weekdays
    /// by their bits, which are the same on both sides (a task's days are any set of them).
    /// </summary>
    public class TaskMapper : ITaskMapper
    {
        /// <summary>
        /// Used only when mapping tasks from the web API, to fill the contractor model.
        /// </summary>
        private readonly IContractorDataAdapter contractorDataAdapter;

        /// <summary>A task from the web API takes the stored contractor it names.</summary>
        public TaskMapper(IContractorDataAdapter contractorDataAdapter)
        {
            this.contractorDataAdapter = contractorDataAdapter;
        }

        /// <summary>
        /// Null gives null. The adapter is called once for each task with a positive contractor id.
        /// Task types other than Visit and Other are matched by name, with the zero TaskType value
        /// as fallback. Any range other than occurrence count or end date becomes WithoutEndingAt.
        /// The recurrence type falls back to Daily and the week of month to None.
        /// </summary>
        public TaskModel Map(MH.ViewModels.MHTask task)
        {
            if (task == null)
                return null;
            return new TaskModel
            {
                Id = task.Id,
                TaskGuid = task.TaskGuid,
                CalendarId = task.CalendarId,
                StartDate = task.StartDate,
                EndDate = task.EndDate,
                HourFrom = task.HourFrom,
                HourTo = task.HourTo,
                ContractorId = task.ContractorId,
                Contractor = task.ContractorId > 0 ? contractorDataAdapter.GetContractor(task.ContractorId).Model : null,
                DocumentId = task.DocumentId,
                DocumentCode = task.DocumentCode,
                TaskType = task.TaskType switch
                {
                    MH.Enums.MH_TaskType.Visit => TaskType.CompanyVisit,
                    MH.Enums.MH_TaskType.Other => TaskType.SmallDifferentTask,
                    _ => ByName(task.TaskType, default(TaskType))
                },
                Description = task.Description,
                IsAllDayTask = task.IsAllDayTask,
                IsRecurring = task.IsRecurring,
                RecurrenceRange = task.RecurrenceRange switch
                {
                    MH.Enums.MH_RecurrenceRange.OccurrenceCount => RecurrenceRange.LimitedWithRepetitionNumber,
                    MH.Enums.MH_RecurrenceRange.EndByDate => RecurrenceRange.WithEndingAt,
                    _ => RecurrenceRange.WithoutEndingAt
                },
                RecurrenceType = ByName(task.RecurrenceType, RecurrenceType.Daily),
                Periodicity = task.Periodicity,
                OccurrenceCount = task.OccurrenceCount,
                WeekDays = (WeekDays)(int)task.WeekDays,
                DayNumber = task.DayNumber,
                WeekOfMonth = ByName(task.WeekOfMonth, WeekOfMonth.None),
                MonthNumber = task.MonthNumber,
                WarehouseId = task.WarehouseId,
                WarehouseCode = task.WarehouseCode,
                WarehouseName = task.WarehouseName,
                DeliveryAddressId = task.DeliveryAddressId,
                IsRealized = task.IsRealized,
                IsUnloadingRealized = task.IsUnloadingRealized
            };
        }

        /// <summary>
        /// A null list gives null, and null tasks become null entries.
        /// </summary>
        public List<TaskModel> Map(List<MH.ViewModels.MHTask> task) => task?.Select(Map).ToList();

        /// <summary>
        /// Null gives null. Types other than CompanyVisit and SmallDifferentTask are matched by
        /// name, with MH_TaskType.None as fallback. Any range other than the two limited ones
        /// becomes NoEndDate. The weekday value is cast through int, so a set such as 5 stays 5 on
        /// the other side.
        /// </summary>
        public MH.ViewModels.MHTask Map(TaskModel task)
        {
            if (task == null)
                return null;
            return new MH.ViewModels.MHTask
            {
                Id = task.Id,
                TaskGuid = task.TaskGuid,
                CalendarId = task.CalendarId,
                StartDate = task.StartDate,
                EndDate = task.EndDate,
                HourFrom = task.HourFrom,
                HourTo = task.HourTo,
                ContractorId = task.ContractorId,
                DocumentId = task.DocumentId,
                DocumentCode = task.DocumentCode,
                TaskType = task.TaskType switch
                {
                    TaskType.CompanyVisit => MH.Enums.MH_TaskType.Visit,
                    TaskType.SmallDifferentTask => MH.Enums.MH_TaskType.Other,
                    _ => ByName(task.TaskType, MH.Enums.MH_TaskType.None)
                },
                Description = task.Description,
                IsAllDayTask = task.IsAllDayTask,
                IsRecurring = task.IsRecurring,
                RecurrenceRange = task.RecurrenceRange switch
                {
                    RecurrenceRange.LimitedWithRepetitionNumber => MH.Enums.MH_RecurrenceRange.OccurrenceCount,
                    RecurrenceRange.WithEndingAt => MH.Enums.MH_RecurrenceRange.EndByDate,
                    _ => MH.Enums.MH_RecurrenceRange.NoEndDate
                },
                RecurrenceType = ByName(task.RecurrenceType, MH.Enums.MH_RecurrenceType.Daily),
                Periodicity = task.Periodicity,
                OccurrenceCount = task.OccurrenceCount,
                WeekDays = (MH.Enums.MH_WeekDays)(int)task.WeekDays,
                DayNumber = task.DayNumber,
                WeekOfMonth = ByName(task.WeekOfMonth, MH.Enums.MH_WeekOfMonth.None),
                MonthNumber = task.MonthNumber,
                WarehouseId = task.WarehouseId,
                WarehouseCode = task.WarehouseCode,
                WarehouseName = task.WarehouseName,
                DeliveryAddressId = task.DeliveryAddressId,
                IsRealized = task.IsRealized,
                IsUnloadingRealized = task.IsUnloadingRealized
            };
        }

        /// <summary>
        /// A null list gives null, as in the incoming list form.
        /// </summary>
        public List<MH.ViewModels.MHTask> Map(List<TaskModel> task) => task?.Select(Map).ToList();

        /// <summary>
        /// Matches by member name: the value's name is parsed into the target enum,
        /// case-sensitively, and kept only if it is a defined member. A name missing on the target
        /// side gives the fallback. An undefined value such as 99 prints as "99" and parses to 99,
        /// but then fails the IsDefined check and also gives the fallback.
        /// </summary>
        private static TTo ByName<TTo>(Enum value, TTo fallback) where TTo : struct, Enum
            => Enum.TryParse<TTo>(value.ToString(), out var mapped) && Enum.IsDefined(mapped) ? mapped : fallback;
    }
}
