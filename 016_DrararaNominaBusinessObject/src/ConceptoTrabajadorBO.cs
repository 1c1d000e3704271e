/*
 * Maps a row of SNEM_CO that links a concept code to an employee code, with a description mapped
 * only for Select. Each setter stores the value and raises PropertyChanged only when it differs
 * from the current one. ObtenerConceptosDispXTrabajador runs a stored procedure through GenericoBO
 * and returns its DataSet. ArmarActualizar has no body and only carries the names of the insert
 * and delete procedures as attributes.
 */
using System;
using System.Text;
using Drarara.Nomina.Exceptions;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Nomina.Objeto.Usuario;
using System.Data.Common;
using System.Data;




namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNEM_CO")]
    public class ConceptoTrabajadorBO : BaseBO
    {
        private string pk_co_conce;
        /// <summary>
        /// Each key column has two mappings: Co_Conce for Insert and Select, and Co_ConceOri for
        /// Delete with GetObjectOld false. Pk_Cod_Emp below follows the same pattern with Cod_Emp
        /// and Cod_EmpOri.
        /// </summary>
        [DatabaseColumn("Co_Conce", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        [DatabaseColumn("Co_ConceOri", ColumnDomain.Char, Size = 12, IsPk = true, GetObjectOld = false, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Conce
        {
            get { return pk_co_conce; }
            set { if (pk_co_conce != value) { pk_co_conce = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Conce")); } }
        }

        private string pk_cod_emp;
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = false, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp")); } }
        }

        private string des_conce;
        [DatabaseColumn("Des_Conce", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true, CRUD = (int)CRUD.Select)]
        public string Des_Conce
        {
            get { return des_conce; }
            set { if (des_conce != value) { des_conce = value; OnPropertyChanged(new PropertyChangedEventArgs("Des_Conce")); } }
        }

        public ConceptoTrabajadorBO()
            : base()
        { }

        #region CRUD
        public System.Data.DataSet ObtenerConceptosDispXTrabajador(string cod_emp)
        {
            // The employee code is written into the SQL text itself. Null becomes an empty string
            // and each single quote is doubled, so A'B is sent as @sCod_Emp = 'A''B'.
            StringBuilder strSql = new StringBuilder("EXEC pSeleccionarConceptosDispXTrabajador @sCod_Emp = '" + (cod_emp ?? string.Empty).Replace("'", "''") + "'");
            GenericoBO objBO = new GenericoBO(strSql.ToString(), false);
            DataSet ds = objBO.ObtenerDataset();
            return ds;

        }

        [DatabaseMethod("pEliminarConceptoEmpleado", TipoOperacion = Eliminar)]
        [DatabaseMethod("pInsertarConceptoEmpleado", TipoOperacion = Crear)]
        protected void ArmarActualizar()
        {
        }

        #endregion

        public override string ToString()
        {
            // Returns only the concept code, without the employee code or the description.
            return Pk_Co_Conce ;
        }
    }
}
