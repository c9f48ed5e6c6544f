/*
 * Holds the logged-in user, stored statically in Uzytkownik.
 */
namespace SelroTro.Ogolne
{
    public class CLUzytkownik
    {
        /// <summary>
        /// Zalogowany użytkownik.
        /// </summary>
        public static CLUzytkownik Uzytkownik { get; set; }

        public CLUzytkownik(int uzyt_id)
        {
            // Casting a null scalar throws when no user has this id.
            this.Uzyt_id = (int)CLBaza.Wartosc("SELECT uzyt_id FROM uzytkownicy WHERE uzyt_id = @p0", uzyt_id);
        }

        public int Uzyt_id { get; private set; }
    }
}
