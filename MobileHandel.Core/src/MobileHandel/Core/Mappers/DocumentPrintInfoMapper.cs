/*
 * Turns the app's print records into the web API's, singly or as a list, copying ids, time and
 * outcome and pairing both enums by member name.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Mappers
{
    /// <summary>A document's print for the web API; the enums are paired by name.</summary>
    public class DocumentPrintInfoMapper : IDocumentPrintInfoMapper
    {
        public List<MH.ViewModels.MHDocumentPrintInfo> Map(List<DocumentPrintInfo> modelsList) => modelsList?.Select(Map).ToList();

        /// <summary>
        /// A null record gives null. Enum.Parse throws when the server enum has no member spelled
        /// like the local one, so renaming a member on one side breaks this mapping.
        /// </summary>
        public MH.ViewModels.MHDocumentPrintInfo Map(DocumentPrintInfo element)
        {
            if (element == null)
                return null;
            return new MH.ViewModels.MHDocumentPrintInfo
            {
                DocumentId = element.DocumentId,
                DocumentGuid = element.DocumentGuid,
                DocumentType = Enum.Parse<MH.Enums.MH_PrintDocumentType>(element.DocumentType.ToString()),
                PrintAt = element.PrintAt,
                ActionGUID = element.ActionGuid,
                IsSuccess = element.IsSuccess,
                DocumentPrintInfoType = Enum.Parse<MH.Enums.MH_DocumentPrintInfoType>(element.DocumentPrintInfoType.ToString())
            };
        }
    }
}
