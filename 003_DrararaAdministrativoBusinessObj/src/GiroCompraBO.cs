using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saGiroCompra")]
    [DatabaseColumn("Campo", ColumnDomain.Integer, CRUD = ProximoCodigo)]
    /// <summary>
    /// Clase que contiene la definición de las propiedades que pertenecen a la Tabla  GiroCompraBO de la Base de Datos del 
    /// Sistema de Administrativo, además contempla el manejo de las implementaciones de las funciones y operaciones 
    /// necesarias en los elementos del Modulo de Inventario.
    /// </summary>
    public class GiroCompraBO : TablaConRenglonesBO<GiroCompraRenglonBO, IGiroCompraRenglonBO>, IGiroCompraBO, ITablaConRenglonesBO<IGiroCompraRenglonBO>, ITablaBO, IManejaConcurrenciaBO, IPersistenteBO, IBaseBO, ICloneable, IPKGiroCompraBO, IPKManejaConcurrenciaBO, IPKPersistenteBO, IPKBaseBO, ISerializable, IManejoInfContableBO
    {
        #region Definicion de Variables

        private string _disCen;
        private DateTime _fecCom;
        private int _numCom;
        private string _pk_co_giro;
        private bool _procesado;
        private string _des_giro;
        private string _co_prov;
        private DateTime _fecha;
        private int _cant_giro;
        private string _frecuencia;
        private DateTime _fec_p_giro;
        private decimal _porc_interes;
        private string _cob_num;
        private string _co_tipo_doc;
        private string _nro_doc;
        private decimal _monto_doc;
        private string _codigoConsecutivoPago;
        private string _codigoConsecutivoCFXG;
        private string _codigoConsecutivoGiro;

        #endregion
        /// <summary>
        /// The property list is read once per instance through typeof(GiroCompraBO). Properties
        /// declared only in a subclass are therefore never serialized. Field initializers also run
        /// in the serialization constructor, so the list exists there too.
        /// </summary>
        private readonly PropertyInfo[] _propiedades = typeof(GiroCompraBO).GetProperties();

        /// <summary>
        /// Constructor de la clase   GiroCompraBO  donde se inicializan las variables
        /// </summary>
        public GiroCompraBO()
        {
            _pk_co_giro = string.Empty;
            _des_giro = string.Empty;

            _co_prov = string.Empty;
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
        /// Constructor de la clase   GiroCompraBO que recibe como argumento un objeto  que contiene la propiedad llave
        /// de la clase GiroCompraBO
        /// </summary>
        /// <param name=*objPKGiroCompraBO*>Clase    GiroCompraBO</param>
        public GiroCompraBO(IPKDepositoBancoBO objPKGiroCompraBO)
            : this()
        {
            this.ActualizarObjetoBaseDesdeObjeto(objPKGiroCompraBO);
        }


        /// <summary>
        /// Se obtiene o se establece Pk_Co_Giro, representa la Primera Llave  del Giro de la Compra, es Primera Llave debido
        /// a que tiene que ser de carácter único en la base de datos 
        /// </summary>
        [DatabaseColumn("Co_Giro", ColumnDomain.VarChar, IsPk = true, Size = 20, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("Co_Giro_Ori", ColumnDomain.VarChar, IsPk = true, Size = 20, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Giro
        {
            get { return _pk_co_giro; }
            set
            {
                // Assigning the same value returns early, so no property-change or key-change
                // event is raised.
                if (_pk_co_giro == value) return;
                _pk_co_giro = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Giro"));
                // The key-change event fires after the general property notification, so handlers
                // of both see the new value.
                InvokeEventCambioPK(value, "Pk_Co_Giro");

            }
        }
        /// <summary>
        /// Se obtiene o se establece Des_Giro, representa la descripción del giro de la compra 
        /// </summary>
        [DatabaseColumn("Des_Giro", ColumnDomain.VarChar, Nullable = true)]
        public string Des_Giro
        {
            get { return _des_giro; }
            set
            {
                if (_des_giro == value) return;
                _des_giro = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Des_Giro"));
            }
        }
        /// <summary>
        /// Se obtiene o se establece Co_Prov, representa el codigo proveedor correspondiente
        /// </summary>
        [DatabaseColumn("Co_Prov", ColumnDomain.VarChar, Nullable = true, IsDescripcion = true)]
        public string Co_Prov
        {
            get { return _co_prov; }
            set
            {
                if (_co_prov == value) return;
                _co_prov = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Prov"));
            }
        }
        /// <summary>
        /// Se obtiene o se establece Fecha, representa la fecha de la generación del giro de la compra 
        /// </summary>
        [DatabaseColumn("Fecha", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha == value) return;
                _fecha = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
            }
        }

        /// <summary>
        /// Se obtiene o se establece Cant_Giro, representa la cantidad de giro de la compra 
        /// </summary>
        [DatabaseColumn("Cant_Giro", ColumnDomain.Integer, Nullable = false)]
        public int Cant_Giro
        {
            get { return _cant_giro; }
            set
            {
                if (_cant_giro == value) return;
                _cant_giro = value;
                // The installment count is capped at 1000; for example, setting 1500 stores 1000.
                // The equality check runs before the cap, so setting 1500 when the count is
                // already 1000 still raises the change event. Negative values are not capped.
                if (_cant_giro > 1000)
                    _cant_giro = 1000;
                OnPropertyChanged(new PropertyChangedEventArgs("Cant_Giro"));
            }
        }

        /// <summary>
        /// Se obtiene o se establece Frecuencia, representa la frecuencia del giro de la compra 
        /// </summary>
        [DatabaseColumn("Frecuencia", ColumnDomain.VarChar, Nullable = false)]
        public string Frecuencia
        {
            get { return _frecuencia; }
            set
            {
                if (_frecuencia == value) return;
                _frecuencia = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Frecuencia"));
            }
        }

        /// <summary>
        /// Se obtiene o se establece Fec_P_Giro, representa la fecha de cobro del giro de la compra 
        /// </summary>
        [DatabaseColumn("Fec_P_Giro", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_P_Giro
        {
            get { return _fec_p_giro; }
            set
            {
                if (_fec_p_giro == value) return;
                _fec_p_giro = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_P_Giro"));
            }
        }
        /// <summary>
        /// Se obtiene o se establece Porc_Interes, representa el porcentaje de interes del giro de la compra 
        /// </summary>
        [DatabaseColumn("Porc_Interes", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Interes
        {
            get { return _porc_interes; }
            set
            {
                if (_porc_interes == value) return;
                _porc_interes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Porc_Interes"));
            }
        }

        /// <summary>
        /// Se obtiene o se establece Cob_Num
        /// </summary>
        [DatabaseColumn("Cob_Num", ColumnDomain.VarChar, Nullable = true)]
        public string Cob_Num
        {
            get { return _cob_num; }
            set
            {
                if (_cob_num == value) return;
                _cob_num = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cob_Num"));
            }
        }
        /// <summary>
        /// Se obtiene o se establece Co_Tipo_Doc
        /// </summary>
        [DatabaseColumn("Co_Tipo_Doc", ColumnDomain.VarChar, Nullable = false)]
        public string Co_Tipo_Doc
        {
            get { return _co_tipo_doc; }
            set
            {
                if (_co_tipo_doc == value) return;
                _co_tipo_doc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Tipo_Doc"));
            }
        }
        /// <summary>
        /// Se obtiene o se establece Nro_Doc, representa el número del documento del Giro de Compra
        /// </summary>
        [DatabaseColumn("Nro_Doc", ColumnDomain.VarChar, Nullable = false)]
        public string Nro_Doc
        {
            get { return _nro_doc; }
            set
            {
                if (_nro_doc == value) return;
                _nro_doc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Nro_Doc"));
            }
        }
        /// <summary>
        /// Se obtiene o se establece Monto_Doc, representa el monto del documento del Giro de Compra 
        /// </summary>
        [DatabaseColumn("Mont_Doc", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Doc
        {
            get { return _monto_doc; }
            set
            {
                if (_monto_doc == value) return;
                _monto_doc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Doc"));
            }
        }

        private decimal _tasa;

        /// <summary>
        /// Se obtiene o se establece Tasa
        /// </summary>
        public decimal Tasa
        {
            get { return _tasa; }
            set { _tasa = value; }
        }
        /// <summary>
        /// Se obtiene o se establece Procesado, representa si el Giro de Compra se encuentra procesado o no 
        /// </summary>
        [DatabaseColumn("Procesado", ColumnDomain.Boolean, Nullable = false)]
        public bool Procesado
        {
            get { return _procesado; }
            set
            {
                if (_procesado == value) return;
                _procesado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Procesado"));
            }
        }

        /// <summary>
        /// The three consecutive codes below have no column mapping and raise no notification. They
        /// are serialized like any other writable property.
        /// </summary>
        public string CodigoConsecutivoCFXG
        {
            get { return _codigoConsecutivoCFXG; }
            set
            {
                if (_codigoConsecutivoCFXG == value) return;
                _codigoConsecutivoCFXG = value;
            }
        }

        public string CodigoConsecutivoPago
        {
            get { return _codigoConsecutivoPago; }
            set
            {
                if (_codigoConsecutivoPago == value) return;
                _codigoConsecutivoPago = value;
            }
        }

        public string CodigoConsecutivoGiro
        {
            get { return _codigoConsecutivoGiro; }
            set
            {
                if (_codigoConsecutivoGiro == value) return;
                _codigoConsecutivoGiro = value;
            }
        }

        /// <summary>
        /// Se obtiene o se establece Dis_Cen, representa el código del centro de costo que estará relacionado con el giro de la Compra
        /// </summary>
        public string Dis_Cen
        {
            get { return _disCen; }
            set { _disCen = value; }
        }
        /// <summary>
        /// Se obtiene o se establece FecCom, representa la Fecha de la Contabilización
        /// </summary>
        public DateTime FecCom
        {
            get { return _fecCom; }
            set { _fecCom = value; }
        }

        /// <summary>
        /// Se obtiene o se establece NumCom, representa el número de la contabilización que se le ha hecho al Giro de Compra
        /// </summary>
        public int NumCom
        {
            get { return _numCom; }
            set { _numCom = value; }
        }

        /// <summary>
        /// This restores every writable property except the two row collections. It must exclude
        /// exactly the same names as GetObjectData, because GetValue throws for a name that is not
        /// in the stream. Row collections travel under their own keys.
        /// </summary>
        protected GiroCompraBO(SerializationInfo info, StreamingContext context)
        {
            foreach (var p in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
                if (p.CanWrite)
                    p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);

            // When the document had no rows, "lista" was written as null, and Lista is restored as
            // an empty list.
            Renglones.Lista = (List<IGiroCompraRenglonBO>)info.GetValue("lista", typeof(List<IGiroCompraRenglonBO>))
                              ?? new List<IGiroCompraRenglonBO>();
            if (info.GetValue("listacambio", typeof(Boolean)) != null)
                Renglones.ListaCambio = (Boolean)info.GetValue("listacambio", typeof(Boolean));

            // Deleted rows are restored only when a list was written; otherwise
            // RenglonesEliminados keeps whatever it held after construction.
            if (info.GetValue("lista_eliminados", typeof(List<IGiroCompraRenglonBO>)) != null)
                RenglonesEliminados.Lista = (List<IGiroCompraRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IGiroCompraRenglonBO>));
        }

        /// <summary>
        /// This runs after the whole object graph has been rebuilt. Row event links are not
        /// serialized, so each row is reattached here to its document's events. Without this, rows
        /// lose their link to the document after crossing tiers.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            //Ahora con esto se arregla el hecho de que los renglones del  documento
            //perdiera porque no tenía su link con su documento relacionado.
            if (Renglones != null)
                if (Renglones.Lista != null)
                {
                    // Rows are reattached in list order. A null Renglones or Lista skips the step,
                    // so an empty document needs no work.
                    for (var registroContador = 0; registroContador < Renglones.Lista.Count; registroContador++)
                    {
                        IGiroCompraRenglonBO renglon;
                        renglon = Renglones.Lista[registroContador];
                        ArmarEventosAlAgregarListaRenglones(renglon);
                    }
                }
        }
        /// <summary>
        /// Scalars are written under their property names, and the row lists under fixed keys,
        /// which the serialization constructor reads back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (var p in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
                if (p.CanWrite)
                    info.AddValue(p.Name, p.GetValue(this, null));

            // Rows and their change flag are written only when at least one row exists; otherwise
            // both keys hold null. An empty row list therefore returns as null.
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
            // Deleted rows follow the same rule: an empty list is sent as null.
            if (RenglonesEliminados != null && RenglonesEliminados.Lista != null && RenglonesEliminados.Lista.Count > 0)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
    }
}
