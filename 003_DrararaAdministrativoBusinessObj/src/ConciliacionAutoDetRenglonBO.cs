/*
 * Represents one saConciliacionDetalle line: a movement with a date, operation type, document
 * number, description, debit and credit amounts, and flags, built on RenglonesBO. Only the key
 * setter notifies. When the base's _eventRenglonCambio is set, it raises RenglonCambio named
 * "Renglones" and then PropertyChanged. The class serializes itself by reflecting over its public
 * properties in both directions. It also offers a two-argument Equals and GetHashCode pair that
 * matches lines by account, period, date, document and amounts.
 */
using System;
using System.Linq;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Reflection;

namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTable("saConciliacionDetalle")]
    [Serializable]
    public class ConciliacionAutoDetRenglonBO : RenglonesBO, IConciliacionDetRenglonBO, ISerializable
    {
        private string _pk_Co_Auto_Con;
        private DateTime _fecMov;
        private string _tipoOp;
        private string _docNum;
        private string _descrip;
        private decimal _montoD;
        private decimal _montoH;
        private decimal _idb;
        private string _origen;
        private bool _depCon;
        private bool _repetido;

        public ConciliacionAutoDetRenglonBO()
            : base()
        {
            _pk_Co_Auto_Con = string.Empty;
            // DateTime.Today has midnight as its time, and Equals compares the whole DateTime, so
            // a FecMov carrying a time of day never matches a date-only one.
            _fecMov = DateTime.Today;
            _tipoOp = string.Empty;
            _docNum = string.Empty;
            _descrip = string.Empty;
            _montoD = 0;
            _montoH = 0;
            _idb = 0;
            _origen = string.Empty;
            _depCon = false;
            _repetido = false;
        }

        public ConciliacionAutoDetRenglonBO(IPKConciliacionAutoRenglonBO pkBo)
            : this()
        {
            base.ActualizarObjetoBaseDesdeObjeto(pkBo);
        }

        [DatabaseColumn("Co_Auto_ConOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 12, GetObjectOld = true)]
        [DatabaseColumn("Co_Auto_Con", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 7)]
        public string Pk_Co_Auto_Con
        {
            get { return _pk_Co_Auto_Con; }
            set
            {
                if (_pk_Co_Auto_Con == value)
                    return;
                _pk_Co_Auto_Con = value;
                // RenglonCambio fires only while a handler is held in the base field, and it fires
                // before PropertyChanged, so its listeners already see the new key.
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Auto_Con"));
            }
        }

        [DatabaseColumn("Fec_Mov", ColumnDomain.DateTime)]
        public DateTime FecMov
        {
            get { return _fecMov; }
            set
            {
                // This setter and the remaining mapped setters store the value silently, with no
                // PropertyChanged, so bindings on them do not refresh by themselves.
                if (_fecMov == value)
                    return;
                _fecMov = value;
            }
        }

        [DatabaseColumn("Tipo_Op", ColumnDomain.Char, Size = 15)]
        public string TipoOp
        {
            get { return _tipoOp; }
            set
            {
                if (_tipoOp == value)
                    return;
                _tipoOp = value;
            }
        }

        [DatabaseColumn("Doc_num", ColumnDomain.Char, Size = 25)]
        public string DocNum
        {
            get { return _docNum; }
            set
            {
                if (_docNum == value)
                    return;
                _docNum = value;
            }
        }

        [DatabaseColumn("Descrip", ColumnDomain.VarChar, Size = 60)]
        public string Descrip
        {
            get { return _descrip; }
            set
            {
                if (_descrip == value)
                    return;
                _descrip = value;
            }
        }

        [DatabaseColumn("Monto_D", ColumnDomain.Decimal)]
        public decimal MontoD
        {
            get { return _montoD; }
            set
            {
                if (_montoD == value)
                    return;
                _montoD = value;
            }
        }

        [DatabaseColumn("Monto_H", ColumnDomain.Decimal)]
        public decimal MontoH
        {
            get { return _montoH; }
            set
            {
                if (_montoH == value)
                    return;
                _montoH = value;
            }
        }

        [DatabaseColumn("Idb", ColumnDomain.Decimal)]
        public decimal Idb
        {
            get { return _idb; }
            set
            {
                if (_idb == value)
                    return;
                _idb = value;
            }
        }

        [DatabaseColumn("Origen", ColumnDomain.Char, Size = 10)]
        public string Origen
        {
            get { return _origen; }
            set
            {
                if (_origen == value)
                    return;
                _origen = value;
            }
        }

        [DatabaseColumn("Dep_con", ColumnDomain.Boolean)]
        public bool DepCon
        {
            get { return _depCon; }
            set
            {
                if (_depCon == value)
                    return;
                _depCon = value;
            }
        }

        [DatabaseColumn("Repetido", ColumnDomain.Boolean)]
        public bool Repetido
        {
            get { return _repetido; }
            set
            {
                if (_repetido == value)
                    return;
                _repetido = value;
            }
        }

        /// <summary>
        /// MesArchivo, AnoArchivo and Cod_Cuenta have no column attribute and are not seeded by the
        /// constructor, so they start at 0, 0 and null. All three still feed Equals and
        /// GetHashCode.
        /// </summary>
        public int MesArchivo { get; set; }

        public int AnoArchivo { get; set; }

        public string Cod_Cuenta { get; set; }

        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        /// <summary>
        /// There is no initializer, so RenglonesBO's parameterless constructor runs, not this().
        /// Each property except EventRenglonCambio is then set from info by name, and a missing
        /// name throws SerializationException.
        /// </summary>
        protected ConciliacionAutoDetRenglonBO(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo[] objProp = this.GetType().GetProperties()
                .Where(p => p.Name != "EventRenglonCambio").ToArray();

            foreach (PropertyInfo prop in objProp)
                prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);
        }

        /// <summary>
        /// GetType is not virtual, so base.GetType() returns the runtime type. A
        /// ConcMovimientoCtaBO therefore also writes its own added properties, which is what its
        /// constructor reads back. EventRenglonCambio is skipped on both sides.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo[] objProp = base.GetType().GetProperties()
                .Where(p => p.Name != "EventRenglonCambio").ToArray();

            foreach (PropertyInfo prop in objProp)
                info.AddValue(prop.Name, prop.GetValue(this, null));
        }

        /// <summary>
        /// Compares seven values and ignores TipoOp, Descrip, Idb, Origen, the flags and the key.
        /// For example, two lines with the same account, month, year, FecMov, DocNum, MontoD 100
        /// and MontoH 0 are equal even if their Descrip differs. String comparison is ordinal, so
        /// "doc1" and "DOC1" differ, as do values that differ only by trailing spaces. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public bool Equals(IConciliacionDetRenglonBO x, IConciliacionDetRenglonBO y)
        {
            return x.Cod_Cuenta == y.Cod_Cuenta && x.MesArchivo == y.MesArchivo && x.AnoArchivo == y.AnoArchivo && x.FecMov == y.FecMov && x.DocNum == y.DocNum && x.MontoD == y.MontoD && x.MontoH == y.MontoH;
        }

        /// <summary>
        /// Adds the hashes of the same seven values that Equals compares, so equal lines always
        /// produce equal hashes. Cod_Cuenta and DocNum must be non-null or this throws
        /// NullReferenceException, and Cod_Cuenta starts null until something sets it.
        /// </summary>
        public int GetHashCode(IConciliacionDetRenglonBO obj)
        {
            return obj.Cod_Cuenta.GetHashCode() + obj.MesArchivo.GetHashCode() + obj.AnoArchivo.GetHashCode() + obj.FecMov.GetHashCode() + obj.DocNum.GetHashCode() + obj.MontoD.GetHashCode() + obj.MontoH.GetHashCode();
        }
    }
}
