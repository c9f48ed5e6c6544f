namespace SelroTro.Ogolne
{
    /// <summary>
    /// Akcja programu o danym kodzie; Enabled mówi, czy zalogowany użytkownik ma ją nadaną.
    /// </summary>
    public class CLAkcja
    {
        private string kod;

        public CLAkcja(string kod)
        {
            this.kod = kod;
        }

        public bool Enabled
        {
            get
            {
                return (long)CLBaza.Wartosc("SELECT count(*) FROM uprawnienia WHERE uzyt_id = @p0 AND kod = @p1",
                    CLUzytkownik.Uzytkownik.Uzyt_id, this.kod) > 0;
            }
        }
    }
}
