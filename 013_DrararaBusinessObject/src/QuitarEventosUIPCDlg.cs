/*
 * Public delegate type with the same (object sender, EventArgs e) signature as
 * System.EventHandler.
 */
using System;

namespace Drarara.BusinessObject
{
    public delegate void QuitarEventosUIPCDlg(object sender, EventArgs e);
}
