/*
 * Represents one line of a payment order stored in table saOrdenPagoReng, mapping each public
 * property to a column through DatabaseColumn attributes. Every mapped setter ignores unchanged
 * values, then raises the inherited row-change notification when it has a handler, followed by a
 * property-changed notification. Monto_A and Monto_Co act as a pair in which a positive value on
 * one side zeroes the other. The two amounts, Tipo_Imp and Porc_IVA all recompute Total_Reng_IVA.
 * Changes to the amounts and to the IVA total reach listeners through three events as differences
 * rather than new values, and serialization copies public properties by reflection.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saOrdenPagoReng")]
    public class DetalleOrdenPagoRenglonBO : RenglonesBO, IDetalleOrdenPagoRenglonBO, ICloneable, ISerializable
    {
        string _pk_Ord_Num;
        string _co_Cta_Ingr_Egr;
        /// <summary>
        /// Backs Descrip, and both constructors leave it null, unlike the other string fields,
        /// which start empty.
        /// </summary>
        string _descrip_Cta_Ingr;
        /// <summary>
        /// Backs Comentario, not Descrip.
        /// </summary>
        string _descrip;
        decimal _monto_a;
        decimal _monto_co;
        string _dis_cen;
        char _tipo_imp;
        decimal _aux01;
        string _aux02;
        /// <summary>
        /// This field and _total_reng_iva start at zero and map to no column; Total_Reng_IVA is
        /// only derived through CalcularMontoRengIva.
        /// </summary>
        decimal _porc_Iva;
        decimal _total_reng_iva;

        public DetalleOrdenPagoRenglonBO()
        {
            _pk_Ord_Num = string.Empty;
            _co_Cta_Ingr_Egr = string.Empty;
            _descrip = string.Empty;
            _monto_a = 0;
            _monto_co = 0;
            _dis_cen = string.Empty;
            _tipo_imp = ' ';
            _aux01 = 0;
            _aux02 = string.Empty;
        }

        /// <summary>
        /// Copies only the order number from the key object; every other field gets the same
        /// defaults as the parameterless constructor.
        /// </summary>
        public DetalleOrdenPagoRenglonBO(IPKDetalleOrdenPagoRenglonBO objPk)
        {
            _pk_Ord_Num = objPk.Pk_Ord_Num;
            _co_Cta_Ingr_Egr = string.Empty;
            _descrip = string.Empty;
            _monto_a = 0;
            _monto_co = 0;
            _dis_cen = string.Empty;
            _tipo_imp = ' ';
            _aux01 = 0;
            _aux02 = string.Empty;
        }

        #region properties

        /// <summary>
        /// The key maps to two columns, Ord_Num and Ord_NumOri, with different CRUD flags; only the
        /// second is marked GetObjectOld.
        /// </summary>
        [DatabaseColumn("Ord_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 7),
                DatabaseColumn("Ord_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Ord_Num
        {
            get { return _pk_Ord_Num; }
            set
            {
                if (_pk_Ord_Num == value)
                    return;
                _pk_Ord_Num = value;
                // The row-change notification is sent only when the inherited handler field is
                // set, and it always carries the name Renglones, whichever property changed.
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Ord_Num"));
            }
        }

        [DatabaseColumn("co_cta_ingr_egr", ColumnDomain.Char, Size = 20, Nullable = false)]
        public string Co_Cta_Ingr_Egr
        {
            get { return _co_Cta_Ingr_Egr; }
            set
            {
                if (_co_Cta_Ingr_Egr == value)
                    return;
                _co_Cta_Ingr_Egr = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Cta_Ingr_Egr"));
            }
        }

        /// <summary>
        /// Maps to column Descrip_Cta_Ingr; the free-text Descrip column is exposed as Comentario
        /// instead.
        /// </summary>
        [DatabaseColumn("Descrip_Cta_Ingr", ColumnDomain.Char, Size = 60, Nullable = false, CRUD = 2)]
        public string Descrip
        {
            get { return _descrip_Cta_Ingr; }
            set
            {
                if (_descrip_Cta_Ingr == value)
                    return;
                _descrip_Cta_Ingr = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Descrip"));
            }
        }

        [DatabaseColumn("Descrip", ColumnDomain.VarChar, Nullable = true)]
        public string Comentario
        {
            get { return _descrip; }
            set
            {
                if (_descrip == value)
                    return;
                _descrip = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Comentario"));
            }
        }

        [DatabaseColumn("Monto_A", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_A
        {
            get { return _monto_a; }
            set
            {
                if (_monto_a == value)
                    return;
                // The listener gets the difference, raised before the field changes: going from 50
                // to 80 sends 30, and going from 80 to 0 sends -80.
                if (EventActualizarDebe != null)
                    EventActualizarDebe(value - _monto_a);
                // Assigned before Monto_Co is touched, so the nested Monto_Co setter and its IVA
                // recalculation read the new amount.
                _monto_a = value;
                // A positive Monto_A clears Monto_Co through its setter, which raises the haber
                // event with minus the old value; a zero or negative Monto_A leaves Monto_Co as it
                // is. Example: with Monto_Co at 40, setting Monto_A to 100 sends debe +100, then
                // haber -40.
                Monto_Co = _monto_a > 0 ? 0 : Monto_Co;
                CalcularMontoRengIva();
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_A"));
            }
        }

        [DatabaseColumn("Monto_Co", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Co
        {
            get { return _monto_co; }
            set
            {
                if (_monto_co == value)
                    return;
                if (EventActualizarHaber != null)
                    EventActualizarHaber(value - _monto_co);
                _monto_co = value;
                // Mirror of the rule in Monto_A: a positive Monto_Co zeroes Monto_A through its
                // setter, which raises the debe event with minus the old amount.
                Monto_A = _monto_co > 0 ? 0 : Monto_A;
                CalcularMontoRengIva();
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Co"));
            }
        }

        [DatabaseColumn("Dis_Cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return _dis_cen; }
            set
            {
                if (_dis_cen == value)
                    return;
                _dis_cen = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
            }
        }

        [DatabaseColumn("Tipo_Imp", ColumnDomain.Char, Size = 1, Nullable = false)]
        public char Tipo_Imp
        {
            get { return _tipo_imp; }
            set
            {
                if (_tipo_imp == value)
                    return;
                _tipo_imp = value;
                CalcularMontoRengIva();
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Imp"));
            }
        }

        /// <summary>
        /// Maps to no column and raises no property-changed notification; changing it only
        /// recomputes Total_Reng_IVA.
        /// </summary>
        public decimal Porc_IVA
        {
            get { return _porc_Iva; }
            set
            {
                if (_porc_Iva == value)
                    return;
                _porc_Iva = value;
                CalcularMontoRengIva();
            }
        }

        /// <summary>
        /// Setting it sends only the delta to EventActualizarMontoTotalIva, with no row or property
        /// notifications; the old value is kept in temp so the delta can be computed after the
        /// assignment.
        /// </summary>
        public decimal Total_Reng_IVA
        {
            get { return _total_reng_iva; }
            set
            {
                if (_total_reng_iva == value)
                    return;
                var temp = _total_reng_iva;
                _total_reng_iva = value;
                if (EventActualizarMontoTotalIva != null)
                    EventActualizarMontoTotalIva(value - temp);
            }
        }

        [DatabaseColumn("Aux01", ColumnDomain.Decimal, Nullable = false)]
        public decimal Aux01
        {
            get { return _aux01; }
            set
            {
                if (_aux01 == value)
                    return;
                _aux01 = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aux01"));
            }
        }

        [DatabaseColumn("Aux02", ColumnDomain.VarChar, Size = 30, Nullable = false)]
        public string Aux02
        {
            get { return _aux02; }
            set
            {
                if (_aux02 == value)
                    return;
                _aux02 = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aux02"));
            }
        }

        public delegate void DelegadoMontoDebe(decimal debe);

        public delegate void DelegadoMontoHaber(decimal haber);

        public delegate void DelegadoMontoTotalIva(decimal haber);

        #endregion properties

        /// <summary>
        /// Extracts the IVA already included in the amount. The base is Monto_A when it is
        /// positive, otherwise minus Monto_Co, so credit lines give a negative IVA. Example:
        /// Monto_A 112 with Porc_IVA 12 gives 112 * 12 / 112 = 12, and Monto_Co 112 instead gives
        /// -12. A Porc_IVA of -100 makes the divisor zero, and the decimal division throws.
        /// </summary>
        void CalcularMontoRengIva()
        {
            var temp = Monto_A > 0 ? Monto_A : Monto_Co * -1;
            Total_Reng_IVA = (temp * Porc_IVA) / (100 + Porc_IVA);
        }

        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        #region Eventos

        public event Drarara.Administrativo.DefinicionBO.DelegadoMontoDebe EventActualizarDebe;

        public event Drarara.Administrativo.DefinicionBO.DelegadoMontoHaber EventActualizarHaber;

        public event Drarara.Administrativo.DefinicionBO.DelegadoMontoTotalIva EventActualizarMontoTotalIva;

        #endregion Eventos

        #region serialize

        /// <summary>
        /// Restores every public property except one named EventRenglonCambio through its setter.
        /// The equality checks, the Monto_A/Monto_Co clearing and the IVA recalculation therefore
        /// run during loading, in whatever order reflection returns the properties. A name missing
        /// from the stream makes info.GetValue throw.
        /// </summary>
        protected DetalleOrdenPagoRenglonBO(SerializationInfo info, StreamingContext context)
        {
            foreach (var propiedad in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                propiedad.SetValue(this, info.GetValue(propiedad.Name, propiedad.PropertyType), null);
        }

        /// <summary>
        /// Writes the same property set that the serialization constructor reads, keyed by property
        /// name, so renaming a public property stops earlier serialized data from loading.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (var propiedad in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(propiedad.Name, propiedad.GetValue(this, null));
        }

        #endregion serialize
    }
}
