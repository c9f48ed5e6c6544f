/*
 * Checks two rules: how ContainerListView sorts by a column's SortDataType, and that a new
 * document's number counts only documents of the same branch and issue year.
 */
using System;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using Xunit;

namespace SelroTro.TaxFree.Tests
{
    public class RegulyTests : TestBazy
    {
        [Fact]
        public void KolumnaIntegerType_SortujeLiczbowo_ATekstowaJakTekst()
        {
            ContainerListView lista = new ContainerListView();
            // The list is put on a shown form so it has a handle before columns are sorted.
            new Form { Controls = { lista } }.Show();
            lista.Columns.Add("Liczba", 50, SortDataType.IntegerType);
            lista.Columns.Add(new ContainerListViewColumnHeader("Tekst", 50) { SortDataType = SortDataType.String });
            foreach (string wartosc in new[] { "9", "10", "2" })
            {
                lista.Items.Add(wartosc).SubItems[1].Text = wartosc;
            }

            Okna.Wywolaj(lista, "OnColumnClick", new ColumnClickEventArgs(0));
            // IntegerType compares numbers, so 2, 9, 10.
            Assert.Equal(new[] { "2", "9", "10" }, Okna.Kolumna(lista, 0));
            Okna.Wywolaj(lista, "OnColumnClick", new ColumnClickEventArgs(1));
            // String compares text, so 10 comes before 2 and 9.
            Assert.Equal(new[] { "10", "2", "9" }, Okna.Kolumna(lista, 1));
        }

        [Fact]
        public void NumerNowegoDokumentu_KolejnyWFiliiIRokuWystawienia()
        {
            int kontrahent = Kontrahent("Kowalski");
            int paragon = Paragon("PAR/1");
            TaxFree(paragon, kontrahent);
            // Branch 1 gets number 1 this year and 2 a year back; the other branch gets 3 and 4,
            // so only number 1 shares the new document's branch and year and the new one becomes
            // 2.
            TaxFree(paragon, kontrahent, "now() - interval '1 year'");
            int inna = Filia("Inna");
            TaxFree(paragon, kontrahent, filia: inna);
            TaxFree(paragon, kontrahent, filia: inna);

            CLTaxFree dokument = new CLTaxFree { Dokid = paragon, TaxFreeKontrahent = new CLTaxFreeKontrahent(kontrahent, "", "", "", "", "", "", "") };
            dokument.Zapisz();

            Assert.Equal("2/" + DateTime.Now.Year, dokument.Numer);
            // Reading it back from the database gives the same number.
            Assert.Equal("2/" + DateTime.Now.Year, new CLTaxFree(dokument.Tf_id, CLOgolne.AktualnieWybranaFilia).Numer);
        }
    }
}
