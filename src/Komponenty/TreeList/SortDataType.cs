namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// Jak kolumna listy sortuje swoje komórki.
    /// </summary>
    public enum SortDataType
    {
        String = 0,
        StringType = String,
        IntegerType
    }
}
