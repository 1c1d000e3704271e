/*
 * Key for a sales-process row. It adds a document number, mapped to key column Doc_NumOri, to the
 * inherited row key, along with two settings that map to no column.
 */
using System;
using Drarara.Administrativo.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class PKProcesoVentaRenglonBO : PKRenlgonBO, IPKProcesoVentaRenglonBO
    {
        string _pk_Doc_Num;

        /// <summary>
        /// Leaves _pk_Doc_Num null and Contexto at its enum default; PKPedidoVentaRenglonBO sets
        /// Contexto itself after calling this constructor.
        /// </summary>
        public PKProcesoVentaRenglonBO()
        {
        }

        public PKProcesoVentaRenglonBO(IProcesoVentaRenglonBO objProcesoVentaRenglonBO)
            : base(objProcesoVentaRenglonBO)
        {
        }

        #region properties

        [DatabaseColumn("Doc_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = 8)]
        public string Pk_Doc_Num
        {
            get { return _pk_Doc_Num; }
            set { if (_pk_Doc_Num != value)_pk_Doc_Num = value; }
        }

        /// <summary>
        /// Neither this nor the next property has a DatabaseColumn attribute, so they are not part
        /// of the mapped key.
        /// </summary>
        public IdPantalla Contexto { get; set; }

        public bool NoMostrarAdvertenciaMargenGananciaInferior { get; set; }

        #endregion properties
    }
}
