namespace MobileHandel.Core.Enums
{
    public enum WarehouseInDocumentOperationType
    {

    }
}
