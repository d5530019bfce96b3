/*
 * The generic result adds a settable typed Result to the base success flag, error and raw
 * response.
 */
namespace zaltelin.Fiscalization.Abstractions.Interfaces
{
    public interface IFiscalizationResult<T> : IFiscalizationResult
    {
        T Result { get; set; }
    }

    public interface IFiscalizationResult
    {
        IFiscalizationError Error { get; }

        string Response { get; }

        bool Succeded { get; }
    }
}
