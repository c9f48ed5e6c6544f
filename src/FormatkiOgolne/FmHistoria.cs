using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Zwrotnica;

namespace SelroTro.FormatkiOgolne
{
    /// <summary>
    /// Historia zmian rekordu tabeli (od najnowszych) i jego aktualne wartości, które mogą być
    /// jeszcze niezapisane.
    /// </summary>
    public partial class FmHistoria : Form
    {
        public FmHistoria(string tabela, int id, Dictionary<string, string> slownikPoleWartosc)
        {
            this.InitializeComponent();
            this.clvHistoria.Columns.Add("Pole", 100, SortDataType.String);
            this.clvHistoria.Columns.Add("Stara wartość", 140, SortDataType.String);
            this.clvHistoria.Columns.Add("Nowa wartość", 140, SortDataType.String);
            this.clvHistoria.Columns.Add("Użytkownik", 100, SortDataType.String);
            this.clvHistoria.Columns.Add("Data", 120, SortDataType.String);
            this.clvWartosci.Columns.Add("Pole", 100, SortDataType.String);
            this.clvWartosci.Columns.Add("Aktualna wartość", 300, SortDataType.String);

            foreach (DataRow wiersz in new ZWDokument().ZwrocHistorie(tabela, id).Rows)
            {
                ContainerListViewItem item = this.clvHistoria.Items.Add((string)wiersz["pole"]);
                item.SubItems[1].Text = wiersz["stara_wartosc"] as string;
                item.SubItems[2].Text = wiersz["nowa_wartosc"] as string;
                item.SubItems[3].Text = (string)wiersz["nazwa"];
                item.SubItems[4].Text = ((DateTime)wiersz["data"]).ToString("yyyy-MM-dd HH:mm:ss");
            }
            foreach (KeyValuePair<string, string> pole in slownikPoleWartosc)
            {
                this.clvWartosci.Items.Add(pole.Key).SubItems[1].Text = pole.Value;
            }
        }
    }
}
