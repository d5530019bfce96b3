/*
 * The warehouse document screen model for unloading, adding no members.
 */
namespace MobileHandel.Core.Models.PresentationModels
{
    public class UnloadingDocumentPresentationModel : WarehouseDocumentInPresentationModel
    {
    }
}
