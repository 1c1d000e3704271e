/*
 * Holds one record of table SCACTIVO: each property is mapped to a column through DatabaseColumn
 * attributes and raises a property-changed event only when its value really changes. Loading by
 * key, first, last, next and previous navigation, saving and next-code requests all go through a
 * web service proxy. Each of those calls sends XML and deserializes the XML reply into an object.
 * The proxy is not serialized, so IniServicios must run before every proxy call to rebuild it and
 * its token. Changing the acquisition date or the currency code while the object is in the
 * Modificado state runs the stored procedure pObtenerFechaTasa and refills Tasa from its first
 * row.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using Drarara.Exceptions;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using static Drarara.BusinessObject.DatabaseTableATR;
using System.ComponentModel;
using static Drarara.BusinessObject.GeneralBO;
using Drarara.Seguridad;
using Drarara.BusinessObject.ActivoFijoServices;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// The class-level DatabaseColumn gives the ProximoCodigo operation the constant field name
    /// co_acti, alongside the SCACTIVO table mapping.
    /// </summary>
    [Serializable()]
    [DatabaseTableAttribute("SCACTIVO")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 50, ValorCtte = "co_acti", CRUD = DatabaseTableATR.ProximoCodigo)]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ActivoFijoBO : TablaBO<PK_ActivoFijoBO, ActivoFijoBO>, IPKActivoFijoBO
    {
        /// <summary>
        /// Marked NonSerialized, so a copy rebuilt from XML or binary data has this proxy set to
        /// null until IniServicios creates a new one.
        /// </summary>
        [NonSerialized]
        private ActivoFijoServices.ActivoFijo objServiciosActivoFijo;
        private String pk_co_acti;
        private String des_acti;
        private Boolean desin;
        private String co_cen;
        private String cta_activo;
        private String cta_depact;
        private String cta_depacu;
        private DateTime fec_adq;
        private DateTime fec_ini;
        private DateTime fec_dep_ini;
        private DateTime fec_ult;
        private DateTime fecha;
        private Decimal val_adq;
        private Decimal val_sal;
        private Decimal depr_inic;
        private Int32 vida_util_a;
        private Int32 vida_util_m;
        private Char metodo;
        private Decimal mens_fij;
        private Decimal acumulado;
        private String co_gru;
        private String co_ubic;
        private String co_mone;
        private Decimal tasa;
        private String serial;
        /// <summary>
        /// Stored through the CARACT column, which is declared as an integer domain.
        /// </summary>
        private CaractActivo caract;
        /// <summary>
        /// Neither this flag nor the next has a DatabaseColumn attribute or a change notification;
        /// the only assignments in this class are the resets in ValoresPorDefecto.
        /// </summary>
        private bool bTieneCompro;
        private bool bTieneDeprep;

        /// <summary>
        /// Runs at the start of every remote operation. It gives the proxy a fresh token built from
        /// the current DrararaBO instance, so a deserialized record can still call the service.
        /// </summary>
        protected override void IniServicios()
        {
            // The base setup runs first; after that the proxy is created and then gets its token,
            // so the token is in place before any service method is called.
            base.IniServicios();
            objServiciosActivoFijo = new ActivoFijoServices.ActivoFijo();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosActivoFijo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
        }

        #region Constructores
        public ActivoFijoBO()
            : base()
        {
        }

        public ActivoFijoBO(PK_ActivoFijoBO objPk_ActivoFijo)
            : base(objPk_ActivoFijo)
        {
        }
        #endregion
        
        /// <summary>
        /// The key is mapped twice: Co_Acti is used for create, read and update, and Co_ActiOri,
        /// with GetObjectOld, is used only for update. With Co_ActiOri the update can carry the key
        /// value from the old snapshot next to the current one. The validator in the "RuleSet"
        /// ruleset needs 1 to 10 characters, so the empty string set by ValoresPorDefecto fails it
        /// until a code is entered.
        /// </summary>
        [DatabaseColumn("Co_Acti", ColumnDomain.Char, Size = 10, IsPk = true, CRUD = Create | Read | Update)]
        [DatabaseColumn("Co_ActiOri", ColumnDomain.Char, Size = 10, IsPk = true, GetObjectOld = true, CRUD = Update)]
        [StringLengthValidator(1, 10, Ruleset = "RuleSet", MessageTemplate = "El código para CentroCosto debe estar entre 1 y 10 caracteres")]
        public String Pk_Co_Acti
	    {
            get { return pk_co_acti; }
            set 
            {
                // The event is raised only when the value differs, so assigning the same code
                // again does not mark the record as changed.
                if (pk_co_acti != value)
                {
                    pk_co_acti = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Acti"));
                } 
            }
        }
        [DatabaseColumn("DES_ACTI", ColumnDomain.VarChar, Size = 80, Nullable = true, IsDescripcion = true)]
        public String Des_Acti
	    {
            get { return des_acti; }
            set 
            {
                // The incoming value is trimmed before the comparison, so setting "Silla  " when
                // "Silla" is stored changes nothing and raises no event.
                if (des_acti != value.Trim())
                {
                    des_acti = value.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Acti"));
                }
            }
        }
        [DatabaseColumn("DESIN", ColumnDomain.Boolean)]
        public Boolean Desin
	    {
            get { return desin; }
            set 
            {
                if (desin != value)
                {
                    desin = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Desin"));
                }
            }
        }
        [DatabaseColumn("CO_CEN", ColumnDomain.Char, Size = 6)]
        public String Co_Cen
	    {
            get { return co_cen; }
            set 
            {
                // The same trim-then-compare rule is used for the cost-centre, account, group and
                // location codes below; the stored value never has leading or trailing spaces.
                if (co_cen != value.Trim())
                {
                    co_cen = value.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cen"));
                }
            }
        }
        [DatabaseColumn("CTA_ACTIVO", ColumnDomain.Char, Size = 20)]
        public String Cta_Activo
	    {
            get { return cta_activo; }
            set 
            {
                if (cta_activo != value.Trim())
                {
                    cta_activo = value.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Cta_Activo"));
                }
            }
        }
        [DatabaseColumn("CTA_DEPACT", ColumnDomain.Char, Size = 20)]
        public String Cta_Depact
	    {
            get { return cta_depact; }
            set 
            {
                if (cta_depact != value.Trim())
                {
                    cta_depact = value.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Cta_Depact"));
                }
            }
        }
        [DatabaseColumn("CTA_DEPACU", ColumnDomain.Char, Size = 20)]
        public String Cta_Depacu
	    {
            get { return cta_depacu; }
            set 
            {
                if (cta_depacu != value.Trim())
                {
                    cta_depacu = value.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Cta_Depacu"));
                }
            }
        }
        [DatabaseColumn("FEC_ADQ", ColumnDomain.SmallDateTime)]
        public DateTime Fec_Adq
	    {
            get { return fec_adq; }
            set 
            {
                // DateTime equality includes the time of day, so the same day with a different
                // time still counts as a change.
                if (value != fec_adq)
                {
                    fec_adq = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Adq"));
                    // The rate is recomputed only in the Modificado state and only while
                    // Desactivar_OnPropertyChanged is false. In any other state the date changes
                    // but Tasa keeps its old value.
                    if (this.Estado == GeneralBO.Estado.Modificado && !this.Desactivar_OnPropertyChanged)
                        AsignarValoresDeTasa();
                }
            }
        }
        [DatabaseColumn("FEC_INI", ColumnDomain.SmallDateTime)]
        public DateTime Fec_Ini
	    {
            get { return fec_ini; }
            set 
            {
                if (value != fec_ini)
                {
                    fec_ini = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Ini"));
                }
            }
        }
        [DatabaseColumn("FEC_DEP_INI", ColumnDomain.SmallDateTime)]
        public DateTime Fec_Dep_Ini
	    {
            get { return fec_dep_ini; }
            set 
            {
                if (value != fec_dep_ini)
                {
                    fec_dep_ini = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Dep_Ini"));
                }
            }
        }
        [DatabaseColumn("FEC_ULT", ColumnDomain.SmallDateTime)]
        public DateTime Fec_Ult
	    {
            get { return fec_ult; }
            set 
            {
                if (value != fec_ult)
                {
                    fec_ult = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Ult"));
                }
            }
        }
        [DatabaseColumn("FECHA", ColumnDomain.SmallDateTime)]
        public DateTime Fecha
	    {
            get { return fecha; }
            set 
            {
                if (value != fecha)
                {
                    fecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }
        /// <summary>
        /// The decimal properties that follow compare with != before assigning, so writing an equal
        /// amount, for example 100 over 100.00, raises no event.
        /// </summary>
        [DatabaseColumn("VAL_ADQ", ColumnDomain.Decimal)]
        public Decimal Val_Adq
	    {
            get { return val_adq; }
            set 
            {
                if (val_adq != value)
                {
                    val_adq = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Val_Adq"));
                }
            }
        }
        [DatabaseColumn("VAL_SAL", ColumnDomain.Decimal)]
        public Decimal Val_Sal
	    {
            get { return val_sal; }
            set 
            {
                if (val_sal != value)
                {
                    val_sal = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Val_Sal"));
                }
            }
        }
        [DatabaseColumn("DEPR_INIC", ColumnDomain.Decimal)]
        public Decimal Depr_Inic
	    {
            get { return depr_inic; }
            set 
            {
                if (depr_inic != value)
                {
                    depr_inic = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Depr_Inic"));
                }
            }
        }
        [DatabaseColumn("VIDA_UTIL_A", ColumnDomain.Integer)]
        public Int32 Vida_Util_A
	    {
            get { return vida_util_a; }
            set 
            {
                if (vida_util_a != value)
                {
                    vida_util_a = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Vida_Util_A"));
                }
            }
        }
        [DatabaseColumn("VIDA_UTIL_M", ColumnDomain.Integer)]
        public Int32 Vida_Util_M
	    {
            get { return vida_util_m; }
            set 
            {
                if (vida_util_m != value)
                {
                    vida_util_m = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Vida_Util_M"));
                }
            }
        }
        /// <summary>
        /// The method is a single character; ValoresPorDefecto sets it to 'L'.
        /// </summary>
        [DatabaseColumn("METODO", ColumnDomain.Char, Size = 1)]
        public Char Metodo
	    {
            get { return metodo; }
            set 
            {
                if (metodo != value)
                {
                    metodo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Metodo"));
                }
            }
        }
        [DatabaseColumn("MENS_FIJ", ColumnDomain.Decimal)]
        public Decimal Mens_Fij
	    {
            get { return mens_fij; }
            set 
            {
                if (value != mens_fij)
                {
                    mens_fij = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Mens_Fij"));
                }
            }
        }
        [DatabaseColumn("ACUMULADO", ColumnDomain.Decimal)]
        public Decimal Acumulado
	    {
            get { return acumulado; }
            set 
            {
                if (value != acumulado)
                {
                    acumulado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Acumulado"));
                }
            }
        }
        [DatabaseColumn("CO_GRU", ColumnDomain.Char, Size = 6)]
        public String Co_Gru
	    {
            get { return co_gru; }
            set 
            {
                if (co_gru != value.Trim())
                {
                    co_gru = value.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Gru"));
                }
            }
        }
        [DatabaseColumn("CO_UBIC", ColumnDomain.Char, Size = 6)]
        public String Co_Ubic
	    {
            get { return co_ubic; }
            set 
            {
                if (co_ubic != value.Trim())
                {
                    co_ubic = value.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ubic"));
                }
            }
        }
        [DatabaseColumn("CO_MONE", ColumnDomain.Char, Size = 6)]
        public String Co_Mone
	    {
            get { return co_mone; }
            set 
            {
                // This comparison uses the untrimmed value while the assignment stores the trimmed
                // one, so setting "USD " over a stored "USD" still counts as a change and raises
                // the event.
                if (co_mone != value)
                {
                    co_mone = value.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Mone"));
                    // A currency change goes through the same state check as Fec_Adq, so both of
                    // the lookup's inputs, date and currency, can trigger a new rate.
                    if (this.Estado == GeneralBO.Estado.Modificado && !this.Desactivar_OnPropertyChanged)
                        AsignarValoresDeTasa();
                }
            }
        }
        [DatabaseColumn("TASA", ColumnDomain.Decimal)]
        public Decimal Tasa
	    {
            get { return tasa; }
            set 
            {
                if (tasa != value)
                {
                    tasa = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
                }
            }
        }
        [DatabaseColumn("SERIAL", ColumnDomain.VarChar, Size = 30)]
        public String Serial
	    {
            get { return serial; }
            set 
            {
                if (serial != value)
                {
                    serial = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Serial"));
                }
            }
        }
        /// <summary>
        /// The value goes through the CaractActivo enum; ValoresPorDefecto starts it as
        /// Depreciable.
        /// </summary>
        [DatabaseColumn("CARACT", ColumnDomain.Integer)]
        public CaractActivo Caract
	    {
            get { return caract; }
            set 
            {
                if (value != caract)
                {
                    caract = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Caract"));
                }
            }
        }
        /// <summary>
        /// A plain auto-style property with no column mapping and no change event, so setting it
        /// does not mark the record as modified.
        /// </summary>
        public bool BTieneCompro
        {
            get { return bTieneCompro; }
            set { bTieneCompro = value; }
        }
        public bool BTieneDeprep
        {
            get { return bTieneDeprep; }
            set { bTieneDeprep = value; }
        }

        /// <summary>
        /// Sends the acquisition date and the currency code, with trailing spaces removed, to the
        /// pObtenerFechaTasa procedure and returns the whole DataSet unchanged. Only
        /// AsignarValoresDeTasa calls it, after checking that the code is not null or empty, so
        /// TrimEnd always receives a string.
        /// </summary>
        private DataSet ObtenerDatosTasa()
        {
            GenericoBO objGenericoBO = new GenericoBO();
            ParametroSql[] arregloParametroSql = { 
                                                     new ParametroSql("@dtFecha", this.Fec_Adq),
                                                     new ParametroSql("@sCo_Mone", this.Co_Mone.TrimEnd()) };
            DataSet dsResutaldo = objGenericoBO.EjecutarSpDataSet("pObtenerFechaTasa", arregloParametroSql);
            return dsResutaldo;
        }

        /// <summary>
        /// Chooses the rate in this order: an empty currency code gives 0; a result with no tables,
        /// or an empty first table, gives 0; otherwise only the first row is read. If that row's
        /// FECHA is later than Fec_Adq, the rate becomes 1; if not, it becomes TASA_V. For example,
        /// a row dated one day after the acquisition date gives Tasa = 1, and a row on or before it
        /// gives the procedure's TASA_V.
        /// </summary>
        private void AsignarValoresDeTasa()
        {
            if (!String.IsNullOrEmpty(this.Co_Mone))
            {
                IEnumerable<DataTable> enume = ObtenerDatosTasa().Tables.OfType<DataTable>();
                // Count() and First() both list the tables again, but the DataSet is already in
                // memory, so no second database call is made.
                if (enume.Count() > 0 && enume.First().Rows.Count > 0)
                {
                    DataRow dataRow = enume.First().Rows.OfType<DataRow>().First();
                    // A row whose date is the same as Fec_Adq is not later, so it takes the else
                    // branch and uses TASA_V.
                    if (Convert.ToDateTime(dataRow["FECHA"]) > this.Fec_Adq)
                    {
                        // Every branch writes through the Tasa property, so each new rate raises a
                        // change event for Tasa.
                        Tasa = 1;
                    }
                    else
                    {
                        this.Tasa = Convert.ToDecimal(dataRow["TASA_V"]);
                    }
                }
                else
                {
                    this.Tasa = 0;
                }
            }
            else
            {
                this.Tasa = 0;
            }
        }

        /// <summary>
        /// Resets every field through its property, so each change raises an event, and calls the
        /// base version last. Co_Mone is cleared before Fec_Adq is set. If the object is already
        /// Modificado, the date change therefore finds an empty currency code and sets Tasa to 0
        /// without calling the database. Tasa is then set to 0 again explicitly.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.Caract = CaractActivo.Depreciable;
            this.Co_Cen = string.Empty; 
            this.Co_Gru = string.Empty; 
            this.Co_Mone = string.Empty; 
            this.Co_Ubic = string.Empty; 
            this.Cta_Activo = string.Empty; 
            this.Cta_Depact = string.Empty; 
            this.Cta_Depacu = string.Empty; 
            this.Depr_Inic = 0; 
            this.Des_Acti = string.Empty; 
            this.Desin = false; 
            // Only the year, month and day of the current moment are kept, so the time part is
            // midnight; the next three dates are built the same way.
            this.Fec_Adq = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day); 
            this.Fec_Dep_Ini = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day); 
            // The last date is set to the day before the depreciation start date. A start of the
            // 10th of a month gives the 9th, and a start on the 1st goes back to the last day of
            // the previous month.
            this.Fec_Ult = this.Fec_Dep_Ini.AddDays(-1); 
            this.Fec_Ini = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day); 
            this.Fecha = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day); 
            this.Mens_Fij = 0; 
            this.Metodo = 'L'; 
            this.Pk_Co_Acti = string.Empty; 
            this.Serial = string.Empty; 
            this.Tasa = 0; 
            this.Val_Adq = 0; 
            this.Val_Sal = 0; 
            this.Vida_Util_A = 0; 
            this.Vida_Util_M = 0;
            this.BTieneCompro = false;
            this.BTieneDeprep = false;   

            // The base defaults run after the fields are set, so anything the base class resets
            // there applies on top of these values.
            base.ValoresPorDefecto();
        }

        #region Overrides
        /// <summary>
        /// The attribute names the stored procedure for the read, but the method itself calls the
        /// service. It sends the key as XML, then deserializes the reply and casts it to this type.
        /// A reply that is not an ActivoFijoBO makes the cast throw.
        /// </summary>
        [DatabaseMethod("pSeleccionarActivo", TipoOperacion = Read)]
        protected override ActivoFijoBO ArmarObtenerObjeto(PK_ActivoFijoBO ObjPk_ActivoFijo)
        {
            // This must come first: on a deserialized object the proxy field is null until
            // IniServicios rebuilds it with a new token.
            this.IniServicios();
            ActivoFijoBO objActivoFijoBO = (ActivoFijoBO)this.objGeneralBOMetodos.Deserializar(objServiciosActivoFijo.ObtenerObjeto(ObjPk_ActivoFijo.ConvertirAXml()));
            return objActivoFijoBO;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override ActivoFijoBO ArmarPrimero(ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // First and last take no key, so the ContextoMenu argument is not used in these two
            // overrides.
            ActivoFijoBO objActivoFijoBO = (ActivoFijoBO)this.objGeneralBOMetodos.Deserializar(objServiciosActivoFijo.ObtenerPrimero());
            return objActivoFijoBO;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override ActivoFijoBO ArmarUltimo(ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            ActivoFijoBO objActivoFijoBO = (ActivoFijoBO)this.objGeneralBOMetodos.Deserializar(objServiciosActivoFijo.ObtenerUltimo());
            return objActivoFijoBO;
        }
        
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override ActivoFijoBO ArmarSiguiente(ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // The position is taken from the Old snapshot, not from the current fields, so an
            // edited but unsaved key does not change which record is treated as next.
            PK_ActivoFijoBO objPk_ActivoFijoBO = new PK_ActivoFijoBO((ActivoFijoBO)this.Old);
            ActivoFijoBO objActivoFijoBO = new ActivoFijoBO();
            objActivoFijoBO = (ActivoFijoBO)this.objGeneralBOMetodos.Deserializar(objServiciosActivoFijo.ObtenerSiguiente(objPk_ActivoFijoBO.ConvertirAXml()));
            return objActivoFijoBO;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override ActivoFijoBO ArmarAnterior(ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // Previous uses the same Old-based key as next, so both directions start from the last
            // loaded or saved record.
            PK_ActivoFijoBO objPk_ActivoFijoBO = new PK_ActivoFijoBO((ActivoFijoBO)this.Old);
            ActivoFijoBO objActivoFijoBO = new ActivoFijoBO();
            objActivoFijoBO = (ActivoFijoBO)this.objGeneralBOMetodos.Deserializar(objServiciosActivoFijo.ObtenerAnterior(objPk_ActivoFijoBO.ConvertirAXml()));
            return objActivoFijoBO;
        }

        /// <summary>
        /// Update, delete and create all use this one method: the whole object is sent as XML, and
        /// the service reply is applied to the same instance passed by ref.
        /// </summary>
        [DatabaseMethod("pActualizarActivo", TipoOperacion = Update)]
        [DatabaseMethod("pEliminarActivo", TipoOperacion = Delete)]
        [DatabaseMethod("pInsertarActivo", TipoOperacion = Create)]
        protected override void ArmarActualizar(ref ActivoFijoBO ObjActivoFijoBO)
        {
            this.IniServicios();
            // The reply is deserialized as a DataBaseBO, not as an ActivoFijoBO, and
            // ActualizarObjetoBaseDesdeObjeto copies it into the passed object, with the flag set
            // to true.
            DataBaseBO objDataBaseBO = (DataBaseBO)this.objGeneralBOMetodos.Deserializar(objServiciosActivoFijo.Actualizar(ObjActivoFijoBO.ConvertirAXml()));
            ObjActivoFijoBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true);
            // ReiniciarObjetoViejo runs only after the reply values have been copied in.
            ObjActivoFijoBO.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// The prefix is sent to the service as it is, and the code the service returns is passed
        /// back unchanged.
        /// </summary>
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            this.IniServicios();
            return objServiciosActivoFijo.ObtenerProximoCodigo(sPrefijo);
        }
        #endregion
    }
}
