/*
 * A list column header built from its caption and width, which also records the data type its
 * cells sort by.
 */
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public class ContainerListViewColumnHeader : ColumnHeader
    {
        public ContainerListViewColumnHeader(string text, int width)
        {
            this.Text = text;
            this.Width = width;
        }

        public SortDataType SortDataType { get; set; }
    }
}
