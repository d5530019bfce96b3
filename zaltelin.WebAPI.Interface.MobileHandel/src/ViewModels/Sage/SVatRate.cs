/*
 * VAT rate referenced by Id or Code, extended with a description and a double Value.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage
{
    public class SVatRateBase
    {
        public int? Id { get; set; }
        public string Code { get; set; }
    }

    public class SVatRate : SVatRateBase
    {
        public string Description { get; set; }
        public double Value { get; set; }
    }
}
