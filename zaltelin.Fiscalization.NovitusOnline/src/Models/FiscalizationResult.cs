/*
 * Carries the raw printer response and an optional error, with Succeded true exactly when no error
 * is given. The generic form adds a typed Result value.
 */
using zaltelin.Fiscalization.Abstractions.Interfaces;

namespace zaltelin.Fiscalization.NovitusOnline.Models
{
    public class FiscalizationResult : IFiscalizationResult
    {
        public IFiscalizationError Error { get; }

        public bool Succeded { get; }
        public string Response { get; }

        public FiscalizationResult(string response, FiscalizationError error)
        {
            Response = response;
            Error = error;

            // Succeded keeps its default of false whenever an error is passed.
            if (Error == null)
            {
                Succeded = true;
            }
        }
    }

    public class FiscalizationResult<T> : FiscalizationResult, IFiscalizationResult<T>
    {
        public T Result { get; set; }

        public FiscalizationResult(string response, T obj, FiscalizationError error) : base(response, error)
        {
            Result = obj;
        }
    }
}
