/*
 * Holds the two-part primary key of the scAsociarNotaCuenta link, a note code and an account code,
 * with attributes that choose a different column name for each CRUD operation. Alongside it sits
 * IfCombo, a property attribute nested in PantalladeBusqueda. Its shorter constructors chain down
 * to one full constructor and fill defaults for a search-screen column. FiltroPFiscalDPJ26BO and
 * FiltroCampAdiBO are serializable holders that only store the values callers set.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

using Drarara.Exceptions.UI;
using Drarara.Exceptions.Business;
using Drarara.Exceptions;

namespace Drarara.BusinessObject
{
    using DatabaseTableAttribute = DatabaseTableATR.DatabaseTableAttribute;
    using DatabaseColumnAttribute = DatabaseTableATR.DatabaseColumnAttribute;

    /// <summary>
    /// Clase que contiene los campos de llave primaria del objeto AsociarNotaRevCuentaBO
    /// </summary>
    [Serializable]
    [DatabaseTable("scAsociarNotaCuenta")]
    [DatabaseColumn("Columna1", ColumnDomain.VarChar, Size = 20,CRUD = Read | Update,ValorCtte = "co_notarev")]
    [DatabaseColumn("Columna2", ColumnDomain.VarChar, Size = 20, CRUD = Create | Update | Delete, ValorCtte = "co_cue")]
    public class PK_AsociarNotaRevCuentaBO : ProfitPlusPkBO<PK_AsociarNotaRevCuentaBO>, IPKAsociarNotaRevCuentaBO
    {
       
        #region VARIABLES PRIVATE
        /// <summary>
        /// Representa la propiedad Pk_Co_NotaRev de la Base de Datos
        /// </summary>
        protected string pk_co_notarev;
        /// <summary>
        /// Representa la propiedad Pk_Co_Cue de la Base de Datos
        /// </summary>
        protected string pk_co_cue;

        #endregion

        #region Constructores

        public PK_AsociarNotaRevCuentaBO() { }

        /// <summary>
        /// Passes the source object unchanged to the base constructor.
        /// </summary>
        public PK_AsociarNotaRevCuentaBO(object objAsociarNotaRevCuentaBO) : base(objAsociarNotaRevCuentaBO) { }

        /// <summary>
        /// Sets both codes to empty strings and gives Marca_Tiempo a new eight-byte array, so
        /// neither key code is null once defaults are applied.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            this.Pk_Co_NotaRev = string.Empty;
            this.Pk_Co_Cue = string.Empty;
            this.Marca_Tiempo = new byte[8];
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o fija el código de la nota de revelación
        /// </summary>
        [DatabaseColumn("CO_NOTAREVOri", ColumnDomain.Char, Size=20,IsPk = true, CRUD = Update | Delete)]
        [DatabaseColumn("CO_NOTAREV", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Create | Read)]
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Read | Delete)]
        public string Pk_Co_NotaRev
        {
            // Mapped three ways: CO_NOTAREV on create and read, CO_NOTAREVOri on update and
            // delete, and CampoClave1 on read and delete. The class-level Columna1 attribute sends
            // the constant co_notarev on read and update.
            get { return this.pk_co_notarev; }
            set { this.pk_co_notarev = value; }
        }

        /// <summary>
        /// Obtiene o fija el código de la cuenta asociada
        /// </summary>
        [DatabaseColumn("CO_CUE", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Create | Read)]
        [DatabaseColumn("CO_CUEOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Update | Delete)]
        [DatabaseColumn("CampoClave2", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Read | Delete)]
        public string Pk_Co_Cue
        {
            // Mapped like the note code: CO_CUE on create and read, CO_CUEOri on update and
            // delete, and CampoClave2 on read and delete. The class-level Columna2 attribute sends
            // the constant co_cue on create, update and delete.
            get { return this.pk_co_cue; }
            set { this.pk_co_cue = value; }
        }
        #endregion
    }

    /// <summary>
    /// Serves only as a container for the IfCombo attribute and has no members beyond the empty
    /// constructor.
    /// </summary>
    public sealed class PantalladeBusqueda
    {
        public PantalladeBusqueda() { }
        /// <summary>
        /// Allowed once per property and inherited by overriding properties. All of its data sits
        /// in public readonly fields fixed at construction.
        /// </summary>
        [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
        public class IfCombo : Attribute
        {
            public readonly string Descripcion;
            public readonly short IndiceColumna;
            public readonly string NombreCampo;
            public readonly bool EsPk;
            public readonly bool EsDescripcion;
            public readonly Type Foreing;
            public readonly DatabaseTableATR.ColumnDomain TipoDeDato;
            public readonly string IdLabel;
            public readonly Type TipoBO;


            /// <summary>
            /// The full constructor that every shorter overload ends in. Values are stored as
            /// given, with no checks.
            /// </summary>
            public IfCombo(short indiceColumna, string nombreCampo, string descripcion, bool esPk, bool esDescripcion, DatabaseTableATR.ColumnDomain tipoDeDato, Type foreing, Type tipoBO, string idLabel)
            {
                this.Descripcion = descripcion;
                this.IndiceColumna = indiceColumna;
                this.NombreCampo = nombreCampo;
                this.EsPk = esPk;
                this.EsDescripcion = esDescripcion;
                this.TipoDeDato = tipoDeDato;
                this.Foreing = foreing;
                this.IdLabel = idLabel;
                this.TipoBO = tipoBO;
            }

            /// <summary>
            /// Same as the full form, with the column index set to 0.
            /// </summary>
            public IfCombo(string nombreCampo, string descripcion, bool esPk, bool esDescripcion, DatabaseTableATR.ColumnDomain tipoDeDato, Type foreing,Type tipoBO, string idLabel)
                : this(0, nombreCampo, descripcion, esPk, esDescripcion, tipoDeDato, foreing, tipoBO, idLabel)
            {
            }

            /// <summary>
            /// Uses the description as both field name and caption. The column is neither key nor
            /// description column, is typed VarChar and has no foreign type.
            /// </summary>
            public IfCombo(short indiceColumna, string descripcion, Type tipoBO, string idLabel)
                : this(indiceColumna, descripcion, descripcion, false, false, DatabaseTableATR.ColumnDomain.VarChar, null, tipoBO, idLabel)
            {
            }

            /// <summary>
            /// TipoBO falls back to typeof(BaseBO).
            /// </summary>
            public IfCombo(short indiceColumna, string descripcion, string idLabel)
                : this(indiceColumna, descripcion, typeof(BaseBO), idLabel)
            {
            }

            /// <summary>
            /// IdLabel falls back to an empty string. For example, IfCombo(3, "Code") ends with
            /// index 3, field name and caption "Code", VarChar, no foreign type, TipoBO BaseBO and
            /// an empty label.
            /// </summary>
            public IfCombo(short indiceColumna, string descripcion)
                : this(indiceColumna, descripcion, string.Empty)
            {
            }
        }
    }

     /// <summary>
     /// A serializable holder of search criteria with no logic of its own. Dates left unset stay
     /// DateTime.MinValue and NumSerial stays null.
     /// </summary>
     [Serializable]
   public class FiltroPFiscalDPJ26BO
    {
       private bool avanzada;
       private DateTime fecha_Desde;
       private DateTime fecha_Hasta;
       private DateTime fecDeclaracion_Desde;
       private DateTime fecDeclaracion_Hasta;
       private string numSerial;

       public FiltroPFiscalDPJ26BO()
       {
       }

       public bool Avanzada
       {
           get { return avanzada; }
           set { avanzada = value; }
       }

       public DateTime Fecha_Desde
       {
           get { return fecha_Desde; }
           set { fecha_Desde = value; }
       }

       public DateTime Fecha_Hasta
       {
           get { return fecha_Hasta; }
           set { fecha_Hasta = value; }
       }

       public DateTime FecDeclaracion_Desde
       {
           get { return fecDeclaracion_Desde; }
           set { fecDeclaracion_Desde = value; }
       }

       public DateTime FecDeclaracion_Hasta
       {
           get { return fecDeclaracion_Hasta; }
           set { fecDeclaracion_Hasta = value; }
       }

       public string NumSerial
       {
           get { return numSerial; }
           set { numSerial = value; }
       }

    }
    
    /// <summary>
    /// The same pattern for another filter: one flag and three strings, all null until assigned.
    /// </summary>
    [Serializable]
    public class FiltroCampAdiBO
    {
        private bool avanzada;
        private string regSistema;
        private string grupo;
        private string tipo;

        public FiltroCampAdiBO()
        {
        }

        public bool Avanzada
        {
            get { return avanzada; }
            set { avanzada = value; }
        }

        public string RegSistema
        {
            get { return regSistema; }
            set { regSistema = value; }
        }

        public string Grupo
        {
            get { return grupo; }
            set { grupo = value; }
        }

        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

    }
}
