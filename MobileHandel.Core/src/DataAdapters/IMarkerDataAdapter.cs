/*
 * Storage contract for Marker rows. It adds a RemoveAndInsertAll bulk write, a single read by
 * marker id and a list read filtered by MarkerType.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IMarkerDataAdapter : IBaseDataAdapter<Marker>
    {
        OperationState RemoveAndInsertAll(List<Marker> elements);
        OperationState<Marker> GetMarker(int markerId);
        OperationState<List<Marker>> GetOrderMarkers(MarkerType type);
    }
}
