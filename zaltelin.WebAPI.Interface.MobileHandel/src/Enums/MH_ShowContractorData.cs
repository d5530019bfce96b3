/*
 * Whether a contractor is shown by code, by name, or by both, numbered 0 to 2.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_ShowContractorData
    {
        [Description("Kod")]
        ShowCode,
        [Description("Nazwa")]
        ShowName,
        [Description("Kod i nazwa")]
        ShowCodeAndName
    }
}
