/*
 * Represents one row of the saConcBanco table inside a parent collection of rows. Setters for the
 * two key codes and the account code first notify the parent through RenglonCambio, then raise
 * their own PropertyChanged. The date and the automatic flag only store their values, and the
 * month and year fields carry no column attribute. Serialization walks the public properties by
 * reflection in both directions. The class also serves as an equality comparer for rows keyed by
 * account, month, year, row number and movement number.
 */
#region Using

using System;
using Drarara.Base.BusinessObjects;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using System.Runtime.Serialization;
using System.Reflection;
using System.Linq;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
#endregion Using

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que permite guardar los datos de la tabla saConcBanco
    /// </summary>
    /// 
    [DatabaseTable("saConcBanco")]
    [Serializable]
    public class ConcBancoRenglonBO : RenglonesBO, IConcBancoRenglonBO, ISerializable, IEqualityComparer<ConcBancoRenglonBO>
    {

        #region Declaraciones
        private string _cod_Cuenta;
        private string _pk_Mov_Num;

        private DateTime _fechaConc;        
        private bool _concAuto;        
        private string _pk_Co_Auto_Con;
        private decimal _mesArchivo;
        private decimal _anoArchivo;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor, inicializando los valores de la clase
        /// </summary>
        public ConcBancoRenglonBO()
            : base()
        {            
            // Empty strings rather than null keep GetHashCode from throwing on Cod_Cuenta and
            // Pk_Mov_Num for a freshly built row.
            _cod_Cuenta = string.Empty;
            _pk_Mov_Num = string.Empty;

            // DateTime.Today gives the current date with a zero time part. _concAuto, _mesArchivo
            // and _anoArchivo are not set here and stay false, 0 and 0.
            _fechaConc = DateTime.Today;
            _pk_Co_Auto_Con = string.Empty;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the defaults are in place before the
        /// base update from pkBo can overwrite them.
        /// </summary>
        public ConcBancoRenglonBO(IPKConciliacionAutoRenglonBO pkBo)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto<IPKConciliacionAutoRenglonBO>(pkBo);

        }

        #endregion

        #region Propiedades        

        [DatabaseColumn("Co_Auto_Con"
                , ColumnDomain.Char, 20, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Co_Auto_ConOri"
                , ColumnDomain.Char, 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Co_Auto_Con
        {
            get
            {
                return _pk_Co_Auto_Con;
            }
            set
            {
                if (_pk_Co_Auto_Con != value)
                {
                    _pk_Co_Auto_Con = value;
                    // The parent notification is sent only when a handler is attached, and it
                    // comes before this row's own PropertyChanged.
                    if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Auto_Con"));
                }
            }
        }

        [DatabaseColumn("Mov_Num"
                , ColumnDomain.Char, 20, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Mov_NumOri"
                , ColumnDomain.Char, 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Mov_Num
        {
            get
            {
                return _pk_Mov_Num;
            }
            set
            {
                if (_pk_Mov_Num != value)
                {
                    _pk_Mov_Num = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Mov_Num"));
                }
            }
        }

        [DatabaseColumn("Cod_Cta"
            , ColumnDomain.Char, 6, CRUD = 2)]
        public string Cod_Cuenta
        {
            get
            {
                return _cod_Cuenta;
            }
            set
            {
                if (_cod_Cuenta != value)
                {
                    _cod_Cuenta = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cuenta"));
                }
            }
        }
        [DatabaseColumn("fec_conc", ColumnDomain.DateTime)]
        public DateTime FechaConc
        {
            get
            {
                return _fechaConc;
            }
            set
            {
                // Unlike the key setters, this one raises no event, so a changed date reaches
                // neither the parent nor any bindings.
                if (_fechaConc != value)
                {
                    _fechaConc = value;
                }
            }
        }
        [DatabaseColumn("con_auto", ColumnDomain.Boolean)]
        public bool ConcAuto
        {
            get
            {
                return _concAuto;
            }
            set
            {
                if (_concAuto != value)
                {
                    _concAuto = value;
                }
            }
        }
        /// <summary>
        /// Not tied to a column, yet it takes part in serialization, Equals and GetHashCode.
        /// </summary>
        public decimal MesArchivo
        {
            get { return _mesArchivo; }
            set { _mesArchivo = value; }
        }

        public decimal AnoArchivo
        {
            get { return _anoArchivo; }
            set { _anoArchivo = value; }
        }

        #endregion

        #region IObjetoBO Members

        public override void RenglonValido(object objPadre, int num)
        {
        }
        #endregion
        #region ISerializable implementation
        /// <summary>
        /// Reads one entry per public property, skipping EventRenglonCambio, by the property's name
        /// and type, and assigns it through the setter. The filter must match the one in
        /// GetObjectData. A name written there but not read here is ignored, while a name read here
        /// but never written makes GetValue throw SerializationException.
        /// </summary>
        protected ConcBancoRenglonBO(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo[] atributoClase;
            atributoClase = this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio").ToArray();
            foreach (PropertyInfo pdata in atributoClase)
            {
                pdata.SetValue(this, info.GetValue(pdata.Name, pdata.PropertyType), null);
            }
        }

        /// <summary>
        /// Writes each public property except EventRenglonCambio under its own name. Entries are
        /// looked up by name, so the order GetProperties returns does not matter.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo[] atributoClase;
            atributoClase = this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio").ToArray();
            foreach (PropertyInfo pdata in atributoClase)
            {
                info.AddValue(pdata.Name, pdata.GetValue(this, null));
            }
        }
        #endregion

        #region IEqualityComparer<ConcBancoRenglonBO> Members

        /// <summary>
        /// Both rows must be non-null. Pk_Co_Auto_Con, FechaConc and ConcAuto are left out, so two
        /// rows with the same account, month, year, row number and movement number but different
        /// dates compare equal.
        /// </summary>
        public bool Equals(ConcBancoRenglonBO x, ConcBancoRenglonBO y)
        {
            return x.Cod_Cuenta == y.Cod_Cuenta &&
                   x.MesArchivo == y.MesArchivo &&
                   x.AnoArchivo == y.AnoArchivo &&
                   x.Pk_Reng_Num == y.Pk_Reng_Num &&
                   x.Pk_Mov_Num == y.Pk_Mov_Num;
        }

        public int GetHashCode(ConcBancoRenglonBO obj)
        {
            // Adds the five hashes, wrapping on overflow in the default unchecked context. Rows
            // that are equal under Equals always give equal sums.
            return obj.Cod_Cuenta.GetHashCode() +
                obj.MesArchivo.GetHashCode() +
                obj.AnoArchivo.GetHashCode() +
                obj.Pk_Reng_Num.GetHashCode() +
                obj.Pk_Mov_Num.GetHashCode();
        }

        #endregion
    }
}
