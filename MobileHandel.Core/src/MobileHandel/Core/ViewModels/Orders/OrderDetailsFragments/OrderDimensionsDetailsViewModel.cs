using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Orders.OrderDetailsFragments
{
    /// <summary>The order details' tab of the order's own fields (dimensions), each with its value.</summary>
    public class OrderDimensionsDetailsViewModel : BaseViewModel, IMvxViewModel<Order>
    {
        private readonly IDimensionDataAdapter dimensionDataAdapter;

        public OrderDimensionsDetailsViewModel(IDimensionDataAdapter dimensionDataAdapter)
        {
            this.dimensionDataAdapter = dimensionDataAdapter;
        }

        public List<DimensionExtendedPresentation> Dimensions { get; private set; } = new List<DimensionExtendedPresentation>();

        /// <summary>The fields stored for the order, or else those it carries.</summary>
        public void Prepare(Order parameter)
        {
            var stored = dimensionDataAdapter.GetByDocumentGUID(parameter.HMGuid).Model;
            Dimensions = (stored?.Count > 0 ? stored : parameter.Dimensions ?? new List<DimensionExtended>())
                .OrderBy(d => d.DimensionNo).Select(d => new DimensionExtendedPresentation(d)).ToList();
        }
    }
}
