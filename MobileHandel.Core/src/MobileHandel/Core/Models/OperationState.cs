namespace MobileHandel.Core.Models
{
    /// <summary>
    /// Outcome of a local operation: IsCorrect tells success, Message carries the error text.
    /// A new state counts as correct until the operation marks it otherwise.
    /// </summary>
    public class OperationState
    {
        public bool IsCorrect { get; set; } = true;

        public string Message { get; set; }
    }

    /// <summary>
    /// Outcome of a local operation together with the data it produced.
    /// </summary>
    public class OperationState<T> : OperationState
    {
        public T Model { get; set; }
    }
}
