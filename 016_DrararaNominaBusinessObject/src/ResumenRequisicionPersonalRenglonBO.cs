/*
 * Holds a summary line's integer document key, which it copies from the parent's PK when the line
 * is attached. The line number itself is left to RenglonesBO through the base call in
 * AsignarPkPadre.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Renglón de ResumenRequisicionPersonalBO: la clave del documento más el número de renglón.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ResumenRequisicionPersonalRenglonBO : RenglonesBO<PK_ResumenRequisicionPersonalRenglonBO, ResumenRequisicionPersonalRenglonBO>
    {
        private int pk_co_reqpers;

        public ResumenRequisicionPersonalRenglonBO()
        {
        }

        public ResumenRequisicionPersonalRenglonBO(PK_ResumenRequisicionPersonalRenglonBO objPk)
            : base(objPk)
        {
        }

        /// <summary>
        /// Unlike the header tables, no Ori column is declared, so an update sends only the current
        /// Co_ReqPers.
        /// </summary>
        [DatabaseColumn("Co_ReqPers", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public int Pk_Co_ReqPers
        {
            get { return pk_co_reqpers; }
            set
            {
                if (pk_co_reqpers != value)
                {
                    pk_co_reqpers = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_ReqPers"));
                }
            }
        }

        public override void ValoresPorDefecto()
        {
            // Writes the field directly, so resetting the defaults raises no PropertyChanged for
            // the key.
            pk_co_reqpers = 0;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Toma la clave del documento padre, que debe ser un PK_ResumenRequisicionPersonalBO.
        /// </summary>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // The document key is set before the base call. For a parent with Pk_Co_ReqPers 15 and
            // iRengNum 2, this line gets 15 and RenglonesBO receives the 2. A parent PK of another
            // type fails the cast with InvalidCastException.
            Pk_Co_ReqPers = ((PK_ResumenRequisicionPersonalBO)ObjPkPadre).Pk_Co_ReqPers;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
    }
}
