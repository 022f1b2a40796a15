/*
 * STAND-IN (not the project's code): Windows' uxtheme.dll for Mono on Linux.
 * FixedTabControl (002_melnoTix/src/melnoTix/FixedTabControl.cs) calls
 * SetWindowTheme(hWnd, "", "") to switch off the visual theme of the tab control.
 * Mono's Windows Forms draws no Windows themes, so there is nothing to switch off:
 * the function only answers S_OK (0). The build compiles this file to libuxtheme.so
 * beside melnoTix.exe, where Mono resolves [DllImport("uxtheme.dll")].
 */
#include <stdint.h>

int SetWindowTheme(void *hWnd, const uint16_t *appname, const uint16_t *idlist)
{
    (void)hWnd;
    (void)appname;
    (void)idlist;
    return 0;
}
