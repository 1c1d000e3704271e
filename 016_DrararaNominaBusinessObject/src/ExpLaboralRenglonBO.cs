/*
 * Holds one line of a worker's work experience, keyed by the worker code and pIDPantalla, both
 * sent on insert, select and update. Setters raise PropertyChanged only when the value changes.
 * ValoresPorDefecto writes the fields directly, bypassing the setters, so no change event fires.
 * AsignarPkPadre takes the worker code from the parent key before the base class assigns the line
 * number.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Renglón de ExpLaboralXTrabajadorBO: la clave del documento más el número de renglón.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ExpLaboralRenglonBO : RenglonesBO<PK_ExpLaboralRenglonBO, ExpLaboralRenglonBO>
    {
        private string pk_cod_emp;
        private int pidpantalla;

        public ExpLaboralRenglonBO()
        {
        }

        public ExpLaboralRenglonBO(PK_ExpLaboralRenglonBO objPk)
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

        [DatabaseColumn("pIDPantalla", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public int pIDPantalla
        {
            get { return pidpantalla; }
            set
            {
                if (pidpantalla != value)
                {
                    pidpantalla = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("pIDPantalla"));
                }
            }
        }

        public override void ValoresPorDefecto()
        {
            // Both defaults are set before the base call, so anything the base does with them sees
            // an empty code and 0.
            pk_cod_emp = string.Empty;
            pidpantalla = 0;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Toma la clave del documento padre, que debe ser un PK_ExpLaboralXTrabajadorBO.
        /// </summary>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // Any other parent key type throws InvalidCastException before the base call runs.
            Pk_Cod_Emp = ((PK_ExpLaboralXTrabajadorBO)ObjPkPadre).Pk_Cod_Emp;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        /// <summary>
        /// Empty override, so no line-level check is added for this type.
        /// </summary>
        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
    }
}
