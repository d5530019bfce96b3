/*
 * The warehouse document screen model for loading, adding no members.
 */
namespace MobileHandel.Core.Models.PresentationModels
{
    public class LoadingDocumentPresentationModel : WarehouseDocumentInPresentationModel
    {
    }
}
