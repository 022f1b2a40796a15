using System;
using System.Windows.Forms;

namespace melnoTix
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.AddMessageFilter(new KontextoveMenuTextovychPoli());
            Application.Run(new frmAplikace());
        }

        /// <summary>
        /// Mono dává každému textovému poli vlastní kontextové menu (ContextMenu), které má přednost
        /// před přiřazeným ContextMenuStrip (HlavniContextoveMenu); ve Windows se ukáže ContextMenuStrip.
        /// Před stiskem pravého tlačítka na poli s přiřazeným ContextMenuStrip se proto menu Mono odebere.
        /// </summary>
        class KontextoveMenuTextovychPoli : IMessageFilter
        {
            const int WM_RBUTTONDOWN = 0x0204;

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == WM_RBUTTONDOWN)
                {
                    TextBox pole = Control.FromHandle(m.HWnd) as TextBox;
                    if (pole != null && pole.ContextMenuStrip != null)
                        pole.ContextMenu = null;
                }
                return false;
            }
        }
    }
}
