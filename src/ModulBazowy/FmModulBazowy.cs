using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.ModulBazowy
{
    /// <summary>
    /// Okno modułu programu: opis, po którym program główny wymienia moduł w menu, i jego ikona.
    /// </summary>
    public class FmModulBazowy : Form
    {
        private static readonly Dictionary<string, Image> ikony = new Dictionary<string, Image> { { "Raport", new Bitmap(32, 32) } };

        public FmModulBazowy()
        {
            // Klawisze trafiają najpierw do okna, np. Esc zamykający moduł.
            this.KeyPreview = true;
        }

        public string Nazwa { get; set; }

        public string Opis { get; set; }

        public string Wersja { get; set; }

        public bool Instalacja { get; set; }

        public string TypModulu { get; set; }

        public string Kod { get; set; }

        public Image Ikona { get; set; }

        /// <summary>
        /// Ikony modułów według nazwy.
        /// </summary>
        public Dictionary<string, Image> ListaIkon
        {
            get { return ikony; }
        }
    }
}
