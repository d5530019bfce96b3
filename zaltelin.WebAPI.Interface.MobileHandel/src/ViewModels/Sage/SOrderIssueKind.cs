/*
 * Names an order kind by Code, with a flag to add the kind when it is missing.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage
{
    public class SOrderIssueKind
    {
        public string Code { get; set; }
        public bool AddIfNotExist { get; set; }
    }
}
