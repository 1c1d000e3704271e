/*
 * Holds the primary key of a returned purchase cheque as one code string, bound to the
 * saChequeDevueltoCompra table and to co_cheq_dev as the Char navigation column; when built from
 * the full cheque object, that object goes to the base constructor.
 */
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Objeto de negocio de cheque dev compra. 
    /// </summary>
    [Serializable]
    [Navegacion("Columna1", SqlDbType.Char, "co_cheq_dev")]
    [DatabaseTable("saChequeDevueltoCompra")]
    public class PKChequeDevueltoCompraBO : PKManejaConcurrenciaBO, IPKChequeDevueltoCompraBO
    {

        #region Variables
        /// <summary>
        /// Stays null after the default constructor, which sets nothing here.
        /// </summary>
        private string _pkco_cheq_dev;
        #endregion

        #region Constructores
        public PKChequeDevueltoCompraBO() : base()
        {
            
        }

        /// <summary>
        /// Passes the full cheque object to the base constructor; this constructor does not set the
        /// code field itself.
        /// </summary>
        public PKChequeDevueltoCompraBO(IChequeDevueltoCompraBO objChequeDevueltoCompraBO)
            : base(objChequeDevueltoCompraBO)
        {
            
        }
        #endregion


        #region Propiedades
        /// <summary>
        /// Co_Cheq_Dev is used on select, Co_Cheq_DevOri on update to locate the row by its
        /// previous code, and CampoClave1 on navigation.
        /// </summary>
        [DatabaseColumn("Co_Cheq_Dev", ColumnDomain.Char, Size = 20,IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("Co_Cheq_DevOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD=Actualizar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 20, IsPk = true, CRUD=Navegar)]
        public string Pk_Co_Cheq_Dev
        {
            get { return _pkco_cheq_dev; }
            set
            {
                // Equal values are skipped, and assigning never raises a property-change
                // notification.
                if (_pkco_cheq_dev != value)
                {
                    _pkco_cheq_dev = value;
                }
            }
        }

        #endregion
    }
}
