using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la clase de negocio de la llave primaria del detalle de orden de  pago.
    /// Contiene los atributos y métodos de manejo y acceso de
    /// los datos de la llave primaria del detalle de orden de  pago.
    /// </summary>
    [Serializable]
    public class PKDetalleOrdenPagoRenglonBO : PKRenlgonBO, IPKDetalleOrdenPagoRenglonBO
    {
        #region "constructores"

        public PKDetalleOrdenPagoRenglonBO()
        {
            // The order number starts empty instead of null in an empty key.
            _pk_Ord_Num = string.Empty;
        }

        /// <summary>
        /// Inicializa a una instancia de la clase PKDetalleOrdenPagoRenglonBO basada en los valores 
        /// de un objeto DetalleOrdenPagoRenglonBO.
        /// </summary>
        /// <param name="objDetOrdenPagoRenglonBO">Objeto del cual se toman los valores.</param>
        public PKDetalleOrdenPagoRenglonBO(IDetalleOrdenPagoRenglonBO objDetOrdenPagoRenglonBO)
            : base(objDetOrdenPagoRenglonBO)
        {
            // Dereferences the argument, so a null row throws here.
            _pk_Ord_Num = objDetOrdenPagoRenglonBO.Pk_Ord_Num;
        }        
        #endregion

        #region "atributos"
        private string _pk_Ord_Num;
        #endregion

        #region "propiedades"

        /// <summary>
        /// Mapped only as an original key column, used to find the existing detail row when its
        /// order number changes.
        /// </summary>
        [DatabaseColumn("Ord_NumOri", ColumnDomain.Char, IsPk = true, Size = 20, CRUD = 8)]
        public string Pk_Ord_Num
        {
            get { return _pk_Ord_Num; }
            set
            {
                if (_pk_Ord_Num != value)
                {
                    _pk_Ord_Num = value;
                }
            }
        }        
        #endregion
    }
}
