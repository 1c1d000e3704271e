/*
 * Key object for the saLoteEntrada table that identifies a row by its row guid and inherits
 * concurrency handling from PKManejaConcurrenciaBO.
 */
using System;
using System.Linq;

using System.Data;

using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Navigation is declared on Columna1 as a uniqueidentifier against RowGuid_Reng, the same
    /// column the key property binds for select.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saLoteEntrada")]
    [Navegacion("Columna1", System.Data.SqlDbType.UniqueIdentifier, "RowGuid_Reng")]
    public class PKLoteBO : PKManejaConcurrenciaBO, IPKLoteBO
    {
        #region Constructores

        public PKLoteBO()
        {
        }

        public PKLoteBO(ILoteBO objLoteBO)
        {            
        }

        #endregion Constructores

        #region Propiedades y metodos de Acceso a Datos
        #region Propiedades

        private Guid _pk_RowGuid_Reng;

        /// <summary>
        /// The row guid is bound three ways: the plain column for select, the Ori column as key for
        /// update, and CampoClave1 as key for navigation.
        /// </summary>
        [DatabaseColumn("RowGuid_Reng", ColumnDomain.Guid, CRUD = Buscar)]
        [DatabaseColumn("RowGuid_RengOri", ColumnDomain.Guid, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Guid, IsPk = true, CRUD = Navegar)]
        public Guid Pk_RowGuid_Reng
        {
            get { return _pk_RowGuid_Reng; }
            set
            {
                // Guid comparison is by value; the setter only stores the value and raises no
                // change event, so key changes are not reported to listeners.
                if (_pk_RowGuid_Reng != value) _pk_RowGuid_Reng = value;
            }
        }
        #endregion //Propiedades
        #endregion //Propiedades y metodos de Acceso a Datos
    }
}
