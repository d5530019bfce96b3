/*
 * Declares one builder per strategy: each implementation exposes its build strategy, and TryBuild
 * reports success for a context.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.Parameters;

namespace MobileHandel.Core.Interfaces.Services
{
    public interface IWarehouseInPositionBuilder
    {
        WarehouseInPositionBuildStrategy Strategy { get; }

        bool TryBuild(WarehouseInPositionBuildContext context);
    }
}
