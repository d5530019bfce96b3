namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What the deliveries' list tells its screen: a quantity taken from a delivery changed.</summary>
    public interface IDeliveryListItemListener
    {
        void DeliveryChanged();
    }
}
