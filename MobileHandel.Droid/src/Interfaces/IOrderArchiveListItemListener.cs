using System.Threading.Tasks;
using MobileHandel.Core.Models;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What a list of documents tells its screen: the row tapped, by index and item.</summary>
    public interface IOrderArchiveListItemListener
    {
        Task OnItemClick(int index, BaseActionModel item);
    }
}
