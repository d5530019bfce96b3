using zaltelin.Fiscalization.Abstractions.Interfaces;

namespace zaltelin.Fiscalization.ElzabSTX.Interface
{
    /// <summary>
    /// Channel to an Elzab STX device; same members as the generic communication service.
    /// </summary>
    public interface IElzabSTXCommunicationService : ICommunicationService
    {
    }
}
