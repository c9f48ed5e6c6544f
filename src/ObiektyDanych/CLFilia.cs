/*
 * Holds a branch's name, postal address and contact details as plain settable strings, with no
 * validation, defaults or formatting applied here.
 */
namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Filia (sklep) firmy: dane sprzedawcy na wydruku.
    /// </summary>
    public class CLFilia
    {
        public string Nazwa { get; set; }

        public string Ulica { get; set; }

        public string Kod { get; set; }

        public string Miasto { get; set; }

        public string Nip { get; set; }

        public string Telefon { get; set; }

        public string Email { get; set; }

        public string Fax { get; set; }
    }
}
