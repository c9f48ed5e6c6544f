/*
 * Shared test support: TestBazy empties the tables and sets the session before each test, and
 * inserts contractors, receipts, documents and branches with SQL. Okna finds controls by name,
 * reads list rows and columns, clicks buttons and tool strip items, and answers modal dialogs from
 * a timer while an action runs. Parallel runs are switched off because every test uses the same
 * database and the same open forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.Ogolne;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelroTro.TaxFree.Tests
{
    /// <summary>
    /// Baza testowa: każdy test zaczyna od pustych tabel dokumentów i sesji z App.config testów.
    /// </summary>
    public abstract class TestBazy
    {
        /// <summary>
        /// xUnit builds a new test class instance for each test, so this runs before every test:
        /// RESTART IDENTITY starts ids again at 1, CASCADE clears dependent rows, and only branch 1
        /// is kept.
        /// </summary>
        protected TestBazy()
        {
            CLBaza.Wykonaj("TRUNCATE taxfree, kolejka_wydrukow, historia, taxfree_kontrahenci, dokumenty_pozycje, dokumenty, uprawnienia, adnotacje RESTART IDENTITY CASCADE");
            CLBaza.Wykonaj("DELETE FROM filie WHERE filia_id > 1");
            Program.UstawSesje();
        }

        protected static int Kontrahent(string nazwisko)
        {
            // Every contractor has the same first name and address; the passport number is P
            // followed by the surname, and the new id is returned.
            return (int)CLBaza.Wartosc("INSERT INTO taxfree_kontrahenci (nazwisko, imie, panstwo, kod, miasto, ulica, nr_paszportu) " +
                "VALUES (@p0, 'Jan', 'Niemcy', '10115', 'Berlin', 'Hauptstr. 1', 'P' || @p0) RETURNING tf_kontr_id", nazwisko);
        }

        /// <summary>
        /// Paragon z dwiema pozycjami (lp 2 zapisana przed lp 1).
        /// </summary>
        protected static int Paragon(string numer, string rodzaj = "PG", string status = "", int filia = 1)
        {
            // The sale date is one day back.
            int dokid = (int)CLBaza.Wartosc("INSERT INTO dokumenty (filia_id, numer, rodzaj, status, data_sprzedazy) VALUES (@p0, @p1, @p2, @p3, now() - interval '1 day') RETURNING dokid",
                filia, numer, rodzaj, status);
            // Both rows use rate 23: lp 2 is 1 × 1000 with 230 tax and 1230 gross, lp 1 is 2 × 100
            // = 200 with 46 tax and 246 gross.
            CLBaza.Wykonaj("INSERT INTO dokumenty_pozycje VALUES (@p0, 2, 'Zegarek', 'szt', 1, 1000, 23, 1000, 230, 1230), (@p0, 1, 'Perfumy', 'szt', 2, 100, 23, 200, 46, 246)", dokid);
            return dokid;
        }

        protected static int TaxFree(int dokid, int kontrahent, string wystawiony = "now() - interval '2 hours'", int filia = 1, bool rozliczony = false, bool wydrukowany = false)
        {
            // The number is one more than the highest nr in the whole table, whatever its branch
            // or year, so consecutive calls give 1, 2, 3; wystawiony is SQL text used for both the
            // year and the issue date, and wydrukowany sets the print date a day back.
            return (int)CLBaza.Wartosc("INSERT INTO taxfree (filia_id, nr, rok, dokid, tf_kontr_id, data_wystawienia, data_wydruku, rozliczony) " +
                "SELECT @p0, COALESCE(MAX(nr), 0) + 1, EXTRACT(YEAR FROM " + wystawiony + "), @p1, @p2, " + wystawiony + ", CASE WHEN @p3 THEN now() - interval '1 day' END, @p4 FROM taxfree RETURNING tf_id",
                filia, dokid, kontrahent, wydrukowany, rozliczony);
        }

        protected static int Filia(string nazwa)
        {
            // Adds a branch by name and returns its id.
            return (int)CLBaza.Wartosc("INSERT INTO filie (nazwa) VALUES (@p0) RETURNING filia_id", nazwa);
        }

        protected static long Ile(string sql, params object[] parametry)
        {
            // The argument is the text after FROM, so it may carry joins and a WHERE using @p0 and
            // later parameters; count(*) comes back as a long.
            return (long)CLBaza.Wartosc("SELECT count(*) FROM " + sql, parametry);
        }
    }

    /// <summary>
    /// Prowadzenie formatek: kontrolki po nazwie, a okna modalne (dialogi i komunikaty) obsługuje
    /// po kolei, w miarę jak się otwierają, timer testu.
    /// </summary>
    public static class Okna
    {
        public static T Kontrolka<T>(Control okno, string nazwa) where T : Control
        {
            // Searches the whole control tree; Single throws unless exactly one control has the
            // name.
            return (T)okno.Controls.Find(nazwa, true).Single();
        }

        public static void Kliknij(Control okno, string nazwa)
        {
            // A control with the name is used first and must be an enabled Button; otherwise the
            // name is looked up among tool strip items.
            Control[] znalezione = okno.Controls.Find(nazwa, true);
            if (znalezione.Length > 0)
            {
                Assert.True(znalezione[0].Enabled);
                ((Button)znalezione[0]).PerformClick();
                return;
            }
            ToolStripItem narzedzie = Narzedzie(okno, nazwa);
            Assert.True(narzedzie.Enabled);
            narzedzie.PerformClick();
        }

        public static ToolStripItem Narzedzie(Control okno, string nazwa)
        {
            // Only tool strips placed directly on the given control are searched, and exactly one
            // of them must hold the item.
            return okno.Controls.OfType<ToolStrip>().Select(t => t.Items[nazwa]).Single(i => i != null);
        }

        public static ListView Lista(Control okno, string nazwa)
        {
            return Kontrolka<ListView>(okno, nazwa);
        }

        public static void Zaznacz(ListView lista, int wiersz)
        {
            // Adds the row to the selection without clearing other selected rows.
            lista.Items[wiersz].Selected = true;
        }

        public static string[] Wiersz(ListView lista, int wiersz)
        {
            // Includes the first cell, which is the item text itself.
            return lista.Items[wiersz].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(k => k.Text).ToArray();
        }

        public static string[] Kolumna(ListView lista, int kolumna)
        {
            return lista.Items.Cast<ListViewItem>().Select(i => i.SubItems[kolumna].Text).ToArray();
        }

        /// <summary>
        /// Uruchamia dzialanie; każdy dialog, który się przy tym otworzy, dostaje kolejną obsługę.
        /// Nie zostaje żadna nieużyta obsługa, a dialog ponad nie jest zamykany i psuje test.
        /// </summary>
        public static void Obsluz(Action dzialanie, params Action<Form>[] obsluga)
        {
            // Handlers are used in the order dialogs open; obsluzone stops a dialog that is still
            // open on later ticks from being handled twice.
            Queue<Action<Form>> kolejka = new Queue<Action<Form>>(obsluga);
            HashSet<Form> obsluzone = new HashSet<Form>();
            List<string> nieoczekiwane = new List<string>();
            // A Windows Forms timer ticks on the UI thread, also inside the modal loops that
            // ShowDialog and message boxes run, so handlers act while the action is blocked; a
            // handler must close its dialog or the action never returns.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The newest modal form is the one to handle.
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (okno == null || !obsluzone.Add(okno))
                {
                    return;
                }
                if (kolejka.Count == 0)
                {
                    // A dialog beyond the handlers is closed with Cancel and its title recorded,
                    // so the test fails after the action.
                    nieoczekiwane.Add(okno.Text);
                    okno.DialogResult = DialogResult.Cancel;
                    return;
                }
                kolejka.Dequeue()(okno);
            };
            timer.Start();
            try
            {
                dzialanie();
            }
            finally
            {
                // Disposing stops the timer even if the action throws.
                timer.Dispose();
            }
            // Every handler must have been used.
            Assert.Empty(kolejka);
            Assert.Empty(nieoczekiwane);
        }

        /// <summary>
        /// Obsługa komunikatu: zapisuje jego tekst i zamyka go z odpowiedzią.
        /// </summary>
        public static Action<Form> Komunikat(List<string> teksty, DialogResult odpowiedz = DialogResult.OK)
        {
            return okno =>
            {
                // The text is read from the private msgbox_text field, so this handler suits only
                // message forms that have that field; setting DialogResult closes the modal form.
                teksty.Add((string)okno.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno));
                okno.DialogResult = odpowiedz;
            };
        }

        public static void Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            // Calls a non-public instance method, such as a protected On handler, to raise events
            // that have no public trigger.
            obiekt.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obiekt, argumenty);
        }
    }
}
