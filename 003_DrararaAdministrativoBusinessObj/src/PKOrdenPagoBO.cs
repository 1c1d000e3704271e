/*
 * Defines the sealed key object for the payment order table saOrdenPago. Pk_Ord_Num is bound as
 * Ord_Num for lookup and row lookup, as CampoClave1 for navigation, and as Ord_NumOri for update.
 * The constructor that takes an order fills the key after the concurrency base has received the
 * order.
 */
using System;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Objeto que representa la PK de OrdenPagoBO. Java: public sealed class PKOrdenPagoBO{};
	/// </summary>
	[Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTableAttribute("saOrdenPago")]
    [Navegacion("Columna1", SqlDbType.VarChar, "ord_num")]
    public sealed class PKOrdenPagoBO : Drarara.Base.BusinessObjects.PKManejaConcurrenciaBO, Drarara.Administrativo.DefinicionBO.IPKOrdenPagoBO
    {
        //campos
        private string _pk_Ord_Num;

        //constructores
        public PKOrdenPagoBO()
            : base()
        {
            // The default key is an empty string, not null.
            _pk_Ord_Num = string.Empty;
        }

        public PKOrdenPagoBO(Drarara.Administrativo.DefinicionBO.IOrdenPagoBO objOrdenPagoBO)
            : base(objOrdenPagoBO)
        {
            // Runs after base(objOrdenPagoBO), so the base part is already set up when the key is
            // taken from the order.
            ActualizarObjetoPkDesdeObjetoBase(objOrdenPagoBO);
        }
        #region PropiedadesPK
        /// <summary>
        /// These three mappings use the VarChar domain with a size of 20.
        /// </summary>
        [DatabaseColumnAttribute("Ord_Num", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Navegar)]
        [DatabaseColumnAttribute("Ord_NumOri", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Actualizar)]
        public string Pk_Ord_Num
        {
            get { return _pk_Ord_Num; }
            // The setter only stores a changed value, with no events.
            set { if (_pk_Ord_Num != value) _pk_Ord_Num = value; }
        }
        #endregion
    
    
    }
}
