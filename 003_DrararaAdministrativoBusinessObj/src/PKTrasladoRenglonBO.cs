/*
 * Key for a transfer line. It adds the transfer number to the line key inherited from PKRenlgonBO
 * and maps that number only for Eliminar, as the old value Tras_NumOri.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using System;



namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class PKTrasladoRenglonBO : PKRenlgonBO, IPKTrasladoRenglonBO
    {
        #region Atributos
        private string _pk_tras_Num;
        #endregion

        #region Constructores

        public PKTrasladoRenglonBO()
        {

        }

        /// <summary>
        /// Passes the line to the base constructor. This body sets nothing, including Pk_Tras_Num.
        /// </summary>
        public PKTrasladoRenglonBO(ITrasladoRenglonBO objTrasladoRenglonBO)
            : base(objTrasladoRenglonBO)
        {

        }

        #endregion

        #region Atributos Públicos
        /// <summary>
        /// Only delete uses this column, so search and update go by the inherited line key alone.
        /// </summary>
        [DatabaseColumn("Tras_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Eliminar)]
        public string Pk_Tras_Num
        {
            get
            {
                return this._pk_tras_Num;
            }
            set
            {
                if (_pk_tras_Num != value)
                    _pk_tras_Num = value;
            }
        }
        #endregion
    }
}
