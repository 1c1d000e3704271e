/*
 * Holds the key of a row in the saAjPrecioCostoM table as a single string that its column
 * attributes map to three key columns, on top of the inherited PKManejaConcurrenciaBO members.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Nombre de la Tabla: saAjPrecioCostoM
	/// Descripción:        Clase tipo PKBO que permite manipular los datos de la tabla saAjPrecioCostoM.
	///                     Su fecha de creación es: 3/3/2016 3:09:06 PM
	/// </summary>
	[Serializable()]
    [DatabaseTableAttribute("saAjPrecioCostoM"), Navegacion("Columna1", SqlDbType.VarChar, "Cod_Ajuste")]
    public class PKAjustePrecioCostoManualBO : PKManejaConcurrenciaBO, IPKAjustePrecioCostoManualBO
    {
        #region Variables
        private string _pk_Cod_Ajuste;
        #endregion

        #region Constructores
        /// <summary>
        /// Starts the key as an empty string. The other constructor hands the full object to the
        /// base constructor and does not assign _pk_Cod_Ajuste itself.
        /// </summary>
        public PKAjustePrecioCostoManualBO()
            : base()
        {
            _pk_Cod_Ajuste = "";
        }
        public PKAjustePrecioCostoManualBO(IAjustePrecioCostoManualBO objAjustePrecioCostoManualBO)
            : base(objAjustePrecioCostoManualBO)
        {
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Maps the one key to Cod_Ajuste, Cod_AjusteOri and CampoClave1. If the base class
        /// declares a Pk_Cod_Ajuste, new hides it, so code typed as the base reads that member
        /// instead.
        /// </summary>
        [DatabaseColumnAttribute("Cod_Ajuste", ColumnDomain.VarChar, Size = 20, IsPk =true, CRUD=2),
            DatabaseColumnAttribute("Cod_AjusteOri",ColumnDomain.VarChar, Size=20, IsPk=true, CRUD=4),
            DatabaseColumnAttribute("CampoClave1",ColumnDomain.VarChar, Size = 20, IsPk=true, CRUD=32)]
        public new String Pk_Cod_Ajuste
        {
            get
            {
                return this._pk_Cod_Ajuste;
            }
            set
            {
                // Assigns only when the value differs and raises no change notification.
                if (this._pk_Cod_Ajuste != value)
                {
                    this._pk_Cod_Ajuste = value;
                }
            }
        }
        #endregion
    }
} 
