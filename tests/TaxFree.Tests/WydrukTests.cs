/*
 * Tests printing from the document list window. Each test starts with one unsettled document
 * selected, clicks btDrukuj and answers the question, preview and messages. It then checks the
 * preview text, the print date in the list and in the database, and the print queue when printing
 * is limited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Ogolne;
using Xunit;

namespace SelroTro.TaxFree.Tests
{
    public class WydrukTests : TestBazy
    {
        /// <summary>
        /// xUnit creates a new instance per test, so these messages and this window are never
        /// shared between tests.
        /// </summary>
        private readonly List<string> komunikaty = new List<string>();
        private readonly int tf_id;
        private readonly FmWykaz okno;

        public WydrukTests()
        {
            this.tf_id = TaxFree(Paragon("PAR/1"), Kontrahent("Kowalski"));
            this.okno = new FmWykaz(null);
            this.okno.Show();
            Okna.Zaznacz(Okna.Lista(this.okno, "clvNierozliczone"), 0);
        }

        private string DataWydruku
        {
            // Cell 8 of the first unsettled row is the print date, shown as yyyy-MM-dd.
            get { return Okna.Wiersz(Okna.Lista(this.okno, "clvNierozliczone"), 0)[8]; }
        }

        [Fact]
        public void BezLimitu_PodgladPokazujeDokumentFilieAdnotacjeKontrahentaIPozycje_AZamkniecieZapisujeWydruk()
        {
            // Only the two TF annotations should reach the report footer, joined by a line break;
            // the PA one must not.
            CLBaza.Wykonaj("INSERT INTO adnotacje (rodzaj, tekst) VALUES ('TF', 'Zwrot VAT'), ('PA', 'Inna'), ('TF', 'Dziękujemy')");
            string raport = null;

            // Question 1294 is answered Yes, then the preview opens; closing it with btZamknij
            // records the print.
            Okna.Obsluz(() => Okna.Kliknij(this.okno, "btDrukuj"), Okna.Komunikat(this.komunikaty, DialogResult.Yes), f =>
            {
                Assert.Equal(new[] { "Sklep", "ul. Długa 1, 00-001 Warszawa", "NIP: 5250000000" }, Sprzedawca(f));
                raport = Okna.Kontrolka<TextBox>(f, "tekstRaportu").Text;
                Okna.Kliknij(f, "btZamknij");
            });

            Assert.Equal(new[] { Teksty.ZwrocTekst(1294) }, this.komunikaty);
            Assert.Contains("NumerTaxFree: 1/" + DateTime.Now.Year, raport);
            // The sale date comes from the receipt, which Paragon dates one day back.
            Assert.Contains("DataSprzedazy: " + DateTime.Today.AddDays(-1).ToShortDateString(), raport);
            Assert.Contains("Nazwa: Sklep; Ulica: ul. Długa 1; KodPocztowy: 00-001; Miejscowosc: Warszawa; Nip: 5250000000; Telefon: 22 000 00 00; Email: sklep@example.com; Fax:  ; Stopka: Zwrot VAT" + Environment.NewLine + "Dziękujemy" + Environment.NewLine, raport);
            Assert.Contains("Imie: Jan; Nazwisko: Kowalski; NrPaszportu: PKowalski", raport);
            Assert.Contains("Lp: 1; NazwaTowaru: Perfumy", raport);
            Assert.Contains("Lp: 2; NazwaTowaru: Zegarek", raport);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), this.DataWydruku);
            // Once printed, the document can no longer be deleted.
            Assert.False(Okna.Narzedzie(this.okno, "btUsun").Enabled);
            Assert.Equal(1L, Ile("taxfree WHERE data_wydruku::date = current_date AND uzyt_wydruku = 1"));
        }

        [Fact]
        public void Podglad_FirmaIFiliaWypelniajaDaneSprzedawcy()
        {
            Okna.Obsluz(() => Okna.Kliknij(this.okno, "btDrukuj"), Okna.Komunikat(this.komunikaty, DialogResult.Yes), f =>
            {
                // Choosing the firm changes the seller lines at once, but the report text changes
                // only after btOdswiez refreshes it.
                Okna.Kontrolka<RadioButton>(f, "rbFirma").Checked = true;
                Assert.Equal(new[] { "Firma Handlowa", "ul. Krótka 2, 00-002 Warszawa", "NIP: 5250000000" }, Sprzedawca(f));
                Okna.Kliknij(f, "btOdswiez");
                Assert.Contains("Nazwa: Firma Handlowa; Ulica: ul. Krótka 2; KodPocztowy: 00-002; Miejscowosc: Warszawa; Nip: 5250000000;", Okna.Kontrolka<TextBox>(f, "tekstRaportu").Text);
                Okna.Kontrolka<RadioButton>(f, "rbFilia").Checked = true;
                Assert.Equal("Sklep", Sprzedawca(f)[0]);
                f.Close();
            });
        }

        private static string[] Sprzedawca(Form f)
        {
            return new[] { Okna.Kontrolka<TextBox>(f, "edSprzedawca1").Text, Okna.Kontrolka<TextBox>(f, "edSprzedawca2").Text, Okna.Kontrolka<TextBox>(f, "edSprzedawca3").Text };
        }

        [Fact]
        public void ZLimitem_ZlecaWydrukStanowiska_AUsunietegoWMiedzyczasieNie()
        {
            // With the limit on, no preview opens: a second message follows the question, and a
            // queue row is written for this machine and user 1 with the print date set.
            CLOgolne.TaxfreeBezLimitu = false;

            Okna.Obsluz(() => Okna.Kliknij(this.okno, "btDrukuj"), Okna.Komunikat(this.komunikaty, DialogResult.Yes), Okna.Komunikat(this.komunikaty));
            Assert.Equal(1L, Ile("kolejka_wydrukow k JOIN taxfree t USING (tf_id) WHERE k.komputer = @p0 AND k.uzyt_id = 1 AND t.data_wydruku IS NOT NULL", Environment.MachineName));

            // With the document removed behind the window, the second print attempt ends in
            // message 1296 and leaves no queue row.
            CLBaza.Wykonaj("DELETE FROM taxfree");
            Okna.Obsluz(() => Okna.Kliknij(this.okno, "btDrukuj"), Okna.Komunikat(this.komunikaty, DialogResult.Yes), Okna.Komunikat(this.komunikaty));

            // 1294 and 1295 come from the first print, 1294 and 1296 from the second.
            Assert.Equal(new[] { 1294, 1295, 1294, 1296 }.Select(Teksty.ZwrocTekst), this.komunikaty);
            Assert.Equal(0L, Ile("kolejka_wydrukow"));
        }

        [Fact]
        public void Wydrukowany_PytaO1327_ANieNicNieDrukuje()
        {
            // An earlier print date plus permission TFW for user 1; the search reloads the list,
            // which is why row 0 is selected again.
            CLBaza.Wykonaj("UPDATE taxfree SET data_wydruku = now() - interval '3 days'");
            CLBaza.Wykonaj("INSERT INTO uprawnienia VALUES (1, 'TFW')");
            Okna.Kliknij(this.okno, "btWyszukaj");
            Okna.Zaznacz(Okna.Lista(this.okno, "clvNierozliczone"), 0);

            // An already printed document asks question 1327; answering No leaves its print date
            // three days back.
            Okna.Obsluz(() => Okna.Kliknij(this.okno, "btDrukuj"), Okna.Komunikat(this.komunikaty, DialogResult.No));

            Assert.Equal(new[] { Teksty.ZwrocTekst(1327) }, this.komunikaty);
            Assert.Equal(DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd"), this.DataWydruku);
        }
    }
}
