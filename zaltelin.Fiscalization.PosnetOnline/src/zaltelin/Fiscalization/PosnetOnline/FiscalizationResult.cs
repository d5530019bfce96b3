/*
 * Pairs an operation's raw response string with an optional error, and success is read only from
 * whether that error is absent. A generic subclass adds a typed Result payload, and callers in
 * this assembly build both types through internal Create factories.
 */
using zaltelin.Fiscalization.Abstractions.Interfaces;
using System.ComponentModel;

namespace zaltelin.Fiscalization.PosnetOnline
{
    public class FiscalizationResult : IFiscalizationResult
    {
        public IFiscalizationError Error { get; }
        public bool Succeded { get; }
        public string Response { get; }

        protected FiscalizationResult(string response, FiscalizationError error)
        {
            Response = response;
            Error = error;
            // Succeded keeps its default false whenever an error is passed, whatever the response
            // text holds.
            if (Error is null) Succeded = true;
        }

        [Browsable(false)]
        internal static FiscalizationResult Create(string msg, FiscalizationError error = null) => new FiscalizationResult(msg, error);
    }

    public sealed class FiscalizationResult<T> : FiscalizationResult, IFiscalizationResult<T>
    {
        public T Result { get; set; }

        private FiscalizationResult(string response, T obj, FiscalizationError error) : base(response, error)
        {
            Result = obj;
        }

        [Browsable(false)]
        internal static FiscalizationResult<T> Create(string msg, T obj, FiscalizationError error = null) => new FiscalizationResult<T>(msg, obj, error);
    }
}
