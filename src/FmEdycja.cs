using System;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.TaxFree
{
    /// <summary>
    /// Edycja dokumentu TAX FREE: kontrahent, paragon (z jego pozycjami) i data wystawienia.
    /// </summary>
    public partial class FmEdycja : Form
    {
        private CLTaxFree taxFree;

        /// <summary>
        /// Nowy dokument do wybranego paragonu; numer dostaje przy zapisie.
        /// </summary>
        public FmEdycja(int dokid, string numerParagonu, CLTaxFreeKontrahent kontrahent)
        {
            this.taxFree = new CLTaxFree { Dokid = dokid, Numer_Paragonu = numerParagonu, TaxFreeKontrahent = kontrahent };
            this.Inicjalizuj();
        }

        public FmEdycja(string tf_id)
        {
            this.taxFree = new CLTaxFree(tf_id, CLOgolne.AktualnieWybranaFilia);
            this.Inicjalizuj();
        }

        private void Inicjalizuj()
        {
            this.InitializeComponent();
            this.clvPozycje.Columns.Add("Nazwa", 200, SortDataType.String);
            this.clvPozycje.Columns.Add("Ilość", 60, SortDataType.IntegerType);
            this.clvPozycje.Columns.Add("J.m.", 40, SortDataType.String);
            this.clvPozycje.Columns.Add("Cena netto", 80, SortDataType.IntegerType);
            this.clvPozycje.Columns.Add("VAT %", 50, SortDataType.IntegerType);
            this.clvPozycje.Columns.Add("Netto", 80, SortDataType.IntegerType);
            this.clvPozycje.Columns.Add("VAT", 70, SortDataType.IntegerType);
            this.clvPozycje.Columns.Add("Brutto", 80, SortDataType.IntegerType);
            this.edNumer.Text = this.taxFree.Numer;
            this.edDataWystawienia.Value = this.taxFree.Data_wystawienia;
            this.PokazKontrahenta();
            this.PokazParagon();
        }

        private void PokazKontrahenta()
        {
            CLTaxFreeKontrahent kontrahent = this.taxFree.TaxFreeKontrahent;
            this.edKontrahent.Text = kontrahent.Imie + " " + kontrahent.Nazwisko + ", " + kontrahent.Nr_paszportu;
        }

        private void PokazParagon()
        {
            this.edParagon.Text = this.taxFree.Numer_Paragonu;
            this.taxFree.ZaladujWszystkiePozycje();
            this.clvPozycje.Items.Clear();
            foreach (CLTaxFreePozycja pozycja in this.taxFree.TaxFreePozycje.Values)
            {
                ContainerListViewItem item = this.clvPozycje.Items.Add(pozycja.Nazwa);
                item.SubItems[1].Text = pozycja.Ilosc.ToString();
                item.SubItems[2].Text = pozycja.Jm;
                item.SubItems[3].Text = pozycja.CenaNetto.ToString();
                item.SubItems[4].Text = pozycja.ProcentVat.ToString();
                item.SubItems[5].Text = pozycja.WartoscNetto.ToString();
                item.SubItems[6].Text = pozycja.WartoscVat.ToString();
                item.SubItems[7].Text = pozycja.WartoscBrutto.ToString();
            }
        }

        private void btKontrahent_Click(object sender, EventArgs e)
        {
            FmKontrahent oknoKontrahentow = new FmKontrahent(true);
            oknoKontrahentow.StartPosition = FormStartPosition.CenterParent;
            if (oknoKontrahentow.ShowDialog() == DialogResult.OK && oknoKontrahentow.WybranyKontrahent() != null)
            {
                this.taxFree.TaxFreeKontrahent = oknoKontrahentow.WybranyKontrahent();
                this.PokazKontrahenta();
            }
        }

        private void btParagon_Click(object sender, EventArgs e)
        {
            string numerParagonu;
            int dokid = FmWykaz.WyborParagonu(out numerParagonu);
            if (dokid != int.MinValue)
            {
                this.taxFree.Dokid = dokid;
                this.taxFree.Numer_Paragonu = numerParagonu;
                this.PokazParagon();
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            this.taxFree.Data_wystawienia = this.edDataWystawienia.Value;
            this.taxFree.Zapisz();
            this.DialogResult = DialogResult.OK;
        }
    }
}
