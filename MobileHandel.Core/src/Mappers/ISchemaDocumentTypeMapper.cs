/*
 * Declares two-way conversion between MHSchemaDocumentType and SchemaDocumentTypeModel, for one
 * item or a list in each direction. The static type of the argument picks which of the four Map
 * overloads is called.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface ISchemaDocumentTypeMapper
{
    SchemaDocumentTypeModel Map(MHSchemaDocumentType schemaDocumentType);

    List<SchemaDocumentTypeModel> Map(List<MHSchemaDocumentType> schemaDocumentType);

    MHSchemaDocumentType Map(SchemaDocumentTypeModel schemaDocumentType);

    List<MHSchemaDocumentType> Map(List<SchemaDocumentTypeModel> schemaDocumentType);
}
