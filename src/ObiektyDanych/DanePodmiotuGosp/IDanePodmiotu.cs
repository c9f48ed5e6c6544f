namespace SelroTro.ObiektyDanych.DanePodmiotuGosp
{
    /// <summary>
    /// Dane podmiotu; T to typ, który je wczytuje.
    /// </summary>
    public interface IDanePodmiotu<T>
    {
        DanePodstawowe DanePodstawowe { get; }

        Adres Adres { get; }

        T ZwrocDaneOPodmiocieGosp();
    }
}
