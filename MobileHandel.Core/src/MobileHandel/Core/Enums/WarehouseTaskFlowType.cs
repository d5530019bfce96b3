namespace MobileHandel.Core.Enums
{
    /// <summary>Whether a warehouse task's document follows the waybill attached to the task (when it has one), or is made without it.</summary>
    public enum WarehouseTaskFlowType
    {
        Waybill,
        Manual
    }
}
