/*
 * Reads the seller company's name, NIP and address from the firma table, using the row with the
 * lowest firma_id.
 */
using System.Data;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych.DanePodmiotuGosp
{
    /// <summary>
    /// Dane firmy, która prowadzi sprzedaż (tabela firma).
    /// </summary>
    public class DanePodmiotuGospodarczego : IDanePodmiotu<DanePodmiotuGospodarczego>
    {
        public DanePodstawowe DanePodstawowe { get; private set; }

        public Adres Adres { get; private set; }

        /// <summary>
        /// Ignores this instance's own properties and returns a new filled object, so it can be
        /// called on an empty instance. Rows[0] throws when the firma table is empty.
        /// </summary>
        public DanePodmiotuGospodarczego ZwrocDaneOPodmiocieGosp()
        {
            DataRow wiersz = CLBaza.Zapytanie("SELECT * FROM firma ORDER BY firma_id LIMIT 1").Rows[0];
            return new DanePodmiotuGospodarczego
            {
                DanePodstawowe = new DanePodstawowe { Nazwa = (string)wiersz["nazwa"], Nip = (string)wiersz["nip"] },
                Adres = new Adres { Ulica = (string)wiersz["ulica"], Kod = (string)wiersz["kod"], Miasto = (string)wiersz["miasto"] }
            };
        }
    }
}
