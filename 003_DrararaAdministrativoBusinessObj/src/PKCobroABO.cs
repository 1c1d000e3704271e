using System;
using System.ServiceModel;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Administrativo.BusinessObjects
{
    #region PK Clases
    /// <summary>
    /// Key of a collection document in saCobro. Navigation moves by cob_num.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saCobro")]
    [Navegacion("Columna1", SqlDbType.VarChar, "cob_num")]
    public class PKCobroABO : PKManejaConcurrenciaBO, IPKCobroABO
    {
        // Constructores
        public PKCobroABO()
        {
            // Starts as an empty string rather than null, so key comparisons and SQL parameters
            // always get a value.
            _pk_Cob_Num = string.Empty;
        }

        /// <summary>
        /// Fills the key from the full collection object, after the base constructor has handled
        /// the concurrency data.
        /// </summary>
        public PKCobroABO(ICobroABO objOrdenCobroBO)
            : base(objOrdenCobroBO)
        {
            // Clonando o actualizando pk desde objetoBase
            ActualizarObjetoPkDesdeObjetoBase(objOrdenCobroBO);
        }

        #region Propiedades

        private string _pk_Cob_Num;
        /// <summary>
        /// One key value serves three roles: the current number for reads, Cob_NumOri in
        /// the update's WHERE clause, and CampoClave1 for lookups by external key.
        /// </summary>
        [DatabaseColumn("Cob_Num", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumn("Cob_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD= Actualizar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, IsPk = true, Size = 20, CRUD = Navegar)]
        public string Pk_Cob_Num
        {
            set
            {
                // Raises no change notification, so changing the key alone does not mark the
                // object as changed.
                if (_pk_Cob_Num != value)
                    _pk_Cob_Num = value;
            }
            get
            {
                return _pk_Cob_Num;
            }
        }
        #endregion
    }
    #endregion

}
