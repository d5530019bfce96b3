/*
 * Builds the "$x" transaction approval with payment forms. A semicolon header of counts and flags
 * precedes "$x". After the code and its CR comes a text block of lines and card, check and voucher
 * names, then nine amounts, each closed by "/". The text block is built by repeated inserts at one
 * offset, so it is written in reverse order.
 */
using System.Collections.Generic;
using System.Globalization;

namespace zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;

internal class LBTRXEND : ThermalCommandBase
{
    private int Pn;
    private int Pc;
    private int Py;
    private decimal rabat;
    private decimal wplata;
    private decimal karta;
    private decimal czek;
    private decimal bon;
    private decimal reszta;
    private string nazwa_karta;
    private string nazwa_czek;
    private string nazwa_bon;

    public LBTRXEND(
      int Px,
      int Pg,
      int Pk,
      int Pz,
      int Pb,
      int Po1,
      int Po2,
      int Pr,
      decimal total,
      decimal discount,
      decimal payment,
      decimal card,
      decimal check,
      decimal vouncher,
      decimal income,
      decimal outcome,
      string code,
      List<string> lines,
      string card_name,
      string check_name,
      string vouncher_name)
    {
        this.CommCode = "$x";
        this.DisplayName = "Zatwierdzenie transakcji z formami płatności";
        this.Py = 0;
        this.Pn = lines != null ? lines.Count : 0;
        this.Pc = 0;
        this.rabat = Px <= 0 ? decimal.Zero : discount;
        this.wplata = Pg != 1 ? decimal.Zero : payment;
        this.karta = Pk != 1 ? decimal.Zero : card;
        this.czek = Pz != 1 ? decimal.Zero : check;
        this.bon = Pb != 1 ? decimal.Zero : vouncher;
        // Change is payment + card + voucher + check - total. For example, total 80, payment 50
        // and card 40 give 10, and a shortfall gives a negative value.
        this.reszta = payment + card + vouncher + check - total;
        // The header order is Pn;Pc;Py;Px;Pg;Pk;Pz;Pb;Po1;Po2;Pr, with Pc and Py fixed at 0. The
        // amounts follow as total, discount, payment, card, check, voucher, income, outcome and
        // change.
        this.RawData = this.Pn.ToString() + ThermalCommandBase.PS + this.Pc.ToString() + ThermalCommandBase.PS + this.Py.ToString() + ThermalCommandBase.PS + Px.ToString() + ThermalCommandBase.PS + Pg.ToString() + ThermalCommandBase.PS + Pk.ToString() + ThermalCommandBase.PS + Pz.ToString() + ThermalCommandBase.PS + Pb.ToString() + ThermalCommandBase.PS + Po1.ToString() + ThermalCommandBase.PS + Po2.ToString() + ThermalCommandBase.PS + Pr.ToString() + this.CommCode + code + CR.ToString() + total.ToString(CultureInfo.InvariantCulture) + NS + discount.ToString(CultureInfo.InvariantCulture) + NS + payment.ToString(CultureInfo.InvariantCulture) + NS + card.ToString(CultureInfo.InvariantCulture) + NS + check.ToString(CultureInfo.InvariantCulture) + NS + vouncher.ToString(CultureInfo.InvariantCulture) + NS + income.ToString(CultureInfo.InvariantCulture) + NS + outcome.ToString(CultureInfo.InvariantCulture) + NS + this.reszta.ToString(CultureInfo.InvariantCulture) + NS;
        // at points just past the CR that ends the code and is never updated, so each later insert
        // lands ahead of the text inserted before it.
        int at = this.RawData.IndexOf(this.CommCode) + this.CommCode.Length + code.Length + CR.ToString().Length;
        // The final order is lines, then the card, check and voucher names. A flag other than 1
        // leaves a bare CR, so every name keeps its slot. For example, no lines, Pk 1 with card
        // "V", and Pz and Pb 0 give the code and CR, five CRs, "V" and CR, CR, CR, then the
        // amounts.
        if (Pb == 1)
        {
            this.nazwa_bon = vouncher_name;
            this.RawData = this.RawData.Insert(at, vouncher_name + CR.ToString());
        }
        else
        {
            this.RawData = this.RawData.Insert(at, CR.ToString());
        }
        if (Pz == 1)
        {
            this.nazwa_czek = check_name;
            this.RawData = this.RawData.Insert(at, check_name + CR.ToString());
        }
        else
        {
            this.RawData = this.RawData.Insert(at, CR.ToString());
        }
        if (Pk == 1)
        {
            this.nazwa_karta = card_name;
            this.RawData = this.RawData.Insert(at, card_name + CR.ToString());
        }
        else
        {
            this.RawData = this.RawData.Insert(at, CR.ToString());
        }
        if (this.Pn > 0)
        {
            string linesList = this.GetLinesList<string>(lines);
            this.RawData = this.RawData.Insert(at, linesList);
        }
        else
        {
            string emptyLines = "\r\r\r\r\r";
            this.RawData = this.RawData.Insert(at, emptyLines);
        }
    }
}
