/*
 * Holds one line of a document keyed by a type code and a number. DatabaseColumn attributes tie
 * its properties to the saDocumentoCompraReng table, and CRUD flags pick which columns take part
 * in insert, search, update and delete. Most setters work the same way: they return early when the
 * value is unchanged, raise a "Renglones" change toward the owner only when a row-change handler
 * is attached, and then raise their own PropertyChanged. Serialization walks the public properties
 * by reflection in both directions, so a new public property joins the serialized form with no
 * other edit. A key-only interface can seed a new row through the base class copy routine.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The table name here and the column name on each property are this class's only link to
    /// storage. A property with no DatabaseColumn, such as Reng_Neto_Om, Total_Neto or Fec_Emis,
    /// gets no column mapping from this class.
    /// </summary>
    [DatabaseTable("saDocumentoCompraReng")]
    [Serializable]
    public class DocumentoCompraRenglonBO : RenglonesBO, IDocumentoCompraRenglonBO, ISerializable
    {
        /// <summary>
        /// Backing fields for the description, cost and tax properties. The rest of the row's state
        /// is declared near the end of the class. _desArt backs Art_Des.
        /// </summary>
        private string _desArt;
        private decimal _costUnit;
        private decimal _costUnitOm;
        private decimal _rengNetoOm;
        /// <summary>
        /// A null tax type means none is set. The default constructor starts all three types as
        /// null, while the matching percentages and amounts start at zero.
        /// </summary>
        private char? _tipoImp2;
        private char? _tipoImp3;
        private decimal _porcImp;
        private decimal _porcImp2;
        private decimal _porcImp3;
        private decimal _montImp;
        private decimal _montImp2;
        private decimal _montImp3;

        /// <summary>
        /// Gives text fields an empty string instead of null and numbers zero, so a fresh row can
        /// be compared and bound without null checks. Fields it does not touch keep their language
        /// defaults: _co_alma and _porc_desc are null, _fecCom is DateTime.MinValue, _numCom is 0,
        /// and the additional costs and _glob amounts are 0.
        /// </summary>
        public DocumentoCompraRenglonBO()
        {
            _desArt = string.Empty;
            _costUnit = 0;
            _costUnitOm = 0;
            _rengNetoOm = 0;
            _tipoImp2 = null;
            _tipoImp3 = null;
            _porcImp = 0;
            _porcImp2 = 0;
            _porcImp3 = 0;
            _montImp = 0;
            _montImp2 = 0;
            _montImp3 = 0;
            _pk_Co_Tipo_Doc = string.Empty;
            _pk_Nro_Doc = string.Empty;
            _co_Art = string.Empty;
            _total_Art = 0;
            _reng_Neto = 0;
            // All three tax types start as null, so a new row has no tax type of any kind until
            // one is assigned.
            _tipo_Imp = null;
            _dis_Cen = string.Empty;
            _uni_Venta = string.Empty;
            _totalNeto = 0;
            // The emission date starts as the current day with no time part. Fec_Emis has no
            // column attribute, so a caller that needs another date must set it explicitly.
            _fecEmis = DateTime.Today;
        }

        /// <summary>
        /// Runs the default constructor first so every field has its starting value, then lets the
        /// base class copy over those defaults whatever it takes from the key object. The copy must
        /// come second, or the defaults would overwrite what it copied.
        /// </summary>
        public DocumentoCompraRenglonBO(IPKDocumentoCompraRenglonBO objIPKDocumentoCompraRenglonBO)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objIPKDocumentoCompraRenglonBO);
        }

        /// <summary>
        /// Rebuilds the row from the serialized bag by property name, so the order reflection
        /// returns properties in does not matter on either side. It does not chain to the
        /// parameterless constructor, so any field that no property sets keeps its language
        /// default. Each value goes through the public setter, so the usual equality guard and
        /// change notifications run for every property as it is restored.
        /// </summary>
        protected DocumentoCompraRenglonBO(SerializationInfo info, StreamingContext context)  
        {  
            // info.GetValue throws when a name is missing from the bag. This filter must therefore
            // skip exactly the same properties as the one in GetObjectData, or reading back a
            // stream will fail.
            foreach (PropertyInfo prop in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))  
                prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);  
        }  

        /// <summary>
        /// Writes every public property under its own name, inherited ones included, because
        /// GetType returns the runtime type. Busqueda and listaDocumentoCompra are written too,
        /// even though they have no column. Renaming a property changes its key, so data written
        /// under the old name no longer reads back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)  
        {  
            foreach (PropertyInfo prop in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))  
                info.AddValue(prop.Name, prop.GetValue(this, null));  
        }  

        #region Atributo Base De Datos

        /// <summary>
        /// The key is mapped twice. Co_Tipo_Doc is used for insert, select and update, while
        /// Co_Tipo_DocOri takes its value from the previous object state (GetObjectOld) and is
        /// used for update and delete. This lets a row be found even after its key value has been edited in
        /// memory.
        /// </summary>
        [DatabaseColumn("Co_Tipo_Doc", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_Tipo_DocOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Tipo_Doc
        {
            get { return _pk_Co_Tipo_Doc; }
            set
            {
                // The guard stops a repeated assignment of the same text from raising events.
                // String == compares contents, so assigning an equal but distinct string instance
                // is ignored as well.
                if (_pk_Co_Tipo_Doc == value) return;
                _pk_Co_Tipo_Doc = value;
                // The owner-level "Renglones" change is raised before this property's own change,
                // and only when a row-change handler is attached. A row with no handler raises
                // only the PropertyChanged below.
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tipo_Doc"));
            }
        }

        /// <summary>
        /// Same dual mapping as Pk_Co_Tipo_Doc: Nro_DocOri holds the previous number for update and
        /// delete.
        /// </summary>
        [DatabaseColumn("Nro_Doc", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Nro_DocOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Nro_Doc
        {
            get { return _pk_Nro_Doc; }
            set
            {
                if (_pk_Nro_Doc == value) return;
                _pk_Nro_Doc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Nro_Doc"));
            }
        }

        [DatabaseColumn("Co_Art", ColumnDomain.Char, Size = 30, Nullable = true)]
        public string Co_Art
        {
            get { return _co_Art; }
            set
            {
                // Nullable column of up to 30 characters. The setter does not check that size, so
                // any length is accepted in memory.
                if (_co_Art == value) return;
                _co_Art = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Nro_Doc"));
            }
        }

        /// <summary>
        /// Only read: left out of inserts and updates, so changing this value never reaches the
        /// database.
        /// </summary>
        [DatabaseColumn("Rowguid_Articulo", ColumnDomain.Guid,  Nullable = false, CRUD = Buscar)]
        public Guid RowGuid_Articulo
        {
            get { return _rowguid_Articulo; }
            set
            {
                // Guid equality compares the value, so reassigning the same identifier raises
                // nothing. The Buscar-only mapping above also applies to what this setter stores.
                if (_rowguid_Articulo == value) return;
                _rowguid_Articulo = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Rowguid_Articulo"));
            }
        }

        /// <summary>
        /// Also only read; the stored description is never written from here.
        /// </summary>
        [DatabaseColumn("Art_Des", ColumnDomain.VarChar, Size = 60, Nullable = true, CRUD = Buscar)]
        public string Art_Des
        {
            get { return _desArt; }
            set
            {
                if (_desArt == value) return;
                _desArt = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Des_Art"));
            }
        }

        /// <summary>
        /// Unlike the other text fields, _co_alma is not set by the default constructor, so a new
        /// row reads null here until it is assigned. The column carries no Nullable flag.
        /// </summary>
        [DatabaseColumn("Co_Alma", ColumnDomain.Char, Size = 30)]
        public string Co_Alma
        {
            get { return _co_alma; }
            set
            {
                if (_co_alma == value) return;
                _co_alma = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Alma"));
            }
        }

        [DatabaseColumn("Total_Art", ColumnDomain.Decimal)]
        public decimal Total_Art
        {
            get { return _total_Art; }
            set
            {
                // Total_Art, Cost_Unit and Reng_Neto are stored independently. Nothing in this
                // class recomputes Reng_Neto when Total_Art or Cost_Unit changes, so whoever edits
                // one value must keep the others consistent.
                if (_total_Art == value) return;
                _total_Art = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Total_Art"));
            }
        }

        [DatabaseColumn("Cost_Unit", ColumnDomain.Decimal)]
        public decimal Cost_Unit
        {
            get { return _costUnit; }
            set
            {
                // Decimal equality ignores trailing zeros. Setting 5.0 and then 5.00 counts as the
                // same value: the second assignment returns early, raises nothing and keeps the
                // scale of the first.
                if (_costUnit == value) return;
                _costUnit = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Cost_Unit"));
            }
        }

        [DatabaseColumn("Reng_Neto", ColumnDomain.Decimal)]
        public decimal Reng_Neto
        {
            get { return _reng_Neto; }
            set
            {
                if (_reng_Neto == value) return;
                _reng_Neto = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Reng_Neto"));
            }
        }

        [DatabaseColumn("Cost_Unit_Om", ColumnDomain.Decimal)]
        public decimal Cost_Unit_Om
        {
            get { return _costUnitOm; }
            set
            {
                // Cost_Unit_Om is mapped like Cost_Unit, but its partner Reng_Neto_Om below has no
                // column attribute.
                if (_costUnitOm == value) return;
                _costUnitOm = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Cost_Unit_Om"));
            }
        }

        /// <summary>
        /// Reng_Neto_Om is the only value in this cost group with no DatabaseColumn attribute, so
        /// this class gives it no column even though it notifies the owner like the mapped ones.
        /// </summary>
        public decimal Reng_Neto_Om
        {
            get { return _rengNetoOm; }
            set
            {
                if (_rengNetoOm == value) return;
                _rengNetoOm = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Reng_Neto_Om"));
            }
        }

        [DatabaseColumn("Tipo_Imp", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char? Tipo_Imp
        {
            get { return _tipo_Imp; }
            set
            {
                // Comparing char? values treats two nulls as equal and null as different from any
                // character. Clearing an already empty type does nothing, while setting 'A' after
                // null notifies.
                if (_tipo_Imp == value) return;
                _tipo_Imp = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp"));
            }
        }

        [DatabaseColumn("Tipo_Imp2", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char? Tipo_Imp2
        {
            get { return _tipoImp2; }
            set
            {
                if (_tipoImp2 == value) return;
                _tipoImp2 = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp2"));
            }
        }

        [DatabaseColumn("Tipo_Imp3", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char? Tipo_Imp3
        {
            get { return _tipoImp3; }
            set
            {
                if (_tipoImp3 == value) return;
                _tipoImp3 = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp3"));
            }
        }

        [DatabaseColumn("Porc_Imp", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Imp
        {
            get { return _porcImp; }
            set
            {
                // The percentages are plain decimals with no null state, so zero is the only way
                // this property can show that no rate applies.
                if (_porcImp == value) return;
                _porcImp = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp"));
            }
        }

        [DatabaseColumn("Porc_Imp2", ColumnDomain.Decimal)]
        public decimal Porc_Imp2
        {
            get { return _porcImp2; }
            set
            {
                if (_porcImp2 == value) return;
                _porcImp2 = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp2"));
            }
        }

        [DatabaseColumn("Porc_Imp3", ColumnDomain.Decimal)]
        public decimal Porc_Imp3
        {
            get { return _porcImp3; }
            set
            {
                if (_porcImp3 == value) return;
                _porcImp3 = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp3"));
            }
        }

        [DatabaseColumn("monto_imp", ColumnDomain.Decimal)]
        public decimal Mont_Imp
        {
            get { return _montImp; }
            set
            {
                // Property and column names differ here (Mont_Imp against monto_imp). Storage
                // follows the attribute string, but serialization follows the property name, so
                // renaming either one has a different effect.
                if (_montImp == value) return;
                _montImp = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Mont_Imp"));
            }
        }

        [DatabaseColumn("monto_imp2", ColumnDomain.Decimal)]
        public decimal Mont_Imp2
        {
            get { return _montImp2; }
            set
            {
                if (_montImp2 == value) return;
                _montImp2 = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Mont_Imp2"));
            }
        }

        [DatabaseColumn("monto_imp3", ColumnDomain.Decimal)]
        public decimal Mont_Imp3
        {
            get { return _montImp3; }
            set
            {
                if (_montImp3 == value) return;
                _montImp3 = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Mont_Imp3"));
            }
        }

        /// <summary>
        /// Total_Neto and Fec_Emis have plain setters with no equality guard, no owner notification
        /// and no PropertyChanged, so bound listeners never see changes made through them.
        /// </summary>
        public decimal Total_Neto
        {
            get { return _totalNeto; }
            set { _totalNeto = value; }
        }

        public DateTime Fec_Emis
        {
            get { return _fecEmis; }
            set { _fecEmis = value; }
        }

        [DatabaseColumn("Costo_Adi1", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi1
        {
            get { return _costoAdi1; }
            set
            {
                // The three additional costs are non-nullable columns. A new row holds zero for
                // each because the default constructor leaves these fields at the decimal default.
                if (_costoAdi1 == value) return;
                _costoAdi1 = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi1"));
            }
        }

        [DatabaseColumn("Costo_Adi2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi2
        {
            get { return _costoAdi2; }
            set
            {
                if (_costoAdi2 == value) return;
                _costoAdi2 = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi2"));
            }
        }

        [DatabaseColumn("Costo_Adi3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi3
        {
            get { return _costoAdi3; }
            set
            {
                if (_costoAdi3 == value) return;
                _costoAdi3 = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi3"));
            }
        }

        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return _dis_Cen; }
            set
            {
                // Dis_Cen raises its own PropertyChanged but never the owner-level "Renglones"
                // change, so editing it does not signal a row-change handler.
                if (_dis_Cen == value) return;
                _dis_Cen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
            }
        }

        /// <summary>
        /// FecCom is only read, never inserted or updated, and it does not notify the parent. The property is
        /// a non-nullable DateTime, so a null column still reaches it as a date value.
        /// </summary>
        [DatabaseColumn("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = Buscar)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set
            {
                if (_fecCom == value) return;
                _fecCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }
        }

        [DatabaseColumn("porc_desc", ColumnDomain.VarChar)]
        public string Porc_Desc
        {
            get { return _porc_desc; }
            set
            {
                // Porc_Desc is stored as text (VarChar), while Monto_Desc is a decimal, and this
                // class does not derive either one from the other. The change is announced as
                // "porc_desc", so listeners filtering by name must use that spelling. A new row
                // holds null here.
                if (_porc_desc == value) return;
                _porc_desc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("porc_desc"));
            }
        }

        [DatabaseColumn("monto_desc", ColumnDomain.Decimal)]
        public decimal Monto_Desc
        {
            get { return _monto_desc; }
            set
            {
                if (_monto_desc == value) return;
                _monto_desc = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("monto_desc"));
            }
        }

        [DatabaseColumn("monto_desc_glob", ColumnDomain.Decimal)]
        public decimal Monto_Desc_Glob
        {
            get { return _monto_desc_glob; }
            set
            {
                // The _glob amounts and the Otros fields share one pattern: each is stored as
                // given, announced under its lowercase column spelling and never computed inside
                // this class.
                if (_monto_desc_glob == value) return;
                _monto_desc_glob = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("monto_desc_glob"));
            }
        }

        [DatabaseColumn("monto_imp_afec_glob", ColumnDomain.Decimal)]
        public decimal Monto_Imp_Afec_Glob
        {
            get { return _monto_imp_afec_glob; }
            set
            {
                if (_monto_imp_afec_glob == value) return;
                _monto_imp_afec_glob = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("monto_imp_afec_glob"));
            }
        }

        [DatabaseColumn("monto_imp2_afec_glob", ColumnDomain.Decimal)]
        public decimal Monto_Imp2_Afec_Glob
        {
            get { return _monto_imp2_afec_glob; }
            set
            {
                if (_monto_imp2_afec_glob == value) return;
                _monto_imp2_afec_glob = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("monto_imp2_afec_glob"));
            }
        }

        [DatabaseColumn("monto_imp3_afec_glob", ColumnDomain.Decimal)]
        public decimal Monto_Imp3_Afec_Glob
        {
            get { return _monto_imp3_afec_glob; }
            set
            {
                if (_monto_imp3_afec_glob == value) return;
                _monto_imp3_afec_glob = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("monto_imp3_afec_glob"));
            }
        }

        [DatabaseColumn("monto_reca_glob", ColumnDomain.Decimal)]
        public decimal Monto_Reca_Glob
        {
            get { return _monto_reca_glob; }
            set
            {
                if (_monto_reca_glob == value) return;
                _monto_reca_glob = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("monto_reca_glob"));
            }
        }

        [DatabaseColumn("otros", ColumnDomain.Decimal)]
        public decimal Otros
        {
            get { return _otros; }
            set
            {
                if (_otros == value) return;
                // Otros and Otros1_Glob to Otros3_Glob start at zero on a new row because the
                // constructor does not set them.
                _otros = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("otros"));
            }
        }

        [DatabaseColumn("otros1_glob", ColumnDomain.Decimal)]
        public decimal Otros1_Glob
        {
            get { return _otros1_glob; }
            set
            {
                if (_otros1_glob == value) return;
                _otros1_glob = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("otros1_glob"));
            }
        }

        [DatabaseColumn("otros2_glob", ColumnDomain.Decimal)]
        public decimal Otros2_Glob
        {
            get { return _otros2_glob; }
            set
            {
                if (_otros2_glob == value) return;
                _otros2_glob = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("otros2_glob"));
            }
        }

        [DatabaseColumn("otros3_glob", ColumnDomain.Decimal)]
        public decimal Otros3_Glob
        {
            get { return _otros3_glob; }
            set
            {
                if (_otros3_glob == value) return;
                _otros3_glob = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("otros3_glob"));
            }
        }

        /// <summary>
        /// NumCom follows the FecCom rules: it is only read, does not notify the
        /// parent, and as a plain int it cannot hold null even though the column allows it.
        /// </summary>
        [DatabaseColumn("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = Buscar)]
        public int NumCom
        {
            get { return _numCom; }
            set
            {
                // Int equality stops repeat assignments. As with FecCom, there is no owner
                // notification, only PropertyChanged.
                if (_numCom == value) return;
                _numCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        [DatabaseColumn("Co_Uni", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Uni
        {
            get { return _uni_Venta; }
            set
            {
                // Backed by _uni_Venta, which the default constructor sets to an empty string. The
                // setter does not check the 6-character column size.
                if (_uni_Venta == value) return;
                _uni_Venta = value;
                if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Uni"));
            }
        }

        #endregion

        #region RenglonesBO Miembros

        /// <summary>
        /// The body is empty, so the call returns without looking at the parent object or the
        /// origin flag, whatever values are passed.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        public List<IDocumentoCompraBO> listaDocumentoCompra
        {
            get { return _listaDocumentoCompra; }
            set
            {
                // Object.Equals on two lists falls back to reference comparison. Assigning a new
                // list with the same items still notifies, while adding to or removing from the
                // current list raises nothing. This property never notifies the owner and has no
                // column, but serialization still writes it.
                if (Object.Equals(_listaDocumentoCompra, value)) return;
                _listaDocumentoCompra = value;
                OnPropertyChanged(new PropertyChangedEventArgs("listaDocumentoCompra"));
            }
        }

        #endregion

        /// <summary>
        /// Backing fields for the key, article, warehouse, quantity, net and first tax-type
        /// properties. Apart from _co_alma, the default constructor sets each of them.
        /// </summary>
        private DateTime _fecEmis;
        private string _co_alma;
        private string _pk_Co_Tipo_Doc;
        private string _pk_Nro_Doc;
        private string _co_Art;
        private decimal _total_Art;
        private decimal _reng_Neto;
        private char? _tipo_Imp;

        #region Campos de otra tabla

        private Guid _rowguid_Articulo;
        #endregion
        /// <summary>
        /// _uni_Venta backs Co_Uni.
        /// </summary>
        private string _uni_Venta;

        /// <summary>
        /// These fields back the search-only NumCom and FecCom. A fresh row holds 0 and
        /// DateTime.MinValue here until they are assigned.
        /// </summary>
        private int _numCom;
        private DateTime _fecCom;
        //non-mapped data
        public object Busqueda { get; set; }
        //Variables para Costos Adicionales
        private decimal _costoAdi2;

        private decimal _costoAdi1;
        private decimal _costoAdi3;
        private string _dis_Cen;
        //Campos Nuevos que usaran los distintos renglones
        private string _porc_desc;
        /// <summary>
        /// In this group only _porc_desc holds text. The other fields are decimals that start at
        /// zero.
        /// </summary>
        private decimal _monto_desc;
        private decimal _monto_desc_glob;
        private decimal _monto_imp_afec_glob;
        private decimal _monto_imp2_afec_glob;
        private decimal _monto_imp3_afec_glob;
        private decimal _monto_reca_glob;
        private decimal _otros;
        private decimal _otros1_glob;
        private decimal _otros2_glob;

        private decimal _otros3_glob;
        /// <summary>
        /// _totalNeto backs Total_Neto, whose setter skips every notification. The default
        /// constructor sets it to zero.
        /// </summary>
        private decimal _totalNeto;

        /// <summary>
        /// Starts null, and nothing in this class creates the list, so code reading
        /// listaDocumentoCompra must allow for null.
        /// </summary>
        private List<IDocumentoCompraBO> _listaDocumentoCompra;
    }
}
