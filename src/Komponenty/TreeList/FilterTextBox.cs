using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// Pole filtra listy: ContainerListView, z którą je połączono, pokazuje tylko wiersze
    /// zawierające jego tekst.
    /// </summary>
    public class FilterTextBox : TextBox
    {
        public string ToolTipEraseText { get; set; }
    }
}
