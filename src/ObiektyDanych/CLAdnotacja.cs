namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Adnotacja drukowana na dokumentach danego rodzaju.
    /// </summary>
    public class CLAdnotacja
    {
        public string Tekst { get; set; }
    }
}
