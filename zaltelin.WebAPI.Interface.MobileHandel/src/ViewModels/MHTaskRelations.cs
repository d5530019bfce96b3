/*
 * Links two tasks by id and task type, one pair per relation.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHTaskRelations
    {
        public int FirstTaskOid { get; set; }

        public Enums.MH_TaskType FirstTaskType { get; set; }

        public int SecondTaskOid { get; set; }

        public Enums.MH_TaskType SecondTaskType { get; set; }
    }
}
