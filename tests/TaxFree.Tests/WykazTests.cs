/*
 * Drives the FmWykaz window through its WinForms controls after seeding records with helpers
 * inherited from TestBazy. Each test seeds receipts, customers and branches, opens the window
 * through Otworz, then checks list rows, button states or disposal through the Okna helpers.
 * Together they cover the default date window and branch filtering, the date search, the text
 * filter and column sorting, button states by selection and the TFW permission, closing, and the
 * parameterless constructor used as a module descriptor.
 */
using System;
using System.Windows.Forms;
using SelroTro.Ogolne;
using Xunit;

namespace SelroTro.TaxFree.Tests
{
    public class WykazTests : TestBazy
    {
        /// <summary>
        /// Computed once when the class initializes and compared against date cells as text.
        /// </summary>
        private static readonly string Dzis = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>
        /// Shows the window before returning, since WinForms raises a form's Load event only when
        /// it is first shown.
        /// </summary>
        private static FmWykaz Otworz()
        {
            FmWykaz okno = new FmWykaz(null);
            okno.Show();
            return okno;
        }

        [Fact]
        public void Start_PokazujeDokumentyFiliiZOstatniejDobyOsobnoNierozliczoneIRozliczone()
        {
            int kowalski = Kontrahent("Kowalski");
            TaxFree(Paragon("PAR/1"), kowalski, wydrukowany: true);
            TaxFree(Paragon("PAR/2"), Kontrahent("Nowak"), rozliczony: true);
            // Issued three days back, so it falls outside the default range; PAR/4 belongs to
            // another branch. Both stay off the lists.
            TaxFree(Paragon("PAR/3"), kowalski, "now() - interval '3 days'");
            int inna = Filia("Inna");
            TaxFree(Paragon("PAR/4", filia: inna), kowalski, filia: inna);

            FmWykaz okno = Otworz();

            Assert.Equal("Wykaz dokumentów zwrotu VAT dla podróżnych", okno.Text);
            ListView nierozliczone = Okna.Lista(okno, "clvNierozliczone");
            Assert.Single(nierozliczone.Items);
            string[] wiersz = Okna.Wiersz(nierozliczone, 0);
            // The number's year is taken two hours back, so just after midnight on January 1 it
            // expects the previous year. The last cell must equal yesterday's date.
            Assert.Equal(new[] { "1/" + DateTime.Now.AddHours(-2).Year, "PAR/1", Dzis, "Kowalski", "Jan", "10115", "Berlin", "Hauptstr. 1", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") }, wiersz);
            ListView rozliczone = Okna.Lista(okno, "clvRozliczone");
            // For the settled row only the receipt (column 1) and column 8 are checked; column 8
            // is expected to be empty.
            Assert.Equal(new[] { "PAR/2", "" }, new[] { Okna.Wiersz(rozliczone, 0)[1], Okna.Wiersz(rozliczone, 0)[8] });
            Assert.Single(rozliczone.Items);
        }

        [Fact]
        public void Wyszukaj_PokazujeDokumentyWystawioneWZakresieDat()
        {
            TaxFree(Paragon("PAR/1"), Kontrahent("Kowalski"), "now() - interval '3 days'");
            FmWykaz okno = Otworz();
            ListView nierozliczone = Okna.Lista(okno, "clvNierozliczone");
            Assert.Empty(nierozliczone.Items);

            // Moving the start to four days back brings the three-day-old document into range; a
            // ten-to-five-day range then drops it.
            Okna.Kontrolka<DateTimePicker>(okno, "edDataOd").Value = DateTime.Now.AddDays(-4);
            Okna.Kliknij(okno, "btWyszukaj");
            Assert.Equal(new[] { "PAR/1" }, Okna.Kolumna(nierozliczone, 1));

            Okna.Kontrolka<DateTimePicker>(okno, "edDataOd").Value = DateTime.Now.AddDays(-10);
            Okna.Kontrolka<DateTimePicker>(okno, "edDataDo").Value = DateTime.Now.AddDays(-5);
            Okna.Kliknij(okno, "btWyszukaj");
            Assert.Empty(nierozliczone.Items);
        }

        [Fact]
        public void Filtr_ZostawiaPasujaceWierszeBezWzgleduNaWielkoscLiter_ANaglowekSortuje()
        {
            TaxFree(Paragon("PAR/1"), Kontrahent("Nowak"));
            TaxFree(Paragon("PAR/2"), Kontrahent("Kowalski"));
            TaxFree(Paragon("PAR/3"), Kontrahent("Kowalczyk"));
            FmWykaz okno = Otworz();
            ListView nierozliczone = Okna.Lista(okno, "clvNierozliczone");
            TextBox filtr = Okna.Kontrolka<TextBox>(okno, "ftBox");

            // Uppercase "KOWAL" still matches both names, and the rows keep their seeded order.
            filtr.Text = "KOWAL";
            Assert.Equal(new[] { "Kowalski", "Kowalczyk" }, Okna.Kolumna(nierozliczone, 3));
            filtr.Text = "";
            Assert.Equal(3, nierozliczone.Items.Count);

            // The first click on column 3 sorts ascending and the second reverses it.
            Okna.Wywolaj(nierozliczone, "OnColumnClick", new ColumnClickEventArgs(3));
            Assert.Equal(new[] { "Kowalczyk", "Kowalski", "Nowak" }, Okna.Kolumna(nierozliczone, 3));
            Okna.Wywolaj(nierozliczone, "OnColumnClick", new ColumnClickEventArgs(3));
            Assert.Equal(new[] { "Nowak", "Kowalski", "Kowalczyk" }, Okna.Kolumna(nierozliczone, 3));
        }

        [Fact]
        public void Zaznaczenie_WydrukowanyBlokujeUsun_AEdycjeIWydrukTylkoBezAkcjiTFW()
        {
            int kowalski = Kontrahent("Kowalski");
            TaxFree(Paragon("PAR/1"), kowalski);
            TaxFree(Paragon("PAR/2"), kowalski, wydrukowany: true);
            FmWykaz okno = Otworz();
            ListView nierozliczone = Okna.Lista(okno, "clvNierozliczone");

            // Row 1 is the printed PAR/2: without the TFW right all three buttons are disabled.
            Okna.Zaznacz(nierozliczone, 1);
            Assert.Equal(new[] { false, false, false }, Przyciski(okno));
            Okna.Zaznacz(nierozliczone, 0);
            Assert.Equal(new[] { true, true, true }, Przyciski(okno));

            // After granting TFW, the printed row enables edit and print, but delete stays
            // disabled.
            CLBaza.Wykonaj("INSERT INTO uprawnienia VALUES (1, 'TFW')");
            Okna.Zaznacz(nierozliczone, 1);
            Assert.Equal(new[] { true, true, false }, Przyciski(okno));
        }

        /// <summary>
        /// Order matches the expected arrays: edit, print, delete.
        /// </summary>
        private static bool[] Przyciski(FmWykaz okno)
        {
            return new[] { Okna.Narzedzie(okno, "btEdytuj").Enabled, Okna.Narzedzie(okno, "btDrukuj").Enabled, Okna.Narzedzie(okno, "btUsun").Enabled };
        }

        [Fact]
        public void ZamknijIEsc_ZamykajaOkno()
        {
            FmWykaz okno = Otworz();
            Okna.Kliknij(okno, "btZamknij");
            Assert.True(okno.IsDisposed);

            okno = Otworz();
            Assert.True(okno.KeyPreview);
            // KeyPreview lets the form itself handle Escape, which closes and disposes it as
            // btZamknij does.
            Okna.Wywolaj(okno, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.True(okno.IsDisposed);
        }

        [Fact]
        public void ModulDlaProgramuGlownego_MaOpisIIkoneBezKontrolek()
        {
            // The parameterless constructor only describes the module: name, code, type and icon,
            // with no controls built.
            FmWykaz modul = new FmWykaz();

            Assert.Equal(new[] { "TAX FREE - zwrot VAT", "TFT", "Menu" }, new[] { modul.Nazwa, modul.Kod, modul.TypModulu });
            Assert.NotNull(modul.Ikona);
            Assert.Empty(modul.Controls);
        }
    }
}
