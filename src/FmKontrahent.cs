/*
 * Shows the tax-free customers from ZWDokument in a list, lets the user add, edit or delete them
 * through FmKontrahentSzczegoly, and in selection mode hands the chosen one back to the caller.
 * The constructor builds the controls, adds the columns, fills the rows, then sets the confirm
 * button's caption, in that order. Every change to the data is followed by ZaladujKontrahentow,
 * which rebuilds the whole list and can reselect one customer by id, with int.MinValue meaning
 * none. Each row's Tag holds its CLTaxFreeKontrahent, which the edit, delete and select handlers
 * read back.
 */
namespace SelroTro.TaxFree
{
    using SelroTro.Komponenty.TreeList;
    using SelroTro.Ogolne;
    using SelroTro.ObiektyDanych;
    using SelroTro.Zwrotnica;
    using System;
    using System.Resources;
    using System.Windows.Forms;

    public partial class FmKontrahent : Form
    {
        /// <summary>
        /// Assigned only in btWybierz_Click while in selection mode; until then it stays null, and
        /// WybranyKontrahent returns it as is.
        /// </summary>
        private CLTaxFreeKontrahent wybranyKontrahent;
        private ToolStripButton btDodaj;
        private ToolStripButton btEdytuj;
        private Button btAnuluj;
        private Button btWybierz;
        private ToolStripButton btUsun;
        private CLKomunikaty teksty = new CLKomunikaty();
        /// <summary>
        /// Selection mode flag from the constructor; it decides the Wybierz caption and whether
        /// confirming stores the selected customer.
        /// </summary>
        private bool Wybor = true;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private ContainerListView clvKlienciTaxFree;
        private FilterTextBox ftBox;
        private ZWDokument zwrotnica = new ZWDokument();
        private TabControl tcKlienci;
        private TabPage tabPage1;
        private ToolStrip toolStrip1;

        public FmKontrahent(bool wybor)
        {
            // Assigned before anything else because Inicjalizacja_Kontrolek reads it at the end of
            // construction.
            this.Wybor = wybor;
            this.InitializeComponent();
            this.InicjalizujListe();
            // int.MinValue never matches a row, so the first load selects nothing.
            this.ZaladujKontrahentow(int.MinValue);
            this.Inicjalizacja_Kontrolek();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            FmKontrahentSzczegoly item = new FmKontrahentSzczegoly(int.MinValue) {
                StartPosition = FormStartPosition.CenterParent
            };
            item.ShowDialog();
            // The id is read before Dispose and passed to the reload, which selects the row with
            // that id if the list contains one.
            int tf_kontr_id = item.Tf_kontr_id;
            item.Dispose();
            this.ZaladujKontrahentow(tf_kontr_id);
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            this.EdycjaKontrahenta();
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (this.clvKlienciTaxFree.SelectedItems.Count != 0)
            {
                CLTaxFreeKontrahent kontrahent = (CLTaxFreeKontrahent)this.clvKlienciTaxFree.SelectedItems[0].Tag;
                // A result of -1 shows an information message, -2 an error message, and any other
                // value reloads the list with no row selected.
                int result = this.zwrotnica.UsunKontrahent(kontrahent.Tf_kontr_id, CLOgolne.UzytkownikSprzedazyId);
                if (result == -1)
                    this.teksty.Informacja(0x73D);
                else if (result == -2)
                    this.teksty.Blad(0x65);
                else
                    this.ZaladujKontrahentow(int.MinValue);
            }
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            // With no row selected the button does nothing and the dialog stays open.
            if (this.clvKlienciTaxFree.SelectedItems.Count != 0)
            {
                if (this.Wybor)
                {
                    if (this.clvKlienciTaxFree.Items.Count == 0)
                    {
                        this.teksty.Informacja(0x527);
                        return;
                    }
                    this.wybranyKontrahent = (CLTaxFreeKontrahent)this.clvKlienciTaxFree.SelectedItems[0].Tag;
                }
                // Outside selection mode the dialog closes with OK but wybranyKontrahent is left
                // unchanged.
                base.DialogResult = DialogResult.OK;
            }
        }

        private void clvKlienciTaxFree_DoubleClick(object sender, EventArgs e)
        {
            this.EdycjaKontrahenta();
        }

        public CLTaxFreeKontrahent WybranyKontrahent()
        {
            return this.wybranyKontrahent;
        }

        private void EdycjaKontrahenta()
        {
            if (this.clvKlienciTaxFree.SelectedItems.Count != 0)
            {
                FmKontrahentSzczegoly item = new FmKontrahentSzczegoly(((CLTaxFreeKontrahent)this.clvKlienciTaxFree.SelectedItems[0].Tag).Tf_kontr_id) {
                    StartPosition = FormStartPosition.CenterParent
                };
                item.ShowDialog();
                // The reload runs before Dispose and reselects the edited customer by the id the
                // details form reports.
                this.ZaladujKontrahentow(item.Tf_kontr_id);
                item.Dispose();
            }
        }

        private void Inicjalizacja_Kontrolek()
        {
            // The caption text comes from CLKomunikaty by number, with a different text per mode.
            if (this.Wybor)
            {
                this.btWybierz.Text = this.teksty.ZwrocTekst(110);
            }
            else
            {
                this.btWybierz.Text = this.teksty.ZwrocTekst(0x6d);
            }
        }

        private void InicjalizujListe()
        {
            // ZaladujKontrahentow fills SubItems by the Kolumny indexes, so the order of these
            // seven columns must stay in step with that enum; all sort as strings and only the
            // last is wider.
            ContainerListViewColumnHeader header = new ContainerListViewColumnHeader(this.teksty.ZwrocTekst(0x513), 100)
            {
                SortDataType = SortDataType.String
            };
            this.clvKlienciTaxFree.Columns.Add(header);
            header = new ContainerListViewColumnHeader(this.teksty.ZwrocTekst(0x514), 100)
            {
                SortDataType = SortDataType.String
            };
            this.clvKlienciTaxFree.Columns.Add(header);
            header = new ContainerListViewColumnHeader(this.teksty.ZwrocTekst(0x525), 100)
            {
                SortDataType = SortDataType.String
            };
            this.clvKlienciTaxFree.Columns.Add(header);
            header = new ContainerListViewColumnHeader(this.teksty.ZwrocTekst(0x526), 100)
            {
                SortDataType = SortDataType.String
            };
            this.clvKlienciTaxFree.Columns.Add(header);
            header = new ContainerListViewColumnHeader(this.teksty.ZwrocTekst(0x515), 100)
            {
                SortDataType = SortDataType.String
            };
            this.clvKlienciTaxFree.Columns.Add(header);
            header = new ContainerListViewColumnHeader(this.teksty.ZwrocTekst(0x516), 100)
            {
                SortDataType = SortDataType.String
            };
            this.clvKlienciTaxFree.Columns.Add(header);
            header = new ContainerListViewColumnHeader(this.teksty.ZwrocTekst(0x517), 150)
            {
                SortDataType = SortDataType.String
            };
            this.clvKlienciTaxFree.Columns.Add(header);
        }

        private void ZaladujKontrahentow(int wybrany_kontr_id)
        {
            // Each record is one string of at least eight '|'-separated fields: id, surname, first
            // name, country, postal code, city, street, passport number; "7|A|B|C|D|E|F|G" yields
            // id 7 and passport G. A non-numeric first field makes Convert.ToInt32 throw, and
            // fewer than eight fields throws on indexing.
            string[] rekordy = this.zwrotnica.DajKontrahentowTaxFree();
            // The list is cleared and rebuilt on every call, so any previous selection is lost
            // unless the id argument restores it.
            this.clvKlienciTaxFree.Items.Clear();
            ContainerListViewItem pozycjaWybrana = null;
            foreach (string rekord in rekordy)
            {
                string[] pola = rekord.Split(new char[] { '|' });
                int tf_kontr_id = Convert.ToInt32(pola[0]);
                string nazwisko = pola[1];
                string imie = pola[2];
                string panstwo = pola[3];
                string kod = pola[4];
                string miasto = pola[5];
                string ulica = pola[6];
                string nrPaszportu = pola[7];
                CLTaxFreeKontrahent clTaxFreeKontrahent = new CLTaxFreeKontrahent(tf_kontr_id, nazwisko, imie, panstwo, kod, miasto, ulica, nrPaszportu);
                // The surname is the item text in column 0, and the other fields go into subitems
                // by Kolumny, so the display order (passport third) differs from the record's
                // field order.
                ContainerListViewItem item = this.clvKlienciTaxFree.Items.Add(nazwisko);
                item.SubItems[(int)Kolumny.imie].Text = imie;
                item.SubItems[(int)Kolumny.nr_paszportu].Text = nrPaszportu;
                item.SubItems[(int)Kolumny.panstwo].Text = panstwo;
                item.SubItems[(int)Kolumny.kod].Text = kod;
                item.SubItems[(int)Kolumny.miasto].Text = miasto;
                item.SubItems[(int)Kolumny.ulica].Text = ulica;
                item.Tag = clTaxFreeKontrahent;
                // If several records share the id, the last one becomes the selected row.
                if (wybrany_kontr_id != int.MinValue && wybrany_kontr_id == tf_kontr_id)
                {
                    pozycjaWybrana = item;
                }
            }
            if (pozycjaWybrana != null)
            {
                this.clvKlienciTaxFree.SetItemSelected(pozycjaWybrana, true, true, true);
            }
        }

        /// <summary>
        /// Column positions in the list; nazwisko at 0 is the item's own text and the rest index
        /// its SubItems.
        /// </summary>
        private enum Kolumny
        {
            nazwisko,
            imie,
            nr_paszportu,
            panstwo,
            kod,
            miasto,
            ulica
        }
    }
}
