using System.Threading.Tasks;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What the invoice list tells its screen: a row tapped, a row's box checked.</summary>
    public interface IInvoiceListItemListener
    {
        Task OnItemClick(Invoice item, int position);

        void OnCheckBoxCheckedChanged(Invoice item, int position, bool isChecked);
    }
}
