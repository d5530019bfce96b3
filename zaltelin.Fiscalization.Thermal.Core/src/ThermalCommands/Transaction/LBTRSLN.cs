/*
 * Builds the "$l" receipt line. The header is Pi;Pr;Po, plus ";1" when a product description is
 * given. Then come the name, the quantity and the PTU letter, with the price and the computed
 * gross amount. Po decides the optional tail: any positive Po adds the discount amount, and Po 16
 * also adds a discount description line.
 */
using System;
using System.Globalization;
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

public class LBTRSLN: ThermalCommandBase
{
    private int Pi;
    private int Pr;
    private int Po;
    private string nazwa;
    private char ptu;
    private decimal brutto;
    private decimal cena;
    private decimal rabat;
    private string opis_rabatu;
    private string opis_towaru;
    private string ilosc;

    public LBTRSLN(
      int Pi,
      int Pr,
      int Po,
      string name,
      decimal quantity,
      char ptu,
      decimal price,
      decimal discount,
      string discount_description,
      string product_description)
    {
        this.CommCode = "$l";
        this.DisplayName = "Drukowanie linii paragonu";
        this.Pi = Pi;
        this.Pr = Pr;
        this.Po = Po;
        this.nazwa = name;
        this.ilosc = quantity.ToString();
        this.ptu = ptu;
        this.cena = price;
        this.rabat = discount;
        // Gross is price times quantity, rounded to 2 places with halves away from zero, so 2.25 *
        // 0.5 = 1.125 becomes 1.13.
        this.brutto = Math.Round(price * quantity, 2, MidpointRounding.AwayFromZero);
        if (Po == 16)
            this.opis_rabatu = discount_description;
        // The quantity is preceded by a space. Decimals carry a point whatever the culture.
        this.RawData = Pi.ToString() + ThermalCommandBase.PS + Pr.ToString() + ThermalCommandBase.PS + Po.ToString() + (string.IsNullOrEmpty(product_description) ? "" : ThermalCommandBase.PS + "1") + this.CommCode + name + CR.ToString() + " " + quantity.ToString(CultureInfo.InvariantCulture) + CR.ToString() + ptu.ToString() + NS + price.ToString(CultureInfo.InvariantCulture) + NS + this.brutto.ToString(CultureInfo.InvariantCulture) + NS;
        if (Po > 0)
            this.RawData = this.RawData + discount.ToString(CultureInfo.InvariantCulture) + NS;
        if (Po == 16)
            this.RawData = this.RawData + discount_description + CR.ToString();
        if (string.IsNullOrEmpty(product_description))
            return;
        this.opis_towaru = product_description;
        // The description line comes last, matching the ";1" flag that was added to the header.
        this.RawData = this.RawData + product_description + CR.ToString();
    }

    /// <summary>
    /// Unlike RawData, this summary formats the price and quantity with the current culture and
    /// separates the fields by tabs.
    /// </summary>
    public override string ToString() => this.nazwa + "\t" + this.cena.ToString() + "\t" + this.ilosc + "\t" + this.ptu.ToString() + "\t";
}
