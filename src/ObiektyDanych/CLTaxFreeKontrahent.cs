/*
 * Holds a traveller from the TAX FREE customer register, whose fields are set only through the
 * constructor. It saves itself through ZWDokument: a new traveller is inserted and takes the id
 * the database returns, and an existing one is updated with a history entry recorded under the
 * session user.
 */
using System.Data.Common;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Podróżny z kartoteki kontrahentów TAX FREE; int.MinValue jako id oznacza nowego.
    /// </summary>
    public class CLTaxFreeKontrahent
    {
        public CLTaxFreeKontrahent(int tf_kontr_id, string nazwisko, string imie, string panstwo, string kod, string miasto, string ulica, string nr_paszportu)
        {
            this.Tf_kontr_id = tf_kontr_id;
            this.Nazwisko = nazwisko;
            this.Imie = imie;
            this.Panstwo = panstwo;
            this.Kod = kod;
            this.Miasto = miasto;
            this.Ulica = ulica;
            this.Nr_paszportu = nr_paszportu;
        }

        public int Tf_kontr_id { get; private set; }

        public string Nazwisko { get; private set; }

        public string Imie { get; private set; }

        public string Panstwo { get; private set; }

        public string Kod { get; private set; }

        public string Miasto { get; private set; }

        public string Ulica { get; private set; }

        public string Nr_paszportu { get; private set; }

        /// <summary>
        /// Dodaje nowego kontrahenta (i przyjmuje id nadane przez bazę) albo zmienia istniejącego;
        /// false, gdy zapis się nie powiódł.
        /// </summary>
        public bool ZapiszKontrahenta()
        {
            ZWDokument zwrotnica = new ZWDokument();
            try
            {
                if (this.Tf_kontr_id == int.MinValue)
                {
                    // After this the id is no longer int.MinValue, so a second call updates the
                    // row instead of inserting it again.
                    this.Tf_kontr_id = zwrotnica.DodajKontrahentaTaxFree(this);
                    return true;
                }
                return zwrotnica.ZmienKontrahentaTaxFree(this, CLOgolne.UzytkownikSprzedazyId);
            }
            catch (DbException)
            {
                // Only database exceptions become false; any other exception reaches the caller.
                return false;
            }
        }
    }
}
