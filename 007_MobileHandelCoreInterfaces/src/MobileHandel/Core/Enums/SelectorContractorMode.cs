namespace MobileHandel.Core.Enums
{
    public enum SelectorContractorMode
    {
    }
}
