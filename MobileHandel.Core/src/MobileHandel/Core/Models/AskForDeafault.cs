namespace MobileHandel.Core.Models
{
    /// <summary>
    /// Raised by the printing service when no default printer is set.
    /// </summary>
    public delegate void AskForDeafault();
}
