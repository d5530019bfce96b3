/*
 * Converts local DocumentPrintInfo records to MHDocumentPrintInfo, singly or as a list; only this
 * outbound direction is declared.
 */
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IDocumentPrintInfoMapper
{
    public List<MH.ViewModels.MHDocumentPrintInfo> Map(
        List<DocumentPrintInfo> modelsList);

    public MH.ViewModels.MHDocumentPrintInfo Map(DocumentPrintInfo element);
}
