/*
 * Drives the tax-free document list window through its dialogs. Each test seeds contractors,
 * receipts and documents with the TestBazy helpers and opens the list window non-modally. It then
 * clicks buttons while Okna.Obsluz answers the pick dialogs, document forms and messages in the
 * order they open. Assertions check the rows on the unsettled and settled tabs and the table
 * counts afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using Xunit;

namespace SelroTro.TaxFree.Tests
{
    public class DokumentTests : TestBazy
    {
        /// <summary>
        /// The list window is shown rather than run modally, so the test keeps control and can
        /// select rows and click buttons on it directly.
        /// </summary>
        private static FmWykaz Otworz()
        {
            FmWykaz okno = new FmWykaz(null);
            okno.Show();
            return okno;
        }

        /// <summary>
        /// Builds a dialog handler for Okna.Obsluz: it selects the given row of the named list
        /// inside the dialog and clicks its btWybierz button, which closes a pick dialog with that
        /// choice.
        /// </summary>
        private static Action<Form> WybierzWiersz(string lista, int wiersz)
        {
            return f =>
            {
                Okna.Zaznacz(Okna.Lista(f, lista), wiersz);
                Okna.Kliknij(f, "btWybierz");
            };
        }

        [Fact]
        public void Nowy_KontrahentIParagon_TworzaDokumentZPozycjamiParagonu()
        {
            Kontrahent("Kowalski");
            Paragon("PAR/1");
            FmWykaz okno = Otworz();

            // Adding opens three modal forms in turn: the contractor pick, the receipt pick and
            // then the document form, so the handlers are queued in that order.
            Okna.Obsluz(() => Okna.Kliknij(okno, "btDodaj"),
                WybierzWiersz("clvKlienciTaxFree", 0),
                WybierzWiersz("clvParagony", 0),
                f =>
                {
                    Assert.Equal("Jan Kowalski, PKowalski", Okna.Kontrolka<TextBox>(f, "edKontrahent").Text);
                    Assert.Equal("PAR/1", Okna.Kontrolka<TextBox>(f, "edParagon").Text);
                    ListView pozycje = Okna.Lista(f, "clvPozycje");
                    // Positions appear in lp order, although Paragon stores lp 2 before lp 1.
                    Assert.Equal(new[] { "Perfumy", "Zegarek" }, Okna.Kolumna(pozycje, 0));
                    // Columns 0 and 2 are left out; the other six must parse as decimals and match
                    // the lp 1 row that Paragon inserts (2, 100, 23, 200, 46, 246, where 2 × 100 =
                    // 200 and 23% of 200 is 46).
                    Assert.Equal(new[] { 2m, 100m, 23m, 200m, 46m, 246m }, Okna.Wiersz(pozycje, 0).Where((k, i) => i != 0 && i != 2).Select(decimal.Parse));
                    Okna.Kliknij(f, "btZapisz");
                });

            string[] wiersz = Okna.Wiersz(Okna.Lista(okno, "clvNierozliczone"), 0);
            // With an emptied taxfree table the saved document is number 1 of the current year,
            // followed by the receipt number, today's date and the contractor's surname.
            Assert.Equal(new[] { "1/" + DateTime.Now.Year, "PAR/1", DateTime.Today.ToString("yyyy-MM-dd"), "Kowalski" }, wiersz.Take(4));
        }

        [Fact]
        public void Nowy_OdrzucaDokumentBezGIParagonZamkniety_AAnulowanieWyboruNicNieTworzy()
        {
            Kontrahent("Kowalski");
            Paragon("FV/1", "FV");
            Paragon("PAR/2", "PG", "Z");
            FmWykaz okno = Otworz();
            List<string> komunikaty = new List<string>();

            // Each of the two receipts is picked in turn; instead of a document form a message is
            // expected, so the third handler records its text.
            foreach (int wiersz in new[] { 0, 1 })
            {
                Okna.Obsluz(() => Okna.Kliknij(okno, "btDodaj"),
                    WybierzWiersz("clvKlienciTaxFree", 0), WybierzWiersz("clvParagony", wiersz), Okna.Komunikat(komunikaty));
            }
            // Cancelling the first pick dialog, and in the next line the second one, must end the
            // add with no further dialog and no message.
            Okna.Obsluz(() => Okna.Kliknij(okno, "btDodaj"), f => Okna.Kliknij(f, "btAnuluj"));
            Okna.Obsluz(() => Okna.Kliknij(okno, "btDodaj"), WybierzWiersz("clvKlienciTaxFree", 0), f => Okna.Kliknij(f, "btAnuluj"));

            // Both the receipt of kind FV and the one with status Z are refused with the same text
            // 1304, and no document is stored.
            Assert.Equal(new[] { Teksty.ZwrocTekst(1304), Teksty.ZwrocTekst(1304) }, komunikaty);
            Assert.Equal(0L, Ile("taxfree"));
        }

        [Fact]
        public void Edytuj_ZmianaKontrahentaIParagonuTrafiaNaListe_ADwuklikNaRozliczonychOtwieraDokument()
        {
            // This contractor is on no document; the assertion after saving expects it to be row 0
            // of the pick list.
            Kontrahent("Adamski");
            TaxFree(Paragon("PAR/1"), Kontrahent("Kowalski"));
            // The settled document is the second insert, so TaxFree gives it number 2.
            int rozliczony = TaxFree(Paragon("PAR/2"), Kontrahent("Nowak"), rozliczony: true);
            FmWykaz okno = Otworz();
            Okna.Zaznacz(Okna.Lista(okno, "clvNierozliczone"), 0);

            // Inside the open document form, btKontrahent and btParagon each open their own pick
            // dialog, answered by a nested Obsluz whose timer ticks during that inner modal loop.
            Okna.Obsluz(() => Okna.Kliknij(okno, "btEdytuj"), f =>
            {
                Okna.Obsluz(() => Okna.Kliknij(f, "btKontrahent"), WybierzWiersz("clvKlienciTaxFree", 0));
                Okna.Obsluz(() => Okna.Kliknij(f, "btParagon"), WybierzWiersz("clvParagony", 0));
                Okna.Kliknij(f, "btZapisz");
            });
            // The edited document keeps number 1 but now shows the receipt and contractor taken
            // from row 0 of each pick list.
            Assert.Equal(new[] { "1/" + DateTime.Now.Year, "PAR/2", DateTime.Today.ToString("yyyy-MM-dd"), "Adamski" }, Okna.Wiersz(Okna.Lista(okno, "clvNierozliczone"), 0).Take(4));

            Okna.Kontrolka<TabControl>(okno, "tabbedcontent").SelectedIndex = 1;
            ListView rozliczone = Okna.Lista(okno, "clvRozliczone");
            Okna.Zaznacz(rozliczone, 0);
            // OnDoubleClick is protected, so it is raised by reflection; the settled document must
            // open in its form.
            Okna.Obsluz(() => Okna.Wywolaj(rozliczone, "OnDoubleClick", EventArgs.Empty), f =>
            {
                Assert.Equal("2/" + DateTime.Now.Year, Okna.Kontrolka<TextBox>(f, "edNumer").Text);
                // The issue date is moved 30 days back and the form is cancelled; the count below
                // proves nothing was saved, since the stored date is still within the last day.
                Okna.Kontrolka<DateTimePicker>(f, "edDataWystawienia").Value = DateTime.Now.AddDays(-30);
                Okna.Kliknij(f, "btAnuluj");
            });
            Assert.Equal(1L, Ile("taxfree WHERE tf_id = @p0 AND data_wystawienia > now() - interval '1 day'", rozliczony));
        }

        [Fact]
        public void Usun_PytaI1336_PoTakUsuwaMowi1334IPrzeladowuje()
        {
            TaxFree(Paragon("PAR/1"), Kontrahent("Kowalski"));
            FmWykaz okno = Otworz();
            ListView nierozliczone = Okna.Lista(okno, "clvNierozliczone");
            List<string> komunikaty = new List<string>();

            Okna.Zaznacz(nierozliczone, 0);
            // Answering No to question 1336 leaves the document in the table.
            Okna.Obsluz(() => Okna.Kliknij(okno, "btUsun"), Okna.Komunikat(komunikaty, DialogResult.No));
            Assert.Equal(1L, Ile("taxfree"));
            // Answering Yes is followed by a second message, 1334, after the delete; both handlers
            // are needed or Obsluz fails the test.
            Okna.Obsluz(() => Okna.Kliknij(okno, "btUsun"), Okna.Komunikat(komunikaty, DialogResult.Yes), Okna.Komunikat(komunikaty));

            Assert.Equal(new[] { 1336, 1336, 1334 }.Select(Teksty.ZwrocTekst), komunikaty);
            Assert.Equal(0L, Ile("taxfree"));
            // The list is reloaded after the delete, so it holds no rows.
            Assert.Empty(nierozliczone.Items);
        }

        [Fact]
        public void PrawyKlik_RozliczPrzenosiDoRozliczonych_ACofnijRozliczenieZPowrotem()
        {
            TaxFree(Paragon("PAR/1"), Kontrahent("Kowalski"));
            FmWykaz okno = Otworz();
            ListView nierozliczone = Okna.Lista(okno, "clvNierozliczone");
            ListView rozliczone = Okna.Lista(okno, "clvRozliczone");

            // Settling from the row's context menu moves the only row from the unsettled list to
            // the settled one.
            PrawyKlik(nierozliczone, "rozliczToolStripMenuItem");
            Assert.Equal(new[] { 0, 1 }, new[] { nierozliczone.Items.Count, rozliczone.Items.Count });

            Okna.Kontrolka<TabControl>(okno, "tabbedcontent").SelectedIndex = 1;
            PrawyKlik(rozliczone, "cofnijRozliczenieToolStripMenuItem");
            Assert.Equal(new[] { 1, 0 }, new[] { nierozliczone.Items.Count, rozliczone.Items.Count });
            // The tab control's own context menu must not be showing once the list item menu has
            // handled the click.
            Assert.False(Okna.Kontrolka<TabControl>(okno, "tabbedcontent").ContextMenuStrip.Visible);
        }

        /// <summary>
        /// Prawy klik nad wierszem: puszczenie przycisku, a po nim prośba o menu kontekstowe (WM_CONTEXTMENU).
        /// </summary>
        private static void PrawyKlik(ListView lista, string pozycjaMenu)
        {
            // A point 5 pixels inside the first row, so both mouse messages land on that item.
            Point punkt = lista.Items[0].Bounds.Location + new Size(5, 5);
            Okna.Wywolaj(lista, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, punkt.X, punkt.Y, 0));
            Point naEkranie = lista.PointToScreen(punkt);
            // The lParam packs the screen X into the low 16 bits and Y into the high 16 bits.
            Okna.Wywolaj(lista, "WndProc", Message.Create(lista.Handle, 0x007B, lista.Handle, (IntPtr)(naEkranie.X | naEkranie.Y << 16)));
            // The menu item must have been made visible for the clicked row before it is clicked.
            ToolStripItem pozycja = ((ContainerListView)lista).ItemContextMenu.Items[pozycjaMenu];
            Assert.True(pozycja.Visible);
            pozycja.PerformClick();
        }
    }
}
