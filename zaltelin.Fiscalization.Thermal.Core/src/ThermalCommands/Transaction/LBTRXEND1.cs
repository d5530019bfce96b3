/*
 * Builds the "$y" transaction approval with any number of payment forms and collected or refunded
 * deposits. It computes change and a signed balance from dictionaries of amounts. It writes a
 * semicolon header, "$y" with CR-ended text blocks, and finally the "/"-closed amounts. Each flag
 * that adds a text block also adds its matching amount block later.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBTRXEND1 : ThermalCommandBase
{
    private int Pn;
    private int Pc;
    private int Pdsp;
    private int Pfn;
    private string opis_rabatu;
    private decimal dsp;
    private decimal reszta;

    public LBTRXEND1(
      int Pc,
      int Py,
      int Px,
      int Pkb,
      int Pkz,
      int Pns,
      int Pr,
      int Pg,
      Dictionary<int, int> Pfx,
      int Pxs,
      string cash_register_number,
      string cashier,
      string system_number,
      List<string> lines,
      Dictionary<int, string> paymentform_name,
      Dictionary<int, string> refundable_deposit_number,
      Dictionary<int, string> refundable_deposit_amount,
      Dictionary<int, string> collection_deposit_number,
      Dictionary<int, string> collection_deposit_amount,
      string discount_description,
      decimal total,
      decimal discount,
      decimal payment,
      Dictionary<int, decimal> paymentform_amount,
      Dictionary<int, decimal> coll_deposit_amount,
      Dictionary<int, decimal> ref_deposit_amount)
    {
        CommCode = "$y";
        this.Pn = lines != null ? lines.Count : 0;
        this.Pfn = Pfx != null ? Pfx.Count : 0;
        // More than 15 payment forms forces Pc to 3, so 16 entries in Pfx override the Pc
        // argument.
        this.Pc = this.Pfn <= 15 ? Pc : 3;
        this.opis_rabatu = Pxs != 1 ? string.Empty : discount_description;
        // Change is payment plus all payment form amounts minus total, and a null dictionary adds
        // 0. For example, payment 50, forms 30 and 40, and total 100 give 20.
        this.reszta = payment + this.GetKwota<int, decimal>(paymentform_amount) - total;
        decimal depositSum = decimal.Zero;
        decimal paymentFormSum = decimal.Zero;
        // Collected deposits are added to depositSum and refunded deposits subtracted. With Pkb > 0
        // or Pkz > 0 the matching dictionary must not be null.
        if (Pkb > 0)
        {
            foreach (KeyValuePair<int, decimal> keyValuePair in coll_deposit_amount)
                depositSum += keyValuePair.Value;
        }
        if (Pkz > 0)
        {
            foreach (KeyValuePair<int, decimal> keyValuePair in ref_deposit_amount)
                depositSum -= keyValuePair.Value;
        }
        // paymentform_amount is summed whenever Pfx is non-empty, so it must not be null in that
        // case.
        if (this.Pfn > 0)
        {
            foreach (KeyValuePair<int, decimal> keyValuePair in paymentform_amount)
                paymentFormSum += keyValuePair.Value;
        }
        // dsp is sent unsigned, with Pdsp carrying its sign. Total 100, deposits collected 5 and
        // refunded 2, and forms 120 give 100 + 3 - 120 = -17, so Pdsp is 1 and dsp is 17.
        this.dsp = total + depositSum - paymentFormSum;
        if (this.dsp < Decimal.Zero)
        {
            this.Pdsp = 1;
            this.dsp = Math.Abs(this.dsp);
        }
        else
            this.Pdsp = 0;
        var stringBuilder = new StringBuilder();
        // The header is Pn;Pc;Py;Pdsp;Px;Pkb;Pkz;Pns;Pfn;Pr;Pg;, then each payment form number
        // with ";", then Pxs and ";" right before "$y".
        stringBuilder.Append(this.Pn).Append(ThermalCommandBase.PS).Append(this.Pc).Append(ThermalCommandBase.PS).Append(Py).Append(ThermalCommandBase.PS).Append(this.Pdsp).Append(ThermalCommandBase.PS).Append(Px).Append(ThermalCommandBase.PS).Append(Pkb).Append(ThermalCommandBase.PS).Append(Pkz).Append(ThermalCommandBase.PS).Append(Pns).Append(ThermalCommandBase.PS).Append(this.Pfn).Append(ThermalCommandBase.PS).Append(Pr).Append(ThermalCommandBase.PS).Append(Pg).Append(ThermalCommandBase.PS);
        if (this.Pfn > 0)
            stringBuilder.Append(this.GetParam<int, int>(Pfx));
        // The register number, cashier and system number are always written, each with CR, even
        // when empty.
        stringBuilder.Append(Pxs).Append(ThermalCommandBase.PS).Append(this.CommCode).Append(cash_register_number).Append(CR).Append(cashier).Append(CR).Append(system_number).Append(CR);
        if (this.Pn > 0)
            stringBuilder.Append(this.GetLinesList<string>(lines));
        // Names, deposit numbers and amount texts are written in dictionary enumeration order, one
        // CR-ended line per value. The "/"-closed amounts later follow their own dictionaries'
        // order, so entries pair up only when the dictionaries enumerate alike.
        if (this.Pfn > 0)
            stringBuilder.Append(this.GetLinesDictionary<int, string>(paymentform_name));
        if (Pkb > 0)
        {
            stringBuilder.Append(this.GetLinesDictionary<int, string>(collection_deposit_number));
            stringBuilder.Append(this.GetLinesDictionary<int, string>(collection_deposit_amount));
        }
        if (Pkz > 0)
        {
            stringBuilder.Append(this.GetLinesDictionary<int, string>(refundable_deposit_number));
            stringBuilder.Append(this.GetLinesDictionary<int, string>(refundable_deposit_amount));
        }
        // opis_rabatu is empty unless Pxs is 1, so any other positive Pxs writes a bare CR.
        if (Pxs > 0)
            stringBuilder.Append(this.opis_rabatu).Append(CR);
        // decimals are appended with a point whatever the culture.
        stringBuilder.Append(total.ToString(CultureInfo.InvariantCulture)).Append(NS).Append(this.dsp.ToString(CultureInfo.InvariantCulture)).Append(NS).Append(discount.ToString(CultureInfo.InvariantCulture)).Append(NS).Append(payment.ToString(CultureInfo.InvariantCulture)).Append(NS);
        if (this.Pfn > 0)
            stringBuilder.Append(this.GetNum<int, decimal>(paymentform_amount));
        stringBuilder.Append(this.reszta.ToString(CultureInfo.InvariantCulture)).Append(NS);
        if (Pkb > 0)
            stringBuilder.Append(this.GetNum<int, decimal>(coll_deposit_amount));
        if (Pkz > 0)
            stringBuilder.Append(this.GetNum<int, decimal>(ref_deposit_amount));
        this.RawData = stringBuilder.ToString();
    }
}
