using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// Окончание повторения
    /// </summary>
    public enum MH_RecurrenceRange
    {
        /// <summary>
        /// Нет даты окончания
        /// </summary>
        [Description("Nieokreślone")]
        NoEndDate,
        /// <summary>
        /// Количество возникновений
        /// </summary>
        [Description("Zakończ po...")]
        OccurrenceCount,
        /// <summary>
        /// Окончание по дате
        /// </summary>
        [Description("Zakończ z datą")]
        EndByDate
    }
}
