namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>An unloading's flow: off a vehicle's warehouse, for the orders of the task when it has them.</summary>
    public class UnloadingFlowContext : WarehouseInFlowContext
    {
    }
}
