/*
 * Maps one industrial-safety line by the worker code it shares with its header, plus the line
 * number that RenglonesBO keeps. The worker code arrives from the header's PK through
 * AsignarPkPadre.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Un renglón de la seguridad industrial de un trabajador.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class SeguridadIndustrialRenglonBO : RenglonesBO<PK_SeguridadIndustrialRenglonBO, SeguridadIndustrialRenglonBO>
    {
        private string pk_cod_emp;

        public SeguridadIndustrialRenglonBO()
        {
        }

        public SeguridadIndustrialRenglonBO(PK_SeguridadIndustrialRenglonBO objPk_SeguridadIndustrialRenglonBO)
            : base(objPk_SeguridadIndustrialRenglonBO)
        {
        }

        /// <summary>
        /// Seventeen characters, as in the header. The current code maps to Cod_Emp for insert,
        /// select and update, and the old object's code maps to Cod_EmpOri on update.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp")); } }
        }

        [DatabaseMethod("pInsertarRenglonesSeguridadIndustrial", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarRenglonesSeguridadIndustrial", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarRenglonesSeguridadIndustrial", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref SeguridadIndustrialRenglonBO objSeguridadIndustrialRenglonBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // Casts to the header's PK type, PK_SeguridadIndustrialXTrabajadorBO. For a worker
            // code E-0007 and iRengNum 4, the line gets Pk_Cod_Emp E-0007 before the base handles
            // the 4. Any other PK type throws InvalidCastException.
            Pk_Cod_Emp = ((PK_SeguridadIndustrialXTrabajadorBO)ObjPkPadre).Pk_Cod_Emp;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        /// <summary>
        /// Adds no checks of its own for a line.
        /// </summary>
        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
    }
}
