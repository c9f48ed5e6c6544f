/*
 * Loads every branch from the filie table into a dictionary keyed by filia_id. When pustaPozycja
 * is true, an entry with empty fields under key 0 is added first.
 */
using System.Collections.Generic;
using System.Data;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    public static class CLListaFilii
    {
        /// <summary>
        /// Filie według id; z pustaPozycja także pusta filia o id 0.
        /// </summary>
        public static Dictionary<int, CLFilia> ZwrocSlownikIdFilia(bool pustaPozycja)
        {
            Dictionary<int, CLFilia> filie = new Dictionary<int, CLFilia>();
            if (pustaPozycja)
            {
                // If the table also holds a branch with id 0, the later Add throws on the
                // duplicate key.
                filie.Add(0, new CLFilia());
            }
            foreach (DataRow wiersz in CLBaza.Zapytanie("SELECT * FROM filie ORDER BY filia_id").Rows)
            {
                // Only fax is read with as string, so a NULL fax becomes null. A NULL in any other
                // column makes its cast throw.
                filie.Add((int)wiersz["filia_id"], new CLFilia
                {
                    Nazwa = (string)wiersz["nazwa"],
                    Ulica = (string)wiersz["ulica"],
                    Kod = (string)wiersz["kod"],
                    Miasto = (string)wiersz["miasto"],
                    Nip = (string)wiersz["nip"],
                    Telefon = (string)wiersz["telefon"],
                    Email = (string)wiersz["email"],
                    Fax = wiersz["fax"] as string
                });
            }
            return filie;
        }
    }
}
