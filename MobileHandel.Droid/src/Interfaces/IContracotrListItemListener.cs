using System.Threading.Tasks;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What the contractor list tells its screen: a row tapped.</summary>
    public interface IContracotrListItemListener
    {
        Task OnItemClick(Contractor contractor);
    }
}
