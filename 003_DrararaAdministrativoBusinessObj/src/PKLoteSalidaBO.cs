/*
 * Key object for the saLoteSalida table that identifies a row by its line row guid and inherits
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
    /// Navigation is declared on Columna1 as a uniqueidentifier against RowGuid_Doc.
    /// </summary>
    [Serializable]
    [DatabaseTable("saLoteSalida")]
    [Navegacion("Columna1", System.Data.SqlDbType.UniqueIdentifier, "RowGuid_Doc")]
    public class PKLoteSalidaBO : PKManejaConcurrenciaBO, IPKLoteSalidaBO
    {
        #region Constructores

        public PKLoteSalidaBO()
        {
        }

        public PKLoteSalidaBO(ILoteSalidaBO objLoteSalidaBO)
        {            
        }

        #endregion Constructores

        #region Propiedades y metodos de Acceso a Datos

        #region Propiedades

        /// <summary>
        /// One guid sits behind all three bindings listed below, so select, update and navigation
        /// always use the same value.
        /// </summary>
        private Guid _pk_RowGuid_Reng;
        /// <summary>
        /// Mapped the same way as in PKLoteBO: select by RowGuid_Reng, update by RowGuid_RengOri,
        /// navigation by CampoClave1.
        /// </summary>
        [DatabaseColumn("RowGuid_Reng", ColumnDomain.Guid, CRUD = Buscar)]
        [DatabaseColumn("RowGuid_RengOri", ColumnDomain.Guid, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Guid, IsPk = true, CRUD = Navegar)]
        public Guid Pk_RowGuid_Reng
        {
            get { return _pk_RowGuid_Reng; }
            set
            {
                // Plain store with no change notification; assigning an equal guid does nothing.
                if (_pk_RowGuid_Reng != value) _pk_RowGuid_Reng = value;
            }
        }

        #endregion Propiedades
        
        #endregion Propiedades y metodos de Acceso a Datos
    
    }
}
