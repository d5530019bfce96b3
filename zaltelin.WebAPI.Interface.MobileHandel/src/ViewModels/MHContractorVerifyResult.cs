/*
 * Reports, for one verified parameter, whether a matching record exists, together with an
 * accompanying message.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHContractorVerifyResult
    {
        public MH_ContractorVerifyParameter Parameter { get; set; }
        public bool IsExists { get; set; }
        public string Message { get; set; }
    }
}
