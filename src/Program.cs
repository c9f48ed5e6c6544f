/*
 * Starts the TAX FREE application: sets the session from App.config, then runs FmWykaz as the main
 * window until it closes.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.TaxFree
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            UstawSesje();
            Application.Run(new FmWykaz(null));
        }

        /// <summary>
        /// Sesja z ustawień App.config: filia, zalogowany użytkownik i ten komputer.
        /// </summary>
        public static void UstawSesje()
        {
            // int.Parse and bool.Parse throw on a missing or malformed setting, so the program
            // stops before any window opens.
            CLOgolne.AktualnieWybranaFilia = int.Parse(ConfigurationManager.AppSettings["Filia"]);
            CLOgolne.TaxfreeBezLimitu = bool.Parse(ConfigurationManager.AppSettings["TaxfreeBezLimitu"]);
            CLOgolne.NazwaKomputera = Environment.MachineName;
            // The constructor queries the database, so the connection string must already work at
            // startup.
            CLUzytkownik.Uzytkownik = new CLUzytkownik(int.Parse(ConfigurationManager.AppSettings["Uzytkownik"]));
        }
    }
}
