/*
 * Maps one SCCUENTA row onto a change-tracking object and routes every read, navigation step and
 * save through a remote CuentaContable service proxy. Setters store a value only when it differs,
 * and then raise PropertyChanged. Several setters also trim the value or ignore it until another
 * field allows it. After defaults are applied, a shallow copy is kept in Old as the reference
 * state. Old supplies the key for next/previous lookups and the baseline for the PasoA checks.
 * Each Armar method first calls IniServicios to rebuild the proxy; lookups and saves deserialize
 * the service's XML reply.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using static Drarara.BusinessObject.DatabaseTableATR;
using Drarara.Exceptions;
using static Drarara.BusinessObject.GeneralBO;

#endregion

namespace Drarara.BusinessObject
{
    /// <summary>
    /// The class-level DatabaseColumn "Campo" carries ValorCtte "co_cue" and CRUD 0x20 without a
    /// backing property. The real key lives in Pk_Co_Cue, and PK_CuentaContableBO is the key type
    /// that the read override receives and the navigation overrides build from Old.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCCUENTA")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 20, CRUD = 0x20, ValorCtte = "co_cue")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class CuentaContableBO : TablaBO<PK_CuentaContableBO, CuentaContableBO>, IPKCuentaContableBO
    {

        /// <summary>
        /// NonSerialized keeps the proxy out of serialized copies; IniServicios creates a new one
        /// before each service call, so a deserialized object gets a working proxy on its next
        /// Armar call.
        /// </summary>
        [NonSerialized]
        protected Drarara.BusinessObject.CuentaContableServices.CuentaContable objCuentaContableServicios;
        /// <summary>
        /// Account code; the Pk_Co_Cue setter stores it trimmed, so trailing spaces from the
        /// 20-character char column are dropped.
        /// </summary>
        protected string pk_co_cue;
        protected string des_cue;
        protected bool detalle;
        protected bool aj_islr;
        protected int me_islr;
        protected bool aj_dpc;
        protected int me_dpc;
        /// <summary>
        /// Opciones gates Aj_Islr and Aj_Dpc: while it is 0, their setters ignore every assignment.
        /// </summary>
        protected int opciones;
        protected decimal saldo_ini;
        protected decimal saldan;
        protected string co_cen;
        protected bool moneda_adi;
        protected bool man_aux;
        protected char tipoaux;
        protected bool man_doc;
        protected bool man_fecdoc;
        protected bool cue_gasto;
        protected string co_gas;
        protected bool man_adi;
        protected string co_tab;
        protected bool man_adi2;
        protected string co_tab2;
        protected bool man_adi3;
        protected string co_tab3;
        protected bool inactivo;
        protected DateTime fec_inac;
        protected string co_cue_padre;
        protected string des_cue_padre;
        protected string tipoISLR;
        protected bool manejaflujoEfectivo;

        protected int tipo_pat;
        protected bool afecta_pm;

        /// <summary>
        /// Only writable through Tipo_Inv while Me_Islr is 2; tipo_pat likewise needs Me_Islr 3.
        /// </summary>
        protected int tipo_inv;
        protected int ipc_islr;
        protected int ipc_dpc;
        protected bool exc_pat;

        protected int meses_rotacion;


        /// <summary>
        /// Defaults are applied before MemberwiseClone, so Old starts as a shallow copy of the
        /// default state rather than an empty object.
        /// </summary>
        public CuentaContableBO()
            : base()
        {
            ValoresPorDefecto();
            this.Old = this.MemberwiseClone();
        }
        /// <summary>
        /// Old is cloned before the key and Marca_Tiempo are copied from the passed key object, so
        /// those two values differ between Old and the current object. A null argument throws on
        /// the first property read.
        /// </summary>
        public CuentaContableBO(PK_CuentaContableBO objPk_CuentaContable)
            : base()
        {
            ValoresPorDefecto();
            this.Old = this.MemberwiseClone();
            this.Pk_Co_Cue = objPk_CuentaContable.Pk_Co_Cue;
            this.Marca_Tiempo = objPk_CuentaContable.Marca_Tiempo;
        }
        [DatabaseColumn("des_cue", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_Cue
        {
            get { return des_cue; }
            set
            {
                // Trim runs on the incoming value before comparing, so "Caja " and "Caja" count as
                // equal and no event fires; a null value throws from Trim.
                if (des_cue != value.Trim())
                {
                    des_cue = value.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Cue"));
                }
            }
        }
        [DatabaseColumn("detalle", ColumnDomain.Boolean)]
        public bool Detalle
        {
            get { return detalle; }
            // PasoADetalle and PasoANoDetalle compare this flag against the copy in Old.
            set { if (detalle != value) { detalle = value; OnPropertyChanged(new PropertyChangedEventArgs("Detalle")); } }
        }
        
        [DatabaseColumn("opciones", ColumnDomain.Integer)]
        public int Opciones
        {
            get { return opciones; }
            set { if (opciones != value) { opciones = value; OnPropertyChanged(new PropertyChangedEventArgs("Opciones")); } }
        }
        [DatabaseColumn("aj_islr", ColumnDomain.Boolean)]
        public bool Aj_Islr
        {
            get { return aj_islr; }
            set
            {
                // Stored only when Opciones is non-zero; with Opciones 0 the assignment is
                // silently dropped, so Opciones must be set before this flag.
                if (aj_islr != value && this.Opciones != 0)
                {
                    aj_islr = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Aj_Islr"));
                }
            }
        }
        [DatabaseColumn("me_islr", ColumnDomain.Integer, Nullable = false)]
        public int Me_Islr
        {
            get { return me_islr; }
            set { if (me_islr != value) { me_islr = value; OnPropertyChanged(new PropertyChangedEventArgs("Me_Islr")); } }
        }
        [DatabaseColumn("aj_dpc", ColumnDomain.Boolean)]
        public bool Aj_Dpc
        {
            get { return aj_dpc; }
            set
            {
                // Same Opciones gate as Aj_Islr; Me_Dpc in turn depends on this flag being true.
                if (aj_dpc != value && this.Opciones != 0)
                {
                    aj_dpc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Aj_Dpc"));
                }
            }
        }
        [DatabaseColumn("me_dpc", ColumnDomain.Integer)]
        public int Me_Dpc
        {
            get { return me_dpc; }
            set
            {
                // Accepted only while aj_dpc is true, so Aj_Dpc, and before it Opciones, has to be
                // set first; with aj_dpc false, writing 5 leaves me_dpc unchanged.
                if (me_dpc != value && aj_dpc == true)
                {
                    me_dpc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Me_Dpc"));
                }

            }
        }
        [DatabaseColumn("saldo_ini", ColumnDomain.Decimal)]
        public decimal Saldo_Ini
        {
            get { return saldo_ini; }
            set { if (saldo_ini != value) { saldo_ini = value; OnPropertyChanged(new PropertyChangedEventArgs("Saldo_Ini")); } }
        }
        [DatabaseColumn("Saldan", ColumnDomain.Decimal)]
        public decimal Saldan
        {
            get { return saldan; }
            // Unlike the other mapped properties, this one always assigns and never raises
            // PropertyChanged.
            set {  saldan = value; }
        }
        [DatabaseColumn("centro_co", ColumnDomain.VarChar, Size = 6)]
        public string Co_Cen
        {
            // Backed by column centro_co, so the property name does not match the column name; the
            // value is trimmed and must not be null.
            get { return co_cen; }
            set { if (co_cen != value.Trim()) { co_cen = value.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Co_Cen")); } }
        }
        [DatabaseColumn("moneda_adi", ColumnDomain.Boolean)]
        public bool Moneda_Adi
        {
            get { return moneda_adi; }
            set { if (moneda_adi != value) { moneda_adi = value; OnPropertyChanged(new PropertyChangedEventArgs("Moneda_Adi")); } }
        }
        [DatabaseColumn("man_aux", ColumnDomain.Boolean)]
        public bool Man_Aux
        {
            get { return man_aux; }
            set { if (man_aux != value) { man_aux = value; OnPropertyChanged(new PropertyChangedEventArgs("Man_Aux")); } }
        }
        [DatabaseColumn("tipoaux", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Tipoaux
        {
            get { return tipoaux; }
            // ValoresPorDefecto never sets this, so a new object keeps the char default '\0'.
            set { if (tipoaux != value) { tipoaux = value; OnPropertyChanged(new PropertyChangedEventArgs("Tipoaux")); } }
        }
        [DatabaseColumn("man_doc", ColumnDomain.Boolean)]
        public bool Man_Doc
        {
            get { return man_doc; }
            set { if (man_doc != value) { man_doc = value; OnPropertyChanged(new PropertyChangedEventArgs("Man_Doc")); } }
        }
        [DatabaseColumn("man_fecdoc", ColumnDomain.Boolean)]
        public bool Man_Fecdoc
        {
            get { return man_fecdoc; }
            set { if (man_fecdoc != value) { man_fecdoc = value; OnPropertyChanged(new PropertyChangedEventArgs("Man_Fecdoc")); } }
        }
        [DatabaseColumn("cue_gasto", ColumnDomain.Boolean)]
        public bool Cue_Gasto
        {
            get { return cue_gasto; }
            set
            {
                // Switching the flag off also empties co_gas by writing the field directly, so no
                // Co_Gas notification is raised. Switching it on leaves any existing code
                // untouched.
                if (value != this.cue_gasto)
                {
                    if (!value)
                        this.co_gas = string.Empty;
                    this.cue_gasto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cue_Gasto"));
                }
            }
        }
        [DatabaseColumn("co_gas", ColumnDomain.Char, Size = 6)]
        public string Co_Gas
        {
            get { return co_gas; }
            // Trimmed like Des_Cue, so a null value throws.
            set { if (co_gas != value.Trim()) { co_gas = value.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Co_Gas")); } }
        }
        [DatabaseColumn("man_adi", ColumnDomain.Boolean)]
        public bool Man_Adi
        {
            get { return man_adi; }
            set
            {
                // Same pattern as Cue_Gasto: turning the flag off clears co_tab through the field
                // without a Co_Tab event.
                if (value != this.man_adi)
                {
                    if (!value)
                        this.co_tab = string.Empty;
                    this.man_adi = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Man_Adi"));
                }
            }
        }
        [DatabaseColumn("co_tab", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Tab
        {
            get { return co_tab; }
            // No Trim here, unlike Co_Gas, so trailing spaces are kept and a null value is
            // accepted.
            set { if (co_tab != value) { co_tab = value; OnPropertyChanged(new PropertyChangedEventArgs("Co_Tab")); } }
        }
        [DatabaseColumn("man_adi2", ColumnDomain.Boolean)]
        public bool Man_Adi2
        {
            get
            { return man_adi2; }
            set
            {
                if (value != this.man_adi2)
                {
                    // Turning the flag off clears co_tab2 directly, with no Co_Tab2 event.
                    if (!value)
                    {
                        this.co_tab2 = string.Empty;
                    }
                    this.man_adi2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Man_Adi2"));
                }
            }
        }
        [DatabaseColumn("co_tab2", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Tab2
        {
            get { return co_tab2; }
            // Same untrimmed comparison as Co_Tab, so null is accepted.
            set { if (co_tab2 != value) { co_tab2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Co_Tab2"));} }
        }
        [DatabaseColumn("man_adi3", ColumnDomain.Boolean)]
        public bool Man_Adi3
        {
            get { return man_adi3; }
            set
            {
                if (value != this.man_adi3)
                {
                    // Turning the flag off clears co_tab3 directly, with no Co_Tab3 event.
                    if (!value)
                    {
                        this.co_tab3 = string.Empty;
                    }
                    this.man_adi3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Man_Adi3"));
                }
            }
        }
        [DatabaseColumn("co_tab3", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Tab3
        {
            get { return co_tab3; }
            set
            {
                // Same untrimmed comparison as Co_Tab.
                if (co_tab3 != value) { co_tab3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Co_Tab3")); }
            }
        }
        [DatabaseColumn("inactivo", ColumnDomain.Boolean)]
        public bool Inactivo
        {
            get { return inactivo; }
            // PasoAInactivo compares this flag with the value held in Old.
            set { if (inactivo != value) { inactivo = value; OnPropertyChanged(new PropertyChangedEventArgs("Inactivo")); } }
        }
        [DatabaseColumn("fec_inac", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime Fec_Inac
        {
            get
            {
                return fec_inac;
            }
            set
            {
                if (fec_inac != value)
                {
                    fec_inac = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_Inac"));
                }
            }
        }
        [DatabaseColumn("co_cuepadre", ColumnDomain.Char, Size = 20)]
        public string Co_Cue_Padre
        {
            get { return co_cue_padre; }
            // Stored trimmed, matching how EsHija trims the codes it compares.
            set { if (co_cue_padre != value.Trim()) { co_cue_padre = value.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Co_Cue_Padre")); } }
        }
        public string Des_Cue_Padre
        {
            // Has no DatabaseColumn attribute and raises no event; the setter only trims, so null
            // throws.
            get { return this.des_cue_padre; }
            set { this.des_cue_padre = value.Trim(); }
        }
        /// <summary>
        /// Raises PropertyChanged like the mapped properties but carries no DatabaseColumn
        /// attribute.
        /// </summary>
        public string TipoISLR
        {
            get
            {return this.tipoISLR;
            }
            set
            {
                if (this.tipoISLR != value.Trim())
                {
                    this.tipoISLR = value.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("TipoISLR"));
                }
            }
        }
        [DatabaseColumn("flujo_efe", ColumnDomain.Boolean)]
        public bool ManejaflujoEfectivo
        {
            get
            {
                return manejaflujoEfectivo;
            }
            set
            {
                if (manejaflujoEfectivo != value)
                {
                    manejaflujoEfectivo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ManejaflujoEfectivo"));
                }
            }
        }
        /// <summary>
        /// The key is mapped twice through the same property. Co_Cue has CRUD 1+2+4, which is 7.
        /// Co_CueOri has CRUD 4 only and GetObjectOld set.
        /// </summary>
        [DatabaseColumn("Co_Cue", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = 1 + 2 + 4)]
        [DatabaseColumn("Co_CueOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = 4, GetObjectOld = true)]
        public string Pk_Co_Cue
        {
            get { return pk_co_cue; }
            set { if (pk_co_cue != value.Trim()) { pk_co_cue = value.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Cue")); } }
        }

        #region COPOL12
        [DatabaseColumn("tipo_pat", ColumnDomain.Integer)]
        public int Tipo_Pat
        {
            get
            {
                return tipo_pat;
            }
            set
            {
                // Accepted only when Me_Islr is 3; for Me_Islr 1 or 2 the write is ignored, so
                // Me_Islr must be set first.
                if (tipo_pat != value && this.Me_Islr == 3)
                {
                    tipo_pat = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Pat"));
                }
            }
        }
        [DatabaseColumn("afecta_pm", ColumnDomain.Boolean)]
        public bool Afecta_Pm
        {
            get
            {
                return afecta_pm;
            }
            set
            {
                if (afecta_pm != value)
                {
                    afecta_pm = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Afecta_Pm"));
                }
            }
        }

        #endregion

        [DatabaseColumn("tipo_inv", ColumnDomain.Integer)]
        public int Tipo_Inv
        {
            get
            {
                return this.tipo_inv;
            }
            set
            {
                // Accepted only when Me_Islr is 2, the counterpart of the Tipo_Pat gate.
                if (tipo_inv != value && this.Me_Islr == 2)
                {
                    tipo_inv = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Inv"));
                }
            }
        }

        [DatabaseColumn("ipc_islr", ColumnDomain.Integer)]
        public int Ipc_Islr
        {
            get
            {
                return this.ipc_islr;
            }
            set
            {
                if (this.ipc_islr != value)
                {
                    ipc_islr = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Ipc_Islr"));
                }
            }
        }

        [DatabaseColumn("ipc_dpc", ColumnDomain.Integer)]
        public int Ipc_Dpc
        {
            get
            {
                return this.ipc_dpc;
            }
            set
            {
                if (this.ipc_dpc != value)
                {
                    ipc_dpc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Ipc_Dpc"));
                }
            }
        }

        [DatabaseColumn("exc_pat", ColumnDomain.Boolean)]
        public bool Exc_Pat
        {
            get
            {
                return this.exc_pat;
            }
            set
            {
                if (this.exc_pat != value)
                {
                    exc_pat = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Exc_Pat"));
                }
            }
        }

        [DatabaseColumn("meses_rotacion", ColumnDomain.Integer)]
        public int Meses_Rotacion
        {
            get
            {
                return this.meses_rotacion;
            }
            set
            {
                if (this.meses_rotacion != value)
                {
                    meses_rotacion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Meses_Rotacion"));
                }
            }
        }

        [DatabaseMethod("pSeleccionarCuenta", TipoOperacion = Read)]
        protected override CuentaContableBO ArmarObtenerObjeto(PK_CuentaContableBO objPK_CuentaContable)
        {
            IniServicios();
            // Sends the key as XML to ObtenerObjeto and casts the deserialized reply; the result
            // is a new object, not this instance.
            CuentaContableBO objCuentaContableBO = (CuentaContableBO)objGeneralBOMetodos.Deserializar(this.objCuentaContableServicios.ObtenerObjeto(objPK_CuentaContable.ConvertirAXml()));

            return objCuentaContableBO;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override CuentaContableBO ArmarPrimero(ContextoMenu iContextoMenu)
        {
            IniServicios();
            // No key is sent; the service picks the first row, and a new instance comes back.
            CuentaContableBO objCuentaContableBO = (CuentaContableBO)objGeneralBOMetodos.Deserializar(this.objCuentaContableServicios.ObtenerPrimero());
            return objCuentaContableBO;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override CuentaContableBO ArmarUltimo(ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Mirror of ArmarPrimero, asking ObtenerUltimo with no key.
            CuentaContableBO objCuentaContableBO = (CuentaContableBO)objGeneralBOMetodos.Deserializar(this.objCuentaContableServicios.ObtenerUltimo());

            return objCuentaContableBO;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override CuentaContableBO ArmarSiguiente(ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The starting key is built from the Old snapshot rather than the current properties,
            // so an unsaved edit to Pk_Co_Cue does not change where the search starts.
            PK_CuentaContableBO objCuentaContablePk = new PK_CuentaContableBO((CuentaContableBO)this.Old);
            CuentaContableBO objCuentaContableBO = new CuentaContableBO();
            objCuentaContableBO = (CuentaContableBO)objGeneralBOMetodos.Deserializar(objCuentaContableServicios.ObtenerSiguiente(objCuentaContablePk.ConvertirAXml()));
            return objCuentaContableBO;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override CuentaContableBO ArmarAnterior(ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Same as ArmarSiguiente: the key comes from Old and is passed to ObtenerAnterior.
            PK_CuentaContableBO objCuentaContablePk = new PK_CuentaContableBO((CuentaContableBO)this.Old);
            CuentaContableBO objCuentaContableBO = new CuentaContableBO();
            objCuentaContableBO = (CuentaContableBO)objGeneralBOMetodos.Deserializar(this.objCuentaContableServicios.ObtenerAnterior(objCuentaContablePk.ConvertirAXml()));
            return objCuentaContableBO;
        }

        [DatabaseMethod("pActualizarCuenta", TipoOperacion = Update)]
        [DatabaseMethod("pEliminarCuenta", TipoOperacion = Delete)]
        [DatabaseMethod("pInsertarCuenta", TipoOperacion = Create)]
        protected override void ArmarActualizar(ref CuentaContableBO objCuentaContableBO)
        {
            IniServicios();
            // The whole object goes out as XML. The reply deserializes to a DataBaseBO rather than
            // an account, and its values are merged into the passed object.
            DataBaseBO dbBO = (DataBaseBO)objGeneralBOMetodos.Deserializar(this.objCuentaContableServicios.Actualizar(objCuentaContableBO.ConvertirAXml()));
            objCuentaContableBO.ActualizarObjetoBaseDesdeObjeto(dbBO, true);
            // Called after the merge, so it works on the values the server returned.
            objCuentaContableBO.ReiniciarObjetoViejo();
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            // A new proxy and token are built on every call. The token comes from the shared
            // DrararaBO.Instancia.
            objCuentaContableServicios = new Drarara.BusinessObject.CuentaContableServices.CuentaContable();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objCuentaContableServicios.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Convert.ToInt32 returns 0 when the TiempoEspera setting is missing and throws
            // FormatException for non-numeric text.
            objCuentaContableServicios.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        /// <summary>
        /// Trailing spaces are trimmed from both codes. The first min(length) characters of the
        /// child are then compared with the parent, and identical codes are excluded. Example:
        /// parent "1.1" and child "1.1.01" give length 3; the prefix "1.1" matches, so the result
        /// is true. Swapped, "1.1" is compared with "1.1.01", giving false. The test is a plain
        /// string prefix, so "1.10" also counts as a child of "1.1". An empty parent makes every
        /// non-empty code a child, and null arguments throw.
        /// </summary>
        public static bool EsHija(string sCo_Cue_Padre, string sCo_Cue)
        {
            bool bretorno = false;
            sCo_Cue_Padre = sCo_Cue_Padre.TrimEnd();
            sCo_Cue = sCo_Cue.TrimEnd();
            int LargoTmp = sCo_Cue_Padre.Length < sCo_Cue.Length ? sCo_Cue_Padre.Length : sCo_Cue.Length;
            if (sCo_Cue.Substring(0, LargoTmp) == sCo_Cue_Padre && sCo_Cue != sCo_Cue_Padre)
                bretorno = true;
            return bretorno;
        }
        public bool PasoAInactivo()
        {
            // True only when TipoObjeto is Viejo, Old had Inactivo false and the current object
            // has it true; every other case returns false.
            return TipoObjeto == TipoObjeto.Viejo ? (!((CuentaContableBO)Old).Inactivo && Inactivo ? true : false) : false;
        }
        public bool PasoANoDetalle()
        {
            // True only for a Viejo object whose Old had Detalle true while the current value is
            // false.
            return TipoObjeto == TipoObjeto.Viejo ? (((CuentaContableBO)Old).Detalle && !Detalle ? true : false) : false;
        }
        public bool PasoADetalle()
        {
          // Reverse of PasoANoDetalle: Old had Detalle false and the current value is true, again
          // only for Viejo.
          return TipoObjeto==TipoObjeto.Viejo ? (!((CuentaContableBO)Old).Detalle && Detalle ? true : false):false;
       }
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            // The prefix goes to the service unchanged, and its string is returned as is, with no
            // deserialization.
            IniServicios();
            return this.objCuentaContableServicios.ObtenerProximoCodigo(sPrefijo);
        }

        public override void ValoresPorDefecto ()
        {
            // Every value goes through its property setter, so trimming, the Opciones, aj_dpc and
            // Me_Islr gates and change notifications apply exactly as for outside callers.
            // base.ValoresPorDefecto runs last.
            this.Fec_Inac = new System.DateTime(1900,1, 1);
	        this.Meses_Rotacion = 0;
	        this.Afecta_Pm = false;
	        this.Aj_Dpc = false;
	        this.Aj_Islr = false;
	        this.Exc_Pat = false;
	        this.Ipc_Islr = 0;
	        this.Ipc_Dpc = 0;
	        this.Me_Dpc = 1;
	        this.Me_Islr = 1;
	        this.Tipo_Pat = 0;
	        this.Tipo_Inv = 0;
	        this.TipoISLR = string.Empty;
	        this.Saldo_Ini = 0;
	        this.Saldan = 0;
	        this.Opciones = 0;
	        this.Man_Fecdoc = false;
	        this.Man_Doc = false;
	        this.Man_Adi3 = false;
	        this.Man_Adi2 = false;
	        this.Man_Adi = false;
            this.Inactivo = false;
	        this.Co_Cen = string.Empty;
	        this.Co_Cue_Padre = string.Empty;
	        this.Co_Gas = string.Empty;
	        this.Co_Tab = string.Empty;
	        this.Co_Tab2 = string.Empty;
	        this.Co_Tab3 = string.Empty;
	        this.Des_Cue = string.Empty;
	        this.Des_Cue_Padre = string.Empty;
	        this.Detalle = false;
	        this.Cue_Gasto = false;
	        this.ManejaflujoEfectivo = false;
	        this.Moneda_Adi = false;
	        base.ValoresPorDefecto();
        }
    }
}
