namespace MobileHandel.Core.Enums
{
    /// <summary>Which way the goods of a warehouse document go: onto the vehicles, or off them.</summary>
    public enum DocumentCharacter
    {
        Loading,
        Unloading,
        // The kind of document an own field (dimension) belongs to.
        Unknown,
        Order
    }
}
