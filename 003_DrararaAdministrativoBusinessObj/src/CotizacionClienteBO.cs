/*
 * Defines the customer quotation business object, a sales-process document bound to table
 * saCotizacionCliente whose rows are CotizacionClienteRenglonBO items. It adds a readable status
 * label and an emission-date property that also sets the registration date. The shared state it
 * reads (Status, _fechaEmis, Fecha_Reg, Contexto) comes from ProcesoVentaBO.
 */
using System;

using Drarara.Administrativo.DefinicionBO;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Objeto que representa la CotizacionClienteBO.
    /// </summary>
    [Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTableAttribute("saCotizacionCliente")]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("Campo", DatabaseTableATR.ColumnDomain.String, Size = 20, CRUD = ProximoCodigo)]    //BD esta columna no existe
    public class CotizacionClienteBO : ProcesoVentaBO<CotizacionClienteRenglonBO, Drarara.Administrativo.DefinicionBO.ICotizacionClienteRenglonBO>, Drarara.Administrativo.DefinicionBO.ICotizacionClienteBO
    {
        #region Constructores
        /// <summary>
        /// Tags a newly built quotation with the quotation screen id in Contexto, after the base
        /// constructor has run.
        /// </summary>
        public CotizacionClienteBO()
            : base()
        {
            this.Contexto = (AuxiliarDefinicionBO.IdPantalla.CotizacionCliente);
        }

        /// <summary>
        /// The key argument is not read here, and Contexto is not set, so only the base defaults
        /// apply.
        /// </summary>
        public CotizacionClienteBO(IPKPlantillaVentaBO objPk_CotizacionClienteBO)
            : base()
        {
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Permite obtener la descripción del estatus de la cotización.
        /// </summary>
        public string StatusMostrar
        {
            get
            {
                // Maps the one-character Status code: '0' to "Sin Procesar", '1' to "Parc.
                // Procesada." and '2' to "Procesado". Any other code gives an empty string.
                switch (this.Status)
                {
                    case '0':
                        return "Sin Procesar";
                    case '1':
                        return "Parc. Procesada.";
                    case '2':
                        return "Procesado";
                    default:
                        return "";
                }
            }
        }

        [DatabaseColumnAttribute("Fec_Emis", DatabaseTableATR.ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            set
            {
                if (_fechaEmis != value)
                {
                    // The chained assignment stores value in _fechaEmis first, then in Fecha_Reg,
                    // so both dates stay equal. Only "Fec_Emis" is announced, not Fecha_Reg.
                    this.Fecha_Reg = this._fechaEmis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }

            get
            {
                return this._fechaEmis;
            }
        }
        #endregion
    }
}
