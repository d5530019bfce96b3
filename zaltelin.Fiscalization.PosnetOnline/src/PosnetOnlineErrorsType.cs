/// <summary>
/// Two error categories, Frame and Command, for classifying Posnet online errors.
/// </summary>
public enum PosnetOnlineErrorsType
{
    Frame,
    Command,
}
