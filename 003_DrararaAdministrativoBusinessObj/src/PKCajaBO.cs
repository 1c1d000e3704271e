/*
 * Key object for a saCaja row: it holds one cash-box code and, through DatabaseColumn attributes,
 * binds that single value to Cod_Caja on read, CampoClave1 on navigation and Cod_CajaOri on
 * update, each 6 characters wide. The class-level Navegacion attribute names cod_caja as Columna1
 * with SqlDbType.Char. The second constructor hands an ICajaBO to the PKManejaConcurrenciaBO base.
 */
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.Data;
using System.Data.SqlClient;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saCaja")]
    [Navegacion("Columna1", SqlDbType.Char, "cod_caja")]
    public class PKCajaBO : PKManejaConcurrenciaBO, IPKCajaBO
    {
        #region "Atributos"

        /// <summary>
        /// Backing store for PkCodCaja; neither constructor shown here assigns it, so it stays null
        /// until a caller sets the property.
        /// </summary>
        private string _pkcodcaja;

        #endregion "Atributos"

        #region "Constructores"

        /// <summary>
        /// Constructor
        /// </summary>
        public PKCajaBO() : base() { }
        public PKCajaBO(ICajaBO objCajaBO) : base(objCajaBO) { }

        #endregion "Constructores"

        #region "Propiedades"

        /// <summary>
        /// The attribute order differs from the other keys, but the mapping is the same: read by
        /// Cod_Caja, navigation by CampoClave1, update by Cod_CajaOri.
        /// </summary>
        [DatabaseColumn("Cod_Caja", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Cod_CajaOri", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Actualizar)]
        public string PkCodCaja
        {
            get
            {
                return _pkcodcaja;
            }
            set
            {
                // Assigns only when the value differs and raises no change notification, unlike
                // the TablaBO entities, whose setters call OnPropertyChanged.
                if (_pkcodcaja != value)
                {
                    _pkcodcaja = value;
                }
            }
        }

        #endregion "Propiedades"
    }
}
