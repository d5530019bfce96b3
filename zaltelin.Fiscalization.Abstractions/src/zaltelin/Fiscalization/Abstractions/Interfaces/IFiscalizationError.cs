namespace zaltelin.Fiscalization.Abstractions.Interfaces
{
    /// <summary>
    /// Represents error data
    /// </summary>
    public interface IFiscalizationError
    {
        /// <summary>
        /// Error code ("#error[код ошибки]" in documentation)
        /// </summary>
        string Code { get; }

        /// <summary>
        /// Info about error
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Internally mapped error number
        /// </summary>
        int Number { get; }
    }
}
