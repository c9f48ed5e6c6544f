/*
 * Data object for the seller block of the TAX FREE report: company name, address, NIP, phone,
 * email, fax and a footer text.
 */
namespace SelroTro.TaxFree
{
    /// <summary>
    /// Zbiór dsFirma raportu TaxFree.rdlc: sprzedawca i stopka.
    /// </summary>
    public class TaxFreeFirma
    {
        public string Nazwa { get; set; }

        public string Ulica { get; set; }

        public string KodPocztowy { get; set; }

        public string Miejscowosc { get; set; }

        public string Nip { get; set; }

        public string Telefon { get; set; }

        public string Email { get; set; }

        public string Fax { get; set; }

        public string Stopka { get; set; }
    }
}
