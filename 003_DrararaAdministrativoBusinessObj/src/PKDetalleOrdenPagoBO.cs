/*
 * Holds the primary key of a payment order detail row, its order number, for table saOrdenPagoReng
 * with navigation on ord_num. The key is either empty or copied from a detail object, which is
 * also passed to the concurrency base constructor. Its attributes map the one property to
 * CampoClave1 (size 30) for navigation, Ord_Num (size 20) for searches, and Ord_NumOri (size 20)
 * for updates.
 */
using System;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// 
    /// Clase :  PKDetalleOrdenPagoBO.cs
    /// 
    /// Función : Clase que Representa la llave primaria asociada a la Tabla DetalleOrdenPago
    /// </summary>
    [DatabaseTableAttribute("saOrdenPagoReng")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "ord_num")]
    [Serializable()]
    public class PKDetalleOrdenPagoBO : PKManejaConcurrenciaBO, IPKDetalleOrdenPagoBO
    {
        #region Atributos
        private string _pk_Ord_Num;
        #endregion

        #region Constructos

        public PKDetalleOrdenPagoBO()
        {
            // Starts as an empty string, not null, so reads before assignment return empty.
            _pk_Ord_Num = string.Empty;          
        }
        public PKDetalleOrdenPagoBO(IDetalleOrdenPagoBO objDetOrdenPagoBO): base(objDetOrdenPagoBO)
        {
            // Runs after the base constructor has received the same detail object.
            this._pk_Ord_Num = objDetOrdenPagoBO.Pk_Ord_Num;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Función: get y set  del  campo | Pk_Ord_Num |
        /// Número de Orden Pago
        /// </summary>
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = Navegar)]
        [DatabaseColumnAttribute("Ord_Num", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumnAttribute("Ord_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Actualizar)]
        public string Pk_Ord_Num
        {
            get
            {
                return _pk_Ord_Num;
            }
            set
            {
                // Assigns only when the string content differs.
                if (_pk_Ord_Num != value)
                {
                    _pk_Ord_Num = value;
                }
            }
        }
      
        #endregion
    }
}
