namespace MobileHandel.Core.Enums
{
    public enum WarehouseInPositionBuildStrategy
    {

    }
}
