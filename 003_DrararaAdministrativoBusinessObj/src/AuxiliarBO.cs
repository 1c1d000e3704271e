/*
 * Holds two kinds of helpers: an instance override that maps a screen number to a
 * FuncionalidadPantalla whose boolean flags are switched on or off for that number, and static
 * arithmetic helpers for amounts. The override builds a fresh object on each call and assigns only
 * the flags its case names, so the constructor decides every other flag and the result for every
 * unlisted number. CalcularMontoPorcentaje turns a percentage text, possibly a chain such as
 * "10+5", into an amount, and uses IsNumeric to drop segments it cannot parse. RedondeoMontoTotal
 * rounds an amount by a coded precision and direction, and reports both the rounded total and the
 * adjustment. The members share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Cryptography;

using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;

using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Extends AuxiliarBaseBO by overriding ObtenerFuncionalidadPantalla. The three helpers in the
    /// Metodos Funciones region are static, so callers use them without an instance and they never
    /// read or change instance data.
    /// </summary>
    public class AuxiliarBO : AuxiliarBaseBO
    {
        #region Metodos Privados 

        /// <summary>
        /// Devuelve la definicion de que funcionalidades esta Habilitada o DesHabilitada para la pantalla Solicitada
        /// </summary>
        public override FuncionalidadPantalla ObtenerFuncionalidadPantalla(int pPantalla)
        {
            // A new object is built on every call, so a caller that changes the returned flags
            // does not affect later calls for the same screen. Any flag a case does not assign
            // keeps the value the FuncionalidadPantalla constructor gives it.
            FuncionalidadPantalla vFunPantalla = new FuncionalidadPantalla();
            // Matching is on the exact integer. Case labels are not in numeric order, but switch
            // order has no effect. Any number with no label, such as 1 or 14, reaches default and
            // gets the object exactly as constructed.
            switch (pPantalla)
            {
                // Screen 2 gets the same effective flags as 85, 86, 100, 101, 143, 145, 146, 211,
                // 135 and 133: rows can be added and removed, both accounting flags are on, and
                // export and next code are off.
                case 2:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                // Screens 3 and 4 assign the same two flags to the same values; all other flags
                // are left as constructed.
                case 3:
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.ExportarRegistro = false;
                    break;
                case 4:
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.ExportarRegistro = false;
                    break;
                // Screens 5, 196 and 202 end with identical values: export and next code on, with
                // row editing, InfContableReng, InfContable and InfAdmin off. Screen 119 differs
                // only in leaving ProximoCodigo false.
                case 5:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    vFunPantalla.ProximoCodigo = true;
                    break;
                // Screen 6 turns off record navigation, Nuevo, Borrar, Buscar, printing, export
                // and next code, but keeps row add and remove on. Screen 141 sets the same list
                // except that both row flags are false.
                case 6:
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Buscar = false;
                    break;
                // Screen 7 is like the 12/27/28/64 group but also turns on ProximoCodigo and
                // InfContable.
                case 7:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = true;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.Actualizar = true;
                    break;
                // ProximoCodigo is assigned twice in this case. The later assignment, true, is the
                // value the caller receives. That value is the only effective difference from
                // screen 208, which leaves it false.
                case 8:
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = true;
                    vFunPantalla.ProximoCodigo = true;
                    break;
                // Screen 9 sets only the two next-code/export flags off and both accounting flags
                // on. Row flags keep their constructed values.
                case 9:
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                // Screens 10 and 110 are identical. Screen 11 assigns the same flags except
                // Deshacer, which it leaves as constructed.
                case 10:
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.Deshacer = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    break;
                case 11:
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    break;
                // Screens 12, 27, 28 and 64 assign the same six flags to the same values: update
                // on, with export, next code, both row flags and InfContableReng off.
                case 12:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = true;
                    break;
                // Screens 13 and 15 are identical. Unlike the 12 group, they leave ProximoCodigo
                // as constructed and turn export and InfContable on.
                case 13:
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.Actualizar = true;
                    break;
                case 15:
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.Actualizar = true;
                    break;
                // Screens 20, 115, 120 and 154 each assign only InfContable, so every other flag
                // is the constructor's.
                case 20:
                    vFunPantalla.InfContable = true;
                    break;
                // Screens 21, 70, 127, 150, 200, 203, 207 and 213 share these six assignments,
                // with every listed flag false. Screens 23, 60 and 159 add ProximoCodigo false to
                // the same set.
                case 21:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    break;
                // Equal in effect to screens 60 and 159. The order of assignments differs, but
                // each flag is written once, so order does not matter.
                case 23:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    vFunPantalla.ProximoCodigo = false;
                    break;
                // Screens 22 and 149 are identical: navigation, Borrar, Buscar, Nuevo, export and
                // next code are turned off, and row and accounting flags are untouched.
                case 22:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.Nuevo = false;
                    break;
                // Screens 26 and 138 assign the same five flags to the same values, leaving
                // InfContableReng as constructed.
                case 26:
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.ExportarRegistro = false;
                    break;
                case 27:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = true;
                    break;
                // Screen 35 turns off navigation, record creation, deletion, search, printing,
                // undo, export and next code. It keeps only EliminarRenglon explicitly on, and
                // AgregarRenglon is left as constructed.
                case 35:
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.Deshacer = false;
                    break;
                // Screens 44 and 58 are identical: only export and printing are assigned, both
                // false.
                case 44:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.Imprimir = false;
                    break;
                case 58:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.Imprimir = false;
                    break;
                // Screens 63 and 62 are identical. They keep Actualizar, Deshacer and Imprimir on
                // while every navigation, Nuevo, Borrar and Buscar flag is off.
                case 63:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = true;
                    vFunPantalla.Deshacer = true;
                    vFunPantalla.Imprimir = true;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    break;
                case 62:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = true;
                    vFunPantalla.Deshacer = true;
                    vFunPantalla.Imprimir = true;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    break;
                case 64:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = true;
                    break;
                case 28:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = true;
                    break;
                case 60:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    break;
                // Screen 25 matches the 38 group in every assignment except ExportarRegistro,
                // which it sets false.
                case 25:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfAdmin = false;
                    break;
                // Screens 38, 75, 76, 139, 162, 210, 218 and 219 assign identical values: export
                // and InfContable on, row editing, InfContableReng and InfAdmin off.
                case 38:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfAdmin = false;
                    break;
                case 70:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    break;
                // Screen 71 turns EliminarRenglon on but never assigns AgregarRenglon, so row
                // adding follows the constructor. Navigation, record commands, undo, export, next
                // code and all accounting flags are off.
                case 71:
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Deshacer = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.ProximoCodigo = false;
                    break;
                // Screens 73, 74 and 134 assign only these four flags, identically.
                case 73:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    break;
                case 74:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    break;
                case 75:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfAdmin = false;
                    break;
                case 76:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfAdmin = false;
                    break;
                // Screens 84, 122 and 123 assign the same flags to the same values. Screen 126
                // adds Deshacer false to that set.
                case 84:
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.Imprimir = false;
                    break;
                // Screen 79 assigns only ProximoCodigo, to true.
                case 79:
                    vFunPantalla.ProximoCodigo = true;
                    break;
                // Screen 77 is like the 85 group except that InfContableReng is false.
                case 77:
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = false;
                    break;
                // Screens 91 and 88 are identical: both accounting flags on, row editing, next
                // code and export off.
                case 91:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                case 88:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                // Screens 92, 89 and 153 are identical. Deshacer is written false twice in each,
                // which leaves it false. Row add and remove are the only editing flags left on.
                case 92:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = false;
                    vFunPantalla.Deshacer = false;
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.Deshacer = false;
                    break;
                case 89:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = false;
                    vFunPantalla.Deshacer = false;
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.Deshacer = false;
                    break;
                // Screen 90 writes false to every flag it names. InfContable and InfAdmin are the
                // flags it does not assign, so they keep their constructed values.
                case 90:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = false;
                    vFunPantalla.Deshacer = false;
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.Deshacer = false;
                    break;
                // One of the group that matches screen 2; 101, 100 and 86 follow with the same
                // assignments.
                case 85:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                case 101:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                case 100:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                case 86:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                // AgregarRenglon is written false twice, which changes nothing. Screen 102
                // otherwise turns off export, printing, Nuevo and Actualizar only.
                case 102:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.Actualizar = false;
                    break;
                // Screen 108 adds row add and remove off to the two flags screen 109 sets.
                case 108:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    break;
                case 109:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    break;
                case 110:
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.Deshacer = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    break;
                // Screen 113 assigns only ExportarRegistro, to true.
                case 113:
                    vFunPantalla.ExportarRegistro = true;
                    break;
                case 115:
                    vFunPantalla.InfContable = true;
                    break;
                // Screen 116 turns EliminarRenglon off but leaves AgregarRenglon as constructed,
                // along with printing, undo, search, export and next code off.
                case 116:
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.Deshacer = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.EliminarRenglon = false;
                    break;
                // Same as screen 5's set except ProximoCodigo is false here.
                case 119:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    vFunPantalla.ProximoCodigo = false;
                    break;
                case 120:
                    vFunPantalla.InfContable = true;
                    break;
                // Screen 123 writes AgregarRenglon true twice, with the same result as one write,
                // so it matches 122 and 84.
                case 122:
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.ExportarRegistro = false;
                    break;
                case 123:
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.ExportarRegistro = false;
                    break;
                // Matches the 84 set plus Deshacer false.
                case 126:
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.Deshacer = false;
                    vFunPantalla.ExportarRegistro = false;
                    break;
                case 127:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    break;
                // Screens 128 and 129 are identical: export and next code off, InfContable on.
                case 128:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.InfContable = true;
                    break;
                case 129:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.InfContable = true;
                    break;
                // Screen 125 assigns only the row flags on and next code off.
                case 125:
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.ProximoCodigo = false;
                    break;
                // InfContable and InfContableReng are each written true twice, so the outcome
                // equals the 85 group.
                case 133:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                case 134:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    break;
                case 135:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                // Screens 136 and 137 are identical, and equal in effect to the 85 group despite
                // the different assignment order.
                case 136:
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                case 137:
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                case 138:
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.ExportarRegistro = false;
                    break;
                case 141:
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Buscar = false;
                    break;
                // Member of the 38 group; same six values.
                case 139:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfAdmin = false;
                    break;
                case 143:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                // Screen 147 is screen 22's set without Nuevo, plus EliminarRenglon on.
                case 147:
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    break;
                // Screen 148 turns row removal on but row adding off, with navigation, Nuevo,
                // Borrar, Buscar, export and next code off.
                case 148:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    break;
                case 149:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.Nuevo = false;
                    break;
                case 150:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    break;
                case 153:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = false;
                    vFunPantalla.Deshacer = false;
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.Deshacer = false;
                    break;
                case 154:
                    vFunPantalla.InfContable = true;
                    break;
                // Same as screens 23 and 60.
                case 159:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    break;
                case 145:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                case 146:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                // Screen 161 differs from 197 only by also setting ProximoCodigo false. Both keep
                // export and the row flags on.
                case 161:
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    break;
                case 162:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfAdmin = false;
                    break;
                case 196:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    vFunPantalla.ProximoCodigo = true;
                    break;
                case 197:
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    break;
                case 210:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfAdmin = false;
                    break;
                case 200:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    break;
                // Deshacer is set true and later false in this case, so the caller receives false.
                // Printing is off here, unlike screens 62 and 63, and EliminarRenglon is on.
                case 201:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = true;
                    vFunPantalla.Deshacer = true;
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Buscar = false;
                    vFunPantalla.Deshacer = false;
                    break;
                case 202:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    vFunPantalla.ProximoCodigo = true;
                    break;
                case 203:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    break;
                case 207:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    break;
                // Same flags as screen 8 except ProximoCodigo, which ends false here and true
                // there.
                case 208:
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.Actualizar = true;
                    break;
                case 211:
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.AgregarRenglon = true;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfContableReng = true;
                    break;
                case 213:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    break;
                // Screen 216 turns printing and export off and next code on.
                case 216:
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.ProximoCodigo = true;
                    break;
                // Screen 214 is screen 6's set without the Imprimir and AgregarRenglon
                // assignments.
                case 214:
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Buscar = false;
                    break;
                case 218:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfAdmin = false;
                    break;
                // Screen 217 is like screen 214 plus printing and undo off.
                case 217:
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.EliminarRenglon = true;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Deshacer = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Anterior = false;
                    vFunPantalla.Primero = false;
                    vFunPantalla.Siguiente = false;
                    vFunPantalla.Ultimo = false;
                    vFunPantalla.Buscar = false;
                    break;
                case 219:
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.ExportarRegistro = true;
                    vFunPantalla.InfContable = true;
                    vFunPantalla.InfAdmin = false;
                    break;
                // Screen 112 assigns every flag that any case in this method touches. It is the
                // only case that sets the navigation flags and Buscar to true; every other flag it
                // names is false.
                case 112:
                    vFunPantalla.ProximoCodigo = false;
                    vFunPantalla.EliminarRenglon = false;
                    vFunPantalla.ExportarRegistro = false;
                    vFunPantalla.InfContableReng = false;
                    vFunPantalla.AgregarRenglon = false;
                    vFunPantalla.InfContable = false;
                    vFunPantalla.InfAdmin = false;
                    vFunPantalla.Imprimir = false;
                    vFunPantalla.Borrar = false;
                    vFunPantalla.Deshacer = false;
                    vFunPantalla.Actualizar = false;
                    vFunPantalla.Nuevo = false;
                    vFunPantalla.Anterior = true;
                    vFunPantalla.Primero = true;
                    vFunPantalla.Siguiente = true;
                    vFunPantalla.Ultimo = true;
                    vFunPantalla.Buscar = true;
                    break;
                // Unlisted screens return the constructed object unchanged.
                default:
                    break;
            }

            // The caller owns the returned object; nothing here keeps a reference to it.
            return vFunPantalla;
        }
        #endregion

        #region Metodos Funciones
        /// <summary>
        /// Parsing uses double.TryParse with the current culture, so whether "1,5" is accepted
        /// depends on the thread's decimal separator. A null or empty string returns false and
        /// throws nothing.
        /// </summary>
        public static bool IsNumeric(string cadena)
        {
            double result;
            return double.TryParse(cadena, out result);
        }
        /// <summary>
        /// Returns the amount that the percentage text represents on montoCalculoPorcentaje. A
        /// chain such as "10+5" is applied compounding on a running base that descuento lowers or
        /// raises. Example: base 100, "10+5", descuento true gives 10, then 5% of 90 = 4.5, so 14.5
        /// is returned. With descuento false it gives 10, then 5% of 110 = 5.5, so 15.5 is
        /// returned.
        /// </summary>
        public static decimal CalcularMontoPorcentaje(string cadenaPorcentaje, decimal montoCalculoPorcentaje, bool descuento)
        {

            // Stays 0 when the text is null, empty, non-numeric, or a chain with no numeric
            // segment, so those inputs return 0 rather than failing.
            decimal montoPorcentaje = 0;
            // Running base for the chain. It starts at the input amount and moves after each
            // applied segment. It is never returned.
            decimal montoCalculoPorcentajeAcum = montoCalculoPorcentaje;
            // Null and empty text skip all work, and 0 is returned.
            if (!string.IsNullOrEmpty(cadenaPorcentaje))
            {
                // Any "+" switches to chain mode, even with a single numeric segment, as in "10+".
                // Example: "10+" splits into "10" and "", the empty part is skipped, and the
                // result is plain 10% of the base.
                if (cadenaPorcentaje.Contains("+"))
                {
                    // Consecutive or leading plus signs produce empty segments, for example
                    // "10++5" yields "10", "" and "5". The loop skips these, so they do not break
                    // the chain.
                    string[] cadenaPorcAcum = cadenaPorcentaje.Split('+');
                    for (int i = 0; i < cadenaPorcAcum.Length; i++)
                    {
                        // Blank or unparseable segments are skipped with no error. They neither
                        // add an amount nor move the running base, so later segments compound on
                        // the last applied value.
                        if (string.IsNullOrEmpty(cadenaPorcAcum[i]) ||
                            !IsNumeric(cadenaPorcAcum[i]))
                        {
                            continue;
                        }
                        // Index 0 uses the original base, and any later index uses the running
                        // base. If segment 0 is skipped, as in "+10", the running base still
                        // equals the original amount, so the first applied segment gives the same
                        // result either way.
                        if (i == 0)
                        {

                            montoPorcentaje = montoCalculoPorcentaje * (Convert.ToDecimal(cadenaPorcAcum[i]) / 100);
                            // descuento only decides whether the running base shrinks or grows.
                            // The returned amount is always the sum of the pieces, never the net
                            // total.
                            montoCalculoPorcentajeAcum = descuento ? montoCalculoPorcentajeAcum - montoPorcentaje : montoCalculoPorcentajeAcum + montoPorcentaje;
                        }
                        else
                        {
                            // Compounding step: each later percentage applies to the base already
                            // moved by the earlier segments, not to the original amount.
                            decimal montoPorcentajeAcum1 = montoCalculoPorcentajeAcum * (Convert.ToDecimal(cadenaPorcAcum[i]) / 100);
                            montoPorcentaje += montoPorcentajeAcum1;
                            montoCalculoPorcentajeAcum = descuento ? montoCalculoPorcentajeAcum - montoPorcentajeAcum1 : montoCalculoPorcentajeAcum + montoPorcentajeAcum1;
                        }

                    }

                }
                else
                {
                    // A single value is applied to the original amount. descuento has no effect
                    // here. Example: base 200 with "7.5" returns 15.
                    if (IsNumeric(cadenaPorcentaje))
                        montoPorcentaje = montoCalculoPorcentaje * (Convert.ToDecimal(cadenaPorcentaje) / 100);
                    else
                        montoPorcentaje = 0;
                }
            }
            // The caller receives only the percentage amount and must subtract or add it to the
            // base itself.
            return montoPorcentaje;
        }

        /// <summary>
        /// Rounds monto and returns a two-item list: the change made and the rounded total.
        /// valor_redondeo below 5 rounds to a multiple of 10 raised to that value, and from 5
        /// upward it keeps valor_redondeo minus 5 decimal places. tipo_redondeo 2 forces rounding
        /// up, 3 forces rounding down, and any other value rounds to the nearest with halves away
        /// from zero.
        /// </summary>
        public static List<decimal> RedondeoMontoTotal(decimal monto, string valor_redondeo, int tipo_redondeo)
        {
            decimal asc = 0;
            decimal div = 0;
            decimal montoTotalAux = 0;
            int decimales;
            // valor_redondeo must hold an integer. A null string converts to 0, which means
            // rounding to whole units. Text such as "2.5" makes Convert.ToInt32 throw a
            // FormatException.
            if (Convert.ToInt32(valor_redondeo) < 5)
            {
                // Scales the amount down so the later integer rounding lands on the wanted power
                // of ten. Example: valor "2", monto 1234.5 gives div 100 and montoTotalAux 12.345.
                // Values 0 and 5 both end up rounding to whole units.
                div = (decimal)Math.Pow(10, Convert.ToDouble(valor_redondeo));
                montoTotalAux = Convert.ToDecimal(monto) / div;
                decimales = 0;
            }
            else
            {
                montoTotalAux = monto;
                // Decimal mode: valor "7" keeps 2 decimals, so 1234.5678 rounds against 0.01.
                decimales = Convert.ToInt32(valor_redondeo) - 5;
            }
            // MidpointRounding.AwayFromZero sends exact halves outward: 12.5 becomes 13 and -12.5
            // becomes -13. The directional cases below build on this nearest result.
            decimal res = Math.Round(Convert.ToDecimal(montoTotalAux), decimales, MidpointRounding.AwayFromZero);
            // The adjustment asc stays 0 unless the nearest rounding went the wrong way for the
            // chosen mode. An amount already exact at the target precision gives a difference of 0
            // and is never moved.
            switch (tipo_redondeo)
            {
                // Ceiling toward positive infinity: a positive remainder means the nearest
                // rounding dropped value, so one unit of the last kept place is added back.
                // Example: 12.345 rounds to 12, the remainder 0.345 is above 0, so the result is
                // 13 and, after scaling, 1300.
                case 2: //Redondeo Siempre Arriba
                    // Works for negatives too. -12.7 rounds to -13, the remainder 0.3 is above 0,
                    // so the result is -12, which is still upward.
                    if (Convert.ToDecimal(montoTotalAux) - res > 0)
                        asc = (decimal)Math.Pow(0.1, decimales);
                    break;
                // Floor toward negative infinity: a negative remainder means the nearest rounding
                // went up, so one unit is subtracted. Example: 1234.5678 with 2 decimals rounds to
                // 1234.57, and the remainder is negative, so the result is 1234.56.
                case 3: //Redondeo Siempre Abajo
                    if (Convert.ToDecimal(montoTotalAux) - res < 0)
                        asc = (decimal)(-Math.Pow(0.1, decimales));
                    break;
                // Any other tipo_redondeo, including 1, keeps the nearest result from the
                // Math.Round call.
                default:
                    break;
            }

            // In power-of-ten mode the unit is 1, because decimales is 0 there, so the adjustment
            // moves the scaled value by one whole step of div.
            montoTotalAux = res + asc;
            // Restores the original magnitude. Example: a scaled result of 12 times div 100 gives
            // 1200. Decimal mode skips this because nothing was scaled.
            if (Convert.ToInt32(valor_redondeo) < 5)
                montoTotalAux = Convert.ToDecimal(montoTotalAux) * div;

            // Index 0 is the adjustment, the rounded total minus the input, and index 1 is the
            // rounded total. Example: monto 1234.5, valor "2", tipo 1 gives a total of 1200 and an
            // adjustment of -34.5.
            List<decimal> montosRetorno = new List<decimal>(2) { montoTotalAux - monto, montoTotalAux };

            return montosRetorno;

        }

        #endregion

    }
}
