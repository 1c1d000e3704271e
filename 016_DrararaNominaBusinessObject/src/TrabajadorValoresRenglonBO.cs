/*
 * Maps one row of a worker's values document on top of the row handling of RenglonesBO. The worker
 * code comes from the parent document's key, and the variable code is set on the row itself. Both
 * are key columns used on insert, select and update.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Renglón de TrabajadorValoresBO: la clave del documento más el número de renglón.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TrabajadorValoresRenglonBO : RenglonesBO<PK_TrabajadorValoresRenglonBO, TrabajadorValoresRenglonBO>
    {
        private string pk_cod_emp;
        private string pk_co_var;

        public TrabajadorValoresRenglonBO()
        {
        }

        public TrabajadorValoresRenglonBO(PK_TrabajadorValoresRenglonBO objPk)
            : base(objPk)
        {
        }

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

        [DatabaseColumn("Co_Var", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Var
        {
            get { return pk_co_var; }
            set
            {
                if (pk_co_var != value)
                {
                    pk_co_var = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Var"));
                }
            }
        }

        public override void ValoresPorDefecto()
        {
            // The fields are cleared directly, so no PropertyChanged is raised for them, and they
            // are cleared before the base resets its own defaults.
            pk_cod_emp = string.Empty;
            pk_co_var = string.Empty;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Toma la clave del documento padre, que debe ser un PK_TrabajadorValoresBO.
        /// </summary>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // The parent key must be a PK_TrabajadorValoresBO: another type throws
            // InvalidCastException and null throws NullReferenceException. Only the worker code is
            // copied; Pk_Co_Var keeps whatever it held, and the base call receives the row number.
            Pk_Cod_Emp = ((PK_TrabajadorValoresBO)ObjPkPadre).Pk_Cod_Emp;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        /// <summary>
        /// Adds no validation and does not call the base version, so every row passes here.
        /// </summary>
        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
    }
}
