/*
 * What happens to the base document when it is copied: keep it, ask before cancelling it, or
 * cancel it automatically.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_OperationWhenCopy
    {
        [Description("Nie anuluj dokumentu bazowego")]
        Nothing,                    // 0
        [Description("Pytaj przed anulowaniem dokumentu bazowego")]
        AskBeforeCancel,            // 1
        [Description("Anuluj dokument bazowy automatycznie")]
        AutomaticCancel             // 2
    }
}
