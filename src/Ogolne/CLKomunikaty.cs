/*
 * Shows message boxes whose text comes from the komunikaty table by id, with one query per call;
 * Pytanie returns the Yes or No the user chose.
 */
using System;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Teksty i komunikaty programu z katalogu komunikatów w bazie (tabela komunikaty).
    /// </summary>
    public class CLKomunikaty
    {
        public string ZwrocTekst(int id)
        {
            // Convert.ToString turns a null or DBNull scalar into an empty string, so an unknown
            // id shows an empty box rather than throwing.
            return Convert.ToString(CLBaza.Wartosc("SELECT tekst FROM komunikaty WHERE id = @p0", id));
        }

        public void Informacja(int id)
        {
            MessageBox.Show(this.ZwrocTekst(id), "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void Blad(int id)
        {
            MessageBox.Show(this.ZwrocTekst(id), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public DialogResult Pytanie(int id)
        {
            return MessageBox.Show(this.ZwrocTekst(id), "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
