namespace SelroTro.Ogolne
{
    /// <summary>
    /// Stan sesji programu: ustawia go start programu (Program.UstawSesje).
    /// </summary>
    public static class CLOgolne
    {
        public static int AktualnieWybranaFilia { get; set; }

        public static bool TaxfreeBezLimitu { get; set; }

        public static string NazwaKomputera { get; set; }

        /// <summary>
        /// Id zalogowanego użytkownika (CLUzytkownik.Uzytkownik).
        /// </summary>
        public static int UzytkownikSprzedazyId
        {
            get { return CLUzytkownik.Uzytkownik.Uzyt_id; }
        }
    }
}
