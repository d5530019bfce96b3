using System.Threading.Tasks;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What the payment list tells its screen: a row tapped.</summary>
    public interface ITakePaymentListItemListener
    {
        Task OnItemClick(TakePayment takePayment, int index);
    }
}
