/*
 * Describes one consecutive-number row of saConsecutivo, held inside a parent's row collection
 * through RenglonesBO. Most setters, besides storing the value, call RenglonCambio with the name
 * "Renglones" whenever a row-change handler field is set. Only some of them also raise
 * PropertyChanged for the property itself. Serialization is written by hand: every public property
 * except EventRenglonCambio is written and read back by name through reflection.
 */
using System;
using System.Linq;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System.Runtime.Serialization;
using System.Reflection;
using System.Windows.Forms;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    // Tabla de la base de datos
    [DatabaseTableAttribute("saConsecutivo")]
    public class ConsecutivoSucursalRenglonBO : Drarara.Base.BusinessObjects.RenglonesBO, IConsecutivoSucursalRenglonBO, ISerializable
    {
        #region Constructor
        public ConsecutivoSucursalRenglonBO()
            : base()
        {

        }

        public ConsecutivoSucursalRenglonBO(IPKConsecutivoSucursalRenglonBO objPKConsecutivoSucursalRenglonBO)
        {

        }
        #endregion

        #region Propiedades

        private string _pk_Codigo;
        [DatabaseColumnAttribute("CodigoOri", ColumnDomain.String, Size = 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumnAttribute("Codigo", ColumnDomain.String, Size = 20, IsPk = true, CRUD = 7)]
        public string Pk_Codigo
        {
            get
            {
                return _pk_Codigo;
            }
            set
            {
                // Only Pk_Codigo, EsParEmp and TipoFiltro ignore an unchanged value; the other
                // setters notify on every assignment.
                if (_pk_Codigo != value)
                {
                    _pk_Codigo = value;
                  

                    // RenglonCambio is called only when _eventRenglonCambio holds a handler, so a
                    // row without one raises only its own PropertyChanged; the row-change call
                    // comes first.
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Codigo"));
                }

            }
        }

        private bool _esParEmp;
        [DatabaseColumnAttribute("EsParEmp", ColumnDomain.Boolean, IsPk = true, CRUD = 7)]
        [DatabaseColumnAttribute("EsParEmpOri", ColumnDomain.Boolean, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public bool EsParEmp
        {
            get
            {
                return _esParEmp;
            }
            set
            {
                // EsParEmp raises only PropertyChanged and never RenglonCambio, even though it is
                // part of the key.
                if (_esParEmp != value)
                {
                    _esParEmp = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EsParEmp"));
                }
            }
        }

        private string _pk_Co_Consecutivo;
        [DatabaseColumnAttribute("Co_ConsecutivoOri", ColumnDomain.String, Size = 16, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumnAttribute("Co_Consecutivo", ColumnDomain.String, Size = 16, IsPk = true, CRUD = 7)]
        public string Pk_Co_Consecutivo
        {
            get
            {
                return _pk_Co_Consecutivo;
            }
            set
            {

                // There is no equality check, so assigning the same code again still raises both
                // RenglonCambio and PropertyChanged.
                _pk_Co_Consecutivo = value;
               

                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Consecutivo"));

            }
        }

        private string _des_Consecutivo;
        [DatabaseColumnAttribute("Des_Consecutivo", ColumnDomain.String, Size = 60, IsDescripcion = true)]
        public string Des_Consecutivo
        {
            get
            {
                return _des_Consecutivo;
            }
            set
            {

                // Raises only the row-change notification and no PropertyChanged for
                // Des_Consecutivo; Tipo, Prox_N, Prox_A and Modulo behave the same way.
                _des_Consecutivo = value;

                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

            }
        }

        private string _co_Serie;
        [DatabaseColumnAttribute("Co_Serie", ColumnDomain.String, Size = 6)]
        public string Co_Serie
        {
            get
            {
                return _co_Serie;
            }
            set
            {

                _co_Serie = value;

                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Serie"));

            }
        }

        private int _tipo;
        [DatabaseColumnAttribute("Tipo", ColumnDomain.Integer)]
        public int Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {

                _tipo = value;


                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

            }
        }

        private long _prox_N;
        /// <summary>
        /// Mapped as a BigInteger column and held in a long, so values beyond the int range are
        /// kept whole.
        /// </summary>
        [DatabaseColumnAttribute("Prox_N", ColumnDomain.BigInteger)]
        public long Prox_N
        {
            get
            {
                return _prox_N;
            }
            set
            {

                _prox_N = value;
               
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

            }
        }

        private string _prox_A;
        [DatabaseColumnAttribute("Prox_A", ColumnDomain.String, Size = 20)]
        public string Prox_A
        {
            get
            {
                return _prox_A;
            }
            set
            {

                _prox_A = value;
              
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

            }
        }

        private char _modulo;
        [DatabaseColumnAttribute("Modulo", ColumnDomain.Char, Size = 1)]
        public char Modulo
        {
            get
            {
                return _modulo;
            }
            set
            {
                _modulo = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

            }
        }

        private string _tipoFiltro;
        /// <summary>
        /// Has no column attribute and raises no notification of any kind, so a change here reaches
        /// no listener.
        /// </summary>
        public string TipoFiltro
        {
            get { return _tipoFiltro; }
            set
            {
                if (_tipoFiltro != value)
                {
                    _tipoFiltro = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// Adds no checks of its own, so this row type accepts any parent and any iOriComprobante
        /// value.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {

        }

        #region Serializacion

        protected ConsecutivoSucursalRenglonBO(System.Runtime.Serialization.SerializationInfo
            info, System.Runtime.Serialization.StreamingContext context)
        {
            // EventRenglonCambio is skipped on both read and write, and the two filters must
            // match, because asking SerializationInfo.GetValue for a name that was never added
            // throws SerializationException. Each value goes through its setter, so the setters'
            // notification logic runs during the restore.
            foreach (PropertyInfo info2 in this.GetType().GetProperties().Where<PropertyInfo>(p => p.Name != "EventRenglonCambio"))
            {
                info2.SetValue(this, info.GetValue(info2.Name, info2.PropertyType), null);
            }
        }

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            // GetType returns the runtime type, so any extra public properties of a subclass are
            // written too, and the constructor above must be able to read them back.
            foreach (PropertyInfo info2 in this.GetType().GetProperties().Where<PropertyInfo>(p => p.Name != "EventRenglonCambio"))
            {
                info.AddValue(info2.Name, info2.GetValue(this, null));
            }
        }
        #endregion

    }

}
