using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace melnoTix.Tests
{
    // Pomůcky testů: program je složen tak, jak jej skládá frmAplikace, modální okna zpráv
    // se zavírají sama a jejich texty se sbírají, soukromé prvky se čtou reflexí.
    static class Okna
    {
        /// <summary>
        /// This list is static and shared by all tests, and ObrazceTests clears it for each test.
        /// </summary>
        public static readonly List<string> Zpravy = new List<string>();

        // Spustí akci; každé otevřené okno (i modální, otevřené akcí) průběžně dostává obsluha.
        public static void SOkny(Action<Form> obsluha, Action akce)
        {
            // A Windows Forms timer ticks on this thread's message loop, which a modal dialog or
            // message box keeps pumping. The handler therefore runs while akce is blocked inside
            // it.
            Timer casovac = new Timer();
            casovac.Interval = 50;
            casovac.Tick += delegate
            {
                // The list is copied because the handler closes forms and so changes OpenForms.
                foreach (Form okno in new List<Form>(EnumerujOkna()))
                    obsluha(okno);
            };
            casovac.Start();
            try
            {
                akce();
            }
            finally
            {
                casovac.Stop();
                casovac.Dispose();
            }
        }

        // Spustí akci; okno zprávy (MessageBox), které se během ní otevře, se zavře a jeho text se uloží.
        public static T BezZprav<T>(Func<T> akce)
        {
            T vysledek = default(T);
            SOkny(okno =>
            {
                FieldInfo text = okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Only message-box forms have the private field msgbox_text, so other forms stay
                // open.
                if (text != null)
                {
                    Zpravy.Add((string)text.GetValue(okno));
                    okno.Close();
                }
            }, () => vysledek = akce());
            return vysledek;
        }

        // Spustí akci, která otevře modální dialog typu T; dialog se zavře a vrátí, aby jej test mohl číst.
        public static T Dialog<T>(Action akce) where T : Form
        {
            T dialog = null;
            SOkny(okno =>
            {
                // Hidden forms of type T are skipped. If none opens, null is returned.
                if (okno is T && okno.Visible)
                {
                    dialog = (T)okno;
                    okno.Close();
                }
            }, akce);
            return dialog;
        }

        static IEnumerable<Form> EnumerujOkna()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }

        public static frmAplikace Aplikace()
        {
            string slozka = AppDomain.CurrentDomain.BaseDirectory;
            // Relative paths then resolve against the test output folder.
            Environment.CurrentDirectory = slozka;
            return BezZprav(() => new frmAplikace());
        }

        public static T Pole<T>(object objekt, string jmeno)
        {
            for (Type t = objekt.GetType(); t != null; t = t.BaseType)
            {
                // GetField does not return private fields of base classes, hence the walk up the
                // hierarchy. An unknown name throws with that name.
                FieldInfo f = t.GetField(jmeno, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return (T)f.GetValue(objekt);
            }
            throw new ArgumentException(jmeno);
        }

        // Texty prvků (oddělené mezerou), jak je vidí uživatel.
        public static string Text(object objekt, params string[] prvky)
        {
            string s = "";
            foreach (string prvek in prvky)
                s += (s == "" ? "" : " ") + Pole<Control>(objekt, prvek).Text;
            return s;
        }

        // Stisk klávesy Enter v poli, jako by jej zadal uživatel.
        public static void Enter(Control pole, string text)
        {
            pole.Text = text;
            // OnKeyDown is invoked directly, so KeyDown handlers run without focus or a real key
            // press. Text is set first so the handlers can read it.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pole, new object[] { new KeyEventArgs(Keys.Return) });
        }

        // Pravé tlačítko nad polem: kontextové menu pole dostane pole jako zdroj a otevírá se; vrátí položku s textem.
        public static ToolStripItem Menu(TextBox pole, string text)
        {
            ContextMenuStrip menu = pole.ContextMenuStrip;
            // This sets the menu's SourceControl and raises Opening, so the items update their
            // state as on a real right click.
            Volej(menu, "SetSourceControl", pole);
            Volej(menu, "OnOpening", new CancelEventArgs());
            foreach (ToolStripItem polozka in menu.Items)
                if (polozka.Text == text)
                    return polozka;
            throw new ArgumentException(text);
        }

        // Položka menu, kterou uživatel vidí a může zvolit; menu se po volbě zavře.
        public static void Zvol(TextBox pole, string text)
        {
            ToolStripItem polozka = Menu(pole, text);
            Xunit.Assert.True(polozka.Available && polozka.Enabled, text);
            polozka.PerformClick();
            // The menu was never shown, so its closing is raised by hand.
            Volej(pole.ContextMenuStrip, "OnClosed", new ToolStripDropDownClosedEventArgs(ToolStripDropDownCloseReason.ItemClicked));
        }

        public static object Volej(object objekt, string metoda, params object[] argumenty)
        {
            return objekt.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(objekt, argumenty);
        }
    }
}
