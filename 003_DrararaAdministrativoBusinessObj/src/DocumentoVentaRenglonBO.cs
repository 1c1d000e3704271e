/*
 * Holds one line of a sales document as a row of the saDocumentoVentaReng table, with each
 * property tied to a column by DatabaseColumnAttribute. Every tracked setter follows the same
 * path: it returns at once when the new value equals the stored one, otherwise it stores the
 * value, raises RenglonCambio with the shared name "Renglones" if a handler field is set, and then
 * raises OnPropertyChanged with its own name. The two key properties each carry two column
 * mappings: one for create, search and update, and an "Ori" mapping marked GetObjectOld that is
 * used only in update and delete. Serialization runs by reflection over the public properties in
 * both directions, skipping only EventRenglonCambio, so a property added here is picked up by name
 * on both sides.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Data;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.Serialization;
//USING PROPIOS DE LA APLICACIÓN
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Windows.Forms;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Marked Serializable and implementing ISerializable, so the formatter uses the protected
    /// constructor and GetObjectData below instead of copying the private fields.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saDocumentoVentaReng")]
    public class DocumentoVentaRenglonBO : RenglonesBO, IDocumentoVentaRenglonBO, IPKDocumentoVentaRenglonBO, ISerializable
    {
        #region Campos
        /// <summary>
        /// Backing fields for the two key columns; the parameterless constructor sets both to empty
        /// strings, so a new line never exposes null here.
        /// </summary>
        private string _pk_Co_Tipo_Doc;
        private string _pk_Nro_Doc;
        private string _co_Art;
        private decimal _total_Art;
        private decimal _prec_Vta;
        private decimal _reng_Neto;
        private string _uni_Venta;
        /// <summary>
        /// The three tax type fields are not set by either constructor, so they keep the Char
        /// default '\0' until assigned, even though the columns are nullable.
        /// </summary>
        private Char _tipo_Imp;
        private Char _tipo_Imp2;
        private Char _tipo_Imp3;
        private string _Art_des;
        private decimal _porc_Imp3;
        private decimal _porc_Imp;
        private decimal _porc_Imp2;
        private decimal _monto_Imp;
        private decimal _monto_Imp2;
        private decimal _monto_Imp3;
        private decimal _prec_Vta_Om;
        /// <summary>
        /// Not set by the constructors, so it stays DateTime.MinValue and _numCom stays 0 until a
        /// search or a caller fills them.
        /// </summary>
        private DateTime _fecCom;
        private int _numCom;
        private string _dis_Cen;
        /// <summary>
        /// The three additional cost fields are also left at the decimal default of 0 by the
        /// constructors.
        /// </summary>
        private decimal _costoAdi2;
        private decimal _costoAdi1;
        private decimal _costoAdi3;
        private string _co_alma;
        private string _co_precio;
        /// <summary>
        /// The discount percentage is held as a string, while the discount amount below is a
        /// decimal; nothing in this class converts between them.
        /// </summary>
        private string _porc_desc;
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
        #endregion
        #region Constructores
        /// <summary>
        /// Gives every string field an empty value and every amount a zero, so getters on a new
        /// line return "" instead of null.
        /// </summary>
        public DocumentoVentaRenglonBO()
            : base()
        {
            _pk_Co_Tipo_Doc = string.Empty;
            _pk_Nro_Doc = string.Empty;
            _co_Art = string.Empty;
            _Art_des = string.Empty;
            _total_Art = 0;
            _prec_Vta = 0;
            _prec_Vta_Om = 0;
            _reng_Neto = 0;
            _uni_Venta = string.Empty;
            _monto_Imp = 0;
            _monto_Imp2 = 0;
            _monto_Imp3 = 0;
            _co_alma = string.Empty;
            _co_precio = string.Empty;
            // These assignments go through the property setters; because the fields already hold
            // 0, each setter hits its equality check and returns without raising events.
            Porc_Imp = 0;
            Porc_Imp2 = 0;
            Porc_Imp3 = 0;
            // Unlike the other fields, Dis_Cen is set through its setter while _dis_Cen is still
            // null; "" differs from null, so the value is stored and the change notifications run.
            Dis_Cen = string.Empty;
            _porc_desc = string.Empty;
            _monto_desc = 0;
            _monto_desc_glob = 0;
            _monto_imp_afec_glob = 0;
            _monto_imp2_afec_glob = 0;
            _monto_imp3_afec_glob = 0;
            _monto_reca_glob = 0;
            _otros = 0;
            _otros1_glob = 0;
            _otros2_glob = 0;
            _otros3_glob = 0;
        }

        /// <summary>
        /// Builds a line from another object that exposes the key interface, letting the base class
        /// copy the values across.
        /// </summary>
        public DocumentoVentaRenglonBO(IPKDocumentoVentaRenglonBO objIPKDocumentoVentaRenglonBO)
            : base()
        {
            // No defaults are assigned first here, so any string field the copy does not fill
            // stays null instead of "".
            ActualizarObjetoBaseDesdeObjeto(objIPKDocumentoVentaRenglonBO);
        }
        #endregion
        #region Propiedades

        #region Actualizable

        /// <summary>
        /// The "Ori" mapping carries GetObjectOld and takes part only in update and delete, while
        /// the plain Co_Tipo_Doc mapping covers create, search and update; both are flagged as key
        /// and limited to 6 characters.
        /// </summary>
        [DatabaseColumnAttribute("Co_Tipo_DocOri", ColumnDomain.String, Size = 6,
        IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]

        [DatabaseColumnAttribute("Co_Tipo_Doc", ColumnDomain.String, Size = 6, IsPk = true, 
            CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_Tipo_Doc
        {
            get { return _pk_Co_Tipo_Doc; }
            set
            {
                // String == compares by value, so assigning an equal string, even a different
                // instance, raises no notification.
                if (_pk_Co_Tipo_Doc == value)
                {
                    return;
                }
                _pk_Co_Tipo_Doc = value;
                // Only raised when a handler is stored in the field; the fixed name "Renglones"
                // tells a listener that some line changed, not which property.
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                // The property-level notification always follows the line-level one, so a listener
                // on both sees "Renglones" first.
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tipo_Doc"));
            }
        }

        /// <summary>
        /// Same double mapping as the document type: Nro_Doc for create, search and update, and
        /// Nro_DocOri, flagged GetObjectOld, only for update and delete; both limited to 20
        /// characters.
        /// </summary>
        [DatabaseColumnAttribute("Nro_Doc", ColumnDomain.String, Size = 20, IsPk = true, 
            CRUD = Crear | Buscar | Actualizar)]

        [DatabaseColumnAttribute("Nro_DocOri", ColumnDomain.String, Size = 20, IsPk = true,
            GetObjectOld = true, CRUD = Actualizar | Eliminar)]

        public string Pk_Nro_Doc
        {
            get { return _pk_Nro_Doc; }
            set
            {
                if (_pk_Nro_Doc == value)
                {
                    return;
                }
                _pk_Nro_Doc = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Nro_Doc"));
            }
        }

        /// <summary>
        /// Article code, nullable in the table and limited to 30 characters.
        /// </summary>
        [DatabaseColumnAttribute("Co_Art", ColumnDomain.String, Size = 30, Nullable = true)]
        public string Co_Art
        {
            get { return _co_Art; }
            set
            {
                if (_co_Art == value)
                {
                    return;
                }
                _co_Art = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
            }
        }


        /// <summary>
        /// Mapped to the lower-case art_des column, limited to 120 characters.
        /// </summary>
        [DatabaseColumnAttribute("art_des", ColumnDomain.String, Size = 120, Nullable = true)]
        public string Art_Des
        {
            get { return _Art_des; }
            set
            {
                if (_Art_des == value)
                {
                    return;
                }
                _Art_des = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                // The notification uses the column name "art_des", not the property name Art_Des,
                // so a listener that filters by name must match this spelling.
                OnPropertyChanged(new PropertyChangedEventArgs("art_des"));
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so setting 1.00 over 1.0 counts as no change and raises
        /// nothing.
        /// </summary>
        [DatabaseColumnAttribute("Total_Art", ColumnDomain.Decimal)]
        public decimal Total_Art
        {
            get { return _total_Art; }
            set
            {
                if (_total_Art == value)
                {
                    return;
                }
                _total_Art = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Total_Art"));
            }
        }


        /// <summary>
        /// Unlike most string columns here, no Size or Nullable is set for co_precio.
        /// </summary>
        [DatabaseColumnAttribute("co_precio", ColumnDomain.String)]
        public string Co_Precio
        {
            get { return _co_precio; }
            set
            {
                if (_co_precio == value)
                {
                    return;
                }
                _co_precio = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                // The notified name is not the property name Co_Precio, so match on it exactly as
                // written.
                OnPropertyChanged(new PropertyChangedEventArgs("co_precio "));
            }
        }

        /// <summary>
        /// Unit price of the line; setting it does not recalculate Reng_Neto or the tax amounts.
        /// </summary>
        [DatabaseColumnAttribute("Prec_Vta", ColumnDomain.Decimal)]
        public decimal Prec_Vta
        {
            get { return _prec_Vta; }
            set
            {
                if (_prec_Vta == value)
                {
                    return;
                }
                _prec_Vta = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Prec_Vta"));
            }
        }

        [DatabaseColumnAttribute("Prec_Vta_Om", ColumnDomain.Decimal)]
        public decimal Prec_Vta_Om
        {
            get { return _prec_Vta_Om; }
            set
            {
                if (_prec_Vta_Om == value)
                {
                    return;
                }
                _prec_Vta_Om = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Prec_Vta_Om"));
            }
        }

        /// <summary>
        /// The net amount of the line is stored as given; this class never derives it from
        /// Total_Art and Prec_Vta, so a caller that changes either must set it too.
        /// </summary>
        [DatabaseColumnAttribute("Reng_Neto", ColumnDomain.Decimal)]
        public decimal Reng_Neto
        {
            get { return _reng_Neto; }
            set
            {
                if (_reng_Neto == value)
                {
                    return;
                }
                _reng_Neto = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Reng_Neto"));
            }
        }


        /// <summary>
        /// Mapped as a nullable one-character column while the property is a non-nullable Char, so
        /// an unset value reads as '\0'.
        /// </summary>
        [DatabaseColumnAttribute("Tipo_Imp", ColumnDomain.Char, Size = 1, Nullable = true)]
        public Char Tipo_Imp
        {
            get { return _tipo_Imp; }
            set
            {
                if (_tipo_Imp == value)
                {
                    return;
                }
                _tipo_Imp = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp"));
            }
        }

        [DatabaseColumnAttribute("Tipo_Imp2", ColumnDomain.Char, Size = 1, Nullable = true)]
        public Char Tipo_Imp2
        {
            get { return _tipo_Imp2; }
            set
            {
                if (_tipo_Imp2 == value)
                {
                    return;
                }
                _tipo_Imp2 = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp2"));
            }
        }

        [DatabaseColumnAttribute("Tipo_Imp3", ColumnDomain.Char, Size = 1, Nullable = true)]
        public Char Tipo_Imp3
        {
            get { return _tipo_Imp3; }
            set
            {
                if (_tipo_Imp3 == value)
                {
                    return;
                }
                _tipo_Imp3 = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Imp3"));
            }
        }

        /// <summary>
        /// Changing a tax percentage does not update Monto_Imp; the percentage and the amount are
        /// stored independently, so both must be kept in step by the caller.
        /// </summary>
        [DatabaseColumnAttribute("Porc_Imp", ColumnDomain.Decimal)]
        public decimal Porc_Imp
        {
            get { return _porc_Imp; }
            set
            {
                if (_porc_Imp == value)
                {
                    return;
                }
                _porc_Imp = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp"));
            }
        }

        [DatabaseColumnAttribute("Porc_Imp2", ColumnDomain.Decimal)]
        public decimal Porc_Imp2
        {
            get { return _porc_Imp2; }
            set
            {
                if (_porc_Imp2 == value)
                {
                    return;
                }
                _porc_Imp2 = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp2"));
            }
        }

        [DatabaseColumnAttribute("Porc_Imp3", ColumnDomain.Decimal)]
        public decimal Porc_Imp3
        {
            get { return _porc_Imp3; }
            set
            {
                if (_porc_Imp3 == value)
                {
                    return;
                }
                _porc_Imp3 = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp3"));
            }
        }

        /// <summary>
        /// Tax amount for the first tax; Monto_Imp2 and Monto_Imp3 follow the same pattern for the
        /// second and third taxes.
        /// </summary>
        [DatabaseColumnAttribute("Monto_Imp", ColumnDomain.Decimal)]
        public decimal Monto_Imp
        {
            get { return _monto_Imp; }
            set
            {
                if (_monto_Imp == value)
                {
                    return;
                }
                _monto_Imp = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Imp"));
            }
        }

        [DatabaseColumnAttribute("Monto_Imp2", ColumnDomain.Decimal)]
        public decimal Monto_Imp2
        {
            get { return _monto_Imp2; }
            set
            {
                if (_monto_Imp2 == value)
                {
                    return;
                }
                _monto_Imp2 = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Imp2"));
            }
        }

        [DatabaseColumnAttribute("Monto_Imp3", ColumnDomain.Decimal)]
        public decimal Monto_Imp3
        {
            get { return _monto_Imp3; }
            set
            {
                if (_monto_Imp3 == value)
                {
                    return;
                }
                _monto_Imp3 = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Imp3"));
            }
        }

        /// <summary>
        /// Warehouse code column; the notification uses the column spelling "co_alma".
        /// </summary>
        [DatabaseColumnAttribute("co_alma", ColumnDomain.String)]
        public string Co_Alma
        {
            get { return _co_alma; }
            set
            {
                if (_co_alma == value)
                {
                    return;
                }
                _co_alma = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("co_alma"));
            }
        }

        /// <summary>
        /// Same behaviour as the other setters, written with the inverted test: store and notify
        /// only when the value differs.
        /// </summary>
        [DatabaseColumnAttribute("dis_cen", ColumnDomain.String, Nullable = true)]
        public string Dis_Cen
        {
            get { return _dis_Cen; }
            set
            {
                if (_dis_Cen != value)
                {
                    _dis_Cen = value;
                    if (_eventRenglonCambio != null)
                    {
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    }
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// Maps the Co_Uni column onto the _uni_Venta field, so the property and field names do not
        /// match.
        /// </summary>
        [DatabaseColumnAttribute("Co_Uni", ColumnDomain.String, Size=6, Nullable = true)]
        public string Co_Uni
        {
            get { return _uni_Venta; }
            set
            {
                if (_uni_Venta == value)
                {
                    return;
                }
                _uni_Venta = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Uni"));
            }
        }

        /// <summary>
        /// Declared non-nullable in the table; the field's default of 0 is what gets written when
        /// nothing was assigned.
        /// </summary>
        [DatabaseColumnAttribute("Costo_Adi1", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi1
        {
            get { return _costoAdi1; }
            set
            {
                if (_costoAdi1 == value)
                {
                    return;
                }
                _costoAdi1 = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi1"));
            }
        }

        [DatabaseColumnAttribute("Costo_Adi2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi2
        {
            get { return _costoAdi2; }
            set
            {
                if (_costoAdi2 == value)
                {
                    return;
                }
                _costoAdi2 = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi2"));
            }
        }

        [DatabaseColumnAttribute("Costo_Adi3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Adi3
        {
            get { return _costoAdi3; }
            set
            {
                if (_costoAdi3 == value)
                {
                    return;
                }
                _costoAdi3 = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Adi3"));
            }
        }

        /// <summary>
        /// Marked CRUD = Buscar only, so it takes part in searches but not in create, update or
        /// delete.
        /// </summary>
        [DatabaseColumnAttribute("FecCom", ColumnDomain.DateTime, Nullable = true,
        CRUD = Buscar)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set
            {
                if (_fecCom == value)
                {
                    return;
                }
                // Unlike the other setters, this one does not raise RenglonCambio, so changing the
                // date does not signal a change in the line collection.
                _fecCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }
        }

        /// <summary>
        /// Kept as a string column; any parsing into a number must happen outside this class.
        /// </summary>
        [DatabaseColumnAttribute("porc_desc", ColumnDomain.String)]
        public string Porc_Desc
        {
            get { return _porc_desc; }
            set
            {
                if (_porc_desc == value)
                {
                    return;
                }
                _porc_desc = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("porc_desc"));
            }
        }

        [DatabaseColumnAttribute("monto_desc", ColumnDomain.Decimal)]
        public decimal Monto_Desc
        {
            get { return _monto_desc; }
            set
            {
                if (_monto_desc == value)
                {
                    return;
                }
                _monto_desc = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("monto_desc"));
            }
        }

        /// <summary>
        /// The "_glob" amounts hold this line's share of document-level figures; the object stores
        /// them as given and computes none of them.
        /// </summary>
        [DatabaseColumnAttribute("monto_desc_glob", ColumnDomain.Decimal)]
        public decimal Monto_Desc_Glob
        {
            get { return _monto_desc_glob; }
            set
            {
                if (_monto_desc_glob == value)
                {
                    return;
                }
                _monto_desc_glob = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("monto_desc_glob"));
            }
        }

        [DatabaseColumnAttribute("monto_imp_afec_glob", ColumnDomain.Decimal)]
        public decimal Monto_Imp_Afec_Glob
        {
            get { return _monto_imp_afec_glob; }
            set
            {
                if (_monto_imp_afec_glob == value)
                {
                    return;
                }
                _monto_imp_afec_glob = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("monto_imp_afec_glob"));
            }
        }

        [DatabaseColumnAttribute("monto_imp2_afec_glob", ColumnDomain.Decimal)]
        public decimal Monto_Imp2_Afec_Glob
        {
            get { return _monto_imp2_afec_glob; }
            set
            {
                if (_monto_imp2_afec_glob == value)
                {
                    return;
                }
                _monto_imp2_afec_glob = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("monto_imp2_afec_glob"));
            }
        }

        [DatabaseColumnAttribute("monto_imp3_afec_glob", ColumnDomain.Decimal)]
        public decimal Monto_Imp3_Afec_Glob
        {
            get { return _monto_imp3_afec_glob; }
            set
            {
                if (_monto_imp3_afec_glob == value)
                {
                    return;
                }
                _monto_imp3_afec_glob = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("monto_imp3_afec_glob"));
            }
        }

        [DatabaseColumnAttribute("monto_reca_glob", ColumnDomain.Decimal)]
        public decimal Monto_Reca_Glob
        {
            get { return _monto_reca_glob; }
            set
            {
                if (_monto_reca_glob == value)
                {
                    return;
                }
                _monto_reca_glob = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("monto_reca_glob"));
            }
        }

        /// <summary>
        /// Besides the plain "otros" amount there are three "_glob" variants, each mapped to its
        /// own column and notified under its column name.
        /// </summary>
        [DatabaseColumnAttribute("otros", ColumnDomain.Decimal)]
        public decimal Otros
        {
            get { return _otros; }
            set
            {
                if (_otros == value)
                {
                    return;
                }
                _otros = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("otros"));
            }
        }

        [DatabaseColumnAttribute("otros1_glob", ColumnDomain.Decimal)]
        public decimal Otros1_Glob
        {
            get { return _otros1_glob; }
            set
            {
                if (_otros1_glob == value)
                {
                    return;
                }
                _otros1_glob = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("otros1_glob"));
            }
        }

        [DatabaseColumnAttribute("otros2_glob", ColumnDomain.Decimal)]
        public decimal Otros2_Glob
        {
            get { return _otros2_glob; }
            set
            {
                if (_otros2_glob == value)
                {
                    return;
                }
                _otros2_glob = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("otros2_glob"));
            }
        }

        [DatabaseColumnAttribute("otros3_glob", ColumnDomain.Decimal)]
        public decimal Otros3_Glob
        {
            get { return _otros3_glob; }
            set
            {
                if (_otros3_glob == value)
                {
                    return;
                }
                _otros3_glob = value;
                if (_eventRenglonCambio != null)
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("otros3_glob"));
            }
        }

        /// <summary>
        /// Like FecCom, this column is only used for searches and its setter raises just the
        /// property notification, without RenglonCambio.
        /// </summary>
        [DatabaseColumnAttribute("NumCom", ColumnDomain.Integer, Nullable = true,
        CRUD = Buscar)]
        public int NumCom
        {
            get { return _numCom; }
            set
            {
                if (_numCom == value)
                {
                    return;
                }
                _numCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }
        #endregion

        #endregion

        #region Métodos

        /// <summary>
        /// The override has an empty body, so it ignores both arguments and returns without
        /// checking the line or throwing.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Rebuilds a line from a serialization stream; the implicit base constructor runs first,
        /// then each public property is assigned through its setter, so change notifications can
        /// fire during deserialization.
        /// </summary>
        protected DocumentoVentaRenglonBO(SerializationInfo info, StreamingContext context)
        {

            // info.GetValue throws SerializationException when a name is missing, so every public
            // property except EventRenglonCambio must have been written under its exact property
            // name; because lookup is by name, the order GetProperties returns does not matter.
            foreach (var property in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                property.SetValue(this, info.GetValue(property.Name, property.PropertyType), null);
        }

        /// <summary>
        /// Writes each public property, inherited ones included, under its property name, producing
        /// the exact set of names the deserialization constructor reads back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Uses the same filter as the constructor; adding a property that cannot be written or
            // read back here would break both directions at once.
            foreach (var property in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(property.Name, property.GetValue(this, null));
        }
        #endregion

    }
}
