namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What the warehouses' list tells its screen: a quantity taken from a warehouse changed.</summary>
    public interface IWarehouseQuantitiesListItemListener
    {
        void QuantityChanged();
    }
}
