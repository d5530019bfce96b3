/// <summary>
/// Character code page choices, numbered from one rather than zero.
/// </summary>
public enum PageCoding
{
    Mazovia = 1,
    Windows1250 = 2,
    Latin2 = 3
}
