/*
 * Primary-key object for saCostoHistoricoEntrada that holds one Guid, which the column attributes
 * expose under three names for navigation, search and update.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;



namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [Navegacion("Columna1", System.Data.SqlDbType.UniqueIdentifier, "Cod_Costo_Historico_Entrada")]
    [DatabaseTableAttribute("saCostoHistoricoEntrada")]
    public class PKCostoHistoricoEntradaBO : PKRenlgonBO, IPKCostoHistoricoEntradaBO
    {
        #region Properties
        private System.Guid _pkCodCostoHistoricoEntrada;
        #endregion
        #region Getters y Setters

        /// <summary>
        /// One value with three mappings: CampoClave1 when navigating, Cod_Costo_Historico_Entrada
        /// when searching, and the Ori column when updating.
        /// </summary>
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Guid, IsPk = true, CRUD = Navegar)]
        [DatabaseColumnAttribute("Cod_Costo_Historico_Entrada", ColumnDomain.Guid, IsPk = true, CRUD = Buscar)]
        [DatabaseColumnAttribute("Cod_Costo_Historico_EntradaOri", ColumnDomain.Guid, IsPk = true, CRUD = Actualizar)]
        public System.Guid Cod_Costo_Historico_Entrada
        {
            get
            {
                return this._pkCodCostoHistoricoEntrada;
            }
            set
            {
                // Stores only a changed value and raises no change notification.
                if (this._pkCodCostoHistoricoEntrada != value)
                {
                    this._pkCodCostoHistoricoEntrada = value;
                }
            }
        }


        #endregion

        #region Constructores
        public PKCostoHistoricoEntradaBO()
            : base()
        {
            // Explicitly resets the key to default(Guid) after the base constructor runs.
            _pkCodCostoHistoricoEntrada = default(System.Guid);
        }

        /// <summary>
        /// Passes the source object to the base constructor; nothing here copies its key into the
        /// Guid field.
        /// </summary>
        public PKCostoHistoricoEntradaBO(ICostoHistoricoEntradaBO objCostoHistoricoEntradaBO)
            : base(objCostoHistoricoEntradaBO)
        {

        }

        #endregion
    }
}
