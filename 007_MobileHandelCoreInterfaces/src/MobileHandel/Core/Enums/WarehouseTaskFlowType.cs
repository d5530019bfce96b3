namespace MobileHandel.Core.Enums
{
    public enum WarehouseTaskFlowType
    {

    }
}
