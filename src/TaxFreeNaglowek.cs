/*
 * Header fields for the TAX FREE report; property names must match its DataField names, because
 * the viewer reads each one by reflection.
 */
using System;

namespace SelroTro.TaxFree
{
    /// <summary>
    /// Zbiór dsNaglowek raportu TaxFree.rdlc.
    /// </summary>
    public class TaxFreeNaglowek
    {
        public DateTime DataWystawieniaTaxFree { get; set; }

        public string NumerTaxFree { get; set; }

        public DateTime DataSprzedazy { get; set; }
    }
}
