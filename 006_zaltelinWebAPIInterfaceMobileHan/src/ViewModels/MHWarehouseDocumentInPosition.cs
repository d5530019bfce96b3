namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Pozycja dokumentu magazynowego przyjęcia.
    /// </summary>
    public class MHWarehouseDocumentInPosition
    {
    }
}
