/*
 * A TabControl that, as soon as its window handle is created, calls uxtheme's SetWindowTheme on
 * that handle with empty names, before the base handler runs.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace melnoTix
{
    public class FixedTabControl : TabControl
    {
        [DllImport("uxtheme.dll")]
        private extern static int SetWindowTheme(IntPtr hWnd, string appname, string idlist);

        protected override void OnHandleCreated(EventArgs e)
        {
            SetWindowTheme(this.Handle, "", "");
            base.OnHandleCreated(e);
        }
    }
}
