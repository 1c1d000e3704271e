/*
 * Holds one payroll-to-administrative transfer record and moves its payments into the
 * administrative system through web-service proxies. The record is read, navigated and saved
 * through the TransferAlAdminServices proxy: each Armar method first calls IniServicios, sends a
 * key or the record as XML and deserializes the reply. EjecutarTransferenciaNominaAlAdmin instead
 * picks one of two transfer proxies according to IsAdmin80. It turns the record's receipts or
 * social-benefit rows into payment orders and bank movements with ObtenerTransferirNominaAlAdmin
 * or its Admin80 twin, numbering cheques from six ranges stored in the ConseId/ConseNu columns.
 * The branch and IDB queries go through the same pair of proxies, and two SQL helpers list or
 * check payrolls still pending transfer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Runtime.Remoting.Metadata;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using Drarara.Nomina.BusinessObject.TransferirNominaAlAdminServices;
using Drarara.Nomina.BusinessObject.TransferirNominaAlAdmin80;
using Drarara.BusinessObject;
using System.Configuration;
using Drarara.Administrativo.BusinessObject;
using System.ComponentModel;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The record is turned into XML by ConvertirAXml and rebuilt with Deserializar when it crosses
    /// the services, so these attributes and the NonSerialized markers on the proxy fields below
    /// decide what travels; the table attribute binds the class to SNINTEGR.
    /// </summary>
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [Serializable]
    [DatabaseTableAttribute("SNINTEGR")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Integer, Size = 8, CRUD = 128, ValorCtte = "inte_num")]
    public class TransferirAlAdminBO : TablaBO<PK_TransferirAlAdminBO, TransferirAlAdminBO>, IPKTransferirAlAdminBO
    {
        #region Atributos de TransferirAlAdminBO

        /// <summary>
        /// Proxy for the record service. IniServicios rebuilds it at the start of every Armar
        /// method and of EjecutarTransferenciaAlAdmin, so no instance outlives a single call path.
        /// </summary>
        [NonSerialized]  // El NonSerialized es necesario porque si no, el XmlSerialize intenta
        // serializar este valor, ocasionando una recursividad infinita
        private Drarara.Nomina.BusinessObject.TransferAlAdminServices.TransferirAlAdmin
            objServiciosTransferirAlAdmin;

        /// <summary>
        /// Transfer proxy used when IsAdmin80 is false. IniServiciosTransferirNominaAlAdmin creates
        /// it lazily and ValoresPorDefecto clears it, which makes the next transfer call build it
        /// again.
        /// </summary>
        [NonSerialized]  // El NonSerialized es necesario porque si no, el XmlSerialize intenta
        // serializar este valor, ocasionando una recursividad infinita
        private Drarara.Nomina.BusinessObject.TransferirNominaAlAdminServices.TransferirNominaAlAdmin objServiciosTransferirNominaAlAdmin;


        /// <summary>
        /// Transfer proxy used when IsAdmin80 is true. Its calls take object arrays instead of XML
        /// strings, and the payroll token is passed as an argument besides the administrative token
        /// it holds.
        /// </summary>
        [NonSerialized]  // El NonSerialized es necesario porque si no, el XmlSerialize intenta
        // serializar este valor, ocasionando una recursividad infinita
        private Drarara.Nomina.BusinessObject.TransferirNominaAlAdmin80.TransferirNominaAlAdmin
            objServiciosTransferirNominaAlAdmin80;

        /// <summary>
        /// Payroll-side token captured by IniServiciosTransferirNominaAlAdmin.
        /// EjecutarTransferenciaNominaAlAdmin serializes it with serializarAdmin for the Admin80
        /// service, so it is filled only after that setup has run.
        /// </summary>
        private DrararaTokenBO tokenNomina;

        private Int32 pk_inte_num;
        private string des_inte;
        private Int32 co_benSocial;
        private DateTime fec_emis;
        private Int32 orde_num;
        private Int32 tipo_transf;
        private Int32 movb_num;
        private string co_cont;
        private DateTime? fec_nomi;
        private Boolean agrupa;
        private Boolean procesada;
        /// <summary>
        /// Six cheque-numbering ranges. Each ConseIdNN holds the first number of a range as text
        /// and ConseNuNN how many numbers it contains; the mapping methods use ranges 01 to 05, in
        /// that order, for non-transfer rows and range 06 for rows paid by transfer ("TR").
        /// </summary>
        private string conseid01;
        private Int32 consenu01;
        private string conseid02;
        private Int32 consenu02;
        private string conseid03;
        private Int32 consenu03;
        private string conseid04;
        private Int32 consenu04;
        private string conseid05;
        private Int32 consenu05;
        private string conseid06;
        private Int32 consenu06;
        /// <summary>
        /// Receipts to transfer. They are read only when Tipo_Transf is 0, and must then be
        /// non-null because the mapping enumerates them with foreach.
        /// </summary>
        private List<ReciboBO> recibos;
        /// <summary>
        /// Social-benefit rows to transfer. They are read when Tipo_Transf is anything other than
        /// 0, with the same non-null requirement as Recibos.
        /// </summary>
        private List<GenBeneficioSocialRenglonesBO> beneficiosocial;
        /// <summary>
        /// Becomes true once IsAdmin80 has read the company parameters, so later calls return the
        /// stored _isAdmin80 without another lookup.
        /// </summary>
        bool _bandera = false;

        /// <summary>
        /// Within this class it is assigned only by EjecutarTransferenciaAlAdmin, from
        /// ObtenerCodEmpresaAdmin; the mapping methods copy it into the admin request.
        /// </summary>
        private string co_empresa_admin;

        /// <summary>
        /// Set by callers through Co_Empresa_Nomi and copied unchanged into both admin request
        /// types.
        /// </summary>
        private string co_empresa_nomi;

        /// <summary>
        /// Copied into the admin request as ManejaIDB by both mapping methods.
        /// </summary>
        private Boolean manejaidb;
       
        private Boolean reciboscero;

        /// <summary>
        /// Chooses which transfer proxy is used. IsAdmin80 writes it from the company parameter
        /// Admin75, and the isAdmin80 setter writes it directly; the proxy-using methods read the
        /// field itself, so it is only meaningful after IniServiciosTransferirNominaAlAdmin has run
        /// or a caller has set it.
        /// </summary>
        private Boolean _isAdmin80;
        #endregion

        #region Constructores de TransferirAlAdminBO
        /// <summary>
        /// Parameterless constructor, which the XML deserialization behind
        /// Deserializar&lt;TransferirAlAdminBO&gt; needs in order to rebuild records returned by
        /// the service.
        /// </summary>
        public TransferirAlAdminBO()
            : base()
        {
        }

        public TransferirAlAdminBO(PK_TransferirAlAdminBO objPk_TransferirAlAdmin)
            : base(objPk_TransferirAlAdmin)
        {
        }

        #endregion

        #region Manejo de Columnas de la tabla SNInteGr

          
        /// <summary>
        /// The key is mapped twice: Inte_NumOri is taken from the old copy of the object
        /// (GetObjectOld) and Inte_Num from the current value, so an update can send both the
        /// previous and the new number.
        /// </summary>
        [DatabaseColumn("Inte_NumOri", ColumnDomain.Integer, Size = 8, IsPk = true, GetObjectOld = true, CRUD = 4)]
        [DatabaseColumn("Inte_Num", ColumnDomain.Integer, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [IfCombo(0, "Número del Transferir Al Admin")]
        public Int32 Pk_Inte_Num
        {
            get { return pk_inte_num; }
            set {
                // Raises PropertyChanged only when the number really changes; most column setters
                // below follow the same pattern.
                if (pk_inte_num != value) { pk_inte_num = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Inte_Num"));}
            }
        }

        /// <summary>
        /// Unlike the other column setters, this one raises PropertyChanged on every assignment,
        /// even when the value is unchanged.
        /// </summary>
        [DatabaseColumn("Co_BenSocial", ColumnDomain.Integer, Nullable = true,
            CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public Int32 Co_BenSocial
        {
            get { return co_benSocial; }
            set { co_benSocial = value; OnPropertyChanged(new PropertyChangedEventArgs("Co_BenSocial")); }
        }

        /// <summary>
        /// Marked as the description column (IsDescripcion) and tagged with IfCombo index 1,
        /// following the key's index 0.
        /// </summary>
        [IfCombo(1, "Descripción")]
        [DatabaseColumn("des_inte", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public String Des_Inte
        {
            get { return des_inte; }
            set
            {
                if (des_inte != value)
                {
                    des_inte = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Inte"));
                }
            }
        }

        /// <summary>
        /// Emission date copied into Fec_Emis of every payment order and bank movement built from
        /// this record, and also into Fec_Rec for social-benefit rows.
        /// </summary>
        [DatabaseColumn("Fec_Emis", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            get { return fec_emis; }
            set
            {
                if (fec_emis != value)
                {
                    fec_emis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }

        [DatabaseColumn("Orde_Num", ColumnDomain.Integer, Nullable = false)]
        public Int32 Orde_Num
        {
            get { return orde_num; }
            set { 
                if (orde_num != value) {
                    orde_num = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Orde_Num"));
                }
            }
        }

        /// <summary>
        /// A value of 0 makes the mapping methods read Recibos; any other value makes them read
        /// BeneficioSocial. It also controls whether Fec_Nomi may be cleared.
        /// </summary>
        [DatabaseColumn("Tipo_Transf", ColumnDomain.Integer, Nullable = false)]
        public Int32 Tipo_Transf
        {
            get { return tipo_transf; }
            set { 
                if (tipo_transf != value) {
                    tipo_transf = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Transf"));
                }
            }
        }

        [DatabaseColumn("Movb_Num", ColumnDomain.Integer, Nullable = false)]
        public Int32 Movb_Num
        {
            get { return movb_num; }
            set { 
                if (movb_num != value) {
                    movb_num = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Movb_Num"));
                }
            }
        }

        [DatabaseColumn("Co_Cont", ColumnDomain.Char, Nullable = true)]
        public string Co_Cont
        {
            get { return co_cont; }
            set
            {
                if (co_cont != value) {
                    co_cont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont"));
                }
            }

        }

        [DatabaseColumn("Fec_Nomi", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Fec_Nomi
        {
            get { return fec_nomi; }
            set {
                // When Tipo_Transf is 0, a null assignment is ignored and the previous payroll
                // date stays; for any other type the date may be cleared. Example: with
                // Tipo_Transf 0 and Fec_Nomi holding a date d, assigning null leaves d; with
                // Tipo_Transf 1 the same assignment clears it.
                if (fec_nomi != value && (Tipo_Transf != 0 || value != null)) {
                    fec_nomi = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Nomi"));
                }
            }
        }

        /// <summary>
        /// Sent to the admin request under the name Agrupada.
        /// </summary>
        [DatabaseColumn("Agrupa", ColumnDomain.Boolean, Nullable = false)]
        public Boolean Agrupa
        {
            get { return agrupa; }
            set {
                if (agrupa != value) {
                    agrupa = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Agrupa"));
                }
            }
        }

        /// <summary>
        /// EjecutarTransferenciaAlAdmin sets this from the service reply, and the mapping methods
        /// hand out new cheque numbers only while it is false.
        /// </summary>
        [DatabaseColumn("Procesada", ColumnDomain.Boolean, Nullable = false)]
        public Boolean Procesada
        {
            get { return procesada; }
            set { 
                if (procesada != value) {
                    procesada = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Procesada"));
                }
            }
        }

        /// <summary>
        /// Starting number of range 01, stored as text. Once the range is reached with ConseNu01
        /// above 0, Convert.ToInt32 must parse it, and it throws FormatException for non-numeric
        /// text.
        /// </summary>
        [DatabaseColumn("ConseId01", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public String ConseId01
        {
            get { return conseid01; }
            set
            {
                if (conseid01 != value) {
                    conseid01 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConseId01"));
                }
            }
        }

        /// <summary>
        /// Size of range 01. The mapping methods subtract their local countdown from this value to
        /// get the offset of the next cheque, so it is read again for every number handed out.
        /// </summary>
        [DatabaseColumn("ConseNu01", ColumnDomain.Integer)]
        public Int32 ConseNu01
        {
            get { return consenu01; }
            set { 
                if (consenu01 != value) {
                    consenu01 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConseNu01"));
                }
            }

        }

        [DatabaseColumn("ConseId02", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public String ConseId02
        {
            get { return conseid02; }
            set
            {
                if (conseid02 != value) {
                    conseid02 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConseId02"));
                }
            }
        }

        [DatabaseColumn("ConseNu02", ColumnDomain.Integer)]
        public Int32 ConseNu02
        {
            get { return consenu02; }
            set { 
                if (consenu02 != value) {
                    consenu02 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConseNu02"));
                }
            }
        }

        [DatabaseColumn("ConseId03", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public String ConseId03
        {
            get { return conseid03; }
            set { 
                if (conseid03 != value) {
                    conseid03 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConseId03"));
                }
            }
        }

        [DatabaseColumn("ConseNu03", ColumnDomain.Integer)]
        public Int32 ConseNu03
        {
            get { return consenu03; }
            set { 
                if (consenu03 != value) {
                    consenu03 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConseNu03"));
                }
            }
        }

        [DatabaseColumn("ConseId04", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public String ConseId04
        {
            get { return conseid04; }
            set { 
                if (conseid04 != value) {
                    conseid04 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConseId04"));
                }
            }
        }

        [DatabaseColumn("ConseNu04", ColumnDomain.Integer)]
        public Int32 ConseNu04
        {
            get { return consenu04; }
            set { 
                if (consenu04 != value) {
                    consenu04 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConseNu04"));
                }
            }
        }

        [DatabaseColumn("ConseId05", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public String ConseId05
        {
            get{ return conseid05; }
            set{
                if (conseid05 != value) {
                    conseid05 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConseId05"));
                }
            }
        }

        [DatabaseColumn("ConseNu05", ColumnDomain.Integer)]
        public Int32 ConseNu05
        {
            get { return consenu05; }
            set { 
                if (consenu05 != value) {
                    consenu05 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConseNu05"));
                }
            }
        }

        /// <summary>
        /// Range 06 is used only by rows paid by transfer ("TR"), never by cheque rows.
        /// </summary>
        [DatabaseColumn("ConseId06", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public String ConseId06
        {
            get { return conseid06; }
            set { 
                if (conseid06 != value) {
                    conseid06 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConseId06"));
                }
            }
        }

        [DatabaseColumn("ConseNu06", ColumnDomain.Integer)]
        public Int32 ConseNu06
        {
            get { return consenu06; }
            set { 
                if (consenu06 != value) {
                    consenu06 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConseNu06"));
                }
            }
        }

        /// <summary>
        /// The lists and the flags below have no DatabaseColumn attribute and raise no
        /// PropertyChanged event.
        /// </summary>
        public List<ReciboBO> Recibos
        {
            get { return recibos; }
            set { 
                if (recibos != value) {
                    recibos = value;
                }
            }
        }

        public List<GenBeneficioSocialRenglonesBO> BeneficioSocial
        {
            get { return beneficiosocial; }
            set {
                if (beneficiosocial != value) {
                    beneficiosocial = value;
                }
            }
        }

        /// <summary>
        /// Read-only here; EjecutarTransferenciaAlAdmin writes the backing field.
        /// </summary>
        public string Co_Empresa_Admin
        {
            get { return co_empresa_admin; }
        }

        public string Co_Empresa_Nomi
        {
            get { return co_empresa_nomi; }
            set { co_empresa_nomi = value; }
        }

        public Boolean ManejaIDB
        {
            get { return manejaidb; }
            set {
                if (manejaidb != value) {
                    manejaidb = value;
                }
            }
        }

        public Boolean RecibosCero
        {
            get { return reciboscero; }
            set { 
                if (reciboscero != value) {
                    reciboscero = value;
                }
            }
        }

        /// <summary>
        /// The setter leaves _bandera untouched, so a later IsAdmin80 call that has not yet read
        /// the parameters still replaces this value with the one from the company parameters.
        /// </summary>
        public Boolean isAdmin80
        {
            get { return _isAdmin80; }
            set
            {
                if (_isAdmin80 != value)
                {
                    _isAdmin80 = value;
                }
            }
        }
        #endregion

        #region Métodos de TransferirAlAdminBO

        /// <summary>
        /// Resets the record for a new entry. Fec_Nomi is cleared before Tipo_Transf is set to 0.
        /// If Tipo_Transf is already 0, the Fec_Nomi setter drops the null and the previous date
        /// survives; if it was nonzero, the date is cleared first and the type reset afterwards.
        /// Agrupa, the lists, the company codes and the Admin80 proxy keep their values.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Inte_Num = 0;
            Des_Inte = string.Empty;
            Fec_Emis = DateTime.Today;
            Orde_Num = 0;
            
            Movb_Num = 0;

            Co_BenSocial = 0;

            Co_Cont = string.Empty;
            Fec_Nomi = null;
            Procesada = false;
            Tipo_Transf = 0;
            ConseNu01 = 0;
            ConseNu02 = 0;
            ConseNu03 = 0;
            ConseNu04 = 0;
            ConseNu05 = 0;
            ConseNu06 = 0;

            ConseId01 = string.Empty;
            ConseId02 = string.Empty;
            ConseId03 = string.Empty;
            ConseId04 = string.Empty;
            ConseId05 = string.Empty;
            ConseId06 = string.Empty;

            // Dropping the older proxy makes the next EjecutarTransferenciaNominaAlAdmin rebuild
            // it with fresh tokens. The stored IsAdmin80 answer is kept because _bandera is not
            // reset.
            objServiciosTransferirNominaAlAdmin = null;

            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Looks up the parameters of the company open in DrararaBO.Instancia at most once per
        /// object and keeps the Admin75 flag in _isAdmin80. From then on, _bandera makes calls
        /// return the stored value.
        /// </summary>
        public bool IsAdmin80()
        {
            if (_bandera == false)
            {
                // A new key built from the current company code; ObtenerObjeto returns the loaded
                // parameters, which replace objBo.
                PK_ParametrosEmpresaBO objPk = new PK_ParametrosEmpresaBO();
                objPk.Pk_Cod_Emp = DrararaBO.Instancia.Empresa.Pk_Cod_Empresa;
                ParametrosEmpresaBO objBo = new ParametrosEmpresaBO(objPk);
                objBo = objBo.ObtenerObjeto(objPk);
                // The Admin75 parameter decides between the two admin services.
                _isAdmin80 = objBo.Admin75;
            }
            _bandera = true;
            return _isAdmin80;
        }

        /// <summary>
        /// Builds the tokens and the one transfer proxy that matches IsAdmin80. A GenericoBO that
        /// carries the payroll token creates the administrative token, which is wrapped in
        /// DrararaTokenBOXml for the proxy. The payroll token is kept in tokenNomina for the
        /// Admin80 call arguments. Only one of the two proxies is created; the other keeps whatever
        /// value it had.
        /// </summary>
        private void IniServiciosTransferirNominaAlAdmin()
        {
            DrararaTokenBO objDrararaTokenBO = new DrararaTokenBO(DrararaBO.Instancia);
            GenericoBO objGenericoBO = new GenericoBO();
            objGenericoBO.TokenActual = objDrararaTokenBO;
            this.tokenNomina = objDrararaTokenBO;
            Drarara.Administrativo.BusinessObject.DrararaTokenBO objDrararaTokenBO_Admin = objGenericoBO.CrearTokenAdmin();
            // This is where _isAdmin80 gets its value for the transfer, branch and IDB methods
            // that read the field afterwards.
            if (IsAdmin80())
            {
                objServiciosTransferirNominaAlAdmin80 =
                new Drarara.Nomina.BusinessObject.TransferirNominaAlAdmin80.TransferirNominaAlAdmin();
                // Both proxies receive the administrative token, not the payroll one.
                objServiciosTransferirNominaAlAdmin80.DrararaTokenBOXmlValue = new Drarara.Administrativo.BusinessObject.DrararaTokenBOXml(objDrararaTokenBO_Admin);
            }
            else
            {
                   objServiciosTransferirNominaAlAdmin =
                    new Drarara.Nomina.BusinessObject.TransferirNominaAlAdminServices.TransferirNominaAlAdmin();
                    objServiciosTransferirNominaAlAdmin.DrararaTokenBOXmlValue = new Drarara.Administrativo.BusinessObject.DrararaTokenBOXml(objDrararaTokenBO_Admin);
            }
        }

        /// <summary>
        /// Regresa un DataTable con todas las Nominas Pendientes de Transferir al Admin,
        /// para el codigo de contabilidad especificado
        /// </summary>
        /// <param name="co_cont">Codigo de contabilidad por el que se desea filtrar</param>
        /// <returns>Un DataTable con los datos seleccionados</returns>
        public DataTable ObtenerNominasATransferir(string co_cont)
        {
            // Starts empty so that callers get a table with no rows, not null, when the procedure
            // returns no result set.
            DataTable objDataTable = new DataTable();
            // The accounting code is embedded as a quoted literal: null becomes an empty string
            // and each single quote is doubled, so O'X is sent as 'O''X'.
            StringBuilder objStringBuilder = new StringBuilder(
                "EXEC pSeleccionarNominasATransferir @sCo_Cont = '" + (co_cont ?? string.Empty).Replace("'", "''") + "'");
            GenericoBO objGenericoBO = new GenericoBO(objStringBuilder.ToString(), false);
            DataSet objDataSet = objGenericoBO.ObtenerDataset();
            // Only the first result set is returned; any further tables from the procedure are
            // ignored.
            if (objDataSet.Tables.Count > 0)
            {
                objDataTable = objDataSet.Tables[0];
            }

            return objDataTable;
        }

        /// <summary>
        /// Verifica si existen nominas que aun no han sido Transferidas al Admin
        /// </summary>
        /// <param name="co_cont">Código de Contabilidad</param>
        /// <param name="fecha">Fecha a consultar</param>
        /// <returns>True si existe al menos una Nómina pendiente por transferir o false si ya todas estan transferidas</returns>
        public bool NominaATransferirExiste(string co_cont, DateTime? fecha)
        {
            // fecha must have a value, because fecha.Value throws InvalidOperationException for
            // null before any query runs. No rows or a DBNull result both leave the answer false.
            bool encontrado = false;
            DataTable objDataTable = new DataTable();
            // The code is quoted the same way as in ObtenerNominasATransferir, and
            // GeneralBOMetodos.ObtenerFechaSql formats the date for the scalar function call.
            StringBuilder objStringBuilder = new StringBuilder(
                "SELECT dbo.NominaATransferirExiste('" + (co_cont ?? string.Empty).Replace("'", "''") + "'," + 
                GeneralBOMetodos.ObtenerFechaSql(fecha.Value) + ")");
            GenericoBO objGenericoBO = new GenericoBO(objStringBuilder.ToString(), false);
            objDataTable = objGenericoBO.ObtenerDataset().Tables[0];
            if (objDataTable.Rows.Count > 0 && !(objDataTable.Rows[0][0] is DBNull))
            {
                // The single column of the first row holds the function's answer, converted with
                // Convert.ToBoolean.
                encontrado = Convert.ToBoolean(objDataTable.Rows[0][0]);
            }
            return encontrado;
        }

        /// <summary>
        /// Retorna un objeto PK del TransferirAlAdmin instanciado
        /// </summary>
        /// <returns></returns>
        public PK_TransferirAlAdminBO ObtenerPk()
        {
            // Builds a key from this record's current values.
            PK_TransferirAlAdminBO objPkTransferirAlAdminBO = new PK_TransferirAlAdminBO(this);
            return objPkTransferirAlAdminBO;
        }

        /// <summary>
        /// Runs at the start of each Armar method and of EjecutarTransferenciaAlAdmin, so every
        /// call works on a new proxy and on a token built from the current DrararaBO.Instancia. The
        /// base call runs first, and objDrararaTokenBOXml is reassigned right after it.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosTransferirAlAdmin = new Drarara.Nomina.BusinessObject.TransferAlAdminServices.TransferirAlAdmin();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosTransferirAlAdmin.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // The timeout comes from the TiempoEspera app setting. Convert.ToInt32 turns a missing
            // setting (null) into 0 and throws FormatException for non-numeric text.
            objServiciosTransferirAlAdmin.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Sends the key as XML to the record service and deserializes the reply into a new
        /// TransferirAlAdminBO; the current instance keeps its values.
        /// </summary>
        [DatabaseMethod("pSeleccionarIntegracion", TipoOperacion = Buscar)]
        protected override TransferirAlAdminBO ArmarObtenerObjeto(PK_TransferirAlAdminBO ObjPk_TransferirAlAdmin)
        {
            IniServicios();

            TransferirAlAdminBO objTransferirAlAdmin = objGeneralBOMetodos.
                Deserializar<TransferirAlAdminBO>(objServiciosTransferirAlAdmin.
                    ObtenerObjeto(ObjPk_TransferirAlAdmin.ConvertirAXml()));

            return objTransferirAlAdmin;
        }

        /// <summary>
        /// Asks the record service for the first record and deserializes the reply. No key is sent,
        /// so the result does not depend on the current record.
        /// </summary>
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override TransferirAlAdminBO ArmarPrimero(ContextoMenu iContextoMenu)
        {
            IniServicios();

            TransferirAlAdminBO objTransferirAlAdmin = objGeneralBOMetodos.
                Deserializar<TransferirAlAdminBO>(objServiciosTransferirAlAdmin.
                    ObtenerPrimero());

            return objTransferirAlAdmin;
        }

        /// <summary>
        /// Same as ArmarPrimero, but for the last record.
        /// </summary>
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override TransferirAlAdminBO ArmarUltimo(ContextoMenu iContextoMenu)
        {
            IniServicios();

            TransferirAlAdminBO objTransferirAlAdmin = objGeneralBOMetodos.
                Deserializar<TransferirAlAdminBO>(objServiciosTransferirAlAdmin.
                    ObtenerUltimo());

            return objTransferirAlAdmin;
        }

        /// <summary>
        /// The key sent is built from this.Original rather than from this, so the current field
        /// values do not decide where navigation continues.
        /// </summary>
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override TransferirAlAdminBO ArmarSiguiente(ContextoMenu iContextoMenu)
        {
            IniServicios();

            TransferirAlAdminBO objTransferirAlAdmin = objGeneralBOMetodos.
                Deserializar<TransferirAlAdminBO>(objServiciosTransferirAlAdmin.
                    ObtenerSiguiente(new PK_TransferirAlAdminBO(this.Original).ConvertirAXml()));

            return objTransferirAlAdmin;
        }

        /// <summary>
        /// Same as ArmarSiguiente, but the service is asked for the previous record.
        /// </summary>
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override TransferirAlAdminBO ArmarAnterior(ContextoMenu iContextoMenu)
        {
            IniServicios();

            TransferirAlAdminBO objTransferirAlAdmin = objGeneralBOMetodos.
                Deserializar<TransferirAlAdminBO>(objServiciosTransferirAlAdmin.
                    ObtenerAnterior(new PK_TransferirAlAdminBO(this.Original).ConvertirAXml()));

            return objTransferirAlAdmin;
        }

        /// <summary>
        /// The four DatabaseMethod attributes name the procedures for create, delete, update and
        /// next code, all handled through this one method.
        /// </summary>
        [DatabaseMethod("pInsertarIntegracion", TipoOperacion = Crear)]
        [DatabaseMethod("pEliminarIntegracion", TipoOperacion = Eliminar)]
        [DatabaseMethod("pActualizarIntegracion", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pObtenerProximoConsecutivo", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        protected override void ArmarActualizar(ref TransferirAlAdminBO objTransferirAlAdminBO)
        {
            IniServicios();

            // The whole record goes to the service as XML, and the reply comes back as a
            // DataBaseProcBO.
            DataBaseProcBO objDataBaseProcBO = objGeneralBOMetodos.
                    Deserializar<DataBaseProcBO>(objServiciosTransferirAlAdmin.
                        Actualizar(objTransferirAlAdminBO.ConvertirAXml()));

            // The returned base data is copied into the passed object first; then Pk_Inte_Num
            // takes Pk_Objeto, which is how a newly inserted row gets its number.
            objTransferirAlAdminBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(
                objDataBaseProcBO.ObjDataBaseBO, true);
            // solo se compromete si todo anduvo bien
            objTransferirAlAdminBO.Pk_Inte_Num = objDataBaseProcBO.Pk_Objeto;
            // Runs after the key is assigned, so it sees the number returned by the service.
            objTransferirAlAdminBO.ReiniciarObjetoViejo();
        }

        public override string ArmarProximoCodigo(string sPrefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
        /// <summary>
        /// Obtiene el codigo de la empresa administrativa
        /// seteada en los parametros de nomina
        /// </summary>
        public string ObtenerCodEmpresaAdmin()
        {
            // Loads the parameters of the current company on every call, with no caching unlike
            // IsAdmin80, and returns their Emp_Adm.
            PK_ParametrosEmpresaBO objPK = new PK_ParametrosEmpresaBO();
            objPK.Pk_Cod_Emp = DrararaBO.Instancia.Empresa.Pk_Cod_Empresa;
            ParametrosEmpresaBO objBo = new ParametrosEmpresaBO(objPK);
            objBo = objBo.ObtenerObjeto(objPK);
            return objBo.Emp_Adm;
        }

        public bool EjecutarTransferenciaAlAdmin(bool bProcesar)
        {
            // A new proxy is built and the admin company code is stored on this record before the
            // record is serialized for the call.
            IniServicios();
            co_empresa_admin = ObtenerCodEmpresaAdmin();
            // The reply is deserialized to a string that Boolean.Parse reads as True or False; any
            // other text throws FormatException.
            bool procesada = Boolean.Parse(objGeneralBOMetodos.
                    Deserializar<string>(objServiciosTransferirAlAdmin.
                        EjecutarTransferenciaAlAdmin(this.ConvertirAXml(),bProcesar)));

            // Procesada follows the reply and the direction. bProcesar true with reply true gives
            // Procesada true. bProcesar false with reply true gives false, and with reply false
            // gives true.
            if (bProcesar == true)
                this.Procesada = procesada;
            else
                this.Procesada = !procesada;

            return procesada;
        }

        /// <summary>
        /// Sends objTransferirAlAdmin, not this, to the admin service that IsAdmin80 selected. The
        /// setup runs only when the older proxy is null; in Admin80 mode that proxy is never
        /// created, so tokens and proxy are rebuilt on each call. Returns true once the call has
        /// gone through, and exceptions from the services propagate.
        /// </summary>
        public bool EjecutarTransferenciaNominaAlAdmin(TransferirAlAdminBO objTransferirAlAdmin, bool bProcesar)
        {
            if (objServiciosTransferirNominaAlAdmin == null)
                IniServiciosTransferirNominaAlAdmin();

            // Reads the field, which the setup above or an earlier IsAdmin80 call on this object
            // has set.
            if (_isAdmin80)
            {

                // The Admin80 request is built with the Drarara.Administrativo.BusinessObjects
                // types that this service expects.
                Drarara.Administrativo.BusinessObjects.TransferirNominaAlAdminBO objParametro =
                            ObtenerTransferirNominaAlAdmin80(objTransferirAlAdmin);

                // The request and the payroll token are each turned into object arrays by
                // serializarAdmin; the service also receives bProcesar and a fixed true.
                object[] parametroObjeto = new GeneralBOMetodos().serializarAdmin(objParametro);
                object[] parametroToken = new GeneralBOMetodos().serializarAdmin(tokenNomina);


                object[] result = objServiciosTransferirNominaAlAdmin80.EjecutarTransferencia(parametroObjeto, bProcesar, true, parametroToken);
            }
            else
            {
                // The older service uses the Drarara.Administrativo.BusinessObject types.
                Drarara.Administrativo.BusinessObject.TransferirNominaAlAdminBO objParametro =
                            ObtenerTransferirNominaAlAdmin(objTransferirAlAdmin);

                // The request goes out as a serialized string and the reply is deserialized to an
                // object.
                object result=new GeneralBOMetodos().Deserializar<object>(objServiciosTransferirNominaAlAdmin.
                        EjecutarTransferencia(new GeneralBOMetodos().Serializar(objParametro), bProcesar));
            }
            return true;
        }




        /// <summary>
        /// Converts a transfer record into the request for the older admin service. Header fields
        /// are copied, then each source row becomes a bank movement when paid by transfer ("TR") or
        /// a payment order otherwise. Rows come from Recibos when Tipo_Transf is 0 and from
        /// BeneficioSocial otherwise. Cheque numbers are taken from local copies of the six range
        /// counts, so the source record is left unchanged.
        /// </summary>
        public Drarara.Administrativo.BusinessObject.TransferirNominaAlAdminBO ObtenerTransferirNominaAlAdmin(TransferirAlAdminBO objTransferirAlAdmin)
        {
            Drarara.Administrativo.BusinessObject.TransferirNominaAlAdminBO objResult =
                new Drarara.Administrativo.BusinessObject.TransferirNominaAlAdminBO();
            objResult.Pk_Inte_Num = objTransferirAlAdmin.Pk_Inte_Num;
            objResult.Des_Inte = objTransferirAlAdmin.Des_Inte;
            // Within this class, only EjecutarTransferenciaAlAdmin fills this value.
            objResult.Co_Empresa_Admin = objTransferirAlAdmin.Co_Empresa_Admin;
            objResult.Co_Empresa_Nomi = objTransferirAlAdmin.Co_Empresa_Nomi;
            objResult.ManejaIDB = objTransferirAlAdmin.ManejaIDB;
            objResult.Agrupada = objTransferirAlAdmin.Agrupa;
            objResult.Tipo_Transf = objTransferirAlAdmin.Tipo_Transf;


            // numeroCheque keeps its value between rows; each branch sets it for the current row
            // before it can be read.
            string numeroCheque = string.Empty;
            // Each local countdown starts at its range's size. ConseNuNN minus the countdown is
            // how many numbers of that range this call has already handed out, which is the offset
            // of the next cheque.
            string conseID01 = objTransferirAlAdmin.ConseId01;
            int conseNum01 = objTransferirAlAdmin.ConseNu01;
            string conseID02 = objTransferirAlAdmin.ConseId02;
            int conseNum02 = objTransferirAlAdmin.ConseNu02;
            string conseID03 = objTransferirAlAdmin.ConseId03;
            int conseNum03 = objTransferirAlAdmin.ConseNu03;
            string conseID04 = objTransferirAlAdmin.ConseId04;
            int conseNum04 = objTransferirAlAdmin.ConseNu04;
            string conseID05 = objTransferirAlAdmin.ConseId05;
            int conseNum05 = objTransferirAlAdmin.ConseNu05;
            string conseID06 = objTransferirAlAdmin.ConseId06;
            int conseNum06 = objTransferirAlAdmin.ConseNu06;

            // Payment orders collect every non-transfer row; bank movements collect the "TR" rows.
            List<Drarara.Administrativo.BusinessObject.OrdenDePagoBO> listObjOrdePagoBO = new List<Drarara.Administrativo.BusinessObject.OrdenDePagoBO>();
            List<Drarara.Administrativo.BusinessObject.MovimientoDeBancoBO> listObjMovimientoBanco = new List<Drarara.Administrativo.BusinessObject.MovimientoDeBancoBO>();


            // Only one of the two loops runs, chosen by Tipo_Transf.
            if (objTransferirAlAdmin.Tipo_Transf == 0)
            {
                foreach (ReciboBO objRecibo in objTransferirAlAdmin.Recibos)
                {
                    Drarara.Administrativo.BusinessObject.MovimientoDeBancoBO objMovimientoBancoBO;
                    Drarara.Administrativo.BusinessObject.OrdenDePagoBO objOrdenPagoBO;

                    // Transfer rows become bank movements. While the record is not processed they
                    // advance range 06, but the movement keeps the row's own Cheq_Num.
                    if (objRecibo.Forma_Pag == "TR")
                    {
                        if (!objTransferirAlAdmin.Procesada)
                        {
                            // Example: ConseId06 "500" and ConseNu06 2. The first TR row gets 500
                            // + (2 - 2) = 500 and the countdown drops to 1, the second gets 501,
                            // and a third finds the range used up and gets an empty number.
                            if (!String.IsNullOrEmpty(conseID06) && conseNum06 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID06) +
                                    (objTransferirAlAdmin.ConseNu06 - conseNum06));
                                conseNum06--;
                            }
                            else
                                numeroCheque = string.Empty;
                        }
                        else
                            numeroCheque = string.Empty;

                        objMovimientoBancoBO = new Drarara.Administrativo.BusinessObject.MovimientoDeBancoBO();
                        objMovimientoBancoBO.Pk_Reci_Num = objRecibo.Pk_Reci_Num;//Co_Recibo
                        objMovimientoBancoBO.Co_Cont = objRecibo.Co_Cont;
                        objMovimientoBancoBO.Co_Depart = objRecibo.Co_Depart;
                        objMovimientoBancoBO.Cod_Emp = objRecibo.Cod_Emp;
                        objMovimientoBancoBO.Fec_Emis = objTransferirAlAdmin.Fec_Emis;//Está igual a la de Nomina Fec_Emis
                        // Fec_Rec keeps the receipt's own date, while Fec_Emis takes the
                        // transfer's.
                        objMovimientoBancoBO.Fec_Rec = objRecibo.Fec_Emis;
                        objMovimientoBancoBO.Total = objRecibo.Total;
                        objMovimientoBancoBO.Cod_Ben = objRecibo.Cod_Ben;
                        objMovimientoBancoBO.Cod_Cta = objRecibo.Cod_Cta;
                        objMovimientoBancoBO.Cheq_Num = objRecibo.Cheq_Num;
                        objMovimientoBancoBO.Co_Ingr = objRecibo.Co_Ingr;
                        objMovimientoBancoBO.Cod_Suc = objRecibo.Cod_Suc;
                        objMovimientoBancoBO.Orde_Num = objRecibo.Orde_Num;
                        listObjMovimientoBanco.Add(objMovimientoBancoBO);
                    }
                    else
                    {
                        //Los cheques se numeran aparte siempre que el pago sea diferente al original
                        if (!objTransferirAlAdmin.Procesada && string.IsNullOrEmpty(objRecibo.Cheq_Num))
                        {
                            //Numeración de cheques normal en los 5 primeros,
                            //y numerados con el de mayor numero en el ultimo
                            if (!String.IsNullOrEmpty(conseID01) && conseNum01 > 0)
                            {
                                // Numbers are taken only while the record is not processed and the
                                // row has no Cheq_Num. This holds for every non-TR row, so rows
                                // with other payment forms also use up numbers even though only
                                // "CH" orders receive them. Example with ConseId01 "1000",
                                // ConseNu01 2, ConseId02 "2000", ConseNu02 5: rows get 1000, then
                                // 1001, then 2000 + (5 - 5) = 2000.
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID01) +
                                    (objTransferirAlAdmin.ConseNu01 - conseNum01));
                                conseNum01--;
                            }
                            else if (!String.IsNullOrEmpty(conseID02) && conseNum02 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID02) +
                                    ((objTransferirAlAdmin.ConseNu02 - conseNum02)));
                                conseNum02--;
                            }
                            else if (!String.IsNullOrEmpty(conseID03) && conseNum03 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID03) +
                                    (objTransferirAlAdmin.ConseNu03 - conseNum03)); ;
                                conseNum03--;
                            }
                            else if (!String.IsNullOrEmpty(conseID04) && conseNum04 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID04) +
                                    (objTransferirAlAdmin.ConseNu04 - conseNum04));
                                conseNum04--;
                            }
                            else if (!String.IsNullOrEmpty(conseID05) && conseNum05 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID05) +
                                    (objTransferirAlAdmin.ConseNu05 - conseNum05));
                                conseNum05--;
                            }
                            else
                                numeroCheque = string.Empty;
                        }
                        else
                            numeroCheque = string.Empty;


                        // A payment order copies the receipt's identity, amounts, accounts and
                        // payment form; Fec_Emis comes from the transfer and Fec_Rec from the
                        // receipt.
                        objOrdenPagoBO = new Drarara.Administrativo.BusinessObject.OrdenDePagoBO();

                        objOrdenPagoBO.Pk_Reci_Num = objRecibo.Pk_Reci_Num;
                        objOrdenPagoBO.Co_Cont = objRecibo.Co_Cont;
                        objOrdenPagoBO.Cod_Emp = objRecibo.Cod_Emp;
                        objOrdenPagoBO.Fec_Emis = objTransferirAlAdmin.Fec_Emis;
                        objOrdenPagoBO.Fec_Rec = objRecibo.Fec_Emis;
                        objOrdenPagoBO.Total = objRecibo.Total;
                        objOrdenPagoBO.Cod_Ben = objRecibo.Cod_Ben;
                        objOrdenPagoBO.Co_Depart = objRecibo.Co_Depart;
                        // For "CH" rows, a processed record keeps the receipt's number; otherwise
                        // an existing number is kept and only an empty one takes numeroCheque.
                        // Rows of any other form keep their own Cheq_Num.
                        objOrdenPagoBO.Cod_Caja = objRecibo.Cod_Caja;
                        //el cheque se actualiza siempre que el proceso no sea reversado
                        //o el pago tenga ya un numero de cheque
                        if (objRecibo.Forma_Pag == "CH")
                            objOrdenPagoBO.Cheq_Num = objTransferirAlAdmin.Procesada ? objRecibo.Cheq_Num :
                                (!string.IsNullOrEmpty(objRecibo.Cheq_Num) ? objRecibo.Cheq_Num : numeroCheque);
                        else
                            objOrdenPagoBO.Cheq_Num = objRecibo.Cheq_Num;

                        objOrdenPagoBO.Co_Ingr = objRecibo.Co_Ingr;
                        objOrdenPagoBO.Cod_Suc = objRecibo.Cod_Suc;
                        objOrdenPagoBO.Orde_Num = objRecibo.Orde_Num;
                        objOrdenPagoBO.Forma_Pag = objRecibo.Forma_Pag;
                        objOrdenPagoBO.Cod_Cta = objRecibo.Cod_Cta;
                        listObjOrdePagoBO.Add(objOrdenPagoBO);
                    }
                }
            }
            else
            {
                // Social-benefit rows follow the same rules, with Pk_Co_GenBenSocial and
                // Pk_Reng_Num as the row identity and Monto as the total.
                foreach (GenBeneficioSocialRenglonesBO objGenBeneficioSocialRenglonesBO 
                    in objTransferirAlAdmin.BeneficioSocial)
                {
                    Drarara.Administrativo.BusinessObject.MovimientoDeBancoBO objMovimientoBancoBO;
                    Drarara.Administrativo.BusinessObject.OrdenDePagoBO objOrdenPagoBO;

                    if (objGenBeneficioSocialRenglonesBO.Forma_Pag == "TR")
                    {
                        if (!objTransferirAlAdmin.Procesada)
                        {
                            if (!String.IsNullOrEmpty(conseID06) && conseNum06 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID06) +
                                    (objTransferirAlAdmin.ConseNu06 - conseNum06));
                                conseNum06--;
                            }
                            else
                                numeroCheque = string.Empty;
                        }
                        else
                            numeroCheque = string.Empty;

                        // Both dates take the transfer's Fec_Emis, and the movement's Orde_Num
                        // comes from the row's Mov_Num.
                        objMovimientoBancoBO = new Drarara.Administrativo.BusinessObject.MovimientoDeBancoBO();
                        objMovimientoBancoBO.Pk_Reci_Num = objGenBeneficioSocialRenglonesBO.Pk_Co_GenBenSocial;
                        objMovimientoBancoBO.Reng_Num = objGenBeneficioSocialRenglonesBO.Pk_Reng_Num;
                        objMovimientoBancoBO.Fec_Emis = objTransferirAlAdmin.Fec_Emis;//Está igual a la de Nomina Fec_Emis
                        objMovimientoBancoBO.Fec_Rec = objTransferirAlAdmin.Fec_Emis;
                        objMovimientoBancoBO.Total = objGenBeneficioSocialRenglonesBO.Monto;
                        objMovimientoBancoBO.Cod_Ben = objGenBeneficioSocialRenglonesBO.Cod_Ben;
                        objMovimientoBancoBO.Cod_Cta = objGenBeneficioSocialRenglonesBO.Cod_Cta;
                        objMovimientoBancoBO.Cheq_Num = objGenBeneficioSocialRenglonesBO.Cheq_Num;
                        objMovimientoBancoBO.Co_Ingr = objGenBeneficioSocialRenglonesBO.Co_Ingr;
                        objMovimientoBancoBO.Cod_Suc = objGenBeneficioSocialRenglonesBO.Cod_Suc;
                        objMovimientoBancoBO.Orde_Num = objGenBeneficioSocialRenglonesBO.Mov_Num;
                        listObjMovimientoBanco.Add(objMovimientoBancoBO);
                    }
                    else
                    {
                        //Los cheques se numeran aparte siempre que el pago sea diferente al original
                        if (!objTransferirAlAdmin.Procesada && string.IsNullOrEmpty(objGenBeneficioSocialRenglonesBO.Cheq_Num))
                        {
                            //Numeración de cheques normal en los 5 primeros,
                            //y numerados con el de mayor numero en el ultimo
                            if (!String.IsNullOrEmpty(conseID01) && conseNum01 > 0)
                            {
                                // The countdowns carry over from one row to the next, so numbering
                                // continues where the previous row stopped, moving on to range 02
                                // once range 01 is used up.
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID01) +
                                    (objTransferirAlAdmin.ConseNu01 - conseNum01));
                                conseNum01--;
                            }
                            else if (!String.IsNullOrEmpty(conseID02) && conseNum02 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID02) +
                                    (objTransferirAlAdmin.ConseNu02 - conseNum02));
                                conseNum02--;
                            }
                            else if (!String.IsNullOrEmpty(conseID03) && conseNum03 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID03) +
                                    (objTransferirAlAdmin.ConseNu03 - conseNum03));
                                conseNum03--;
                            }
                            else if (!String.IsNullOrEmpty(conseID04) && conseNum04 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID04) +
                                    (objTransferirAlAdmin.ConseNu04 - conseNum04));
                                conseNum04--;
                            }
                            else if (!String.IsNullOrEmpty(conseID05) && conseNum05 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID05) +
                                    (objTransferirAlAdmin.ConseNu05 - conseNum05));
                                conseNum05--;
                            }
                            else
                                numeroCheque = string.Empty;
                        }
                        else
                            numeroCheque = string.Empty;


                        // Unlike receipts, these orders receive no Co_Cont, Cod_Emp or Co_Depart,
                        // and the row number goes into Reng_Num.
                        objOrdenPagoBO = new Drarara.Administrativo.BusinessObject.OrdenDePagoBO();

                        objOrdenPagoBO.Pk_Reci_Num = objGenBeneficioSocialRenglonesBO.Pk_Co_GenBenSocial;
                        objOrdenPagoBO.Reng_Num = objGenBeneficioSocialRenglonesBO.Pk_Reng_Num;
                        objOrdenPagoBO.Fec_Emis = objTransferirAlAdmin.Fec_Emis;
                        objOrdenPagoBO.Fec_Rec = objTransferirAlAdmin.Fec_Emis;
                        objOrdenPagoBO.Total = objGenBeneficioSocialRenglonesBO.Monto;
                        objOrdenPagoBO.Cod_Ben = objGenBeneficioSocialRenglonesBO.Cod_Ben;
                        objOrdenPagoBO.Cod_Caja = objGenBeneficioSocialRenglonesBO.Cod_Caja;
                        //el cheque se actualiza siempre que el proceso no sea reversado
                        //o el pago tenga ya un numero de cheque
                        if (objGenBeneficioSocialRenglonesBO.Forma_Pag == "CH")
                            objOrdenPagoBO.Cheq_Num = objTransferirAlAdmin.Procesada ? 
                                objGenBeneficioSocialRenglonesBO.Cheq_Num :
                                (!string.IsNullOrEmpty(objGenBeneficioSocialRenglonesBO.Cheq_Num) ? 
                                objGenBeneficioSocialRenglonesBO.Cheq_Num : numeroCheque);
                        else
                            objOrdenPagoBO.Cheq_Num = objGenBeneficioSocialRenglonesBO.Cheq_Num;

                        objOrdenPagoBO.Co_Ingr = objGenBeneficioSocialRenglonesBO.Co_Ingr;
                        objOrdenPagoBO.Cod_Suc = objGenBeneficioSocialRenglonesBO.Cod_Suc;
                        objOrdenPagoBO.Orde_Num = objGenBeneficioSocialRenglonesBO.Orde_Num;
                        objOrdenPagoBO.Forma_Pag = objGenBeneficioSocialRenglonesBO.Forma_Pag;
                        objOrdenPagoBO.Cod_Cta = objGenBeneficioSocialRenglonesBO.Cod_Cta;
                        objOrdenPagoBO.Orde_Num = objGenBeneficioSocialRenglonesBO.Orde_Num;
                        listObjOrdePagoBO.Add(objOrdenPagoBO);
                    }
                }
            }


            // The lists are attached even when empty, so an empty source list gives a request with
            // no orders and no movements.
            objResult.OrdenesDePago = listObjOrdePagoBO;
            objResult.MovimientosDeBanco = listObjMovimientoBanco;

            return objResult;
        }

        /// <summary>
        /// Same mapping and numbering rules as ObtenerTransferirNominaAlAdmin, but built with the
        /// Drarara.Administrativo.BusinessObjects types that the newer service expects. A change
        /// to one of the two methods has to be repeated in the other.
        /// </summary>
        public Drarara.Administrativo.BusinessObjects.TransferirNominaAlAdminBO ObtenerTransferirNominaAlAdmin80(TransferirAlAdminBO objTransferirAlAdmin)
        {
            // A new request object is built on each call; nothing is stored on this instance.
            Drarara.Administrativo.BusinessObjects.TransferirNominaAlAdminBO objResult =
                new Drarara.Administrativo.BusinessObjects.TransferirNominaAlAdminBO();
            objResult.Pk_Inte_Num = objTransferirAlAdmin.Pk_Inte_Num;
            objResult.Des_Inte = objTransferirAlAdmin.Des_Inte;
            objResult.Co_Empresa_Admin = objTransferirAlAdmin.Co_Empresa_Admin;
            objResult.Co_Empresa_Nomi = objTransferirAlAdmin.Co_Empresa_Nomi;
            objResult.ManejaIDB = objTransferirAlAdmin.ManejaIDB;
            objResult.Agrupada = objTransferirAlAdmin.Agrupa;
            objResult.Tipo_Transf = objTransferirAlAdmin.Tipo_Transf;


            string numeroCheque = string.Empty;
            // These locals are the only counters that change, and the source record is only read,
            // so two calls on the same record hand out the same cheque numbers.
            string conseID01 = objTransferirAlAdmin.ConseId01;
            int conseNum01 = objTransferirAlAdmin.ConseNu01;
            string conseID02 = objTransferirAlAdmin.ConseId02;
            int conseNum02 = objTransferirAlAdmin.ConseNu02;
            string conseID03 = objTransferirAlAdmin.ConseId03;
            int conseNum03 = objTransferirAlAdmin.ConseNu03;
            string conseID04 = objTransferirAlAdmin.ConseId04;
            int conseNum04 = objTransferirAlAdmin.ConseNu04;
            string conseID05 = objTransferirAlAdmin.ConseId05;
            int conseNum05 = objTransferirAlAdmin.ConseNu05;
            string conseID06 = objTransferirAlAdmin.ConseId06;
            int conseNum06 = objTransferirAlAdmin.ConseNu06;

            List<Drarara.Administrativo.BusinessObjects.OrdenDePagoBO> listObjOrdePagoBO = new List<Drarara.Administrativo.BusinessObjects.OrdenDePagoBO>();
            List<Drarara.Administrativo.BusinessObjects.MovimientoDeBancoBO> listObjMovimientoBanco = new List<Drarara.Administrativo.BusinessObjects.MovimientoDeBancoBO>();


            // As in the older method, 0 selects receipts and any other value selects
            // social-benefit rows.
            if (objTransferirAlAdmin.Tipo_Transf == 0)
            {
                foreach (ReciboBO objRecibo in objTransferirAlAdmin.Recibos)
                {
                    Drarara.Administrativo.BusinessObjects.MovimientoDeBancoBO objMovimientoBancoBO;
                    Drarara.Administrativo.BusinessObjects.OrdenDePagoBO objOrdenPagoBO;

                    if (objRecibo.Forma_Pag == "TR")
                    {
                        if (!objTransferirAlAdmin.Procesada)
                        {
                            // Example: ConseId06 "500" and ConseNu06 3 give the TR rows 500, 501
                            // and 502 while the record is unprocessed; a fourth TR row gets an
                            // empty number.
                            if (!String.IsNullOrEmpty(conseID06) && conseNum06 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID06) +
                                    (objTransferirAlAdmin.ConseNu06 - conseNum06));
                                conseNum06--;
                            }
                            else
                                numeroCheque = string.Empty;
                        }
                        else
                            numeroCheque = string.Empty;

                        // The movement copies the receipt's fields and keeps the receipt's own
                        // Cheq_Num.
                        objMovimientoBancoBO = new Drarara.Administrativo.BusinessObjects.MovimientoDeBancoBO();
                        objMovimientoBancoBO.Pk_Reci_Num = objRecibo.Pk_Reci_Num;//Co_Recibo
                        objMovimientoBancoBO.Co_Cont = objRecibo.Co_Cont;
                        objMovimientoBancoBO.Co_Depart = objRecibo.Co_Depart;
                        objMovimientoBancoBO.Cod_Emp = objRecibo.Cod_Emp;
                        objMovimientoBancoBO.Fec_Emis = objTransferirAlAdmin.Fec_Emis;//Está igual a la de Nomina Fec_Emis
                        objMovimientoBancoBO.Fec_Rec = objRecibo.Fec_Emis;
                        objMovimientoBancoBO.Total = objRecibo.Total;
                        objMovimientoBancoBO.Cod_Ben = objRecibo.Cod_Ben;
                        objMovimientoBancoBO.Cod_Cta = objRecibo.Cod_Cta;
                        objMovimientoBancoBO.Cheq_Num = objRecibo.Cheq_Num;
                        objMovimientoBancoBO.Co_Ingr = objRecibo.Co_Ingr;
                        objMovimientoBancoBO.Cod_Suc = objRecibo.Cod_Suc;
                        objMovimientoBancoBO.Orde_Num = objRecibo.Orde_Num;
                        listObjMovimientoBanco.Add(objMovimientoBancoBO);
                    }
                    else
                    {
                        //Los cheques se numeran aparte siempre que el pago sea diferente al original
                        if (!objTransferirAlAdmin.Procesada && string.IsNullOrEmpty(objRecibo.Cheq_Num))
                        {
                            //Numeración de cheques normal en los 5 primeros,
                            //y numerados con el de mayor numero en el ultimo
                            if (!String.IsNullOrEmpty(conseID01) && conseNum01 > 0)
                            {
                                // Ranges are tried in order 01 to 05; a range is skipped when its
                                // start is empty or its countdown has reached 0. Example:
                                // ConseId01 empty and ConseId02 "300" with ConseNu02 4 give the
                                // first numbered row 300.
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID01) +
                                    (objTransferirAlAdmin.ConseNu01 - conseNum01));
                                conseNum01--;
                            }
                            else if (!String.IsNullOrEmpty(conseID02) && conseNum02 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID02) +
                                    ((objTransferirAlAdmin.ConseNu02 - conseNum02)));
                                conseNum02--;
                            }
                            else if (!String.IsNullOrEmpty(conseID03) && conseNum03 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID03) +
                                    (objTransferirAlAdmin.ConseNu03 - conseNum03)); ;
                                conseNum03--;
                            }
                            else if (!String.IsNullOrEmpty(conseID04) && conseNum04 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID04) +
                                    (objTransferirAlAdmin.ConseNu04 - conseNum04));
                                conseNum04--;
                            }
                            else if (!String.IsNullOrEmpty(conseID05) && conseNum05 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID05) +
                                    (objTransferirAlAdmin.ConseNu05 - conseNum05));
                                conseNum05--;
                            }
                            else
                                numeroCheque = string.Empty;
                        }
                        else
                            numeroCheque = string.Empty;


                        // The same fields are copied as in the older method; only the target types
                        // differ.
                        objOrdenPagoBO = new Drarara.Administrativo.BusinessObjects.OrdenDePagoBO();

                        objOrdenPagoBO.Pk_Reci_Num = objRecibo.Pk_Reci_Num;
                        objOrdenPagoBO.Co_Cont = objRecibo.Co_Cont;
                        objOrdenPagoBO.Cod_Emp = objRecibo.Cod_Emp;
                        objOrdenPagoBO.Fec_Emis = objTransferirAlAdmin.Fec_Emis;
                        objOrdenPagoBO.Fec_Rec = objRecibo.Fec_Emis;
                        objOrdenPagoBO.Total = objRecibo.Total;
                        objOrdenPagoBO.Cod_Ben = objRecibo.Cod_Ben;
                        objOrdenPagoBO.Co_Depart = objRecibo.Co_Depart;
                        objOrdenPagoBO.Cod_Caja = objRecibo.Cod_Caja;
                        //el cheque se actualiza siempre que el proceso no sea reversado
                        //o el pago tenga ya un numero de cheque
                        if (objRecibo.Forma_Pag == "CH")
                            objOrdenPagoBO.Cheq_Num = objTransferirAlAdmin.Procesada ? objRecibo.Cheq_Num :
                                (!string.IsNullOrEmpty(objRecibo.Cheq_Num) ? objRecibo.Cheq_Num : numeroCheque);
                        else
                            objOrdenPagoBO.Cheq_Num = objRecibo.Cheq_Num;

                        // Orde_Num, Forma_Pag and Cod_Cta are copied as they stand from the
                        // receipt.
                        objOrdenPagoBO.Co_Ingr = objRecibo.Co_Ingr;
                        objOrdenPagoBO.Cod_Suc = objRecibo.Cod_Suc;
                        objOrdenPagoBO.Orde_Num = objRecibo.Orde_Num;
                        objOrdenPagoBO.Forma_Pag = objRecibo.Forma_Pag;
                        objOrdenPagoBO.Cod_Cta = objRecibo.Cod_Cta;
                        listObjOrdePagoBO.Add(objOrdenPagoBO);
                    }
                }
            }
            else
            {
                // Social-benefit rows, read when Tipo_Transf is anything other than 0; the list
                // must then be non-null.
                foreach (GenBeneficioSocialRenglonesBO objGenBeneficioSocialRenglonesBO
                    in objTransferirAlAdmin.BeneficioSocial)
                {
                    Drarara.Administrativo.BusinessObjects.MovimientoDeBancoBO objMovimientoBancoBO;
                    Drarara.Administrativo.BusinessObjects.OrdenDePagoBO objOrdenPagoBO;

                    if (objGenBeneficioSocialRenglonesBO.Forma_Pag == "TR")
                    {
                        if (!objTransferirAlAdmin.Procesada)
                        {
                            if (!String.IsNullOrEmpty(conseID06) && conseNum06 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID06) +
                                    (objTransferirAlAdmin.ConseNu06 - conseNum06));
                                conseNum06--;
                            }
                            else
                                numeroCheque = string.Empty;
                        }
                        else
                            numeroCheque = string.Empty;

                        // The row key goes into Pk_Reci_Num and Reng_Num, and both dates take the
                        // transfer's Fec_Emis.
                        objMovimientoBancoBO = new Drarara.Administrativo.BusinessObjects.MovimientoDeBancoBO();
                        objMovimientoBancoBO.Pk_Reci_Num = objGenBeneficioSocialRenglonesBO.Pk_Co_GenBenSocial;
                        objMovimientoBancoBO.Reng_Num = objGenBeneficioSocialRenglonesBO.Pk_Reng_Num;
                        objMovimientoBancoBO.Fec_Emis = objTransferirAlAdmin.Fec_Emis;//Está igual a la de Nomina Fec_Emis
                        objMovimientoBancoBO.Fec_Rec = objTransferirAlAdmin.Fec_Emis;
                        objMovimientoBancoBO.Total = objGenBeneficioSocialRenglonesBO.Monto;
                        objMovimientoBancoBO.Cod_Ben = objGenBeneficioSocialRenglonesBO.Cod_Ben;
                        objMovimientoBancoBO.Cod_Cta = objGenBeneficioSocialRenglonesBO.Cod_Cta;
                        objMovimientoBancoBO.Cheq_Num = objGenBeneficioSocialRenglonesBO.Cheq_Num;
                        objMovimientoBancoBO.Co_Ingr = objGenBeneficioSocialRenglonesBO.Co_Ingr;
                        objMovimientoBancoBO.Cod_Suc = objGenBeneficioSocialRenglonesBO.Cod_Suc;
                        objMovimientoBancoBO.Orde_Num = objGenBeneficioSocialRenglonesBO.Mov_Num;
                        listObjMovimientoBanco.Add(objMovimientoBancoBO);
                    }
                    else
                    {
                        //Los cheques se numeran aparte siempre que el pago sea diferente al original
                        if (!objTransferirAlAdmin.Procesada && string.IsNullOrEmpty(objGenBeneficioSocialRenglonesBO.Cheq_Num))
                        {
                            //Numeración de cheques normal en los 5 primeros,
                            //y numerados con el de mayor numero en el ultimo
                            if (!String.IsNullOrEmpty(conseID01) && conseNum01 > 0)
                            {
                                // The countdowns continue across social-benefit rows just as they
                                // do across receipts.
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID01) +
                                    (objTransferirAlAdmin.ConseNu01 - conseNum01));
                                conseNum01--;
                            }
                            else if (!String.IsNullOrEmpty(conseID02) && conseNum02 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID02) +
                                    (objTransferirAlAdmin.ConseNu02 - conseNum02));
                                conseNum02--;
                            }
                            else if (!String.IsNullOrEmpty(conseID03) && conseNum03 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID03) +
                                    (objTransferirAlAdmin.ConseNu03 - conseNum03));
                                conseNum03--;
                            }
                            else if (!String.IsNullOrEmpty(conseID04) && conseNum04 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID04) +
                                    (objTransferirAlAdmin.ConseNu04 - conseNum04));
                                conseNum04--;
                            }
                            else if (!String.IsNullOrEmpty(conseID05) && conseNum05 > 0)
                            {
                                numeroCheque = Convert.ToString(Convert.ToInt32(conseID05) +
                                    (objTransferirAlAdmin.ConseNu05 - conseNum05));
                                conseNum05--;
                            }
                            else
                                numeroCheque = string.Empty;
                        }
                        else
                            numeroCheque = string.Empty;


                        // As in the older method, these orders receive no Co_Cont, Cod_Emp or
                        // Co_Depart.
                        objOrdenPagoBO = new Drarara.Administrativo.BusinessObjects.OrdenDePagoBO();

                        objOrdenPagoBO.Pk_Reci_Num = objGenBeneficioSocialRenglonesBO.Pk_Co_GenBenSocial;
                        objOrdenPagoBO.Reng_Num = objGenBeneficioSocialRenglonesBO.Pk_Reng_Num;
                        objOrdenPagoBO.Fec_Emis = objTransferirAlAdmin.Fec_Emis;
                        objOrdenPagoBO.Fec_Rec = objTransferirAlAdmin.Fec_Emis;
                        objOrdenPagoBO.Total = objGenBeneficioSocialRenglonesBO.Monto;
                        objOrdenPagoBO.Cod_Ben = objGenBeneficioSocialRenglonesBO.Cod_Ben;
                        objOrdenPagoBO.Cod_Caja = objGenBeneficioSocialRenglonesBO.Cod_Caja;
                        //el cheque se actualiza siempre que el proceso no sea reversado
                        //o el pago tenga ya un numero de cheque
                        if (objGenBeneficioSocialRenglonesBO.Forma_Pag == "CH")
                            objOrdenPagoBO.Cheq_Num = objTransferirAlAdmin.Procesada ?
                                objGenBeneficioSocialRenglonesBO.Cheq_Num :
                                (!string.IsNullOrEmpty(objGenBeneficioSocialRenglonesBO.Cheq_Num) ?
                                objGenBeneficioSocialRenglonesBO.Cheq_Num : numeroCheque);
                        else
                            objOrdenPagoBO.Cheq_Num = objGenBeneficioSocialRenglonesBO.Cheq_Num;

                        objOrdenPagoBO.Co_Ingr = objGenBeneficioSocialRenglonesBO.Co_Ingr;
                        objOrdenPagoBO.Cod_Suc = objGenBeneficioSocialRenglonesBO.Cod_Suc;
                        objOrdenPagoBO.Orde_Num = objGenBeneficioSocialRenglonesBO.Orde_Num;
                        objOrdenPagoBO.Forma_Pag = objGenBeneficioSocialRenglonesBO.Forma_Pag;
                        objOrdenPagoBO.Cod_Cta = objGenBeneficioSocialRenglonesBO.Cod_Cta;
                        objOrdenPagoBO.Orde_Num = objGenBeneficioSocialRenglonesBO.Orde_Num;
                        listObjOrdePagoBO.Add(objOrdenPagoBO);
                    }
                }
            }


            // Both lists are attached even when empty.
            objResult.OrdenesDePago = listObjOrdePagoBO;
            objResult.MovimientosDeBanco = listObjMovimientoBanco;

            return objResult;
        }

        /// <summary>
        /// Asks the selected admin service whether the named company works with branches.
        /// </summary>
        public bool ManejaSucursalAdmin(string strNameEmpresa)
        {
            // IniServiciosTransferirNominaAlAdmin creates only one of the two proxies, so this
            // condition holds on every call and tokens and proxy are built anew each time.
            if (objServiciosTransferirNominaAlAdmin == null || objServiciosTransferirNominaAlAdmin80 == null)
                IniServiciosTransferirNominaAlAdmin();
            bool manejasucursal;
            if (_isAdmin80)
            {
                bool unicasucu;
                // The Admin80 service returns two flags through out parameters; only
                // manejasucursal is returned.
                objServiciosTransferirNominaAlAdmin80.ManejaSucursal(strNameEmpresa, out manejasucursal, out unicasucu);
            }
            else
                manejasucursal = objServiciosTransferirNominaAlAdmin.
                    ManejaSucursal(strNameEmpresa);

            return manejasucursal;
        }

        /// <summary>
        /// Returns the selected service's answer as it stands, after the same per-call setup as
        /// ManejaSucursalAdmin.
        /// </summary>
        public string UnicaSucursal(string strNameEmpresa)
        {
            if (objServiciosTransferirNominaAlAdmin == null || objServiciosTransferirNominaAlAdmin80 == null)
                IniServiciosTransferirNominaAlAdmin();
            if (_isAdmin80)
                return objServiciosTransferirNominaAlAdmin80.UnicaSucursal(strNameEmpresa);
            else
                return objServiciosTransferirNominaAlAdmin.UnicaSucursal(strNameEmpresa);
        }

        /// <summary>
        /// Takes a company code rather than a name, and follows the same proxy choice and setup as
        /// ManejaSucursalAdmin.
        /// </summary>
        public bool ManejaIdbAdmin(string strCodEmpresa)
        {
            if (objServiciosTransferirNominaAlAdmin == null || objServiciosTransferirNominaAlAdmin80 == null)
                IniServiciosTransferirNominaAlAdmin();
            bool manejauni;
            if (_isAdmin80)
            {
                bool manejauni80;
                // The Admin80 service returns two flags through out parameters; only manejauni is
                // returned.
                objServiciosTransferirNominaAlAdmin80.ManejaIdbAdmin(strCodEmpresa, out manejauni, out manejauni80);
            }
            else
                manejauni = objServiciosTransferirNominaAlAdmin.
                    ManejaIdbAdmin(strCodEmpresa);

            return manejauni;
        }

    }
}
