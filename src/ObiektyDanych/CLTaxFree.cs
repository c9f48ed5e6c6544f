/*
 * Models a TAX FREE document issued for a sales receipt. It is either created new with the current
 * time as its issue date, or loaded by id and branch together with its receipt's number, the sale
 * date and the traveller's data. ZaladujWszystkiePozycje reads the receipt's items only on demand,
 * so TaxFreePozycje stays null until it is called. Zapisz inserts or updates depending on whether
 * Tf_id is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Dokument TAX FREE wystawiony do paragonu sprzedaży dla podróżnego.
    /// </summary>
    public class CLTaxFree
    {
        /// <summary>
        /// Nowy dokument w aktualnej filii; numer dostaje przy pierwszym zapisie.
        /// </summary>
        public CLTaxFree()
        {
            // Tf_id stays null here, and that is what makes Zapisz insert rather than update.
            this.Data_wystawienia = DateTime.Now;
        }

        public CLTaxFree(string tf_id, int filia)
        {
            // Rows[0] throws when no document with this id exists in the given branch.
            // Convert.ToInt32 throws on a non-numeric id. The query builds the number as nr/rok.
            DataRow wiersz = CLBaza.Zapytanie(
                "SELECT t.nr || '/' || t.rok AS numer, t.dokid, d.numer AS numer_paragonu, t.data_wystawienia, t.data_wydruku, d.data_sprzedazy, " +
                "k.tf_kontr_id, k.nazwisko, k.imie, k.panstwo, k.kod, k.miasto, k.ulica, k.nr_paszportu " +
                "FROM taxfree t JOIN dokumenty d ON d.dokid = t.dokid JOIN taxfree_kontrahenci k ON k.tf_kontr_id = t.tf_kontr_id " +
                "WHERE t.tf_id = @p0 AND t.filia_id = @p1", Convert.ToInt32(tf_id), filia).Rows[0];
            this.Tf_id = tf_id;
            this.Numer = (string)wiersz["numer"];
            this.Dokid = (int)wiersz["dokid"];
            this.Numer_Paragonu = (string)wiersz["numer_paragonu"];
            this.Data_wystawienia = (DateTime)wiersz["data_wystawienia"];
            // data_wydruku may be NULL; as DateTime? turns DBNull into null instead of throwing.
            this.Data_wydruku = wiersz["data_wydruku"] as DateTime?;
            this.DataTransakcji = (DateTime)wiersz["data_sprzedazy"];
            this.TaxFreeKontrahent = new CLTaxFreeKontrahent((int)wiersz["tf_kontr_id"], (string)wiersz["nazwisko"], (string)wiersz["imie"],
                (string)wiersz["panstwo"], (string)wiersz["kod"], (string)wiersz["miasto"], (string)wiersz["ulica"], (string)wiersz["nr_paszportu"]);
        }

        public string Tf_id { get; private set; }

        public string Numer { get; private set; }

        /// <summary>
        /// Id paragonu sprzedaży.
        /// </summary>
        public int Dokid { get; set; }

        public string Numer_Paragonu { get; set; }

        public DateTime Data_wystawienia { get; set; }

        public DateTime? Data_wydruku { get; set; }

        /// <summary>
        /// Data sprzedaży z paragonu.
        /// </summary>
        public DateTime DataTransakcji { get; private set; }

        public CLTaxFreeKontrahent TaxFreeKontrahent { get; set; }

        public SortedDictionary<int, CLTaxFreePozycja> TaxFreePozycje { get; private set; }

        /// <summary>
        /// Wczytuje pozycje paragonu, według ich liczby porządkowej.
        /// </summary>
        public void ZaladujWszystkiePozycje()
        {
            // The dictionary is replaced on each call, so loading again does not accumulate items.
            // Items are keyed by lp, so two rows with the same lp make Add throw.
            this.TaxFreePozycje = new SortedDictionary<int, CLTaxFreePozycja>();
            foreach (DataRow wiersz in CLBaza.Zapytanie("SELECT * FROM dokumenty_pozycje WHERE dokid = @p0", this.Dokid).Rows)
            {
                this.TaxFreePozycje.Add((int)wiersz["lp"], new CLTaxFreePozycja
                {
                    Nazwa = (string)wiersz["nazwa"],
                    Jm = (string)wiersz["jm"],
                    Ilosc = (decimal)wiersz["ilosc"],
                    CenaNetto = (decimal)wiersz["cena_netto"],
                    ProcentVat = (decimal)wiersz["procent_vat"],
                    WartoscNetto = (decimal)wiersz["wartosc_netto"],
                    WartoscVat = (decimal)wiersz["wartosc_vat"],
                    WartoscBrutto = (decimal)wiersz["wartosc_brutto"]
                });
            }
        }

        /// <summary>
        /// Nowy dokument dostaje kolejny numer w filii i roku wystawienia; istniejący zmienia
        /// kontrahenta, paragon i datę wystawienia.
        /// </summary>
        public void Zapisz()
        {
            if (this.Tf_id == null)
            {
                // The new nr is the highest nr for the session branch and the issue year, plus
                // one, or 1 when there is none; with nrs 1 to 4 present it gets 5.
                // TaxFreeKontrahent must already be set, or dereferencing it throws.
                DataRow wiersz = CLBaza.Zapytanie(
                    "INSERT INTO taxfree (filia_id, nr, rok, dokid, tf_kontr_id, data_wystawienia) " +
                    "SELECT @p0, COALESCE(MAX(nr), 0) + 1, @p1, @p2, @p3, @p4 FROM taxfree WHERE filia_id = @p0 AND rok = @p1 " +
                    "RETURNING tf_id, nr || '/' || rok AS numer",
                    CLOgolne.AktualnieWybranaFilia, this.Data_wystawienia.Year, this.Dokid, this.TaxFreeKontrahent.Tf_kontr_id, this.Data_wystawienia).Rows[0];
                // Storing the returned id makes later Zapisz calls update this row instead of
                // inserting another.
                this.Tf_id = wiersz["tf_id"].ToString();
                this.Numer = (string)wiersz["numer"];
            }
            else
            {
                // An update leaves the number, the branch and the print date unchanged.
                CLBaza.Wykonaj("UPDATE taxfree SET dokid = @p1, tf_kontr_id = @p2, data_wystawienia = @p3 WHERE tf_id = @p0",
                    Convert.ToInt32(this.Tf_id), this.Dokid, this.TaxFreeKontrahent.Tf_kontr_id, this.Data_wystawienia);
            }
        }
    }
}
