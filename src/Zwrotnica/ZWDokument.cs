using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Operacje na dokumentach TAX FREE i kartotece kontrahentów w bazie.
    /// </summary>
    public class ZWDokument
    {
        private const string PolaKontrahenta = "nazwisko, imie, panstwo, kod, miasto, ulica, nr_paszportu";

        /// <summary>
        /// Id dokumentów filii wystawionych od chwili od do końca dnia do, rozliczonych albo nie.
        /// </summary>
        public List<string> ZwrocDokumentyTaxFree(DateTime od, DateTime @do, int filia_id, bool rozliczone)
        {
            List<string> dokumenty = new List<string>();
            foreach (DataRow wiersz in CLBaza.Zapytanie(
                "SELECT tf_id FROM taxfree WHERE filia_id = @p0 AND data_wystawienia >= @p1 AND data_wystawienia < @p2 AND rozliczony = @p3 " +
                "ORDER BY data_wystawienia, tf_id", filia_id, od, @do.Date.AddDays(1), rozliczone).Rows)
            {
                dokumenty.Add(wiersz["tf_id"].ToString());
            }
            return dokumenty;
        }

        /// <summary>
        /// Dokumenty sprzedaży filii (dokid, numer, rodzaj, status, data_sprzedazy), od najnowszych.
        /// </summary>
        public DataTable ZwrocDokumentySprzedazy(int filia_id)
        {
            return CLBaza.Zapytanie("SELECT dokid, numer, rodzaj, status, data_sprzedazy FROM dokumenty WHERE filia_id = @p0 ORDER BY data_sprzedazy DESC, dokid DESC", filia_id);
        }

        /// <summary>
        /// Zmiany rekordu zapisane w historii (pole, stara i nowa wartość, użytkownik, data), od najnowszych.
        /// </summary>
        public DataTable ZwrocHistorie(string tabela, int rekord_id)
        {
            return CLBaza.Zapytanie("SELECT h.pole, h.stara_wartosc, h.nowa_wartosc, u.nazwa, h.data FROM historia h JOIN uzytkownicy u ON u.uzyt_id = h.uzyt_id " +
                "WHERE h.tabela = @p0 AND h.rekord_id = @p1 ORDER BY h.data DESC, h.historia_id DESC", tabela, rekord_id);
        }

        /// <summary>
        /// Każdy kontrahent jako "id|nazwisko|imie|panstwo|kod|miasto|ulica|nr_paszportu".
        /// </summary>
        public string[] DajKontrahentowTaxFree()
        {
            List<string> kontrahenci = new List<string>();
            foreach (DataRow wiersz in CLBaza.Zapytanie("SELECT tf_kontr_id, " + PolaKontrahenta + " FROM taxfree_kontrahenci ORDER BY nazwisko, imie").Rows)
            {
                kontrahenci.Add(string.Join("|", wiersz.ItemArray));
            }
            return kontrahenci.ToArray();
        }

        /// <summary>
        /// "nazwisko|imie|panstwo|kod|miasto|ulica|nr_paszportu"; pusty, gdy nie ma takiego kontrahenta.
        /// </summary>
        public string DajDaneKontrahentaTaxFree(int tf_kontr_id)
        {
            DataTable tabela = CLBaza.Zapytanie("SELECT " + PolaKontrahenta + " FROM taxfree_kontrahenci WHERE tf_kontr_id = @p0", tf_kontr_id);
            return tabela.Rows.Count == 0 ? "" : string.Join("|", tabela.Rows[0].ItemArray);
        }

        public int DodajKontrahentaTaxFree(CLTaxFreeKontrahent k)
        {
            return (int)CLBaza.Wartosc("INSERT INTO taxfree_kontrahenci (" + PolaKontrahenta + ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6) RETURNING tf_kontr_id",
                k.Nazwisko, k.Imie, k.Panstwo, k.Kod, k.Miasto, k.Ulica, k.Nr_paszportu);
        }

        /// <summary>
        /// Zapisuje zmiany kontrahenta i w historii (tabela "TAXFREEKONTR") każde zmienione pole:
        /// starą i nową wartość oraz użytkownika. False, gdy nie ma takiego kontrahenta.
        /// </summary>
        public bool ZmienKontrahentaTaxFree(CLTaxFreeKontrahent k, int uzyt_id)
        {
            using (NpgsqlConnection polaczenie = CLBaza.Polacz())
            using (NpgsqlTransaction transakcja = polaczenie.BeginTransaction())
            {
                string[] stare;
                using (NpgsqlDataReader czytnik = CLBaza.Polecenie(polaczenie,
                    "SELECT " + PolaKontrahenta + " FROM taxfree_kontrahenci WHERE tf_kontr_id = @p0 FOR UPDATE", k.Tf_kontr_id).ExecuteReader())
                {
                    if (!czytnik.Read())
                    {
                        return false;
                    }
                    stare = new string[czytnik.FieldCount];
                    for (int i = 0; i < stare.Length; i++)
                    {
                        stare[i] = czytnik.GetString(i);
                    }
                }
                string[] nowe = { k.Nazwisko, k.Imie, k.Panstwo, k.Kod, k.Miasto, k.Ulica, k.Nr_paszportu };
                string[] pola = PolaKontrahenta.Split(new[] { ", " }, StringSplitOptions.None);
                for (int i = 0; i < pola.Length; i++)
                {
                    if (stare[i] != nowe[i])
                    {
                        CLBaza.Polecenie(polaczenie, "INSERT INTO historia (tabela, rekord_id, pole, stara_wartosc, nowa_wartosc, uzyt_id) VALUES ('TAXFREEKONTR', @p0, @p1, @p2, @p3, @p4)",
                            k.Tf_kontr_id, pola[i], stare[i], nowe[i], uzyt_id).ExecuteNonQuery();
                    }
                }
                CLBaza.Polecenie(polaczenie, "UPDATE taxfree_kontrahenci SET nazwisko = @p1, imie = @p2, panstwo = @p3, kod = @p4, miasto = @p5, ulica = @p6, nr_paszportu = @p7 WHERE tf_kontr_id = @p0",
                    k.Tf_kontr_id, k.Nazwisko, k.Imie, k.Panstwo, k.Kod, k.Miasto, k.Ulica, k.Nr_paszportu).ExecuteNonQuery();
                transakcja.Commit();
                return true;
            }
        }

        /// <summary>
        /// -1, gdy kontrahent jest na dokumencie TAX FREE (nic nie usunięto); -2, gdy usunięcie się
        /// nie powiodło; 0 po usunięciu.
        /// </summary>
        public int UsunKontrahent(int tf_kontr_id, int uzyt_id)
        {
            try
            {
                if ((long)CLBaza.Wartosc("SELECT count(*) FROM taxfree WHERE tf_kontr_id = @p0", tf_kontr_id) > 0)
                {
                    return -1;
                }
                CLBaza.Wykonaj("DELETE FROM taxfree_kontrahenci WHERE tf_kontr_id = @p0", tf_kontr_id);
                return 0;
            }
            catch (NpgsqlException)
            {
                return -2;
            }
        }

        /// <summary>
        /// False, gdy nic nie usunięto.
        /// </summary>
        public bool UsunTaxFree(string tf_id)
        {
            return CLBaza.Wykonaj("DELETE FROM taxfree WHERE tf_id = @p0", Convert.ToInt32(tf_id)) > 0;
        }

        public void ZmienStatusRozliczeniaTaxFree(string tf_id, bool rozliczony)
        {
            CLBaza.Wykonaj("UPDATE taxfree SET rozliczony = @p1 WHERE tf_id = @p0", Convert.ToInt32(tf_id), rozliczony);
        }

        /// <summary>
        /// Zapisuje na dokumencie datę wydruku i użytkownika, który drukował.
        /// </summary>
        public void UstawDaneWydruku(string tf_id, int uzyt_id)
        {
            CLBaza.Wykonaj("UPDATE taxfree SET data_wydruku = now(), uzyt_wydruku = @p1 WHERE tf_id = @p0", Convert.ToInt32(tf_id), uzyt_id);
        }

        /// <summary>
        /// Zleca wydruk dokumentu drukarce stanowiska (kolejka_wydrukow) i zapisuje na nim datę
        /// wydruku i użytkownika; false i nic nie zapisuje, gdy dokumentu nie ma w tej filii.
        /// </summary>
        public bool Drukuj_TaxFree(string tf_id, string komputer, int uzyt_id, int filia_id)
        {
            return CLBaza.Wykonaj(
                "WITH wydrukowany AS (UPDATE taxfree SET data_wydruku = now(), uzyt_wydruku = @p2 WHERE tf_id = @p0 AND filia_id = @p3 RETURNING tf_id) " +
                "INSERT INTO kolejka_wydrukow (tf_id, komputer, uzyt_id) SELECT tf_id, @p1, @p2 FROM wydrukowany",
                Convert.ToInt32(tf_id), komputer, uzyt_id, filia_id) > 0;
        }
    }
}
