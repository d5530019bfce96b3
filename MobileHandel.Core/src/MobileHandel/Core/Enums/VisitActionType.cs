namespace MobileHandel.Core.Enums
{
    /// <summary>How the document was taken: at a visit or over the telephone.</summary>
    public enum VisitActionType
    {
        Visit,
        TelephoneVisit
    }
}
