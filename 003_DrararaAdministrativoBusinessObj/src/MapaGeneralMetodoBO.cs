/*
 * Decides which toolbar buttons a screen shows and looks up translated system messages.
 * FuncionalidadPantalla holds one on/off flag per button, and its constructor sets the starting
 * state for every screen. obtenerFuncionalidadPantalla makes a new FuncionalidadPantalla for each
 * call and changes only the flags its switch names for the given screen id. MensajeSistema checks
 * the current language code held by the shared DrararaBO.Instancia.Mapa object and gives back the
 * caller's default message when no language is set. Neither method keeps state of its own between
 * calls.
 */
using System.Data;

namespace Drarara.Administrativo.BusinessObjects 
{
    /// <summary>
    /// Holds only a nested flag type and two static methods, so it is used without creating an
    /// instance.
    /// </summary>
    public class MapaGeneralMetodoBO
    {
        /// <summary>
        /// Clase to set necessary properties to button on the form according to Catalogos
        /// </summary>
        public class FuncionalidadPantalla
        {
            /// <summary>
            /// Retorna o establece Boton PRIMERO
            /// </summary>
            public bool Primero { get; set; }
            /// <summary>
            /// Retorna o establece Boton ULTIMO
            /// </summary>
            public bool Ultimo { get; set; }
            /// <summary>
            /// Establece o retorna Boton SIGUIENTE
            /// </summary>
            public bool Siguiente { get; set; }
            /// <summary>
            /// Retorna o establece Boton ANTERIOR
            /// </summary>
            public bool Anterior { get; set; }
            /// <summary>
            /// Retorna o establece Boton BUSCAR
            /// </summary>
            public bool Buscar { get; set; }
            /// <summary>
            /// Retorna o establece Boton NUEVO
            /// </summary>
            public bool Nuevo { get; set; }
            /// <summary>
            /// Retorna o establece Boton BORRAR
            /// </summary>
            public bool Borrar { get; set; }
            /// <summary>
            /// Retorna o establece Boton ACTUALIZAR
            /// </summary>
            public bool Actualizar { get; set; }
            /// <summary>
            /// Retorna o establece Boton IMPRIMIR
            /// </summary>
            public bool Imprimir { get; set; }
            /// <summary>
            /// Retorna o establece Boton PROXIMO CODIGO
            /// </summary>
            public bool ProximoCodigo { get; set; }
            /// <summary>
            /// Retorna o establece Boton EXPORTAR REGISTRO
            /// </summary>
            public bool ExportarRegistro { get; set; }
            /// <summary>
            /// Retorna o establece Boton AGREGAR RENGLON
            /// </summary>
            public bool AgregarRenglon { get; set; }
            /// <summary>
            /// Retorna o establece Boton ELIMINAR RENGLON
            /// </summary>
            public bool EliminarRenglon { get; set; }
            /// <summary>
            /// Retorna o establece Boton DESHACER
            /// </summary>
            public bool Deshacer { get; set; }
            /// <summary>
            /// Retorna o establece Boton de INFORMACION CONTABLE
            /// </summary>
            public bool Inf_Contable { get; set; }
            /// <summary>
            /// Retorna o establece Boton de INFORMACION CONTABLE de RENGLON
            /// </summary>
            public bool Inf_Contable_Reng { get; set; }
            /// <summary>
            /// Retorna o establece Boton de INFORMACION ADMINISTRATIVO
            /// </summary>
            public bool Inf_Admin { get; set; }
            /// <summary>
            /// Constructor
            /// </summary>
            public FuncionalidadPantalla()
            {
                // These assignments are the starting state that obtenerFuncionalidadPantalla
                // edits. A screen id with no case of its own, or a case that leaves a flag alone,
                // keeps exactly these values. Navigation, search, new, delete, update, print, next
                // code, export and undo start on. The row buttons and the three information
                // buttons start off.
                this.Primero = true;
                this.Anterior = true;
                this.Ultimo = true;
                this.Siguiente = true;
                this.Buscar = true;
                this.Nuevo = true;
                this.Borrar = true;
                this.Actualizar = true;
                this.Imprimir = true;
                this.ProximoCodigo = true;
                this.ExportarRegistro = true;
                // The row-add and row-remove buttons start off. In the switch below, MapeoCuenta
                // is the only case that turns them back on.
                this.AgregarRenglon = false;
                this.EliminarRenglon = false;
                this.Deshacer = true;
                // The three information flags start off, and every switch case either leaves them
                // alone or sets them to false again. As a result, obtenerFuncionalidadPantalla
                // returns Inf_Contable, Inf_Contable_Reng and Inf_Admin as false for every screen
                // id.
                this.Inf_Contable = false;
                this.Inf_Contable_Reng = false;
                this.Inf_Admin = false;
            }
        }
        /// <summary>
        /// Retorna el mensaje del sistema; si no se encontrara retorna el parametro 
        /// stMsgPred
        /// </summary>
        /// <param name="stMsgPred">Mensaje Predeterminado</param>
        /// <param name="stIdMensaje">ID en la Base</param>
        /// <returns>Mensaje en el Idioma actual</returns>
        public static string MensajeSistema(string stMsgPred, string stIdMensaje)
        {
            // The result starts as the caller's default text. That text is what comes back unless
            // a non-empty translated value replaces it.
            string stRes = stMsgPred;
            try
            {
                // When no language code is set on the shared map, the method returns the default
                // at once and does no lookup.
                if (string.IsNullOrEmpty(Drarara.Base.BusinessObjects.DrararaBO.Instancia.Mapa.Co_Idioma))
                    return stMsgPred;
                DataTable dtDatos = new DataTable();
                // Only the first column of the first row is used, and only when its text is not
                // null or empty. Any other content leaves the default in place.
                if (dtDatos.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dtDatos.Rows[0][0].ToString()))
                        stRes = dtDatos.Rows[0][0].ToString();
                }
            }
            catch
            {
            }
            // The empty catch swallows any exception thrown in the try block, such as a failed
            // member access on the shared instance. The method then returns whatever stRes holds
            // at that point, so callers get a string back and never an exception.
            return stRes;
        }
        /// <summary>
        /// Perimite obtener el grupo de botones necesarios en una pantalla
        /// </summary>
        /// <param name="pPantalla">Id de la Pantalla</param>
        /// <returns>Estructura de grupo de botones</returns>
        public static FuncionalidadPantalla obtenerFuncionalidadPantalla(MapaGeneralBO.IdObjetosPantalla pPantalla)
        {
            // Each call starts from a new object built by the constructor. The cases below only
            // change flags away from those defaults, so any flag a case does not touch keeps its
            // constructor value.
            FuncionalidadPantalla strEst = new FuncionalidadPantalla();

            // Each case ends in break, so only one case runs for a given screen. Many cases set
            // flags to the value they already hold from the constructor. Those lines change
            // nothing, and the net effect of a case is only in the flags it actually moves.
            switch (pPantalla)
            {
                // The net change here is export and next code turned off. The other lines set
                // values the constructor already gave. For example, Articulo ends with navigation,
                // search, new, delete, update, print and undo on, and with export, next code, the
                // row buttons and the information buttons off.
                case MapaGeneralBO.IdObjetosPantalla.Articulo:
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = true;
                    break;
                // Gives the same net result as Articulo: export and next code off, everything else
                // at its default.
                case MapaGeneralBO.IdObjetosPantalla.ArticuloCompuesto:
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = true;
                    break;
                // Same net result as Articulo, with export and next code turned off.
                case MapaGeneralBO.IdObjetosPantalla.Banco:
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = true;
                    break;
                // Same net result as Articulo.
                case MapaGeneralBO.IdObjetosPantalla.Beneficiario:
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = true;
                    break;
                // Same net result as Articulo.
                case MapaGeneralBO.IdObjetosPantalla.Caja:
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = true;
                    break;
                // Same net result as Articulo.
                case MapaGeneralBO.IdObjetosPantalla.CategoriaArticulo:
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = true;
                    break;
                // Same net result as Articulo.
                case MapaGeneralBO.IdObjetosPantalla.Color:
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = true;
                    break;
                // Same net result as Articulo.
                case MapaGeneralBO.IdObjetosPantalla.ConsultaLinea:
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = true;
                    break;
                // Same net result as Articulo. This is the last case in the run that turns off
                // both export and next code.
                case MapaGeneralBO.IdObjetosPantalla.Comision:
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = true;
                    break;
                // Unlike the Articulo group, this pattern does not touch ProximoCodigo, so next
                // code stays on. Its only real change from the defaults is export turned off,
                // because the row and information flags are already false. The result is
                // navigation, search, new, delete, update, print, next code and undo on.
                case MapaGeneralBO.IdObjetosPantalla.Contabilizacion:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion: export off, next code still on.
                case MapaGeneralBO.IdObjetosPantalla.Cliente:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.CondicionesPago:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.Convenio:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.CuentaIngresoEgreso:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.CuentaBancaria:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.Descuento:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.Chequera:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.Unidad:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.Moneda:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.LineaArticulo:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.Vendedor:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.Pais:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.Procedencia:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // This case sets all seventeen flags by name, but most of them match the defaults.
                // The only real change is print turned off. Unlike the cases around it, export and
                // next code both stay on.
                case MapaGeneralBO.IdObjetosPantalla.Proveedor:
                    strEst.Borrar = true;
                    strEst.Buscar = true;
                    strEst.Primero = true;
                    strEst.Siguiente = true;
                    strEst.Ultimo = true;
                    strEst.Anterior = true;
                    strEst.Nuevo = true;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = true;
                    strEst.Deshacer = true;
                    strEst.ExportarRegistro = true;
                    strEst.ProximoCodigo = true;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    strEst.Imprimir = false;
                    break;
                // Returns to the Contabilizacion pattern, with export off and next code left on.
                case MapaGeneralBO.IdObjetosPantalla.ReglaIntegracion:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.Segmento:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.SubLinea:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.Sucursal:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.Transporte:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.TarjetaCreditoDebito:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.TipoAjuste:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.TipoCliente:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.TipoProveedor:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Same net result as Contabilizacion.
                case MapaGeneralBO.IdObjetosPantalla.Zona:
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.ExportarRegistro = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    break;
                // Every one of the seventeen flags is set to false, so this screen gets no toolbar
                // buttons at all.
                case MapaGeneralBO.IdObjetosPantalla.Etiqueta:
                    strEst.Borrar = false;
                    strEst.Buscar = false;
                    strEst.Primero = false;
                    strEst.Siguiente = false;
                    strEst.Ultimo = false;
                    strEst.Anterior = false;
                    strEst.Nuevo = false;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = false;
                    strEst.Deshacer = false;
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    strEst.Imprimir = false;
                    break;
                // Turns off next code and export and leaves everything else at its defaults. This
                // matches the net result of the Articulo group.
                case MapaGeneralBO.IdObjetosPantalla.Mapa:
                    strEst.ProximoCodigo = false;
                    strEst.ExportarRegistro = false;
                    break;
                // This is the only case that turns on the row-add and row-remove buttons. Next
                // code goes off while export stays on. The other flags keep their defaults, so the
                // information buttons stay off.
                case MapaGeneralBO.IdObjetosPantalla.MapeoCuenta:
                    strEst.AgregarRenglon = true;
                    strEst.EliminarRenglon = true;
                    strEst.ProximoCodigo = false;
                    break;
                // Navigation, search, new, delete, export, next code and print are turned off.
                // Update is set to its existing true value, and undo is never touched, so those
                // two buttons are the only ones left on.
                case MapaGeneralBO.IdObjetosPantalla.ParametrosEmpresa:
                    strEst.Borrar = false;
                    strEst.Buscar = false;
                    strEst.Primero = false;
                    strEst.Siguiente = false;
                    strEst.Ultimo = false;
                    strEst.Anterior = false;
                    strEst.Nuevo = false;
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.Actualizar = true;
                    strEst.Imprimir = false;
                    break;
                // Print and export are turned off. Next code is set to the true value it already
                // holds, so the rest of the toolbar stays at its defaults.
                case MapaGeneralBO.IdObjetosPantalla.Usuario:
                    strEst.Imprimir = false;
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = true;
                    break;
                // Every flag is set to false, giving the same empty toolbar as Etiqueta.
                case MapaGeneralBO.IdObjetosPantalla.Reportes:
                    strEst.Borrar = false;
                    strEst.Buscar = false;
                    strEst.Primero = false;
                    strEst.Siguiente = false;
                    strEst.Ultimo = false;
                    strEst.Anterior = false;
                    strEst.Nuevo = false;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = false;
                    strEst.Deshacer = false;
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    strEst.Imprimir = false;
                    break;
                // Every flag is set to false here as well, the same as Reportes and Etiqueta.
                case MapaGeneralBO.IdObjetosPantalla.ListaReportes:
                    strEst.Borrar = false;
                    strEst.Buscar = false;
                    strEst.Primero = false;
                    strEst.Siguiente = false;
                    strEst.Ultimo = false;
                    strEst.Anterior = false;
                    strEst.Nuevo = false;
                    strEst.AgregarRenglon = false;
                    strEst.EliminarRenglon = false;
                    strEst.Inf_Contable_Reng = false;
                    strEst.Actualizar = false;
                    strEst.Deshacer = false;
                    strEst.ExportarRegistro = false;
                    strEst.ProximoCodigo = false;
                    strEst.Inf_Contable = false;
                    strEst.Inf_Admin = false;
                    strEst.Imprimir = false;
                    break;
                // Any screen id not listed above gets the constructor defaults unchanged.
                default:
                    break;
            }

            // A new object is returned on every call, so a caller that changes it does not affect
            // what other callers receive.
            return strEst;
        }
    }
}
