namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>A loading's flow: onto a vehicle's warehouse, from the waybill's loading warehouse.</summary>
    public class LoadingFlowContext : WarehouseInFlowContext
    {
    }
}
