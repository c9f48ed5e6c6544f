/*
 * Static front to CLKomunikaty that routes every call through one shared instance, so callers need
 * not create their own.
 */
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Statyczny dostęp do katalogu komunikatów (CLKomunikaty).
    /// </summary>
    public static class Teksty
    {
        /// <summary>
        /// Created once, when the class is first used.
        /// </summary>
        private static CLKomunikaty komunikaty = new CLKomunikaty();

        public static string ZwrocTekst(int id)
        {
            return komunikaty.ZwrocTekst(id);
        }

        public static void Informacja(int id)
        {
            komunikaty.Informacja(id);
        }

        public static void Blad(int id)
        {
            komunikaty.Blad(id);
        }

        public static DialogResult Pytanie(int id)
        {
            return komunikaty.Pytanie(id);
        }
    }
}
