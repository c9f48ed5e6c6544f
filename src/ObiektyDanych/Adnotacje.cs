/*
 * Reads the annotations of one kind from the adnotacje table into a dictionary keyed by annotation
 * id, filled in id order. When the kind has no rows, the caller gets null rather than an empty
 * dictionary.
 */
using System.Collections.Generic;
using System.Data;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    public static class Adnotacje
    {
        /// <summary>
        /// Adnotacje danego rodzaju według id; null, gdy nie ma żadnej.
        /// </summary>
        public static Dictionary<int, CLAdnotacja> ZwrocAdnotacjeRodzaj(string rodzaj)
        {
            DataTable tabela = CLBaza.Zapytanie("SELECT adnotacja_id, tekst FROM adnotacje WHERE rodzaj = @p0 ORDER BY adnotacja_id", rodzaj);
            if (tabela.Rows.Count == 0)
            {
                // Callers must test for null before they iterate or look up keys.
                return null;
            }
            Dictionary<int, CLAdnotacja> adnotacje = new Dictionary<int, CLAdnotacja>();
            foreach (DataRow wiersz in tabela.Rows)
            {
                adnotacje.Add((int)wiersz["adnotacja_id"], new CLAdnotacja { Tekst = (string)wiersz["tekst"] });
            }
            return adnotacje;
        }
    }
}
