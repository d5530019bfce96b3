namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What a list of per-warehouse quantities tells its screen.</summary>
    public interface IWarehouseQuantitiesListItemListener
    {
        /// <summary>A warehouse's quantity was changed.</summary>
        void QuantityChanged();
    }
}
