/*
 * Represents one row of a ControlPolizaBO document, keyed by Num_Contrpol plus the row number that
 * the RenglonesBO base keeps. The parent calls AsignarPkPadre to stamp its key and the row number
 * on each row.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Renglón de ControlPolizaBO: la clave del documento más el número de renglón.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ControlPolizaRenglonBO : RenglonesBO<PK_ControlPolizaRenglonBO, ControlPolizaRenglonBO>
    {
        private int pk_num_contrpol;

        public ControlPolizaRenglonBO()
        {
        }

        public ControlPolizaRenglonBO(PK_ControlPolizaRenglonBO objPk)
            : base(objPk)
        {
        }

        /// <summary>
        /// Only the current value is mapped, with no Ori copy and no Delete flag, so the key is
        /// sent only for insert, select and update.
        /// </summary>
        [DatabaseColumn("Num_Contrpol", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public int Pk_Num_Contrpol
        {
            get { return pk_num_contrpol; }
            set
            {
                if (pk_num_contrpol != value)
                {
                    pk_num_contrpol = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Num_Contrpol"));
                }
            }
        }

        public override void ValoresPorDefecto()
        {
            // Zero is the reset value of the key; it is written to the field, so no
            // PropertyChanged is raised.
            pk_num_contrpol = 0;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Toma la clave del documento padre, que debe ser un PK_ControlPolizaBO.
        /// </summary>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // Any other key type throws InvalidCastException, and null throws
            // NullReferenceException. The setter notifies only if the parent's number differs; the
            // base call then receives the row number.
            Pk_Num_Contrpol = ((PK_ControlPolizaBO)ObjPkPadre).Pk_Num_Contrpol;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
    }
}
