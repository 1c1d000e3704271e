/*
 * Record stored in saGiroVenta with GiroVentaRenglonBO lines, mapped column by column through
 * DatabaseColumn attributes. Mapped setters store the new value and raise PropertyChanged only on
 * a real change, and the key setter also fires the PK-change event. Several members carry no
 * column and live only in memory. ISerializable support writes every public writable property by
 * name, plus the live and deleted line lists under fixed keys. On load, properties are restored
 * the same way, and OnDeserialized then hands each restored line to
 * ArmarEventosAlAgregarListaRenglones.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Linq;

namespace Drarara.Administrativo.BusinessObjects
{
    #region GiroVentaBO
    [Serializable]
    [DatabaseTable("saGiroVenta")]
    [DatabaseColumn("Campo", ColumnDomain.Integer, CRUD = ProximoCodigo)]
    public class GiroVentaBO : TablaConRenglonesBO<GiroVentaRenglonBO, IGiroVentaRenglonBO>, IGiroVentaBO, ISerializable, IManejoInfContableBO
    {
        #region Constructor

        /// <summary>
        /// Holds the public properties of GiroVentaBO, read once per instance. As a field
        /// initializer it also runs in the serialization constructor, which does not chain to
        /// this(), so both serialization paths walk the same property set.
        /// </summary>
        private readonly PropertyInfo[] _propiedades = typeof(GiroVentaBO).GetProperties();
        /// <summary>
        /// Both dates start as today, Frecuencia as "1", counts and amounts as zero, and text
        /// fields as empty strings. Procesado, Tasa, the three consecutive codes and the accounting
        /// fields keep their CLR defaults (false, 0, null, DateTime.MinValue).
        /// </summary>
        public GiroVentaBO()
        {
            _pk_co_giro = string.Empty;
            _des_giro = string.Empty;
            _co_cli = string.Empty;
            _co_ven = string.Empty;
            _ven_des = string.Empty;
            _fecha = DateTime.Today;
            _cant_giro = 0;
            _frecuencia = "1";
            _fec_p_giro = DateTime.Today;
            _porc_interes = 0;
            _cob_num = string.Empty;
            _co_tipo_doc = string.Empty;
            _nro_doc = string.Empty;
            _monto_doc = 0;
        }

        /// <summary>
        /// Runs the defaults through this() first, so ActualizarObjetoBaseDesdeObjeto works on a
        /// fully initialized object.
        /// </summary>
        public GiroVentaBO(IPKGiroVentaBO objPKGiroVentaBO) : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPKGiroVentaBO);
        }
        #endregion

        #region Propiedades
        private string _pk_co_giro;
        /// <summary>
        /// Co_Giro is the key used for select, insert, update and line search. Co_Giro_Ori carries
        /// the old key on update and delete, so a key can be renamed.
        /// </summary>
        [DatabaseColumn("Co_Giro", ColumnDomain.VarChar, Size=20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("Co_Giro_Ori", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Actualizar | Eliminar, GetObjectOld = true)]

        public string Pk_Co_Giro
        {
            get
            {
                return _pk_co_giro;
            }
            set
            {
                // Assigning the current value is ignored, so neither the notification nor the
                // PK-change event fires.
                if (_pk_co_giro == value)
                    return;
                _pk_co_giro = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Giro"));
                // After the ordinary notification, InvokeEventCambioPK receives the new key and
                // the property name, so key edits are reported separately from other changes.
                InvokeEventCambioPK(value, "Pk_Co_Giro");
            }
        }

        private string _des_giro;
        [DatabaseColumn("Des_Giro", ColumnDomain.VarChar, Nullable = true)]
        public string Des_Giro
        {
            get
            {
                return _des_giro;
            }
            set
            {
                if (_des_giro == value)
                    return;
                _des_giro = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Des_Giro"));
            }
        }

        private string _co_cli;
        [DatabaseColumn("Co_Cli", ColumnDomain.VarChar, Nullable = true, IsDescripcion = true)]
        public string Co_Cli
        {
            get
            {
                return _co_cli;
            }
            set
            {
                if (_co_cli == value)
                    return;
                _co_cli = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Cli"));
            }
        }

        private string _co_ven;
        [DatabaseColumn("Co_Ven", ColumnDomain.VarChar, Nullable = true)]
        public string Co_Ven
        {
            get
            {
                return _co_ven;
            }
            set
            {
                if (_co_ven == value)
                    return;
                _co_ven = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Ven"));
            }
        }

        private string _ven_des;
        /// <summary>
        /// Only read; never inserted or updated.
        /// </summary>
        [DatabaseColumn("ven_des", ColumnDomain.VarChar, CRUD = Buscar)]
        public string Ven_Des
        {
            get
            {
                return _ven_des;
            }
            set
            {
                if (_ven_des == value)
                    return;
                _ven_des = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Ven_Des"));
            }
        }

        private DateTime _fecha;
        [DatabaseColumn("Fecha", ColumnDomain.DateTime, Nullable =false)]
        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha == value)
                    return;
                _fecha = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
            }
        }
       
        private int _cant_giro;
        [DatabaseColumn("Cant_Giro", ColumnDomain.Integer, Nullable = false)]
        public int Cant_Giro
        {
            get
            {
                return _cant_giro;
            }
            set
            {
                if (_cant_giro == value)
                    return;
                _cant_giro = value;
                // Only an upper bound is enforced: 1500 is stored as 1000, while zero and negative
                // counts pass unchanged. The early return compares the raw value, so assigning
                // 1500 when 1000 is already stored still raises PropertyChanged.
                if (_cant_giro > 1000)
                    _cant_giro = 1000;
                OnPropertyChanged(new PropertyChangedEventArgs("Cant_Giro"));
            }
        }

        private string _frecuencia;
        [DatabaseColumn("Frecuencia", ColumnDomain.VarChar, Nullable=false)]
        public string Frecuencia
        {
            get
            {
                return _frecuencia;
            }
            set
            {
                if (_frecuencia == value)
                    return;
                _frecuencia = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Frecuencia"));
            }
        }

        private DateTime _fec_p_giro;
        [DatabaseColumn("Fec_P_Giro", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_P_Giro
        {
            get
            {
                return _fec_p_giro;
            }
            set
            {
                if (_fec_p_giro == value)
                    return;
                _fec_p_giro = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_P_Giro"));
            }
        }

        private decimal _porc_interes;
        [DatabaseColumn("Porc_Interes", ColumnDomain.Decimal, Nullable=false)]
        public decimal Porc_Interes
        {
            get
            {
                return _porc_interes;
            }
            set
            {
                if (_porc_interes == value)
                    return;
                _porc_interes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Porc_Interes"));
            }
        }

        private string _cob_num;
        [DatabaseColumn("Cob_Num", ColumnDomain.VarChar, Nullable = true)]
        public string Cob_Num
        {
            get
            {
                return _cob_num;
            }
            set
            {
                if (_cob_num == value)
                    return;
                _cob_num = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cob_Num"));
            }
        }

        private string _co_tipo_doc;
        [DatabaseColumn("Co_Tipo_Doc", ColumnDomain.VarChar, Nullable = false)]
        public string Co_Tipo_Doc
        {
            get
            {
                return _co_tipo_doc;
            }
            set
            {
                if (_co_tipo_doc == value)
                    return;
                _co_tipo_doc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Tipo_Doc"));

            }
        }

        private string _nro_doc;
        [DatabaseColumn("Nro_Doc", ColumnDomain.VarChar, Nullable = false)]
        public string Nro_Doc
        {
            get
            {
                return _nro_doc;
            }
            set
            {
                if (_nro_doc == value)
                    return;
                _nro_doc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Nro_Doc"));

            }
        }

        private decimal _monto_doc;
        /// <summary>
        /// Maps to the column Mont_Doc, while the serialization key stays the property name
        /// Monto_Doc.
        /// </summary>
        [DatabaseColumn("Mont_Doc", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Doc
        {
            get
            {
                return _monto_doc;
            }
            set
            {
                if (_monto_doc == value)
                    return;
                _monto_doc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Doc"));

            }
        }

		/// <summary>
		/// Has no column and raises no notification. Being public and writable, it still travels
		/// through GetObjectData and the serialization constructor.
		/// </summary>
		public decimal Tasa { get; set; }

        private bool _procesado;
        [DatabaseColumn("Procesado", ColumnDomain.Boolean, Nullable = false)]
        public bool Procesado
        {
            get
            {
                return _procesado;
            }
            set
            {
                if (_procesado == value)
                    return;
                _procesado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Procesado"));
            }
        }

        /// <summary>
        /// CodigoConsecutivoCFXG, CodigoConsecutivoCobro and CodigoConsecutivoGiro have no column
        /// and raise no notification. They start null and are serialized like any other writable
        /// property.
        /// </summary>
        private string _codigoConsecutivoCFXG;
        public string CodigoConsecutivoCFXG
        {
            get
            {
                return _codigoConsecutivoCFXG;
            }
            set
            {
                if (_codigoConsecutivoCFXG == value)
                    return;
                _codigoConsecutivoCFXG = value;
            }
        }

        private string _codigoConsecutivoCobro;
        public string CodigoConsecutivoCobro
        {
            get
            {
                return _codigoConsecutivoCobro;
            }
            set
            {
                if (_codigoConsecutivoCobro == value)
                    return;
                _codigoConsecutivoCobro = value;
            }
        }

        private string _codigoConsecutivoGiro;
        public string CodigoConsecutivoGiro
        {
            get
            {
                return _codigoConsecutivoGiro;
            }
            set
            {
                if (_codigoConsecutivoGiro == value)
                    return;
                _codigoConsecutivoGiro = value;
            }
        }
        #endregion

        #region IManejoInfContable Members

        /// <summary>
        /// Accounting fields are plain storage with no column attribute and no change notification.
        /// Here Dis_Cen starts null, FecCom at DateTime.MinValue and NumCom at zero.
        /// </summary>
        private string _disCen;
        public string Dis_Cen
        {
            get { return _disCen; }
            set { _disCen = value; }
        }

        private DateTime _fecCom;
        public DateTime FecCom
        {
            get { return _fecCom; }
            set { _fecCom = value; }
        }

        private int _numCom;
        public int NumCom
        {
            get { return _numCom; }
            set { _numCom = value; }
        }
        #endregion

        #region ISerializable Members

        /// <summary>
        /// Rebuilds the object from the names written by GetObjectData, setting each writable
        /// property through its setter. The same name filter must be used on both sides, because
        /// SerializationInfo.GetValue throws for a name that was not stored. Setters run with
        /// notifications active, so Pk_Co_Giro also fires its PK-change event while loading.
        /// </summary>
        protected GiroVentaBO(SerializationInfo info, StreamingContext context)
        {
            //Properties
            foreach (PropertyInfo propiedad in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
                if (propiedad.CanWrite)
                    propiedad.SetValue(this, info.GetValue(propiedad.Name, propiedad.PropertyType), null);

            //Lista
            Renglones.Lista = (System.Collections.Generic.List<IGiroVentaRenglonBO>) info.GetValue("lista", typeof (System.Collections.Generic.List<IGiroVentaRenglonBO>))
                              ?? new System.Collections.Generic.List<IGiroVentaRenglonBO>();
            // A "lista" stored as null (no lines at save time) has just been replaced by a new
            // empty list. A null "listacambio" leaves ListaCambio untouched; otherwise the value
            // is read a second time for the cast.
            if (info.GetValue("listacambio", typeof(bool)) != null)
                Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));

            // Deleted lines are restored only when some were saved; otherwise RenglonesEliminados
            // keeps the list it already holds.
            if (info.GetValue("lista_eliminados", typeof(System.Collections.Generic.List<IGiroVentaRenglonBO>)) != null)
                RenglonesEliminados.Lista = (System.Collections.Generic.List<IGiroVentaRenglonBO>) info.GetValue("lista_eliminados", typeof (System.Collections.Generic.List<IGiroVentaRenglonBO>));
        }

        /// <summary>
        /// Runs after the whole object graph is deserialized, so each line is complete when passed
        /// to ArmarEventosAlAgregarListaRenglones. The nested null checks cover a missing Renglones
        /// container or a missing list.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (Renglones != null)
                if (Renglones.Lista != null)
                {
                    for (int i=0; i< Renglones.Lista.Count; i++)
                    {
                        IGiroVentaRenglonBO rglBO = Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(rglBO);
                    }
                }
        }

        /// <summary>
        /// Writes every public writable property under its own name, skipping the two line
        /// containers, which go under fixed keys instead. Example: with zero lines, "lista" and
        /// "listacambio" are stored as null and the load side turns that into an empty list; with
        /// three lines, the list and its change flag are both stored.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            //Properties
            foreach (PropertyInfo propiedad in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
                if (propiedad.CanWrite)
                    info.AddValue(propiedad.Name, propiedad.GetValue(this, null));

            //Lista
            if (Renglones != null && Renglones.Lista != null && Renglones.Lista.Count > 0)
            {
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else
            {
                info.AddValue("lista", null);
                info.AddValue("listacambio", null);
            }

            // Deleted lines follow the same rule: an empty or missing list is stored as null, and
            // the load side then leaves RenglonesEliminados as constructed.
            if (RenglonesEliminados != null && RenglonesEliminados.Lista != null && RenglonesEliminados.Lista.Count > 0)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion
    }
    #endregion
}
