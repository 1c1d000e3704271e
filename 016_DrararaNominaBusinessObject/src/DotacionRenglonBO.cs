/*
 * Represents one row of a DotacionXTrabajadorBO document. Each row carries its parent's worker
 * code Cod_Emp plus the row number kept by the RenglonesBO base, and the parent passes its key in
 * through AsignarPkPadre.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Renglón de DotacionXTrabajadorBO: la clave del documento más el número de renglón.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class DotacionRenglonBO : RenglonesBO<PK_DotacionRenglonBO, DotacionRenglonBO>
    {
        private string pk_cod_emp;

        public DotacionRenglonBO()
        {
        }

        public DotacionRenglonBO(PK_DotacionRenglonBO objPk)
            : base(objPk)
        {
        }

        /// <summary>
        /// Only the current value is mapped, with no Ori copy and no Delete flag, so the code is
        /// sent for insert, select and update.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set
            {
                if (pk_cod_emp != value)
                {
                    pk_cod_emp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp"));
                }
            }
        }

        public override void ValoresPorDefecto()
        {
            // Written to the field, so the reset raises no PropertyChanged.
            pk_cod_emp = string.Empty;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Toma la clave del documento padre, que debe ser un PK_DotacionXTrabajadorBO.
        /// </summary>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // Any other key type throws InvalidCastException, and null throws
            // NullReferenceException. Assigning through the property notifies only if the worker
            // code changes; the base call then receives the row number.
            Pk_Cod_Emp = ((PK_DotacionXTrabajadorBO)ObjPkPadre).Pk_Cod_Emp;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
    }
}
