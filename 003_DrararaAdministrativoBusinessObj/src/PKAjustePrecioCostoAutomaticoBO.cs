/*
 * Defines the key object for the automatic price and cost adjustment in table saAjPrecioCostoAuto.
 * Its single value Pk_Cod_Ajuste maps to three columns, one each for search, navigation and
 * update. Navigation uses "Columna1" as a VarChar on Cod_Ajuste.
 */
using System;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Objeto que representa la PK de AjustePrecioCostoAutomaticoBO.
    /// </summary>
    [Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTableAttribute("saAjPrecioCostoAuto")]
    [Navegacion("Columna1", SqlDbType.VarChar, "Cod_Ajuste")]
    public class PKAjustePrecioCostoAutomaticoBO : Drarara.Base.BusinessObjects.PKManejaConcurrenciaBO, Drarara.Administrativo.DefinicionBO.IPKAjustePrecioCostoAutomaticoBO
    {
        //campos
        private string _pk_Cod_Ajuste;

        //constructores
        public PKAjustePrecioCostoAutomaticoBO() 
            : base()
        {
            // The key starts as an empty string so the key columns get a value even before one is
            // set.
            _pk_Cod_Ajuste = string.Empty;
        }

        /// <summary>
        /// The adjustment object goes to the concurrency base constructor. The key field is not
        /// assigned here.
        /// </summary>
        public PKAjustePrecioCostoAutomaticoBO(Drarara.Administrativo.DefinicionBO.IAjustePrecioCostoAutomaticoBO objAjustePrecioCostoAutomaticoBO)
            : base(objAjustePrecioCostoAutomaticoBO)
        {
        }

        #region Propiedades PK
        /// <summary>
        /// The same value is bound as Cod_Ajuste for lookup, as CampoClave1 for navigation, and as
        /// Cod_AjusteOri (the original key) for update, each 20 characters.
        /// </summary>
        [DatabaseColumnAttribute("Cod_Ajuste", DatabaseTableATR.ColumnDomain.String, Size = 20, IsPk = true, CRUD = Buscar)]
        [DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.String, Size = 20, IsPk = true, CRUD = Navegar)]
        [DatabaseColumnAttribute("Cod_AjusteOri", DatabaseTableATR.ColumnDomain.String, Size = 20, IsPk = true, CRUD = Actualizar)]
        public string Pk_Cod_Ajuste
        {
            get
            {
                return _pk_Cod_Ajuste;
            }
            set
            {
                // The setter only stores the value. It raises no notification.
                if (_pk_Cod_Ajuste != value)
                {
                    _pk_Cod_Ajuste = value;
                }
            }
        }
        #endregion

    }
}
