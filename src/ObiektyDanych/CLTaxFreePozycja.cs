namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Pozycja paragonu, na podstawie którego wystawiono dokument TAX FREE.
    /// </summary>
    public class CLTaxFreePozycja
    {
        public string Nazwa { get; set; }

        public string Jm { get; set; }

        public decimal Ilosc { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal ProcentVat { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal WartoscVat { get; set; }

        public decimal WartoscBrutto { get; set; }
    }
}
