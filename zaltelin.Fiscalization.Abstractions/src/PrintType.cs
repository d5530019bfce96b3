/// <summary>
/// Marks a card confirmation printout as the original or a copy.
/// </summary>
public enum PrintType
{
    Original = 0,
    Copy = 1
}
