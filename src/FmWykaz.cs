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
        ZWDokument zwrotnica = new ZWDokument();
        private CLAkcja anEdycjaWydrukowanych = new CLAkcja("TFW");
        /// <summary>
        /// Builds no controls and loads no data; it only fills in the module's name, code and icon.
        /// </summary>
        public FmWykaz()
        {
            KonstruktorModulu();
        }

        /// <summary>
        /// The order matters: columns must exist before ZaladujDane fills SubItems by index, and
        /// the date range must be set before the first search reads it.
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

        private void InicjalizujListView()
        {
            // The column order here must match Kolumny and the SubItems indexes 0..8 used when
            // rows are filled. Both lists get the same nine columns so that one row layout fits
            // either.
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

        private void InicjalizujZakres()
        {
            // The default range runs from this moment yesterday to now, so a fresh screen shows
            // the last 24 hours.
            DateTime aterazField = DateTime.Now;
            edDataOd.Value = aterazField.AddDays(-1);
            edDataDo.Value = aterazField;
        }

        private void ZaladujDane()
        {
            this.btWyszukaj_Click(null, EventArgs.Empty);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btWyszukaj_Click(object sender, EventArgs e)
        {
            this.OdswiezDaneNierozliczone();
            this.OdswiezDaneRozliczone();
        }

        private void OdswiezDaneRozliczone()
        {
            DateTime aatOd = edDataOd.Value;
            DateTime aatDo = edDataDo.Value;
            int aaFilia_id = CLOgolne.AktualnieWybranaFilia;

            clvRozliczone.Items.Clear();
            // The last argument selects the settled documents (true) or the unsettled ones
            // (false).
            foreach (string tf_id in zwrotnica.ZwrocDokumentyTaxFree(aatOd, aatDo, aaFilia_id, true))
            {
                CLTaxFree atf = new CLTaxFree(tf_id, aaFilia_id);
                ContainerListViewItem aai = clvRozliczone.Items.Add(atf.Numer);
                aai.SubItems[1].Text = atf.Numer_Paragonu;
                aai.SubItems[2].Text = atf.Data_wystawienia.ToString("yyyy-MM-dd");
                aai.SubItems[3].Text = atf.TaxFreeKontrahent.Nazwisko;
                aai.SubItems[4].Text = atf.TaxFreeKontrahent.Imie;
                aai.SubItems[5].Text = atf.TaxFreeKontrahent.Kod;
                aai.SubItems[6].Text = atf.TaxFreeKontrahent.Miasto;
                aai.SubItems[7].Text = atf.TaxFreeKontrahent.Ulica;
                // Rows that have never been printed show an empty date.
                aai.SubItems[8].Text = atf.Data_wydruku.HasValue ? atf.Data_wydruku.Value.Date.ToString("yyyy-MM-dd") : "";
                // The CLTaxFree object is kept in Tag. The print, edit, delete and settle handlers
                // cast it back, so every row must carry one.
                aai.Tag = atf;
            }
        }

        private void OdswiezDaneNierozliczone()
        {
            DateTime aatOd = edDataOd.Value;
            DateTime aatDo = edDataDo.Value;
            int aaFilia_id = CLOgolne.AktualnieWybranaFilia;

            clvNierozliczone.Items.Clear();
            foreach (string tf_id in zwrotnica.ZwrocDokumentyTaxFree(aatOd, aatDo, aaFilia_id, false))
            {
                CLTaxFree atf = new CLTaxFree(tf_id, aaFilia_id);
                ContainerListViewItem aai = clvNierozliczone.Items.Add(atf.Numer);
                aai.SubItems[1].Text = atf.Numer_Paragonu;
                aai.SubItems[2].Text = atf.Data_wystawienia.ToString("yyyy-MM-dd");
                aai.SubItems[3].Text = atf.TaxFreeKontrahent.Nazwisko;
                aai.SubItems[4].Text = atf.TaxFreeKontrahent.Imie;
                aai.SubItems[5].Text = atf.TaxFreeKontrahent.Kod;
                aai.SubItems[6].Text = atf.TaxFreeKontrahent.Miasto;
                aai.SubItems[7].Text = atf.TaxFreeKontrahent.Ulica;
                aai.SubItems[8].Text = atf.Data_wydruku.HasValue ? atf.Data_wydruku.Value.Date.ToString("yyyy-MM-dd") : "";
                aai.Tag = atf;
            }
        }

        /// <summary>
        /// These values are the column indexes used for SubItems in both lists.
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

        private void btDodaj_Click(object sender, EventArgs e)
        {
            FmKontrahent okzn = new FmKontrahent(true);
            okzn.StartPosition = FormStartPosition.CenterParent;
            if (okzn.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            CLTaxFreeKontrahent akzn = okzn.WybranyKontrahent();
            if (akzn == null)
            {
                return;
            }

            string anumer;
            int adokid = WyborParagonu(out anumer);
            // int.MinValue means no usable receipt was chosen, and nothing is created.
            if (adokid == int.MinValue)
            {
                return;
            }

            FmEdycja okzn2 = new FmEdycja(adokid, anumer, akzn);
            okzn2.ShowDialog();
            this.btWyszukaj_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the chosen receipt's document id and number. It returns int.MinValue, and leaves
        /// numerParagonu null, when the dialog is cancelled, the chosen id is 0, or the receipt is
        /// rejected below.
        /// </summary>
        public static int WyborParagonu(out string numerParagonu)
        {
            FmDokumenty okzn3 = new FmDokumenty(null, FmDokumenty.TrybDokumentow.ParagonSprzedazy);
            okzn3.StartPosition = FormStartPosition.CenterParent;
            okzn3.UstawZakladkeParagony();
            numerParagonu = null;
            CLKomunikaty akzn = new CLKomunikaty();
            bool abzn = (okzn3.ShowDialog() == DialogResult.OK);
            if (!abzn)
            {
                return int.MinValue;
            }
            // Accepts only a document whose kind contains 'G' and whose status is not "Z". Only
            // this rejection shows message 1304; the other exits are silent.
            if (okzn3.wybrany_rodzaj.IndexOfAny(new char[] { 'G' }) == -1 || okzn3.wybrany_status == "Z")
            {
                akzn.Informacja(1304);
                return int.MinValue;
            }
            if (okzn3.wybrane_dokid == 0)
            {
                return int.MinValue;
            }
            numerParagonu = okzn3.wybrany_numer;
            return okzn3.wybrane_dokid;
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            this.ReedycjaTaxFree_AktualnieWybranego();
        }

        private void btDrukuj_Click(object sender, EventArgs e)
        {
            if (this.clvNierozliczone.SelectedItems.Count == 0)
            {
                return;
            }
            CLTaxFree atf = (CLTaxFree)this.clvNierozliczone.SelectedItems[0].Tag;
            // Asks a different question when the document has already been printed, so a reprint
            // is confirmed as one.
            if (Teksty.Pytanie(!atf.Data_wydruku.HasValue ? 1294 : 1327) != DialogResult.Yes)
            {
                return;
            }

            // When the limit applies, printing goes through Drukuj_TaxFree, and the printed-date
            // column is not updated locally. Otherwise the report window is shown and the print is
            // recorded here.
            bool abzn = !CLOgolne.TaxfreeBezLimitu;
            bool abzn2 = false;
            if (abzn)
            {
                if (this.zwrotnica.Drukuj_TaxFree(atf.Tf_id, CLOgolne.NazwaKomputera, CLUzytkownik.Uzytkownik.Uzyt_id, CLOgolne.AktualnieWybranaFilia))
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
                this.WydrukujTaxFreePoNowemu(atf);
                abzn2 = true;

                // This runs after the print dialog closes and records the print even if the user
                // closed it without printing.
                this.zwrotnica.UstawDaneWydruku(atf.Tf_id, CLUzytkownik.Uzytkownik.Uzyt_id);
            }

            if (abzn2)
            {
                // The row is updated in place instead of reloading, so the selection stays and the
                // button states below see the new date.
                atf.Data_wydruku = new DateTime?(DateTime.Now);
                this.clvNierozliczone.SelectedItems[0].SubItems[8].Text = atf.Data_wydruku.Value.Date.ToString("yyyy-MM-dd");
            }

            this.UstawDostepnoscKlawiszy();
        }

        private void WydrukujTaxFreePoNowemu(CLTaxFree dokument)
        {
            FmTaxFreeWydruk okzn = new FmTaxFreeWydruk(dokument);
            okzn.ShowDialog();
        }

        private void clvWykazTaxFree_DoubleClick(object sender, EventArgs e)
        {
            this.ReedycjaTaxFree_AktualnieWybranego();
        }

        private void ReedycjaTaxFree_AktualnieWybranego()
        {
            // Edits the selected row of whichever list is on the visible tab.
            ContainerListView curListView = this.tabbedcontent.SelectedTab == this.nierozliczoneTab ? this.clvNierozliczone : this.clvRozliczone;
            if (curListView.SelectedItems.Count == 0)
            {
                return;
            }
            new FmEdycja(((CLTaxFree)curListView.SelectedItems[0].Tag).Tf_id)
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
            // Both lists are reloaded because the edit may change fields shown in either.
            this.btWyszukaj_Click(null, EventArgs.Empty);
        }

        private void clvWykazTaxFree_SelectedItemsChanged(object sender, EventArgs e)
        {
            this.UstawDostepnoscKlawiszy();
        }

        private void UstawDostepnoscKlawiszy()
        {
            // Only the unsettled list drives the buttons. With nothing selected, the buttons keep
            // their previous state.
            if (this.clvNierozliczone.SelectedItems.Count == 0)
            {
                return;
            }
            DateTime? data_wydruku = ((CLTaxFree)clvNierozliczone.SelectedItems[0].Tag).Data_wydruku;
            bool abzn = !data_wydruku.HasValue;
            bool abzn2 = this.anEdycjaWydrukowanych.Enabled;
            // Edit and print stay allowed for an unprinted document, or for a printed one when
            // action "TFW" is enabled. Delete is allowed only while the document has never been
            // printed.
            bool abzn3 = abzn || abzn2;
            this.btEdytuj.Enabled = (abzn3);
            this.btDrukuj.Enabled = (abzn3);
            this.btUsun.Enabled = abzn;
        }

        private void btKontrahent_Click(object sender, EventArgs e)
        {
            new FmKontrahent(false)
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
            // Reloads because customer data shown in the rows may have changed in the register.
            this.ZaladujDane();
        }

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
                // Both lists are reloaded only after a successful delete; on failure the list is
                // left as it was.
                this.ZaladujDane();
            }
            else
            {
                Teksty.Blad(1335);
            }
        }

        private void rozliczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.clvNierozliczone.SelectedItems == null || this.clvNierozliczone.SelectedItems.Count == 0) return;
            CLTaxFree dokument = (CLTaxFree) this.clvNierozliczone.SelectedItems[0].Tag;
            ZWDokument zwrotnica = new ZWDokument();
            // Marks the document as settled. Both lists are then reloaded, because the row moves
            // from one to the other.
            zwrotnica.ZmienStatusRozliczeniaTaxFree(dokument.Tf_id, true);
            this.OdswiezDaneNierozliczone();
            this.OdswiezDaneRozliczone();
        }

        private void cofnijRozliczenieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.clvRozliczone.SelectedItems == null || this.clvRozliczone.SelectedItems.Count == 0) return;
            CLTaxFree dokument = (CLTaxFree)this.clvRozliczone.SelectedItems[0].Tag;
            ZWDokument zwrotnica = new ZWDokument();
            // Returns the document to the unsettled list; both lists are reloaded for the same
            // reason.
            zwrotnica.ZmienStatusRozliczeniaTaxFree(dokument.Tf_id, false);
            this.OdswiezDaneNierozliczone();
            this.OdswiezDaneRozliczone();
        }

        private void FmWykaz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
