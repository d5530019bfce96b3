/*
 * Result codes for a finished call; zero is the completed-correctly code, and numbering jumps from
 * 3 to 7.
 */
namespace zaltelin.Fiscalization.Abstractions.Enums
{
    public enum CompletionStatus
    {
        CompletedCorectly = 0,
        GenericError = 1,
        UnknownCode = 2,
        WrongFunctionArguments = 3,
        WrongOrderOfCalls = 7,
        RequestedDataNotAvailable = 8,
        NotEnoughMemory = 9
    }
}
