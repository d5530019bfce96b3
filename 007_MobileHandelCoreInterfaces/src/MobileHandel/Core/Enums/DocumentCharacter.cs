namespace MobileHandel.Core.Enums
{
    public enum DocumentCharacter
    {
    }
}
