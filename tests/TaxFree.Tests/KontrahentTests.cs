/*
 * Tests the contractor list window, its selection mode and the contractor detail form. Tests
 * insert contractors through TestBazy, open the forms, fill text boxes by name and answer dialogs
 * with Okna.Obsluz. They then check list rows, the returned selection, messages and table counts.
 * The detail form is opened with a contractor id, or with int.MinValue for a new contractor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using Xunit;

namespace SelroTro.TaxFree.Tests
{
    public class KontrahentTests : TestBazy
    {
        /// <summary>
        /// The seven detail text boxes in the order Wypelnij fills them and the edit test reads
        /// them; the list row columns come in this same order.
        /// </summary>
        private static readonly string[] Pola = { "edNazwisko", "edImie", "edNrPaszportu", "edPanstwo", "edKod", "edMiasto", "edUlica" };

        /// <summary>
        /// Assigns values by position in Pola, so at least seven values must be passed or indexing
        /// throws.
        /// </summary>
        private static void Wypelnij(Form okno, params string[] wartosci)
        {
            for (int i = 0; i < Pola.Length; i++)
            {
                Okna.Kontrolka<TextBox>(okno, Pola[i]).Text = wartosci[i];
            }
        }

        /// <summary>
        /// The flag chooses selection mode; the form is shown non-modally so the test can go on
        /// working with it.
        /// </summary>
        private static FmKontrahent Otworz(bool wybor)
        {
            FmKontrahent okno = new FmKontrahent(wybor);
            okno.Show();
            return okno;
        }

        [Fact]
        public void PodgladKartoteki_PokazujeKontrahentowWSiedmiuKolumnach_AWybierzZZaznaczeniemZamyka()
        {
            Kontrahent("Nowak");
            Kontrahent("Kowalski");
            FmKontrahent okno = new FmKontrahent(false);
            ListView lista = Okna.Lista(okno, "clvKlienciTaxFree");

            // The later-inserted contractor is on row 0, so the list is not in insert order; the
            // seven cells follow Pola, and the passport is P followed by the surname.
            Assert.Equal(new[] { "Kowalski", "Jan", "PKowalski", "Niemcy", "10115", "Berlin", "Hauptstr. 1" }, Okna.Wiersz(lista, 0));
            Assert.Equal(2, lista.Items.Count);
            Assert.Equal(Teksty.ZwrocTekst(109), Okna.Kontrolka<Button>(okno, "btWybierz").Text);
            DialogResult wynik = DialogResult.None;
            // The same form is now run modally: clicking btWybierz with no row selected must leave
            // it open, and only with a row selected does it close with OK.
            Okna.Obsluz(() => wynik = okno.ShowDialog(), f =>
            {
                Okna.Kliknij(f, "btWybierz");
                Assert.True(f.Visible);
                Okna.Zaznacz(lista, 1);
                Okna.Kliknij(f, "btWybierz");
            });
            Assert.Equal(DialogResult.OK, wynik);
            // Opened without selection mode, the form returns no contractor even after OK.
            Assert.Null(okno.WybranyKontrahent());
        }

        [Fact]
        public void Nowy_ZapisujeKontrahentaIZaznaczaGoPoPrzeladowaniu()
        {
            Kontrahent("Nowak");
            FmKontrahent okno = Otworz(false);

            Okna.Obsluz(() => Okna.Kliknij(okno, "btDodaj"), f =>
            {
                // A new contractor form starts with every field empty.
                Assert.All(Pola, p => Assert.Equal("", Okna.Kontrolka<TextBox>(f, p).Text));
                Wypelnij(f, "Smith", "Anna", "X123", "USA", "10001", "New York", "5th Ave 1");
                Okna.Kliknij(f, "btZapisz");
            });

            ListView lista = Okna.Lista(okno, "clvKlienciTaxFree");
            // After saving, the list is reloaded and the new contractor is the selected row,
            // wherever it sorts.
            Assert.Equal(new[] { "Smith", "Anna", "X123", "USA", "10001", "New York", "5th Ave 1" }, Okna.Wiersz(lista, lista.SelectedIndices[0]));
            Assert.Equal(2, lista.Items.Count);
        }

        [Fact]
        public void Zapisz_ZPustymiPolamiZostajeOtwarty_OznaczaJeIMowi1320_ASpacjeSaWypelnieniem()
        {
            List<string> komunikaty = new List<string>();
            // int.MinValue opens the form for a new contractor.
            FmKontrahentSzczegoly okno = new FmKontrahentSzczegoly(int.MinValue);
            DialogResult wynik = DialogResult.None;
            Okna.Obsluz(() => wynik = okno.ShowDialog(), f =>
            {
                Okna.Kontrolka<TextBox>(f, "edImie").Text = " ";
                // Counts the child controls of both group boxes before saving, to measure how many
                // markers the refused save adds.
                int kontrolki = f.Controls.Find("gbDaneOgolne", true)[0].Controls.Count + f.Controls.Find("gbDaneAdresowe", true)[0].Controls.Count;
                Okna.Obsluz(() => Okna.Kliknij(f, "btZapisz"), Okna.Komunikat(komunikaty));
                Assert.True(f.Visible);
                Assert.Equal(0L, Ile("taxfree_kontrahenci"));
                // Only the first name holds text, so each of the six empty fields gets one added
                // control.
                Assert.Equal(kontrolki + 6, f.Controls.Find("gbDaneOgolne", true)[0].Controls.Count + f.Controls.Find("gbDaneAdresowe", true)[0].Controls.Count);
                // Single spaces count as filled: this save closes the form with OK and stores a
                // contractor whose surname is one space.
                Wypelnij(f, " ", " ", " ", " ", " ", " ", " ");
                Okna.Kliknij(f, "btZapisz");
            });
            Assert.Equal(new[] { Teksty.ZwrocTekst(1320) }, komunikaty);
            Assert.Equal(DialogResult.OK, wynik);
            Assert.Equal(1L, Ile("taxfree_kontrahenci WHERE nazwisko = ' '"));
        }

        [Fact]
        public void Edytuj_OtwieraWypelnionegoIZapisujeZmianeNazwiska()
        {
            Kontrahent("Kowalski");
            FmKontrahent okno = Otworz(false);
            ListView lista = Okna.Lista(okno, "clvKlienciTaxFree");
            Okna.Zaznacz(lista, 0);

            Okna.Obsluz(() => Okna.Kliknij(okno, "btEdytuj"), f =>
            {
                // The edit form opens with the stored values in Pola order.
                Assert.Equal(new[] { "Kowalski", "Jan", "PKowalski", "Niemcy", "10115", "Berlin", "Hauptstr. 1" }, Pola.Select(p => Okna.Kontrolka<TextBox>(f, p).Text));
                Okna.Kontrolka<TextBox>(f, "edNazwisko").Text = "Kowalska";
                Okna.Kliknij(f, "btZapisz");
            });

            Assert.Equal(new[] { "Kowalska" }, Okna.Kolumna(lista, 0));
            // The edited contractor stays selected after the list reloads.
            Assert.True(lista.Items[0].Selected);

            // Usunięty w międzyczasie (z innego stanowiska): zapis się nie udaje, okno zostaje otwarte.
            List<string> komunikaty = new List<string>();
            Okna.Obsluz(() => Okna.Kliknij(okno, "btEdytuj"), f =>
            {
                // Removing every contractor row straight in the database while the form is open;
                // btAnuluj is then needed because the failed save leaves the form open.
                CLBaza.Wykonaj("DELETE FROM taxfree_kontrahenci");
                Okna.Obsluz(() => Okna.Kliknij(f, "btZapisz"), Okna.Komunikat(komunikaty));
                Assert.Equal(DialogResult.None, f.DialogResult);
                Okna.Kliknij(f, "btAnuluj");
            });
            Assert.Equal(new[] { Teksty.ZwrocTekst(1322) }, komunikaty);
        }

        [Fact]
        public void Usun_UsuwaNieuzywanego_AUzywanegoNaDokumencieZostawiaZKomunikatem1853()
        {
            TaxFree(Paragon("PAR/1"), Kontrahent("Kowalski"));
            Kontrahent("Nowak");
            FmKontrahent okno = Otworz(false);
            ListView lista = Okna.Lista(okno, "clvKlienciTaxFree");

            // Row 1 is the contractor used on no document; it is deleted without any dialog and
            // the list reloads with one row.
            Okna.Zaznacz(lista, 1);
            Okna.Kliknij(okno, "btUsun");
            Assert.Equal(new[] { "Kowalski" }, Okna.Kolumna(lista, 0));

            List<string> komunikaty = new List<string>();
            Okna.Zaznacz(lista, 0);
            // The contractor used on a document is refused with message 1853 and stays in the
            // table.
            Okna.Obsluz(() => Okna.Kliknij(okno, "btUsun"), Okna.Komunikat(komunikaty));
            Assert.Equal(new[] { Teksty.ZwrocTekst(1853) }, komunikaty);
            Assert.Equal(1L, Ile("taxfree_kontrahenci"));
        }

        [Fact]
        public void Historia_PokazujeZmianyOdNajnowszychIAktualneWartosci_ANowyNieMaHistorii()
        {
            int id = Kontrahent("Kowalski");
            // Two saves through the data object record history: first the surname changes, then
            // the country.
            new CLTaxFreeKontrahent(id, "Kowalska", "Jan", "Niemcy", "10115", "Berlin", "Hauptstr. 1", "PKowalski").ZapiszKontrahenta();
            new CLTaxFreeKontrahent(id, "Kowalska", "Jan", "Austria", "10115", "Berlin", "Hauptstr. 1", "PKowalski").ZapiszKontrahenta();
            FmKontrahentSzczegoly okno = new FmKontrahentSzczegoly(id);
            okno.Show();
            // An unsaved change typed into the form, used below to show that the values list reads
            // the form and not the database.
            Okna.Kontrolka<TextBox>(okno, "edMiasto").Text = "Wiedeń";

            Okna.Obsluz(() => Okna.Kliknij(okno, "btnHistoria"), f =>
            {
                ListView historia = Okna.Lista(f, "clvHistoria");
                // History is newest first: the country change, then the surname change, each row
                // giving field, old value, new value and user.
                Assert.Equal(new[] { "panstwo", "Niemcy", "Austria", "Administrator" }, Okna.Wiersz(historia, 0).Take(4));
                Assert.Equal(new[] { "nazwisko", "Kowalski", "Kowalska", "Administrator" }, Okna.Wiersz(historia, 1).Take(4));
                Assert.Equal(2, historia.Items.Count);
                // Each row of clvWartosci is compared as a whole, so one of the seven rows must
                // hold exactly two cells: the field name and the unsaved city.
                Assert.Contains(new[] { "miasto", "Wiedeń" }, Enumerable.Range(0, 7).Select(i => Okna.Wiersz(Okna.Lista(f, "clvWartosci"), i)));
                f.Close();
            });

            // A new contractor has no history rows.
            okno = new FmKontrahentSzczegoly(int.MinValue);
            okno.Show();
            Okna.Obsluz(() => Okna.Kliknij(okno, "btnHistoria"), f =>
            {
                Assert.Empty(Okna.Lista(f, "clvHistoria").Items);
                f.Close();
            });
        }

        [Fact]
        public void Wybor_WybierzZwracaZaznaczonego_AAnulujNic()
        {
            Kontrahent("Kowalski");
            FmKontrahent okno = new FmKontrahent(true);
            // In selection mode, OK with a selected row makes WybranyKontrahent return that
            // contractor.
            Okna.Obsluz(() => Assert.Equal(DialogResult.OK, okno.ShowDialog()), f =>
            {
                Okna.Zaznacz(Okna.Lista(f, "clvKlienciTaxFree"), 0);
                Okna.Kliknij(f, "btWybierz");
            });
            Assert.Equal("Kowalski", okno.WybranyKontrahent().Nazwisko);

            okno = new FmKontrahent(true);
            // Cancelling returns Cancel and no contractor.
            Okna.Obsluz(() => Assert.Equal(DialogResult.Cancel, okno.ShowDialog()), f => Okna.Kliknij(f, "btAnuluj"));
            Assert.Null(okno.WybranyKontrahent());
        }
    }
}
