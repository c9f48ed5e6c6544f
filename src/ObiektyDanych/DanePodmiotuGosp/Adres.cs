/*
 * Street, postal code and city of an address.
 */
namespace SelroTro.ObiektyDanych.DanePodmiotuGosp
{
    public class Adres
    {
        public string Ulica { get; set; }

        public string Kod { get; set; }

        public string Miasto { get; set; }
    }
}
