/*
 * Extends the base adapter for schema document types with a bulk RemoveAndInsertAll and a query
 * for active schemas matching a given SchemaDocumentTypeMarker.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;
using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface ISchemaDocumentTypeDataAdapter : IBaseDataAdapter<SchemaDocumentTypeModel>
    {
        OperationState<List<SchemaDocumentTypeModel>> GetActiveSchemaDocumentsBySchemaDocumentMarker(SchemaDocumentTypeMarker MH_SchemaDocumentTypeMarker);

        OperationState RemoveAndInsertAll(List<SchemaDocumentTypeModel> models);
    }
}
