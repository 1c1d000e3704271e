/*
 * Holds a transfer header mapped to the SATRASLADO table, together with its TrasladoRenglonBO
 * lines, which the generic TablaConRenglonesBO base manages. Column attributes map each property
 * to a database column and to the operations it takes part in. Setters store only changed values
 * and raise OnPropertyChanged. The exchange rate Tasa is pushed down to the lines both when it
 * changes and when a line is added, and the OM properties derive other-currency amounts by
 * dividing or multiplying by Tasa. Custom serialization writes every public property plus the line
 * lists, then passes the restored lines through the line event hook after deserialization.
 */
using System;
using System.Collections.Generic;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Runtime.Serialization;
using System.Reflection;
using Drarara.Base.DefinicionBO;




namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The table attribute names SATRASLADO; the class-level column attribute marks Campo, up to 20
    /// characters, for the ProximoCodigo operation.
    /// </summary>
    [Serializable()]
    [DatabaseTableAttribute("SATRASLADO")] 
    [DatabaseColumnAttribute("Campo", ColumnDomain.VarChar, Size = 20, CRUD = ProximoCodigo)]
    public class TrasladoBO : TablaConRenglonesBO<TrasladoRenglonBO, ITrasladoRenglonBO>, ITrasladoBO, ISerializable
    {
        private string _pk_tras_num;
        private string _motivo_glo;
        private DateTime _fecha;
        private string _alm_orig;
        private string _alm_temp;
        private string _alm_dest;
        private bool _confirma;
        private DateTime _fec_sal;
        private DateTime? _fec_conf;
        private bool _anulada;
        private int _numCom;
        private DateTime _fecCom;
        private string _dis_cen;
        private string _co_mone;
        /// <summary>
        /// Exchange rate shared by Monto_DistOM and TotalCostoAdicionalOM; a zero value makes their
        /// getters throw DivideByZeroException.
        /// </summary>
        private decimal _tasa;
        /// <summary>
        /// Set only through UtilizarTipoManejoStock; the constructor leaves it at the enum's
        /// default value.
        /// </summary>
        private AuxiliarDefinicionBO.TipoManejoStock _tipoManejoStock;
        private decimal _monto_Dist;
        private decimal _totalCostoAdicional;

        /// <summary>
        /// Most defaults go through the property setters, so they raise change notifications, and
        /// Pk_Tras_Num also calls InvokeEventCambioPK. The last three fields are written directly
        /// and raise nothing.
        /// </summary>
        public TrasladoBO()
            : base()
        {
            Pk_Tras_Num = string.Empty;
            Des_Tras = string.Empty;
            // DateTime.Now is read separately for Fecha and Fec_Sal, so the two values can differ
            // by a few ticks.
            Fecha = System.DateTime.Now;
            Alm_Dest = string.Empty;
            Alm_Orig = string.Empty;
            Alm_Tmp = string.Empty;
            Confirma = false;
            Fec_Sal = System.DateTime.Now;
            Anulada = false;
            // Tasa starts at 1 so the OM getters can divide before any rate is chosen. Its setter
            // also walks Renglones.Lista, which must already exist here unless
            // Desactivar_OnPropertyChanged is set.
            Tasa = 1;
            Co_Mone = string.Empty;
            _dis_cen = string.Empty;
            _monto_Dist = 0;
            _totalCostoAdicional = 0;
        }

        /// <summary>
        /// The key object is not read; the result is the same as from the parameterless
        /// constructor.
        /// </summary>
        public TrasladoBO(IPKTrasladoBO objPk_TrasladoBO)
            : this()
        {
        }

        /// <summary>
        /// Does not chain to this(), so fields start at their type defaults, with Tasa at 0, until
        /// restored. Every public property, inherited ones included, is read back by name and
        /// declared type in the order reflection returns them. The names must match those
        /// GetObjectData wrote, and each setter runs with its side effects.
        /// </summary>
        protected TrasladoBO(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo prop in this.GetType().GetProperties())
            {
                prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);
            }
            // The line lists are read back under the fixed keys lista, listacambio and
            // lista_eliminados that GetObjectData writes.
            Renglones.Lista = (List<ITrasladoRenglonBO>)info.GetValue("lista", typeof(List<ITrasladoRenglonBO>));
            Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            RenglonesEliminados.Lista = (List<ITrasladoRenglonBO>)info.GetValue("lista_eliminados", typeof(List<ITrasladoRenglonBO>));
        }

        /// <summary>
        /// Runs once the whole object graph is deserialized, so the restored lines exist. Each line
        /// is passed again to ArmarEventosAlAgregarListaRenglones, and a null Renglones or Lista
        /// skips the loop.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (Renglones != null)
                if (Renglones.Lista != null)
                    for (int i = 0; i < Renglones.Lista.Count; i++)
                    {
                        ITrasladoRenglonBO renglon = Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(renglon);
                    }
        }

        #region Miembros de ISerializable

        /// <summary>
        /// Declared with new, so it hides any base GetObjectData. Because the class lists
        /// ISerializable itself, the interface call maps to this method. Every public property is
        /// written first, derived OM values and UtilizarTipoManejoStock included, and then the
        /// lists.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo prop in this.GetType().GetProperties())
            {
                info.AddValue(prop.Name, prop.GetValue(this, null));
            }

            // When Renglones is null, only a null lista is written and listacambio is absent.
            if (Renglones != null)
            {
                info.AddValue("lista", (object)Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);

            }
            else
                info.AddValue("lista", (object)null);

            // A null RenglonesEliminados is written as a null lista_eliminados entry.
            if (RenglonesEliminados != null)
            {
                info.AddValue("lista_eliminados", (object)RenglonesEliminados.Lista);  }
            else
                info.AddValue("lista_eliminados", (object)null);
        }

        #endregion

        #region Getters y Setters

        #region Propiedades generadas
        /// <summary> 
        /// Corresponde a la columna Tras_Num de la tabla de la base de datos
        /// </summary>
        [DatabaseColumnAttribute("Tras_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumnAttribute("Tras_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        public string Pk_Tras_Num
        {
            // Two attributes map the key: Tras_NumOri for Actualizar and Eliminar, with
            // GetObjectOld set, and Tras_Num for Crear, Buscar, Actualizar and BuscarRenglones.
            get
            {
                return this._pk_tras_num;
            }
            set
            {
                if (this._pk_tras_num != value)
                {
                    this._pk_tras_num = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Tras_Num"));
                    // Called after the property notification, with the new value and the property
                    // name.
                    InvokeEventCambioPK(value, "Pk_Tras_Num");
                }
            }
        }

        /// <summary>
        /// Motivo de Traslado
        /// </summary>
        [DatabaseColumnAttribute("Motivo_Glo", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_Tras
        {
            get
            {
                return this._motivo_glo;
            }
            set
            {
                // Des_Tras is stored in the Motivo_Glo column, which is flagged IsDescripcion.
                if (_motivo_glo != value)
                {
                    this._motivo_glo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Tras"));
                }
            }
        }
        /// <summary>
        /// Código de la Moneda en el que se registran las transacciones
        /// </summary>
        [DatabaseColumnAttribute("Co_Mone", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Mone
        {
            get
            {
                return this._co_mone;
            }
            set
            {
                // Changing the currency code does not touch Tasa or the lines.
                if (this._co_mone != value)
                {
                    this._co_mone = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Mone"));
                }
            }
        }

        /// <summary>
        /// TASA a la que se encuentra la Moneda de trabajo en el momento de la transaccion
        /// </summary>
        [DatabaseColumnAttribute("tasa", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa
        {
            get
            {
                return this._tasa;
            }
            set
            {
                // Setting the current rate again does nothing, so the lines are not rewritten.
                if (_tasa == value) return;
                _tasa = value;

                // While Desactivar_OnPropertyChanged is set, the lines keep their old rate.
                // Otherwise each line gets the new one: changing 1 to 36.5 sets Tasa to 36.5 on
                // every line. The Tasa notification is raised in both cases.
                if (!Desactivar_OnPropertyChanged)
                {
                    #region Actualizar Tasa en Renglones de Detalle
                    foreach (ITrasladoRenglonBO objReng in Renglones.Lista)
                        objReng.Tasa = _tasa;
                    #endregion
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
            }
        }

        /// <summary>
        /// Monto del «Entrada»/«Salida».
        /// </summary>
        [DatabaseColumnAttribute("Monto_Dist", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Dist
        {
            get
            {
                return this._monto_Dist;
            }
            set
            {
                // Plain stored amount; Monto_DistOM reads and writes through it.
                if (_monto_Dist == value) return;
                _monto_Dist = value;                               

                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Dist"));
            }
        }

        /// <summary>
        /// Monto en Otra Moneda
        /// </summary>
        public decimal Monto_DistOM
        {
            get
            {
                // Monto_Dist divided by Tasa and rounded to two places: 1000 at 36.5 gives
                // 27.397…, returned as 27.40.
                return Math.Round(this._monto_Dist / this._tasa, 2);
            }

            set
            {
                // Writes are ignored entirely while Desactivar_OnPropertyChanged is set.
                if (Desactivar_OnPropertyChanged) return;
                // Compares the converted amount with the stored one, so a value that converts to
                // the current Monto_Dist raises nothing.
                if (_monto_Dist == Math.Round(value * this._tasa, 2)) return;

                // Goes through Monto_Dist, so both notifications fire. The round trip is not
                // exact: 27.40 at 36.5 stores 1000.10, not 1000.
                Monto_Dist = Math.Round(value * this._tasa, 2);
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_DistOM"));
            }
        }


        /// <summary>
        /// Corresponde a la columna Fecha de la tabla de la base de datos
        /// </summary>
        [DatabaseColumnAttribute("Fecha", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha
        {
            get
            {
                return this._fecha;
            }
            set
            {
                if (this._fecha != value)
                {
                    this._fecha = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }
        /// <summary>
        /// Corresponde a la columna Alm_Orig de la tabla de la base de datos
        /// </summary>
        [DatabaseColumnAttribute("Alm_Orig", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Alm_Orig
        {
            get
            {
                return this._alm_orig;
            }
            set
            {
                if (this._alm_orig != value)
                {
                    this._alm_orig = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Alm_Orig"));
                }
            }
        }
        /// <summary>
        /// Corresponde a la columna Alm_Tmp de la tabla de la base de datos
        /// </summary>
        [DatabaseColumnAttribute("Alm_Tmp", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Alm_Tmp
        {
            get
            {
                return this._alm_temp;
            }
            set
            {
                if (this._alm_temp != value)
                {
                    this._alm_temp = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Alm_Tmp"));
                }
            }
        }
        /// <summary>
        /// Corresponde a la columna Alm_Dest de la tabla de la base de datos
        /// </summary>
        [DatabaseColumnAttribute("Alm_Dest", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Alm_Dest
        {
            get
            {
                return this._alm_dest;
            }
            set
            {
                // Alm_Dest is the only warehouse column marked nullable.
                if (this._alm_dest != value)
                {
                    this._alm_dest = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Alm_Dest"));
                }
            }
        }
        /// <summary>
        /// Corresponde a la columna Confirma de la tabla de la base de datos
        /// </summary>
        [DatabaseColumnAttribute("Confirma", ColumnDomain.Boolean, Nullable = false)]
        public bool Confirma
        {
            get
            {
                return this._confirma;
            }
            set
            {
                if (this._confirma != value)
                {
                    this._confirma = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Confirma"));
                }
            }
        }
        /// <summary>
        /// Corresponde a la columna Fec_Sal de la tabla de la base de datos
        /// </summary>
        [DatabaseColumnAttribute("Fec_Sal", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Sal
        {
            get
            {
                return this._fec_sal;
            }
            set
            {
                if (this._fec_sal != value)
                {
                    this._fec_sal = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Fec_Sal"));
                }
            }
        }
        /// <summary>
        /// Corresponde a la columna Fecha Confirmcion
        /// </summary>
        [DatabaseColumnAttribute("Fec_Conf", ColumnDomain.DateTime, Nullable = true)]
        public DateTime? Fec_Conf
        {
            get
            {
                return this._fec_conf;
            }
            set
            {
                // Comparison of nullable dates is lifted, so null to a date and a date to null
                // both count as changes.
                if (this._fec_conf != value)
                {
                    this._fec_conf = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Fec_Conf"));
                }
            }
        }

        /// <summary>
        /// Corresponde a la columna Anulada de la tabla de la base de datos
        /// </summary>
        [DatabaseColumnAttribute("Anulado", ColumnDomain.Boolean, Nullable = false)]
        public bool Anulada
        {
            get
            {
                return this._anulada;
            }
            set
            {
                if (this._anulada != value)
                {
                    this._anulada = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Anulada"));
                }
            }
        }

        /// <summary>
        /// Código del comprobante de contabilidad.
        /// </summary>
        [DatabaseColumnAttribute("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = Buscar)]
        public int NumCom
        {
            // NumCom and FecCom carry only the Buscar operation in their attributes.
            get
            {
                return this._numCom;
            }
            set
            {
                if (this._numCom != value)
                {
                    this._numCom = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
                }
            }
        }

        /// <summary>
        /// Fecha del comprobante de contabilidad.
        /// </summary>
        [DatabaseColumnAttribute("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = Buscar)]
        public DateTime FecCom
        {
            get
            {
                return this._fecCom;
            }
            set
            {
                if (this._fecCom != value)
                {
                    this._fecCom = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
                }
            }
        }

        /// <summary>
        /// Corresponde a la columna Dis_cen de la tabla de la base de datos
        /// </summary>
        [DatabaseColumnAttribute("Dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get
            {
                return this._dis_cen;
            }
            set
            {
                // The Dis_cen column attribute gives no Size, unlike the other text columns.
                if (this._dis_cen != value)
                {
                    this._dis_cen = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }
        #endregion

        public AuxiliarDefinicionBO.TipoManejoStock UtilizarTipoManejoStock
        {
            get { return _tipoManejoStock; }
            set
            {
                // Has no column attribute and raises no notification; GetObjectData still
                // serializes it because it is public.
                if (_tipoManejoStock == value) return;

                _tipoManejoStock = value;
            }
        }

        ///<summary>
        ///Total de los costos adicionales a utilizar en el determinacion del precio promedio
        ///de los articulos afectados por la transaccion
        ///</summary>
        public decimal TotalCostoAdicional
        {
            get { return _totalCostoAdicional; }
            set
            {
                if (_totalCostoAdicional != value)
                {
                    _totalCostoAdicional = value;
                    // Raises the TotalCostoAdicionalOM notification rather than
                    // TotalCostoAdicional, with PropiedadNoPersistente set only for the duration
                    // of that call.
                    this.PropiedadNoPersistente = true;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TotalCostoAdicionalOM"));
                    this.PropiedadNoPersistente = false;
                }
            }
        }


        ///<summary>
        ///Total de los costos adicionales a utilizar en el determinacion del precio promedio
        ///de los articulos afectados por la transaccion Otra Moneda
        ///</summary>
        public decimal TotalCostoAdicionalOM
        {
            // Same conversion as Monto_DistOM: 365 at 36.5 gives 10.00.
            get { return Math.Round(_totalCostoAdicional / this._tasa, 2); }
            set
            {
                // Unlike Monto_DistOM, not gated by Desactivar_OnPropertyChanged. Setting 10 at
                // 36.5 stores 365.00 through TotalCostoAdicional, which has already raised
                // TotalCostoAdicionalOM, so that notification fires twice.
                if (this.TotalCostoAdicional == Math.Round(value * this._tasa, 2)) return;

                this.TotalCostoAdicional = Math.Round(value * this._tasa, 2);
                this.PropiedadNoPersistente = true;
                this.OnPropertyChanged(new PropertyChangedEventArgs("TotalCostoAdicionalOM"));
                this.PropiedadNoPersistente = false;
            }
        }

        #endregion

        public override void AgregarListaRenglones(int iPos, ITrasladoRenglonBO renglon)
        {
            // Stamps the header's current rate on the line before the base adds it, so new lines
            // start in step with Tasa even when the Tasa setter skipped propagation.
            renglon.Tasa = Tasa;
            base.AgregarListaRenglones(iPos, renglon);
        }
    }
}
