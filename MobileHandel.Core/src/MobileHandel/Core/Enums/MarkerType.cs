namespace MobileHandel.Core.Enums
{
    /// <summary>The kind of document a marker belongs to, as the web API's MH_MarkerType numbers it.</summary>
    public enum MarkerType
    {
        Order,
        Sale
    }
}
