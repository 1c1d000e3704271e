/*
 * Maps the columns of ExtraerDatosBO through DatabaseColumnAttribute, each with the operations
 * that use it. Mod_ExtDat, Ide_Ext and ConSelDatEx take part in create, update, delete and search,
 * while Col_XtDat and TipConsExtDat are search only. Col_XtDat is worked out from
 * Definicion_De_Consultas together with the raw consSelDatEx field, so ConSelDatEx and the query
 * definitions have to be set before Col_XtDat is read. TipConsExtDat falls back to "SELECT", and
 * classKeyExptraerDatos holds string key constants.
 */
using System;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.CadenasTexto;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Linq;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase de Businesobject que representa la tabla de BD MPEXTDAT
    /// </summary>
    public partial class ExtraerDatosBO : IExtraerDatosBO
    {
        #region Cod_ExtDat
        protected string tipoConsExtDat = String.Empty;
        /// <summary>
        /// Col_XtDat reads this field directly, so its computation sees the value as last set, not
        /// the result of the ConSelDatEx getter.
        /// </summary>
        protected string consSelDatEx = String.Empty;
        protected string ide_Ext = String.Empty;
        protected string mod_ExtDat = String.Empty;
        protected string col_XtDat = String.Empty;
        /// <summary>
        /// Query definitions given to the record; Col_XtDat works out its column from them.
        /// </summary>
        public string[] Definicion_De_Consultas { get; set; } = new string[0];
        #endregion        
        #region Propiedades
        [DatabaseColumnAttribute("Mod_ExtDat", ColumnDomain.VarChar, 20, Nullable = false, CRUD = Crear | Actualizar | Eliminar | Buscar)]
        public string Mod_ExtDat
        {
            get { return mod_ExtDat; }
            set
            {
                if (mod_ExtDat != value)
                {
                    mod_ExtDat = value;
                }
            }
        }
        [DatabaseColumnAttribute("Ide_Ext", ColumnDomain.VarChar, 20, Nullable = false, CRUD = Crear | Actualizar | Eliminar | Buscar)]
        public string Ide_Ext
        {
            get
            {
                return ide_Ext;
            }
            set
            {
                ide_Ext = value;
            }
        }
        [DatabaseColumnAttribute("Col_XtDat", ColumnDomain.VarChar, 0, Nullable = false, CRUD = Buscar)]
        public string Col_XtDat
        {
            get
            {
                // The value is only worked out when there are exactly three definitions. With any
                // other count the stored value is returned, which may be one computed by an
                // earlier read.
                if (Definicion_De_Consultas.Count() == 3)
                {
                    col_XtDat = Definicion_De_Consultas[0].ToString();                 
                    int inicio_cadena = col_XtDat.Length;
                    int longitud_cadena = this.consSelDatEx.Length;
                    // Takes the tail of the first definition that is as long as consSelDatEx. For
                    // example, a first entry "SELECT CODE," (12 chars) and consSelDatEx "CODE," (5
                    // chars) give start 12 - 5 = 7 and the slice "CODE,".
                    inicio_cadena = inicio_cadena - longitud_cadena;
                    col_XtDat = col_XtDat.Substring(inicio_cadena, longitud_cadena);
                    // Results longer than four characters lose their last character, so "CODE,"
                    // becomes "CODE"; results of four characters or fewer are kept whole.
                    if (col_XtDat.Length > 4)
                    {
                        col_XtDat = col_XtDat.Substring(0, col_XtDat.Length - 1);
                    }
                }

                return col_XtDat;
            }
            set
            {
                col_XtDat = value;
            }
        }
      
        [DatabaseColumnAttribute("TipConsExtDat", ColumnDomain.VarChar, 50, Nullable = false, CRUD = Buscar)]
        public string TipConsExtDat
        {
            get
            {
                // Null and empty both become "SELECT", and the default is stored in the field.
                if (String.IsNullOrEmpty(tipoConsExtDat))
                {
                    tipoConsExtDat = "SELECT";
                }
               
                return tipoConsExtDat;

            }
            set
            {
                tipoConsExtDat = value;
                
            }
        }      

        [DatabaseColumnAttribute("ConSelDatEx", ColumnDomain.VarChar, 1000, Nullable = false, CRUD = Crear | Actualizar | Eliminar | Buscar)]
        public string ConSelDatEx
        {
            get
            {
                // The processed value is written back to the field, so every read processes the
                // stored value again and replaces it.
                consSelDatEx = LimpiarString.LimpiarStringParaCadenaSqlInjection(consSelDatEx);
                return consSelDatEx;
            }
            set
            {
                consSelDatEx = value;
            }
        }      
        #endregion

        #region Clases_Internas
        public struct classKeyExptraerDatos
        {
            public const string Modulo = "Modulo";
            public const string Identificacion = "Identificacion";
            public const string ColumnaConsulta = "ColumnaConsulta";
            public const string CodigoMovimiento = "CodMovimiento";
        }
        #endregion
    }
}
