/*
 * Represents one row of a worker's performance evaluations. It is keyed by the worker code Cod_Emp
 * together with the row number held by the RenglonesBO base. The EvaluacionDesempenoXTrabajadorBO
 * parent hands its key over through AsignarPkPadre, and the attributes on ArmarActualizar name the
 * insert, update and delete procedures for these rows.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Un renglón de las evaluaciones de desempeño de un trabajador.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class EvaluacionDesempenoRenglonBO : RenglonesBO<PK_EvaluacionDesempenoRenglonBO, EvaluacionDesempenoRenglonBO>
    {
        private string pk_cod_emp;

        public EvaluacionDesempenoRenglonBO()
        {
        }

        public EvaluacionDesempenoRenglonBO(PK_EvaluacionDesempenoRenglonBO objPk_EvaluacionDesempenoRenglonBO)
            : base(objPk_EvaluacionDesempenoRenglonBO)
        {
        }

        /// <summary>
        /// Neither mapping includes Delete. The Ori mapping, flagged GetObjectOld, is sent only on
        /// update.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            // Notifies only on a real change, so assigning the same code again raises nothing.
            set { if (pk_cod_emp != value) { pk_cod_emp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp")); } }
        }

        [DatabaseMethod("pInsertarRenglonesEvaluacionDesempeno", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarRenglonesEvaluacionDesempeno", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarRenglonesEvaluacionDesempeno", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref EvaluacionDesempenoRenglonBO objEvaluacionDesempenoRenglonBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // The parent key must be a PK_EvaluacionDesempenoXTrabajadorBO: any other type throws
            // InvalidCastException, and null throws NullReferenceException. The base call follows
            // and receives the row number.
            Pk_Cod_Emp = ((PK_EvaluacionDesempenoXTrabajadorBO)ObjPkPadre).Pk_Cod_Emp;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
    }
}
