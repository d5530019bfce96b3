namespace MobileHandel.Core.Enums
{
    public enum SearchMode
    {

    }
}
