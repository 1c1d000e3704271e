/*
 * Holds one line of a manual price or cost adjustment, with its properties mapped to columns by
 * DatabaseColumn attributes. Seven of the mapped setters skip unchanged values. If a row-change
 * handler is attached, they first call the inherited RenglonCambio with the name "Renglones", and
 * then they raise OnPropertyChanged for the property itself. Auto-properties such as Co_Precio,
 * Tipo_Cos and the four reference amounts store whatever they are given, with no notification.
 * Serialization works by reflection over all public properties except EventRenglonCambio, in both
 * GetObjectData and the matching protected constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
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
    public class AjustePrecioCostoManualRenglonBO : Drarara.Base.BusinessObjects.RenglonesBO, IAjustePrecioCostoManualRenglonBO, ISerializable
    {
        private string _cod_Ajuste;
        private string _co_Art;
        private string _art_Des;
        private string _co_Alma;
        private decimal _monto;
        private DateTime _desde;
        private DateTime? _hasta;
        private bool _noMostrarAdvertenciaMargenGananciaInferior;
        private Guid _articulo_Rowguid;

        public AjustePrecioCostoManualRenglonBO()
            : base()
        {
            // Strings start empty rather than null, so the first comparison in each setter is
            // against a defined value; Hasta is left null, and Desde starts at the current date
            // with a midnight time part.
            _cod_Ajuste = string.Empty;
            _co_Art = string.Empty;
            _art_Des = string.Empty;
            _co_Alma = string.Empty;
            _monto = 0;
            _desde = DateTime.Today;
        }

        /// <summary>
        /// The key argument is never read and no field is set here, so unlike the parameterless
        /// constructor the strings stay null, Desde is DateTime.MinValue and Monto is zero.
        /// </summary>
        public AjustePrecioCostoManualRenglonBO(IPKAjustePrecioCostoManualRenglonBO objPk_AjusteEntradaSalidaBO)
            : base()
        {

        }


        /// <summary>
        /// The key is mapped under two column names, Cod_Ajuste and Cod_AjusteOri; only the second
        /// has GetObjectOld set, and they carry CRUD values 7 and 12.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Cod_Ajuste", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true,
            CRUD = 7)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Cod_AjusteOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true,
            GetObjectOld = true, CRUD = 12)]
        public string Pk_Cod_Ajuste
        {
            get { return _cod_Ajuste; }
            set
            {
                // Returning on an equal value means assigning the same code twice raises no
                // notification the second time.
                if (_cod_Ajuste == value)
                    return;
                _cod_Ajuste = value;
                // RenglonCambio is only called when a handler is attached, and the row-level
                // notice goes out before this object's own PropertyChanged.
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Ajuste"));
            }
        }

        #region Propiedades virtuales para el cambio de precio-costo manual
        /// <summary>
        /// These four amounts have no column attribute and no notification, yet GetObjectData still
        /// writes them because it takes every public property.
        /// </summary>
        public Decimal Monto_ReferenciaMin { get; set; }
        public Decimal Costo_Base { get; set; }
        public Decimal Monto_Real { get; set; }
        public Decimal Monto_ReferenciaMax { get; set; }
        #endregion


        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Art", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 30)]
        public string Co_Art
        {
            get { return _co_Art; }
            set
            {
                if (_co_Art == value)
                    return;
                _co_Art = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Art_Des", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar)]
        public string Art_Des
        {
            get { return _art_Des; }
            set
            {
                if (_art_Des == value)
                    return;
                _art_Des = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Art_Des"));
            }
        }



        /// <summary>
        /// This auto-property has no change check or notification; like the other CRUD = 2 columns
        /// in this class, it only stores the value it is given.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Precio", ColumnDomain.VarChar, CRUD = 2, Size = 6)]
        public string Co_Precio
        {
            get;
            set;
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Alma", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 6)]
        public string Co_Alma
        {
            get { return _co_Alma; }
            set
            {
                if (_co_Alma == value)
                    return;
                _co_Alma = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Alma"));
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Alma_Calculado", ColumnDomain.VarChar, CRUD = 2, Size = 6)]
        public string Co_Alma_Calculado
        {
            get;
            set;
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("co_uni", ColumnDomain.VarChar, CRUD = 2, Nullable = true)]
        public string Co_Uni
        {
            get;
            set;
        }


        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Monto", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Monto
        {
            get { return _monto; }
            set
            {
                // Decimal equality compares by value, so changing 5.0 to 5.00 counts as unchanged:
                // nothing is raised and the stored value keeps its old scale of 5.0.
                if (_monto == value)
                    return;
                _monto = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Monto"));
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("prec_om", ColumnDomain.Boolean, CRUD = 2, Nullable = true)]
        public bool Prec_OM
        {
            get;
            set;
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Desde", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime, Nullable = false)]
        public DateTime Desde
        {
            get { return _desde; }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind returns early and keeps the old Kind.
                if (_desde == value)
                    return;
                _desde = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Desde"));
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Hasta", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime, Nullable = true)]
        public DateTime? Hasta
        {
            get { return _hasta; }
            set
            {
                // Nullable comparison treats null and null as equal, so clearing an already empty
                // Hasta returns early, while moving between null and any date always reaches
                // OnPropertyChanged.
                if (_hasta == value)
                    return;
                _hasta = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Hasta"));
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Articulo_Rowguid", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Guid, CRUD = 2, Nullable = false)]
        public Guid Rowguid_Articulo
        {
            get;
            set;
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Tipo_Cos", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, CRUD = 2, Nullable = false)]
        public string Tipo_Cos
        {
            get;
            set;
        }


        /// <summary>
        /// This property has no column attribute, so it has no column mapping, but it is still
        /// written and read by the serialization methods.
        /// </summary>
        public string Co_Mone
        {
            get;
            set;
        }



        /// <summary>
        /// Constructor para serialización.
        /// </summary>
        protected AjustePrecioCostoManualRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Only the implicit base constructor runs; then each public property, inherited ones
            // included, is set from the stream by its name and type. info.GetValue throws when a
            // name is absent, so the data must come from GetObjectData with the same property set,
            // and every such property needs a setter. The setters run as usual, change checks
            // included.
            foreach (var prop in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);
        }

        /// <summary>
        /// Método para serialización.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes one entry per public property under its own name; this filter must stay
            // identical to the constructor's, or deserialization will ask for a name that was
            // never written.
            foreach (var prop in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(prop.Name, prop.GetValue(this, null));
        }

        /// <summary>
        /// Método utilizado para la validación del renglón.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {

        }

        /// <summary>
        /// Plain flag with no column attribute and no notification; it is still serialized with the
        /// other public properties.
        /// </summary>
        public bool NoMostrarAdvertenciaMargenGananciaInferior
        {
            get
            {
                return _noMostrarAdvertenciaMargenGananciaInferior;
            }

            set
            {
                _noMostrarAdvertenciaMargenGananciaInferior = value;
            }
        }
    }
}
