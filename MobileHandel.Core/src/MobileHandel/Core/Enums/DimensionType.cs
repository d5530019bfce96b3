namespace MobileHandel.Core.Enums
{
    /// <summary>How a document's own field is entered and shown.</summary>
    public enum DimensionType
    {
        Number,
        Text,
        QrCode,
        CheckBox,
        ShowMessage,
        InfoWithDialog,
        DictionaryList,
        DateTime,
        Date,
        Time,
        Decimal,
        Double,
        SmallInteger,
        Integer,
        BigInteger
    }
}
