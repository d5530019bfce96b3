/*
 * Checks the gross values of one document or of a list of BaseDocumentModel documents, returning a
 * bool.
 */
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces
{
    public interface IDocumentValueService
    {
        public bool CheckGrossValue<T>(T documentModel) where T : BaseDocumentModel;
        public bool CheckGrossValues<T>(List<T> documentModels) where T : BaseDocumentModel;
    }
}
