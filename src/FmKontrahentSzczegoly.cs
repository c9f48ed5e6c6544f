/*
 * Edits one tax-free customer in a modal dialog. The constructor takes the customer id, where
 * int.MinValue stands for a customer not yet stored, sets the label texts from the message catalog
 * and, for a stored customer, fills the seven text boxes from a pipe-separated string returned by
 * ZWDokument. Zapisz checks that every field is non-empty, saves through CLTaxFreeKontrahent and
 * closes with OK. The history button passes the current id and the unsaved field values to
 * FmHistoria.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using SelroTro.FormatkiOgolne;



namespace SelroTro.TaxFree
{
    public partial class FmKontrahentSzczegoly : Form
    {
        CLKomunikaty teksty = new CLKomunikaty();
        /// <summary>
        /// int.MinValue marks a customer with no stored record: ZaladujDane then loads nothing, and
        /// the first successful save replaces it with the new id.
        /// </summary>
        private int tf_kontr_id = int.MinValue;
        private ZWDokument zwrotnica = new ZWDokument();
        private ErrorProvider ErrP = new ErrorProvider();

        public FmKontrahentSzczegoly(int itf_kontr_id)
        {
            // Must run first, because the next two calls write to controls that it creates.
            InitializeComponent();
            tf_kontr_id = itf_kontr_id;
            InicjalizujKontrolki();
            ZaladujDane();
        }


        #region Inicjalizacja kontrolek
        /// Metoda inicjalizuje kontrolki etykiet
        private void InicjalizujKontrolki()
        {
            lbImie.Text = teksty.ZwrocTekst(1300);
            lbNazwisko.Text = teksty.ZwrocTekst(1299);
            lbPanstwo.Text = teksty.ZwrocTekst(1318);
            lbKod.Text = teksty.ZwrocTekst(1301);
            lbMiasto.Text = teksty.ZwrocTekst(1302);
            lbUlica.Text = teksty.ZwrocTekst(1303);
            lbNrPaszportu.Text = teksty.ZwrocTekst(1317);
        }

        #endregion
        #region Ladowanie oraz zapisywanie danych 

        /// <summary>
        /// After the first successful save of a new customer, this returns the stored id rather
        /// than int.MinValue.
        /// </summary>
        public int Tf_kontr_id
        {
            get { return tf_kontr_id; }
        }

        /// Metoda laduje z bazy danych dane kontrahenta

        private void ZaladujDane()
        {
            if (tf_kontr_id == int.MinValue)
                return;

            // Fields are read by position. For example, A|B|C|D|E|F|G gives nazwisko A, imie B,
            // panstwo C, kod D, miasto E, ulica F and paszport G. Indexes up to 6 are read, so the
            // string needs at least six separators.
            string Pole = zwrotnica.DajDaneKontrahentaTaxFree(this.tf_kontr_id);

            // A null or empty result leaves every field blank, as for a new customer.
            if (string.IsNullOrEmpty(Pole))
                return;

            string[] Tablica = Pole.Split('|');

            string nazwisko = Tablica[0];
            string imie = Tablica[1];
            string panstwo = Tablica[2];
            string kod = Tablica[3];
            string miasto = Tablica[4];
            string ulica = Tablica[5];
            string paszport = Tablica[6];

            edImie.Text = imie;
            edNazwisko.Text = nazwisko;
            edPanstwo.Text = panstwo;
            edKod.Text = kod;
            edMiasto.Text = miasto;
            edUlica.Text = ulica;
            edNrPaszportu.Text = paszport;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless all fields pass. On failure, message 1320 is shown and the
            // dialog stays open.
            if (!SprawdzPoprawnosc())
            {
                teksty.Blad(1320);
                return;
            }
                
            if (!Zapisz())
                return;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private bool SprawdzPoprawnosc()
        {
            bool rezultat = true;


            // The same message text is set on every empty field.
            string sTxt = teksty.ZwrocTekst(1321);
            // One ErrorProvider serves the dialog. It is cleared first, so a field filled since the
            // last attempt loses its marker.
            ErrP.Clear();
            // All seven checks run without stopping early, so every empty field is marked at once.
            // Only emptiness is tested, so text made only of spaces passes.
            if(string.IsNullOrEmpty(edImie.Text))
            {
                ErrP.SetError(edImie, sTxt);
                rezultat = false;
            }
            if (string.IsNullOrEmpty(edNazwisko.Text))
            {
                ErrP.SetError(edNazwisko, sTxt);
                rezultat = false;
            }
            if (string.IsNullOrEmpty(edNrPaszportu.Text))
            {
                ErrP.SetError(edNrPaszportu, sTxt);
                rezultat = false;
            }
            if (string.IsNullOrEmpty(edMiasto.Text))
            {
                ErrP.SetError(edMiasto, sTxt);
                rezultat = false;
            }
            if (string.IsNullOrEmpty(edUlica.Text))
            {
                ErrP.SetError(edUlica, sTxt);
                rezultat = false;
            }
            if (string.IsNullOrEmpty(edPanstwo.Text))
            {
                ErrP.SetError(edPanstwo, sTxt);
                rezultat = false;
            }
            if (string.IsNullOrEmpty(edKod.Text))
            {
                ErrP.SetError(edKod, sTxt);
                rezultat = false;
            }

            return rezultat;
        }

        private bool Zapisz()
        {
            string imie = this.edImie.Text;
            string nazwisko = this.edNazwisko.Text;
            string kod = this.edKod.Text;
            string miasto = this.edMiasto.Text;
            string ulica = this.edUlica.Text;
            string panstwo = this.edPanstwo.Text;
            string paszport = this.edNrPaszportu.Text;

            // The fields are passed in the order id, surname, first name, country, postcode, city,
            // street, passport.
            CLTaxFreeKontrahent kontrahent = new CLTaxFreeKontrahent(tf_kontr_id, nazwisko, imie, panstwo, kod,
                miasto, ulica, paszport);

            bool czyOK = kontrahent.ZapiszKontrahenta();

            // After the first successful save of a new customer the id comes from the saved object,
            // so a later save or history lookup on this dialog uses the stored record.
            if (czyOK && this.tf_kontr_id == int.MinValue)
            {
                this.tf_kontr_id = kontrahent.Tf_kontr_id;
            }
            // A failed save shows the error and keeps the dialog open, so the caller never gets OK
            // for it.
            if (!czyOK)
            {
                teksty.Blad(1322);
                return false;
            }
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            return true;
        }

        /// <summary>
        /// Builds a new dictionary on each call from the current, possibly unsaved, text box
        /// contents. The seven keys are fixed and distinct.
        /// </summary>
        public Dictionary<string, string> ZwrocSlownikPoleWartosc()
        {
            Dictionary<string, string> rezultat = new Dictionary<string, string>();

            rezultat.Add("imie", edImie.Text);
            rezultat.Add("nazwisko", edNazwisko.Text);
            rezultat.Add("panstwo", edPanstwo.Text);
            rezultat.Add("kod", edKod.Text);
            rezultat.Add("miasto", edMiasto.Text);
            rezultat.Add("ulica", edUlica.Text);
            rezultat.Add("nr_paszportu", edNrPaszportu.Text);

            return rezultat;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            // The button also has DialogResult Cancel and is the form's CancelButton, so Escape
            // closes the dialog the same way.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        #endregion

        private void btnHistoria_Click(object sender, EventArgs e)
        {
            // For a customer not yet saved, the id passed here is still int.MinValue.
            FmHistoria frmHistoria = new FmHistoria("TAXFREEKONTR", this.tf_kontr_id, this.ZwrocSlownikPoleWartosc());
            frmHistoria.ShowDialog();
        }
    }
}
