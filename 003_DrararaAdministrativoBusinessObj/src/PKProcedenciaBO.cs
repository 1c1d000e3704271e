#region Using
using System;
using System.ServiceModel;
using System.Data;

using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clave de la tabla SAPROCEDENCIA.
    /// </summary>
    [Navegacion("Columna1", SqlDbType.VarChar, "cod_proc")]
    [Serializable]
    [DatabaseTable("saProcedencia")]
    public class PKProcedenciaBO : PKManejaConcurrenciaBO, IPKProcedenciaBO
    {
        #region Declaraciones
        /// <summary>
        /// codigo de la procedencia
        /// </summary>
        protected string _pk_Cod_Proc;
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor por defecto de la clase
        /// </summary>
        public PKProcedenciaBO() 
        {
        }

        /// <summary>
        /// Constructor sobrecargado de PKProcedenciaBO
        /// </summary>
        /// <param name="objProcedenciaBO">Objeto que contiene los datos de la clave primaria de la clase  PKProcedenciaBO</param>
        public PKProcedenciaBO(IProcedenciaBO objProcedenciaBO)
            : base(objProcedenciaBO)
        {           
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Obtiene o establece el nuevo codigo del objeto 
        /// </summary>
        [DatabaseColumn("Cod_Proc", ColumnDomain.Char, 6, CRUD = 2, IsPk = true)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, 6, CRUD = 32, IsPk = true)]
        [DatabaseColumn("Cod_ProcOri", ColumnDomain.Char, 6, CRUD = 4, IsPk = true)]
        public string Pk_Cod_Proc
        {
            // This key is mapped three times with different CRUD values: as Cod_Proc, as the
            // generic CampoClave1, and as Cod_ProcOri for the previous value.
            get
            {
                return _pk_Cod_Proc;
            }
            set
            {
                // The setter assigns only on change and raises no PropertyChanged, so binding does
                // not see edits to the key.
                if (_pk_Cod_Proc != value)
                {
                    _pk_Cod_Proc = value;
                }
            }
        }

        #endregion

    }
}
