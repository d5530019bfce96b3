namespace MobileHandel.Core.Enums
{
    /// <summary>How two documents are related: the second made from the first, or copied from it.</summary>
    public enum RelationsType
    {
        ConvertTo,
        CopyFrom
    }
}
