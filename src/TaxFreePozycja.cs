/*
 * One item row of the TAX FREE report: sequence number, goods, quantity and unit, net price, VAT
 * rate, and the net, tax and gross amounts.
 */
namespace SelroTro.TaxFree
{
    /// <summary>
    /// Zbiór dsPozycje raportu TaxFree.rdlc.
    /// </summary>
    public class TaxFreePozycja
    {
        public int Lp { get; set; }

        public string NazwaTowaru { get; set; }

        public decimal Ilosc { get; set; }

        public string Jm { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal StawkaVat { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal KwotaPodatku { get; set; }

        public decimal WartoscBrutto { get; set; }
    }
}
