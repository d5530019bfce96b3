namespace MobileHandel.Core.Enums
{
    /// <summary>Pending change of an object, as the web API's MH_ObjectStatus.</summary>
    public enum ObjectStatus
    {
        None,
        Edit,
        Delete
    }
}
