/*
 * Reuses the receipt line command unchanged. The base constructor builds the whole "$l" RawData,
 * and only DisplayName is replaced with a label that carries the item name.
 */
namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction
{
    /// <summary>
    /// Linie faktury identyczne jak te drukowane na paragonach    
    /// </summary>
    public class InvoiceLine: LBTRSLN
    {
        public InvoiceLine(int Pi, int Pr, int Po, string name, decimal quantity, char ptu, decimal price, decimal discount, string discount_description, string product_description)
            : base(Pi, Pr, Po, name, quantity, ptu, price, discount, discount_description, product_description)
        {
            DisplayName = "Pozycja faktury: " + name;
        }
    }
}
