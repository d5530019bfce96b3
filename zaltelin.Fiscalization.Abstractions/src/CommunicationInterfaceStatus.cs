/// <summary>
/// Tells whether transaction resources are free or held, and by whom.
/// </summary>
public enum CommunicationInterfaceStatus
{
    TransactionResourcesFree = 0,
    TransactionResourcesBusyByPC1 = 1,
    TransactionResourcesBusyByPC2 = 2,
    TransactionResourcesBusyBySystem = 3

}
