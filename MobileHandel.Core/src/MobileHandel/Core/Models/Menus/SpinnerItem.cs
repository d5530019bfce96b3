namespace MobileHandel.Core.Models.Menus
{
    /// <summary>
    /// One entry of a drop-down list.
    /// </summary>
    public class SpinnerItem
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public override string ToString() => Name;
    }

    /// <summary>
    /// Drop-down entry for one value of T (a sort column or direction).
    /// </summary>
    public class SpinnerItem<T> : SpinnerItem
    {
    }
}
