/*
 * Data object for the traveller block of the TAX FREE report: name, passport number, country and
 * address.
 */
namespace SelroTro.TaxFree
{
    /// <summary>
    /// Zbiór dsKontrahent raportu TaxFree.rdlc: podróżny.
    /// </summary>
    public class TaxFreeKontrahent
    {
        public string Nazwisko { get; set; }

        public string Imie { get; set; }

        public string NrPaszportu { get; set; }

        public string Panstwo { get; set; }

        public string Kod { get; set; }

        public string Miasto { get; set; }

        public string Ulica { get; set; }
    }
}
