namespace MobileHandel.Core.Models
{
    /// <summary>
    /// One entry of an actions dialog; ClickAction runs when the entry is picked (null only
    /// closes the dialog).
    /// </summary>
    public class GridItem
    {
        public GridItem()
        {
        }

        public GridItem(int id, string title, Action clickAction = null)
        {
            Id = id;
            Title = title;
            ClickAction = clickAction;
        }

        public int Id { get; set; }

        public string Title { get; set; }

        public Action ClickAction { get; set; }
    }

    /// <summary>
    /// Entry of an actions dialog whose picked entry is returned to the caller.
    /// </summary>
    public class GridItem<T> : GridItem
    {
    }
}
