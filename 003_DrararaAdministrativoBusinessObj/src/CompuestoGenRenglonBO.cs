/*
 * Models one row of a compound-article generation, mapped through attributes to the
 * saArtCompuestoGenReng table and exposed through ICompuestoGenRenglonBO. Most column-mapped
 * setters share one pattern. They return early when the value is unchanged. Otherwise they store
 * it, call RenglonCambio with "Renglones" if a handler is attached, and then raise
 * OnPropertyChanged with their own name. Several members skip part or all of that pattern, among
 * them FecCom, NumCom, Lote_Asignado, RowGuid_Articulo, TipoStock, Rowguid_Doc and the interface
 * auto-properties. The serialization constructor and GetObjectData both move every public property
 * except EventRenglonCambio under its own name, so they depend on seeing the same set of
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using System.Runtime.Serialization;
using System.Reflection;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que contiene la logica de los atributos y metodos de los renglones de la generacion de articulos compuestos.
    /// </summary>
    [DatabaseTable("saArtCompuestoGenReng")]
    [Serializable]
    public class CompuestoGenRenglonBO : RenglonesBO, ICompuestoGenRenglonBO
    {
        #region Variables

        private string _tipoStock;
        private Guid _rowguidDoc;

        private string _pk_Gene_Num;
        private string _co_Art;
        private string _dis_cen;
        /// <summary>
        /// Backs Co_Uni; no property reads it under any other name.
        /// </summary>
        private string _uni_Venta;
        private decimal _total_Art;
        private string _sCo_Uni;
        private decimal _sTotal_Art;
        private decimal _costo_Uni;
        private string _co_Alma;
        private decimal _neto;
        private string _art_des;
        private int _relac_Unidad;
        private bool _maneja_lote;
        private bool _maneja_serial;
        private Guid _rowguidArticulo;
        /// <summary>
        /// Backs Costo_Unit_om, a separate unmapped property that differs from Cost_Unit_Om only in
        /// spelling and case.
        /// </summary>
        private decimal _Costo_Om;
        private bool _maneja_lote_venc;
        private bool _lote_asignado;
        private DateTime _fecCom;
        private int _numCom;
        private decimal _costo_adi3;
        private decimal _costo_adi1;
        private decimal _costo_adi2;
        #endregion
        
        #region Constructores
        public CompuestoGenRenglonBO()
        {
            // The string fields start as null, so assigning string.Empty through the setters
            // counts as a change and raises their notifications. The zero decimals and Guid.Empty
            // equal the field defaults, so those setters return early without notifying.
            Co_Art = string.Empty;
            Co_Alma = string.Empty;
            Co_Uni = string.Empty;
            Total_Art = new decimal(0.0);
            Sco_Uni = string.Empty;
            Stotal_Art = new decimal(0.0);
            Cost_Unit = new decimal(0.0);
            Dis_Cen = string.Empty;
            Art_Des = string.Empty;
            TipoStock = string.Empty;
            Tipo_Doc = string.Empty;
            Rowguid_Doc = Guid.Empty;
        }
        /// <summary>
        /// Only the base copy from the key object runs, and no defaults are assigned. Any string
        /// field that copy does not fill stays null, unlike with the parameterless constructor.
        /// </summary>
        public CompuestoGenRenglonBO(IPKCompuestoGenRenglonBO objPKCompuestoGenRenglonBO)
        {
            base.ActualizarObjetoBaseDesdeObjeto(objPKCompuestoGenRenglonBO);
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Numero de generacion del compuesto generico.
        /// </summary>
        [DatabaseColumn("Gene_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Gene_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Gene_Num
        {
            // The key is bound to two columns, Gene_Num and Gene_NumOri, both marked IsPk. The
            // second also has GetObjectOld set, so one property value feeds both the current and
            // the "Ori" column.
            get
            {
                return _pk_Gene_Num;
            }
            set
            {
                // Returning on an equal value means that reassigning the same number raises
                // neither event. On a real change, the row-level RenglonCambio fires before the
                // property's own notification.
                if (_pk_Gene_Num == value) return;
                _pk_Gene_Num = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Gene_Num"));
            }
        }

        /// <summary>
        /// Codigo del articulo.
        /// </summary>
        [DatabaseColumn("Co_Art", ColumnDomain.VarChar, Size = 30, Nullable = false, ObjetoForeign = typeof(ArticuloBO))]
        public string Co_Art
        {
            get
            {
                return _co_Art;
            }
            set
            {
                if (_co_Art == value) return;
                _co_Art = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
            }
        }

        /// <summary>
        /// Codigo de almacen
        /// </summary>
        [DatabaseColumn("Co_Alma", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Alma
        {
            get
            {
                return _co_Alma;
            }
            set
            {
                if (_co_Alma == value) return;
                _co_Alma = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Alma"));
            }
        }

        /// <summary>
        /// Codigo de la unidad de compra.
        /// </summary>
        [DatabaseColumn("Co_Uni", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Uni
        {
            get
            {
                // The getter and setter use _uni_Venta, so Co_Uni and that field are the same
                // value.
                return _uni_Venta;
            }
            set
            {
                if (_uni_Venta == value) return;
                _uni_Venta = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Uni"));
            }
        }

        /// <summary>
        /// Cantidad de unidades
        /// </summary>
        [DatabaseColumn("Total_Art", ColumnDomain.Decimal, Nullable = false)]
        public decimal Total_Art
        {
            get
            {
                return _total_Art;
            }
            set
            {
                if (_total_Art == value) return;
                _total_Art = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Total_Art"));
            }
        }

        /// <summary>
        /// Codigo de la unidad secundaria.
        /// </summary>
        [DatabaseColumn("SCo_Uni", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Sco_Uni
        {
            get
            {
                return _sCo_Uni;
            }
            set
            {
                if (_sCo_Uni == value) return;
                _sCo_Uni = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Sco_Uni"));
            }
        }

        /// <summary>
        /// Cantidad de unidades secundarias.
        /// </summary>
        [DatabaseColumn("STotal_Art", ColumnDomain.Decimal, Nullable = false)]
        public decimal Stotal_Art
        {
            get
            {
                return _sTotal_Art;
            }

            set
            {
                if (_sTotal_Art == value) return;
                _sTotal_Art = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("STotal_Art"));
            }
        }

        /// <summary>
        /// Costo unitario.
        /// </summary>
        [DatabaseColumn("Cost_Unit", ColumnDomain.Decimal, Nullable = false)]
        public decimal Cost_Unit
        {
            get
            {
                return _costo_Uni;
            }
            set
            {
                if (_costo_Uni == value) return;
                _costo_Uni = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Cost_Unit"));
            }
        } //Cost_Unit

        /// <summary>
        /// Neto de los renglones,Cantidad*Costo_Unitario.
        /// </summary>
        public decimal Neto
        {
            get
            {
                // Computed on every read from the two mapped columns and not itself column-mapped.
                // For example, Total_Art 4 and Cost_Unit 2.50 give 10.00. It is unrelated to
                // Cost_Unit_Om, which is stored separately in _neto.
                return Total_Art * Cost_Unit;
            }
            // Assignments are discarded, so SetValue in the serialization constructor passes
            // through here without changing anything, and Neto stays derived from Total_Art and
            // Cost_Unit.
            set
            {
            }
        }

        /// <summary>
        /// Precio unitario.
        /// </summary>
        [DatabaseColumn("Cost_Unit_Om", ColumnDomain.Decimal, Nullable = false)]
        public decimal Cost_Unit_Om
        {
            // Backed by _neto.
            get
            {
                return _neto;
            }
            set
            {
                if (_neto == value) return;
                _neto = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Cost_Unit_Om"));
            }
        }

        /// <summary>
        /// Descripcion del articulo original.
        /// </summary>
        [DatabaseColumn("Dis_Cen", ColumnDomain.VarChar, Nullable = false)]
        public string Dis_Cen
        {
            get
            {
                return _dis_cen;
            }
            set
            {
                if (_dis_cen == value) return;
                _dis_cen = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
            }
        }

        /// <summary>
        /// Campo fecha de compra.
        /// </summary>
        [DatabaseColumn("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = 2)]
        public DateTime FecCom
        {
            // Unlike most setters here, this one raises only its own property notification and
            // never calls RenglonCambio, so a parent listening for row changes is not told about
            // it.
            set
            {
                if (_fecCom == value) return;
                _fecCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }
            get { return _fecCom; }
        }

        /// <summary>
        /// Campo numero de compra.
        /// </summary>
        [DatabaseColumn("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = 2)]
        public int NumCom
        {
            get
            {
                return _numCom;
            }
            set
            {
                // Same reduced pattern as FecCom: only OnPropertyChanged fires, with no
                // RenglonCambio.
                if (_numCom == value) return;
                _numCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        /// <summary>
        /// Campo para saber si se maneja o no el historico con fecha de vencimiento.
        /// </summary>
        [DatabaseColumn("Maneja_Lote_Venc", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Maneja_Lote_Venc
        {
            set
            {
                if (_maneja_lote_venc == value) return;
                _maneja_lote_venc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Maneja_Lote_Venc"));
            }
            get
            {
                return _maneja_lote_venc;
            }
        }       

        /// <summary>
        /// Campo para saber si esta completo la asignacion de lotes.
        /// </summary>
        [DatabaseColumn("lote_asignado", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Lote_Asignado
        {
            set
            {
                _lote_asignado = value;
                if (_lote_asignado == value) return;
                _lote_asignado = value;
            }
            get
            {
                return _lote_asignado;
            }
        }

        /// <summary>
        /// Descripcion del articulo.
        /// </summary>
        [DatabaseColumn("Art_Des", ColumnDomain.VarChar, Nullable = false, CRUD = 2)]
        public string Art_Des
        {
            get
            {
                return _art_des;
            }
            set
            {
                if (_art_des == value) return;
                _art_des = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Art_Des"));
            }
        }

        /// <summary>
        /// Campo para el control del manejo de lotes.
        /// </summary>
        [DatabaseColumn("Maneja_Lote", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Maneja_Lote
        {
            set
            {
                if (_maneja_lote == value) return;
                _maneja_lote = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Maneja_Lote"));
            }
            get
            {
                return _maneja_lote;
            }
        }

        /// <summary>
        /// Campo para el control del manejo de serial.
        /// </summary>
        [DatabaseColumn("Maneja_Serial", ColumnDomain.Boolean, Nullable = false, CRUD = 2)]
        public bool Maneja_Serial
        {
            set
            {
                if (_maneja_serial == value) return;
                _maneja_serial = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Maneja_Serial"));
            }
            get
            {
                return _maneja_serial;
            }
        }

        #region parche corrección error febrero2015
        /// <summary>
        /// Precio unitario.
        /// </summary>
        public decimal Costo_Unit_om
        {
            get
            {
                return _Costo_Om;
            }
            set
            {
                // Raises only its own notification, never RenglonCambio. With no DatabaseColumn
                // attribute it is not part of the table mapping, unlike Cost_Unit_Om.
                if (_Costo_Om != value)
                {
                    _Costo_Om = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Costo_Unit_om"));
                }
            }
        }
        #endregion

        /// <summary>
        /// The first of three additional-cost properties, each bound to a non-nullable decimal
        /// column and following the full notify pattern: RenglonCambio, then OnPropertyChanged.
        /// </summary>
        [DatabaseColumn("costo_adi1", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi1
        {
            get
            {
                return _costo_adi1;
            }
            set
            {
                if (_costo_adi1 == value) return;
                _costo_adi1 = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi1"));
            }
        }

        /// <summary>
        /// Second additional cost, bound to costo_adi2 in the same way as Costo_Adi1.
        /// </summary>
        [DatabaseColumn("costo_adi2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi2
        {
            get
            {
                return _costo_adi2;
            }
            set
            {
                if (_costo_adi2 == value) return;
                _costo_adi2 = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi2"));
            }
        }

        /// <summary>
        /// Third additional cost, bound to costo_adi3 in the same way as Costo_Adi1.
        /// </summary>
        [DatabaseColumn("costo_adi3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi3
        {
            get
            {
                return _costo_adi3;
            }
            set
            {
                if (_costo_adi3 == value) return;
                _costo_adi3 = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi3"));
            }
        }
        #endregion

        /// <summary>
        /// Constructor que permite deserializar el objeto cuando es pasado a través de un servicio WCF.
        /// </summary>
        protected CompuestoGenRenglonBO(SerializationInfo info,StreamingContext context)
        {
            // Each public property, inherited ones included, is restored from the entry stored
            // under its own name; for example, Co_Art is read from "Co_Art".
            // SerializationInfo.GetValue throws when a name is absent, so this filter must match
            // the one in GetObjectData exactly. Values pass through the normal setters, so change
            // logic runs during restore.
            IEnumerable<PropertyInfo> infoBo = this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio");

            foreach (PropertyInfo item in infoBo)
                item.SetValue(this, info.GetValue(item.Name, item.PropertyType), null);
        }

        /// <summary>
        /// Método que permite serializar el objeto cuando es pasado a través de un servicio WCF.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes every public property except EventRenglonCambio, including derived ones such
            // as Neto. A newly added public property is therefore serialized and restored
            // automatically, and its setter is invoked on restore.
            IEnumerable<PropertyInfo> infoBo = this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio");

            foreach (PropertyInfo item in infoBo)
                info.AddValue(item.Name,item.GetValue(this,null));
        }

        /// <summary>
        /// The body is empty, so calling this override has no effect for this row type whatever
        /// parent or origin value is passed.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {

        }

        #region ICompuestoGenRenglonBO MEMBERS

        /// <summary>
        /// This and the following interface members without explicit bodies are auto-properties.
        /// They have no column mapping and raise no notifications, so changing them does not mark
        /// the row as changed.
        /// </summary>
        public string Co_Tipo { get; set; }

        public char Tipo_Trans { get; set; }

        /// <summary>
        /// Factor de conversión de la unidad.
        /// </summary>
        public int Relac_Unidad
        {
            get
            {
                return _relac_Unidad;
            }
            set
            {
                // Raises both RenglonCambio and OnPropertyChanged, yet has no DatabaseColumn
                // attribute, so the conversion factor is not part of the table mapping.
                if (_relac_Unidad == value) return;
                _relac_Unidad = value;

                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Relac_Unidad"));
            }
        }

        /// <summary>
        /// Campo para ayudar a identificar en que tabla esta el saldo del articulo.
        /// </summary>
        public string TipoStock
        {
            get
            {
                return _tipoStock;
            }
            set
            {
                // Assigns without comparing or notifying. It defaults to string.Empty only through
                // the parameterless constructor.
                _tipoStock = value;
            }
        }

        /// <summary>
        /// Rowguid del articulo.
        /// </summary>
        [DatabaseColumn("RowGuid_Articulo", ColumnDomain.Guid, Nullable = false, CRUD = 2)]
        public Guid RowGuid_Articulo
        {
            get
            {
                return _rowguidArticulo;
            }
            set
            {
                // Column-mapped, but the setter raises neither RenglonCambio nor
                // OnPropertyChanged; it only skips equal values.
                if (_rowguidArticulo == value) return;
                _rowguidArticulo = value;
            }
        }
        public Guid Cod_Costo_Historico_Entrada { get; set; }

        public Guid Cod_Costo_Historico_Salida { get; set; }

        public string Tipo_Doc { get; set; }

        /// <summary>
        /// Rowguid del documento original.
        /// </summary>
        public Guid Rowguid_Doc
        {
            get { return _rowguidDoc; }
            // Plain assignment with no notification. The parameterless constructor sets it to
            // Guid.Empty, which is also its default.
            set { _rowguidDoc = value; }
        }

        public Guid Doc_Orig { get; set; }

        public decimal Cantidad_Usada { get; set; }

        public decimal Cantidad_Disponible { get; set; }

        public decimal Costo_Ponderado { get; set; }

        public DateTime Fecha_Registro { get; set; }

        public DateTime Fecha_Emision { get; set; }

        public DateTime Fecha_Recepcion { get; set; }

        /// <summary>
        /// Neither constructor initializes this list, so it is null until a caller assigns one.
        /// </summary>
        public List<ICostoHistoricoEntradaBO> Lista_Costos { get; set; }

        public bool Borrado_Individual { get; set; }

        #endregion
    }//CompuestoGenRenglonBO
}//Drarara.Administrativo.BusinessObjects
