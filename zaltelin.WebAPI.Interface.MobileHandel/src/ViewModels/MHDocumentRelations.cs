/*
 * Describes a link between two documents, each given by guid, code and document type, together
 * with the kind of relation; it only holds data and has no validation.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHDocumentRelations
    {
        public Guid FirstDocumentGuid { get; set; }

        public string FirstDocumentCode { get; set; }

        public Enums.MH_DocumentType FirstDocumentType { get; set; }

        public Guid SecondDocumentGuid { get; set; }

        public string SecondDocumentCode { get; set; }

        public Enums.MH_DocumentType SecondDocumentType { get; set; }

        public Enums.MH_RelationType RelationType { get; set; }
    }
}
