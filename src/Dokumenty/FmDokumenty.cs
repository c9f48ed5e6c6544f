using System;
using System.Data;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.Dokumenty
{
    /// <summary>
    /// Wybór dokumentu sprzedaży aktualnej filii. Po OK pola wybrane_* opisują wybrany dokument.
    /// </summary>
    public partial class FmDokumenty : Form
    {
        public enum TrybDokumentow
        {
            ParagonSprzedazy
        }

        public int wybrane_dokid;
        public string wybrany_numer;
        public string wybrany_rodzaj;
        public string wybrany_status;

        public FmDokumenty(Form owner, TrybDokumentow tryb)
        {
            this.InitializeComponent();
            this.Owner = owner;
            this.clvParagony.Columns.Add("Numer", 150, SortDataType.String);
            this.clvParagony.Columns.Add("Rodzaj", 80, SortDataType.String);
            this.clvParagony.Columns.Add("Status", 60, SortDataType.String);
            this.clvParagony.Columns.Add("Data sprzedaży", 130, SortDataType.String);
            foreach (DataRow wiersz in new ZWDokument().ZwrocDokumentySprzedazy(CLOgolne.AktualnieWybranaFilia).Rows)
            {
                ContainerListViewItem item = this.clvParagony.Items.Add((string)wiersz["numer"]);
                item.SubItems[1].Text = (string)wiersz["rodzaj"];
                item.SubItems[2].Text = (string)wiersz["status"];
                item.SubItems[3].Text = ((DateTime)wiersz["data_sprzedazy"]).ToString("yyyy-MM-dd HH:mm");
                item.Tag = wiersz["dokid"];
            }
        }

        public void UstawZakladkeParagony()
        {
            this.tcDokumenty.SelectedTab = this.tpParagony;
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            if (this.clvParagony.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem item = this.clvParagony.SelectedItems[0];
            this.wybrane_dokid = (int)item.Tag;
            this.wybrany_numer = item.SubItems[0].Text;
            this.wybrany_rodzaj = item.SubItems[1].Text;
            this.wybrany_status = item.SubItems[2].Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
