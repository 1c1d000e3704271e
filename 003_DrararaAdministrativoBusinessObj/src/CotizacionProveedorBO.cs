/*
 * Supplier quotation business object that adds two things to its purchase-process base: a readable
 * label for the one-character Status, and an emission date that also sets Fec_Reg. Both
 * constructors set Contexto to the quotation screen id first. The key-taking constructor then
 * copies the key object's values in through ActualizarObjetoBaseDesdeObjeto, so that copy always
 * runs after Contexto is set.
 */
using System;

using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;

using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTable("saCotizacionProveedor")]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Campo", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 20, CRUD = Drarara.Base.DefinicionBO.DatabaseTableATR.ProximoCodigo)]
    public class CotizacionProveedorBO  : ProcesoCompraBO<CotizacionProveedorRenglonBO, ICotizacionProveedorRenglonBO>, ICotizacionProveedorBO
    {
        #region CONSTRUCTORES DE CLASE

        public CotizacionProveedorBO()
        {
            Contexto = IdPantalla.CotizacionProveedor;
        }

        /// <summary>
        /// Chaining to this() is what sets Contexto here; without it an object built from a key
        /// would keep Contexto unset.
        /// </summary>
        public CotizacionProveedorBO(IPKCotizacionProveedorBO objPk_Cotiz_ProvBO)
            : this()
        {
            // ObjectBase <--- objPk_Cotiz_ProvBO
            ActualizarObjetoBaseDesdeObjeto(objPk_Cotiz_ProvBO);            
        }

        #endregion

        #region PROPIEDADES

        #region PROPIEDADES OBJETO BASE

        /// <summary>
        /// Equivalencia de status 
        /// </summary>
        public string StatusMostrar
        {
            get 
            {
                // Maps the stored char to a label: '0' gives "Sin Procesar", '1' gives "Parc.
                // Procesado" and '2' gives "Procesado". Any other value gives an empty string.
                switch (Status)
                {
                    case '0':
                        return "Sin Procesar";
                    case '1':
                        return "Parc. Procesado";
                    case '2':
                        return "Procesado";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Fecha de emisión: De la Cotización.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Fec_Emis", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            get
            {
                return _fec_Emis;
            }
            set
            {
                if (_fec_Emis != value)
                {
                    // Fec_Reg is overwritten with each new emission date, so setting Fec_Emis
                    // after Fec_Reg replaces the earlier Fec_Reg. Only the Fec_Emis notification
                    // is raised here.
                    Fec_Reg = _fec_Emis = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }
        #endregion

       
        #endregion 
    }
}
