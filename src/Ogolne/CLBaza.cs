/*
 * Each query helper opens its own connection, runs one command and disposes of the connection
 * afterwards. Polecenie binds arguments by position and sends null as DBNull. Code that needs
 * several commands in one transaction, as ZWDokument does, calls Polacz and Polecenie directly and
 * disposes of the connection itself.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Połączenie z bazą programu (connection string "Baza" z App.config). Wartości trafiają do
    /// zapytań jako parametry @p0, @p1, ... w kolejności podania.
    /// </summary>
    public static class CLBaza
    {
        public static NpgsqlConnection Polacz()
        {
            NpgsqlConnection polaczenie = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Baza"].ConnectionString);
            polaczenie.Open();
            return polaczenie;
        }

        public static NpgsqlCommand Polecenie(NpgsqlConnection polaczenie, string sql, params object[] parametry)
        {
            NpgsqlCommand polecenie = new NpgsqlCommand(sql, polaczenie);
            for (int i = 0; i < parametry.Length; i++)
            {
                // Argument i becomes parameter pi, so argument order must match the @p numbers in
                // the SQL; for example (sql, 5, null) binds @p0 = 5 and @p1 = NULL.
                polecenie.Parameters.AddWithValue("p" + i, parametry[i] ?? System.DBNull.Value);
            }
            return polecenie;
        }

        public static DataTable Zapytanie(string sql, params object[] parametry)
        {
            using (NpgsqlConnection polaczenie = Polacz())
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(Polecenie(polaczenie, sql, parametry)))
            {
                DataTable tabela = new DataTable();
                adapter.Fill(tabela);
                return tabela;
            }
        }

        public static object Wartosc(string sql, params object[] parametry)
        {
            using (NpgsqlConnection polaczenie = Polacz())
            {
                // ExecuteScalar returns the first column of the first row, or null when no rows
                // come back.
                return Polecenie(polaczenie, sql, parametry).ExecuteScalar();
            }
        }

        public static int Wykonaj(string sql, params object[] parametry)
        {
            using (NpgsqlConnection polaczenie = Polacz())
            {
                return Polecenie(polaczenie, sql, parametry).ExecuteNonQuery();
            }
        }
    }
}
