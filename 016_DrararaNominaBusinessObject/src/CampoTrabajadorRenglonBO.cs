/*
 * Maps a row of table SNEM_VA, keyed by a variable code and an employee code, to an object whose
 * properties carry column attributes giving each column's name, type, size and allowed CRUD
 * operations. The key and description setters raise PropertyChanged only when the value really
 * changes, while the audit user and date setters store their value without notifying.
 * ObtenerCamposDispXTrabajador runs a stored procedure for one employee code through GenericoBO
 * and returns the resulting DataSet.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.Remoting.Messaging;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Nomina.Exceptions;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The table attribute names SNEM_VA, and each property's DatabaseColumn attributes combine
    /// CRUD flags with a bitwise OR cast to int, so one column can take part in several operations.
    /// </summary>
    [DatabaseTableAttribute("SNEM_VA")]
    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class CampoTrabajadorRenglonBO : BaseBO
    {
        private string _pk_CodVar;
        private string _pk_CodEmp;
        private string _descVar;
        
        private string codUsuIng;
        private DateTime _feUsuIng;
        private string _codUsuMod;
        private DateTime _feUsuMod;
        private Char _revisado;
        private Char _trasnfe;
        private Boolean _actualizado;

        /// <summary>
        /// Two key columns sit on one property: Co_Var, which can be selected and updated, and
        /// Co_VarOri, which is select only and has GetObjectOld set to false.
        /// </summary>
        [DatabaseColumn("Co_VarOri", ColumnDomain.Char, Size = 12, IsPk = true, GetObjectOld = false, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_Var", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Select | CRUD.Update))]
        public string Pk_Co_Var
        {
            get { return _pk_CodVar; }
            set
            {
                // The event fires only on a real change, so assigning the same string twice raises
                // it once; null and an empty string count as different values.
                if (_pk_CodVar != value)
                {
                    _pk_CodVar = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Var"));
                }
            }
        }
        /// <summary>
        /// The same two-column pattern as Pk_Co_Var, with Cod_Emp and Cod_EmpOri at size 17.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = false, CRUD = (int)CRUD.Select)]
        public string Pk_Cod_Emp
        {
            get { return _pk_CodEmp; }
            set
            {
                if (_pk_CodEmp != value)
                {
                    _pk_CodEmp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp"));
                }
            }
        }
        /// <summary>
        /// Marked as the descriptive column and not nullable, and it is only inserted and selected,
        /// never updated.
        /// </summary>
        [DatabaseColumn("Des_Var", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        public string Des_Var
        {
            get { return _descVar; }
            set
            {
                if (_descVar != value)
                {
                    _descVar = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Var"));
                }
            }
        }

        /// <summary>
        /// The audit setters below assign their field without raising PropertyChanged, so changing
        /// only these values notifies no listener.
        /// </summary>
        [DatabaseColumn("CO_US_IN", ColumnDomain.Char, Size = 6, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        public string Co_Us_In
        {
            get { return codUsuIng; }
            set
            {
                if (codUsuIng != value)
                {
                    codUsuIng = value;
                }
            }
        }
        [DatabaseColumn("CO_US_MO", ColumnDomain.Char, Size = 6, CRUD = (int)(CRUD.Select | CRUD.Update))]
        public string Co_Us_Mo
        {
            get { return _codUsuMod; }
            set
            {
                if (_codUsuMod != value)
                {
                    _codUsuMod = value;
                }
            }
        }
        [DatabaseColumn("FE_US_IN", ColumnDomain.DateTime, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        public DateTime Fe_Us_In
        {
            get { return _feUsuIng; }
            set
            {
                if (_feUsuIng != value)
                {
                    _feUsuIng = value;
                }
            }
        }
        [DatabaseColumn("FE_US_MO", ColumnDomain.DateTime, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        public DateTime Fe_Us_Mo
        {
            get { return _feUsuMod; }
            set
            {
                if (_feUsuMod != value)
                {
                    _feUsuMod = value;
                }
            }
        }

        /// <summary>
        /// Obtener los datos de los campos Disponibles de un trabajador
        /// </summary>
        /// <param name="codEmp"></param>
        /// <returns></returns>
        public System.Data.DataSet ObtenerCamposDispXTrabajador(string codEmp)
        {
            // A null codEmp becomes an empty string, and each single quote is doubled before the
            // value goes into the quoted literal, so O'B becomes @sCod_Emp = 'O''B'.
            StringBuilder sql      = new StringBuilder("EXEC pSeleccionarCamposDispXTrabajador @sCod_Emp = '" + (codEmp ?? string.Empty).Replace("'", "''") +"'");
            GenericoBO s           = new GenericoBO(sql.ToString(), false);
            // The DataSet from GenericoBO is returned as is, with no check on its table count or
            // rows.
            System.Data.DataSet ds = s.ObtenerDataset();
            return ds;
        }

        /// <summary>
        /// Actualizar Tabla Referente dependiendo de las columnas Actualizables
        /// </summary>
        /// <returns></returns>
        [DatabaseMethod("pInsertarCampoTrabajador", TipoOperacion = Crear)]
        [DatabaseMethod("pEliminarCampoTrabajador", TipoOperacion = Eliminar)]
        protected void ArmarActualizar()
        {

        }

        /// <summary>
        /// Returns the variable code, which is null until Pk_Co_Var has been set.
        /// </summary>
        public override string ToString()
        {
            return Pk_Co_Var;
        }
    }
}
