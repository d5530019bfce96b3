/*
 * States 0 to 5; CalendarMapper matches them to server statuses by member name.
 */
namespace MobileHandel.Core.Enums
{
    public enum RouteDraftStatus
    {
        Unknown,
        UserEditing,
        WaitingForApprovement,
        Accepted,
        Rejected,
        Edited
    }
}
