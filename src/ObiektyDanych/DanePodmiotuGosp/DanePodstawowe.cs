/*
 * Name and tax identification number of a business.
 */
namespace SelroTro.ObiektyDanych.DanePodmiotuGosp
{
    public class DanePodstawowe
    {
        public string Nazwa { get; set; }

        public string Nip { get; set; }
    }
}
