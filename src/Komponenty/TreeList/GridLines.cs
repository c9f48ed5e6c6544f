/*
 * The choice of grid lines: none, horizontal only, vertical only, or both.
 */
namespace SelroTro.Komponenty.TreeList
{
    public enum GridLines
    {
        None,
        Horizontal,
        Vertical,
        Both
    }
}
