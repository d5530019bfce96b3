/// <summary>
/// Optional receipt transaction mode, held by Receipt.TransactionType.
/// </summary>
public enum TransactionType
{
    Online = 0,
    Blockchain = 1
}
