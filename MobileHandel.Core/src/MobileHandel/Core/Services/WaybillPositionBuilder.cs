using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Builds a document's positions from the waybill's lines of the task: what is left to load
    /// (to load less what was processed), or what may be unloaded. Lines with nothing left are
    /// skipped, and the lines of one product going to one warehouse become one position. Builds
    /// nothing, and says so, when no line has anything left.
    /// </summary>
    public class WaybillPositionBuilder : IWarehouseInPositionBuilder
    {
        public WaybillPositionBuilder(WarehouseInPositionBuildStrategy strategy)
        {
            Strategy = strategy;
        }

        public WarehouseInPositionBuildStrategy Strategy { get; }

        public bool TryBuild(WarehouseInPositionBuildContext context)
        {
            var positions = (context.WaybillPositions ?? new List<WaybillPositionModel>())
                .Select(line => (Line: line, Quantity: Strategy == WarehouseInPositionBuildStrategy.WaybillToLoad ? line.QuantityToLoad - line.QuantityProcessed : line.AvailableUnloadQuantity))
                .Where(l => l.Quantity > 0)
                .GroupBy(l => (l.Line.ProductId, Target: l.Line.TargetWarehouseId ?? context.TargetWarehouseId))
                .Select(g => new WarehouseDocumentInItemModel
                {
                    ProductId = g.Key.ProductId, ProductCode = g.First().Line.ProductCode, ProductName = g.First().Line.ProductName,
                    Unit = g.First().Line.UnitOfMeasurement, Quantity = g.Sum(l => l.Quantity), TargetWarehouseId = g.Key.Target
                }).ToList();
            if (positions.Count == 0)
                return false;
            context.Positions = positions;
            return true;
        }
    }
}
