/*
 * Declares a handler signature that takes a sender and EventArgs and returns nothing.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario.Funciones
{
    public delegate void QuitarEventosUIPCDlg(object sender, EventArgs e);
}
