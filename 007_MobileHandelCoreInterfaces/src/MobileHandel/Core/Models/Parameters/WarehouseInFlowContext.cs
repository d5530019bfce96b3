namespace MobileHandel.Core.Models.Parameters
{
    public class WarehouseInFlowContext
    {
    }
}
