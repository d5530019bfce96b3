/*
 * Describes a document type schema: its name, marker type, issue type and series number, how it is
 * handled, and whether it is active and fiscal.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHSchemaDocumentType
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public Enums.MH_SchemaDocumentTypeMarker MarkerType { get; set; }

        public int DocumentIssueType { get; set; }

        public int Series { get; set; }

        public Enums.MH_SchemaDocumentTypeHandlingAs HandlingAs{ get; set; }

        public bool Active { get; set; }

        public bool IsFiscal { get; set; }
    }
}
