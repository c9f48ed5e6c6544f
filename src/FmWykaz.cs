/*
 * Lists tax-free VAT refund documents for the currently selected branch within a date range, split
 * into an unsettled list and a settled list on two tabs. The constructor taking an argument builds
 * the controls, adds the columns, sets the default range and loads both lists. Each row is filled
 * from a CLTaxFree object loaded by id and stored in the row's Tag, which the add, edit, print,
 * delete and settle handlers read back. Those handlers go through the shared zwrotnica instance
 * and then reload the lists.
 */
using System;
using System.Windows.Forms;
using SelroTro.Dokumenty;
using SelroTro.Komponenty.TreeList;
using SelroTro.ModulBazowy;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.TaxFree
{
    public partial class FmWykaz : FmModulBazowy
    {
        /// <summary>
        /// Shared data gateway used for listing, printing, deleting and changing the settlement
        /// status of documents.
        /// </summary>
        ZWDokument zwrotnica = new ZWDokument();
        /// <summary>
        /// Its Enabled flag decides whether an already printed document may still be edited and
        /// printed (see UstawDostepnoscKlawiszy).
        /// </summary>
        private CLAkcja akcjaEdycjaWydrukowanych = new CLAkcja("TFW");
        /// <summary>
        /// Only registers module metadata. InitializeComponent is not called, so every control
        /// field stays null on an instance built this way.
        /// </summary>
        public FmWykaz()
        {
            KonstruktorModulu();
        }

        /// <summary>
        /// The order is required: InitializeComponent creates the list views and pickers that the
        /// column setup and date range write to. The range must be set before ZaladujDane, because
        /// the query reads the pickers.
        /// </summary>
        public FmWykaz(object o)
        {
            this.KonstruktorModulu();
            this.InitializeComponent();
            this.InicjalizujListView();
            this.InicjalizujZakres();
            this.ZaladujDane();
        }

        private void KonstruktorModulu()
        {
            this.Nazwa = "TAX FREE - zwrot VAT";
            this.Opis = "TAX FREE - zwrot VAT dla podróżnych";
            this.Wersja = "1.0";
            this.Instalacja = true;
            this.TypModulu = "Menu";
            this.Kod = "TFT";
            this.Ikona = this.ListaIkon["Raport"];
        }

        /// <summary>
        /// Both lists get the same nine columns, in the order of the Kolumny enum, because rows
        /// fill SubItems by (int)Kolumny index. Reordering a column here without changing the enum
        /// puts values under the wrong headers.
        /// </summary>
        private void InicjalizujListView()
        {
            this.clvNierozliczone.Columns.Add(Teksty.ZwrocTekst(1297), 130, SortDataType.StringType);
            this.clvNierozliczone.Columns.Add(Teksty.ZwrocTekst(1298), 130, SortDataType.StringType);
            this.clvNierozliczone.Columns.Add(Teksty.ZwrocTekst(1333), 130, SortDataType.IntegerType);
            this.clvNierozliczone.Columns.Add(Teksty.ZwrocTekst(1299), 130, SortDataType.StringType);
            this.clvNierozliczone.Columns.Add(Teksty.ZwrocTekst(1300), 130, SortDataType.StringType);
            this.clvNierozliczone.Columns.Add(Teksty.ZwrocTekst(1301), 60, SortDataType.StringType);
            this.clvNierozliczone.Columns.Add(Teksty.ZwrocTekst(1302), 130, SortDataType.StringType);
            this.clvNierozliczone.Columns.Add(Teksty.ZwrocTekst(1303), 130, SortDataType.StringType);
            this.clvNierozliczone.Columns.Add(Teksty.ZwrocTekst(1326), 100, SortDataType.IntegerType);

            this.clvRozliczone.Columns.Add(Teksty.ZwrocTekst(1297), 130, SortDataType.StringType);
            this.clvRozliczone.Columns.Add(Teksty.ZwrocTekst(1298), 130, SortDataType.StringType);
            this.clvRozliczone.Columns.Add(Teksty.ZwrocTekst(1333), 130, SortDataType.IntegerType);
            this.clvRozliczone.Columns.Add(Teksty.ZwrocTekst(1299), 130, SortDataType.StringType);
            this.clvRozliczone.Columns.Add(Teksty.ZwrocTekst(1300), 130, SortDataType.StringType);
            this.clvRozliczone.Columns.Add(Teksty.ZwrocTekst(1301), 60, SortDataType.StringType);
            this.clvRozliczone.Columns.Add(Teksty.ZwrocTekst(1302), 130, SortDataType.StringType);
            this.clvRozliczone.Columns.Add(Teksty.ZwrocTekst(1303), 130, SortDataType.StringType);
            this.clvRozliczone.Columns.Add(Teksty.ZwrocTekst(1326), 100, SortDataType.IntegerType);
        }

        /// <summary>
        /// The default range covers the last 24 hours, keeping the time of day. For example,
        /// opening the form at 10:00 gives a range from 10:00 the previous day to 10:00 today.
        /// </summary>
        private void InicjalizujZakres()
        {
            DateTime teraz = DateTime.Now;
            edDataOd.Value = teraz.AddDays(-1);
            edDataDo.Value = teraz;
        }

        private void ZaladujDane()
        {
            // Reuses the search handler with a null sender, so a load and a Wyszukaj click behave
            // the same way.
            this.btWyszukaj_Click(null, EventArgs.Empty);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebuilds both lists from the current picker values. Every handler that changes data
        /// calls this, or ZaladujDane, afterwards.
        /// </summary>
        private void btWyszukaj_Click(object sender, EventArgs e)
        {
            this.OdswiezDaneNierozliczone();
            this.OdswiezDaneRozliczone();
        }

        /// <summary>
        /// Clears the settled list and asks for the ids of documents flagged as settled (true). It
        /// then constructs one CLTaxFree per id for the current branch. The item text is the
        /// document number (column 0), and the other cells are set by enum index. The print date is
        /// shown as yyyy-MM-dd, or left empty if the document was never printed.
        /// </summary>
        private void OdswiezDaneRozliczone()
        {
            DateTime dataOd = edDataOd.Value;
            DateTime dataDo = edDataDo.Value;
            int filia_id = CLOgolne.AktualnieWybranaFilia;

            clvRozliczone.Items.Clear();
            foreach (string tf_id in zwrotnica.ZwrocDokumentyTaxFree(dataOd, dataDo, filia_id, true))
            {
                CLTaxFree dokument = new CLTaxFree(tf_id, filia_id);
                ContainerListViewItem item = clvRozliczone.Items.Add(dokument.Numer);
                item.SubItems[(int)Kolumny.numer_paragonu].Text = dokument.Numer_Paragonu;
                item.SubItems[(int)Kolumny.data_wystawienia].Text = dokument.Data_wystawienia.ToString("yyyy-MM-dd");
                item.SubItems[(int)Kolumny.nazwisko].Text = dokument.TaxFreeKontrahent.Nazwisko;
                item.SubItems[(int)Kolumny.imie].Text = dokument.TaxFreeKontrahent.Imie;
                item.SubItems[(int)Kolumny.kod].Text = dokument.TaxFreeKontrahent.Kod;
                item.SubItems[(int)Kolumny.miasto].Text = dokument.TaxFreeKontrahent.Miasto;
                item.SubItems[(int)Kolumny.ulica].Text = dokument.TaxFreeKontrahent.Ulica;
                item.SubItems[(int)Kolumny.data_wydruku].Text = dokument.Data_wydruku.HasValue ? dokument.Data_wydruku.Value.Date.ToString("yyyy-MM-dd") : "";
                item.Tag = dokument;
            }
        }

        /// <summary>
        /// Same as OdswiezDaneRozliczone, but with the settled flag false and the unsettled list as
        /// the target. A change to one of these methods must be repeated in the other.
        /// </summary>
        private void OdswiezDaneNierozliczone()
        {
            DateTime dataOd = edDataOd.Value;
            DateTime dataDo = edDataDo.Value;
            int filia_id = CLOgolne.AktualnieWybranaFilia;

            clvNierozliczone.Items.Clear();
            foreach (string tf_id in zwrotnica.ZwrocDokumentyTaxFree(dataOd, dataDo, filia_id, false))
            {
                CLTaxFree dokument = new CLTaxFree(tf_id, filia_id);
                ContainerListViewItem item = clvNierozliczone.Items.Add(dokument.Numer);
                item.SubItems[(int)Kolumny.numer_paragonu].Text = dokument.Numer_Paragonu;
                item.SubItems[(int)Kolumny.data_wystawienia].Text = dokument.Data_wystawienia.ToString("yyyy-MM-dd");
                item.SubItems[(int)Kolumny.nazwisko].Text = dokument.TaxFreeKontrahent.Nazwisko;
                item.SubItems[(int)Kolumny.imie].Text = dokument.TaxFreeKontrahent.Imie;
                item.SubItems[(int)Kolumny.kod].Text = dokument.TaxFreeKontrahent.Kod;
                item.SubItems[(int)Kolumny.miasto].Text = dokument.TaxFreeKontrahent.Miasto;
                item.SubItems[(int)Kolumny.ulica].Text = dokument.TaxFreeKontrahent.Ulica;
                item.SubItems[(int)Kolumny.data_wydruku].Text = dokument.Data_wydruku.HasValue ? dokument.Data_wydruku.Value.Date.ToString("yyyy-MM-dd") : "";
                item.Tag = dokument;
            }
        }

        /// <summary>
        /// Indexes into a row's SubItems, where 0 is the item's own text. The new modifier hides a
        /// member of the same name inherited from the base form.
        /// </summary>
        public new enum Kolumny
        {
            numer_TaxFree = 0,
            numer_paragonu = 1,
            data_wystawienia = 2,
            nazwisko = 3,
            imie = 4,
            kod = 5,
            miasto = 6,
            ulica = 7,
            data_wydruku = 8
        };

        /// <summary>
        /// Opens the contractor window in selection mode, then the receipt picker, and only then
        /// the editor. A cancel at any step, or no contractor chosen, ends the action without
        /// opening the editor. The lists are reloaded after the editor closes, whatever its result.
        /// </summary>
        private void btDodaj_Click(object sender, EventArgs e)
        {
            FmKontrahent oknoKontrahentow = new FmKontrahent(true);
            oknoKontrahentow.StartPosition = FormStartPosition.CenterParent;
            if (oknoKontrahentow.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            CLTaxFreeKontrahent kontrahent = oknoKontrahentow.WybranyKontrahent();
            if (kontrahent == null)
            {
                return;
            }

            string numerParagonu;
            int dokid = WyborParagonu(out numerParagonu);
            if (dokid == int.MinValue)
            {
                return;
            }

            FmEdycja oknoEdycji = new FmEdycja(dokid, numerParagonu, kontrahent);
            oknoEdycji.ShowDialog();
            this.btWyszukaj_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Returns int.MinValue to mean nothing usable was chosen. This happens when the dialog is
        /// cancelled, when the chosen kind lacks 'G' or the status is "Z" (message 1304 is shown),
        /// or when the document id is 0. In each of these cases numerParagonu stays null.
        /// </summary>
        public static int WyborParagonu(out string numerParagonu)
        {
            FmDokumenty oknoDokumentow = new FmDokumenty(null, FmDokumenty.TrybDokumentow.ParagonSprzedazy);
            oknoDokumentow.StartPosition = FormStartPosition.CenterParent;
            oknoDokumentow.UstawZakladkeParagony();
            numerParagonu = null;
            CLKomunikaty komunikaty = new CLKomunikaty();
            if (oknoDokumentow.ShowDialog() != DialogResult.OK)
            {
                return int.MinValue;
            }
            if (oknoDokumentow.wybrany_rodzaj.IndexOfAny(new char[] { 'G' }) == -1 || oknoDokumentow.wybrany_status == "Z")
            {
                komunikaty.Informacja(1304);
                return int.MinValue;
            }
            if (oknoDokumentow.wybrane_dokid == 0)
            {
                return int.MinValue;
            }
            numerParagonu = oknoDokumentow.wybrany_numer;
            return oknoDokumentow.wybrane_dokid;
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            this.ReedycjaTaxFree_AktualnieWybranego();
        }

        /// <summary>
        /// Works only on the selection in the unsettled list, even while the settled tab is
        /// showing. The confirmation uses question 1294 for a first print and 1327 for a reprint.
        /// </summary>
        private void btDrukuj_Click(object sender, EventArgs e)
        {
            if (this.clvNierozliczone.SelectedItems.Count == 0)
            {
                return;
            }
            CLTaxFree dokument = (CLTaxFree)this.clvNierozliczone.SelectedItems[0].Tag;
            if (Teksty.Pytanie(!dokument.Data_wydruku.HasValue ? 1294 : 1327) != DialogResult.Yes)
            {
                return;
            }

            bool odswiezWiersz = false;
            // Without TaxfreeBezLimitu, printing goes through Drukuj_TaxFree, and the row is not
            // updated here. With it, the print window opens first and the print data is recorded
            // after it closes.
            if (!CLOgolne.TaxfreeBezLimitu)
            {
                if (this.zwrotnica.Drukuj_TaxFree(dokument.Tf_id, CLOgolne.NazwaKomputera, CLUzytkownik.Uzytkownik.Uzyt_id, CLOgolne.AktualnieWybranaFilia))
                {
                    Teksty.Informacja(1295);
                }
                else
                {
                    Teksty.Informacja(1296);
                    return;
                }
            }
            else
            {
                this.WydrukujTaxFreePoNowemu(dokument);
                odswiezWiersz = true;

                this.zwrotnica.UstawDaneWydruku(dokument.Tf_id, CLUzytkownik.Uzytkownik.Uzyt_id);
            }

            if (odswiezWiersz)
            {
                // Sets the print date locally instead of reloading. UstawDostepnoscKlawiszy then
                // treats the document as printed and disables Usun.
                dokument.Data_wydruku = DateTime.Now;
                this.clvNierozliczone.SelectedItems[0].SubItems[(int)Kolumny.data_wydruku].Text = dokument.Data_wydruku.Value.Date.ToString("yyyy-MM-dd");
            }

            this.UstawDostepnoscKlawiszy();
        }

        private void WydrukujTaxFreePoNowemu(CLTaxFree dokument)
        {
            FmTaxFreeWydruk oknoWydruku = new FmTaxFreeWydruk(dokument);
            oknoWydruku.ShowDialog();
        }

        private void clvWykazTaxFree_DoubleClick(object sender, EventArgs e)
        {
            this.ReedycjaTaxFree_AktualnieWybranego();
        }

        /// <summary>
        /// Picks the list on the visible tab and opens the editor for its first selected row. Both
        /// lists are reloaded after the editor closes.
        /// </summary>
        private void ReedycjaTaxFree_AktualnieWybranego()
        {
            ContainerListView curListView = this.tabbedcontent.SelectedTab == this.nierozliczoneTab ? this.clvNierozliczone : this.clvRozliczone;
            if (curListView.SelectedItems.Count == 0)
            {
                return;
            }
            new FmEdycja(((CLTaxFree)curListView.SelectedItems[0].Tag).Tf_id)
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
            this.btWyszukaj_Click(null, EventArgs.Empty);
        }

        private void clvWykazTaxFree_SelectedItemsChanged(object sender, EventArgs e)
        {
            this.UstawDostepnoscKlawiszy();
        }

        /// <summary>
        /// Uses only the unsettled list's selection. With nothing selected it returns and leaves
        /// the buttons as they were. Example: a printed document (data_wydruku set) with the action
        /// disabled gives edycjaDozwolona false, so Edytuj, Drukuj and Usun are all disabled.
        /// </summary>
        private void UstawDostepnoscKlawiszy()
        {
            if (this.clvNierozliczone.SelectedItems.Count == 0)
            {
                return;
            }
            DateTime? data_wydruku = ((CLTaxFree)clvNierozliczone.SelectedItems[0].Tag).Data_wydruku;
            bool niewydrukowany = !data_wydruku.HasValue;
            bool edycjaWydrukowanych = this.akcjaEdycjaWydrukowanych.Enabled;
            bool edycjaDozwolona = niewydrukowany || edycjaWydrukowanych;
            this.btEdytuj.Enabled = edycjaDozwolona;
            this.btDrukuj.Enabled = edycjaDozwolona;
            this.btUsun.Enabled = niewydrukowany;
        }

        /// <summary>
        /// Opens the contractor register in non-selection mode, then reloads, since the rows show
        /// contractor names and addresses.
        /// </summary>
        private void btKontrahent_Click(object sender, EventArgs e)
        {
            new FmKontrahent(false)
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
            this.ZaladujDane();
        }

        /// <summary>
        /// Asks for confirmation (1336) before deleting. On success it shows 1334 and reloads; on
        /// failure it shows error 1335 and the lists stay unchanged.
        /// </summary>
        private void btUsun_Click(object sender, EventArgs e)
        {
            if (clvNierozliczone.SelectedItems.Count == 0)
            {
                return;
            }

            if (Teksty.Pytanie(1336) != DialogResult.Yes)
            {
                return;
            }
            CLTaxFree tf = (CLTaxFree) clvNierozliczone.SelectedItems[0].Tag;
            if (zwrotnica.UsunTaxFree(tf.Tf_id))
            {
                Teksty.Informacja(1334);
                this.ZaladujDane();
            }
            else
            {
                Teksty.Blad(1335);
            }
        }

        /// <summary>
        /// Marks the first selected unsettled document as settled, then refreshes both lists, so
        /// the row moves to the settled tab if it still falls within the date range.
        /// </summary>
        private void rozliczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.clvNierozliczone.SelectedItems == null || this.clvNierozliczone.SelectedItems.Count == 0) return;
            CLTaxFree dokument = (CLTaxFree) this.clvNierozliczone.SelectedItems[0].Tag;
            zwrotnica.ZmienStatusRozliczeniaTaxFree(dokument.Tf_id, true);
            this.OdswiezDaneNierozliczone();
            this.OdswiezDaneRozliczone();
        }

        /// <summary>
        /// Reverses the settlement of the first selected settled document and refreshes both lists,
        /// so the row returns to the unsettled tab.
        /// </summary>
        private void cofnijRozliczenieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.clvRozliczone.SelectedItems == null || this.clvRozliczone.SelectedItems.Count == 0) return;
            CLTaxFree dokument = (CLTaxFree)this.clvRozliczone.SelectedItems[0].Tag;
            zwrotnica.ZmienStatusRozliczeniaTaxFree(dokument.Tf_id, false);
            this.OdswiezDaneNierozliczone();
            this.OdswiezDaneRozliczone();
        }

        /// <summary>
        /// Escape closes the form, the same as the Zamknij button.
        /// </summary>
        private void FmWykaz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
