using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// Wiersz listy: SubItems ma po jednej komórce na każdą kolumnę.
    /// </summary>
    public class ContainerListViewItem : ListViewItem
    {
        public ContainerListViewItem(string text, int liczbaKolumn) : base(text)
        {
            while (this.SubItems.Count < liczbaKolumn)
            {
                this.SubItems.Add("");
            }
        }
    }
}
