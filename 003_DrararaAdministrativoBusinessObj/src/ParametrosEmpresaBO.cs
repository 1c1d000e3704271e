/*
 * Holds one company's parameter set as a business object: a private field per setting, a public
 * property around it, and DatabaseColumn attributes that give column name, domain, size,
 * nullability and CRUD flags for the properties mapped to the PAR_EMP table. The settings cover
 * inventory, purchases, sales, dispatch, accounting and payroll links, plus generic temp slots.
 * Setters compare the incoming value with the field, store it, and pass the property name through
 * the private OnPropertyChanged wrapper to the inherited event overload, so most unchanged
 * assignments raise nothing. The parameterless constructor seeds defaults, and two getters
 * override their stored flag based on the current license type.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// BOParametros Empresa
    /// </summary>
    [Serializable]
    [DatabaseTable("PAR_EMP")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 50, CRUD = ProximoCodigo)]
    public class ParametrosEmpresaBO : Drarara.Base.BusinessObjects.ManejaConcurreciaBO, IParametrosEmpresaBO
    {
        # region "Propiedades de Clase"

        /// <summary>
        /// Company code behind Pk_Cod_Emp. It starts as an empty string, and the setter strips
        /// trailing blanks before storing, so after a set through the property the value does not
        /// end in whitespace.
        /// </summary>
        private string pk_cod_emp;
        /// <summary>
        /// Backing flag for Importar, false after construction; that property declares no
        /// DatabaseColumn attribute.
        /// </summary>
        private Boolean importar;
        /// <summary>
        /// Backing text for Emp_Imp. That property is mapped to the emp_cont column, not to a
        /// column named after this field, so a search for "emp_imp" will not find its column.
        /// </summary>
        private string emp_imp;
        /// <summary>
        /// Backing text for Emp_Adm, declared as a nullable VarChar column of up to 250 characters;
        /// its setter trims both ends before storing.
        /// </summary>
        private string emp_adm;
        /// <summary>
        /// tabla1, tabla2 and tabla3 back Tabla1 to Tabla3. They start as empty strings, are
        /// trimmed on set, and their properties declare no column mapping.
        /// </summary>
        private string tabla1;
        private string tabla2;
        private string tabla3;
        /// <summary>
        /// Backing flag for Impor_Sys, false after construction and with no column mapping on its
        /// property.
        /// </summary>
        private Boolean impor_sys;
        /// <summary>
        /// temp_char1 and temp_char2 back Temp_Char1 and Temp_Char2, nullable VarChar(20) columns
        /// whose setters trim the text first, so the stored length is that of the trimmed value.
        /// </summary>
        private string temp_char1;
        private string temp_char2;
        /// <summary>
        /// Backing int for Tempor1; zero after construction, with no range check on set.
        /// </summary>
        private int tempor1;
        /// <summary>
        /// Raw image bytes for Logo. The constructor does not touch it, so it stays null until
        /// assigned, matching the nullable ByteArray column it is declared against.
        /// </summary>
        private byte[] logo;
        /// <summary>
        /// Not set by the constructor, so it reads as DateTime.MinValue until assigned, even though
        /// its column is declared non-nullable.
        /// </summary>
        private DateTime fecha_res;
        /// <summary>
        /// Backing flag for P_Sal_Rep; false after construction and not mapped to a column on its
        /// property.
        /// </summary>
        private Boolean p_sal_rep;

        //Compras
        private Boolean cb_red_comp;
        /// <summary>
        /// The three purchase rounding flags for inferior, equivalent and superior invoice amounts
        /// back their Cb_ properties, none of which declares a column.
        /// </summary>
        private Boolean cb_red_inf_mont_fact;
        private Boolean cb_red_equi_mont_fact;
        private Boolean cb_red_sup_mont_fact;
        /// <summary>
        /// Backing text for Cb_Mont_Red, an empty string after construction; it is stored as text,
        /// so any numeric reading happens outside this class.
        /// </summary>
        private string cb_mont_red;
        /// <summary>
        /// Flags behind Cb_Canc_Comp_Ord_Pag, Cb_Manej_Imp_Tran and Cb_Calc_Itf; their properties
        /// map to columns with Crear, Buscar and Actualizar flags.
        /// </summary>
        private Boolean cb_canc_comp_ord_pag;
        private Boolean cb_manej_imp_tran;
        private Boolean cb_calc_itf;
        /// <summary>
        /// Decimal behind Cb_Val_Itf. The constructor does not assign it, so it holds 0m until set.
        /// </summary>
        private decimal cb_val_itf;
        /// <summary>
        /// Flags behind Cb_Impor_65 and Cb_Impre_Fis, false after construction.
        /// </summary>
        private Boolean cb_impor_65;
        private Boolean cb_impre_fis;

        //Inventario
        private Boolean i_stock_negativo = true;
        /// <summary>
        /// This flag and i_stock_negativo above start true through field initializers rather than
        /// the constructor; initializers run before the constructor body, which leaves both
        /// untouched.
        /// </summary>
        private Boolean i_stock_negativo_advertencia = true;
        /// <summary>
        /// Inventory flags for serials, expired lots and liquor; the constructor sets each false.
        /// </summary>
        private Boolean i_seriales_articulo;
        private Boolean i_maneja_lotes_vencidos;
        private Boolean i_licores;
        /// <summary>
        /// i_precio1_iva to i_precio5_iva are one flag per price level, each false after
        /// construction and each with its own property and column.
        /// </summary>
        private Boolean i_precio1_iva;
        private Boolean i_precio2_iva;
        private Boolean i_precio3_iva;
        private Boolean i_precio4_iva;
        private Boolean i_precio5_iva;
        /// <summary>
        /// Decimal place counts for stock, cost and price, zero after construction. The setters
        /// accept any int, negatives included, with no range check.
        /// </summary>
        private int i_dec_stock;
        private int i_dec_costo;
        private int i_dec_precio;
        /// <summary>
        /// Plain int code behind I_Tipo_Cost_Dev; this class stores it without interpreting its
        /// values.
        /// </summary>
        private int i_tipo_cost_dev;
        /// <summary>
        /// Int code behind I_Costo_Inventario, zero after construction and passed through
        /// unchanged.
        /// </summary>
        private int i_costo_inventario;
        /// <summary>
        /// Flags for article sizes and lots by number and by date, false after construction.
        /// </summary>
        private Boolean i_talla_articulo;
        private Boolean i_lote_numero;
        private Boolean i_lote_fecha;
        /// <summary>
        /// Int code behind I_Tipo_Inventario; stored as given, zero by default.
        /// </summary>
        private int i_tipo_inventario;
        /// <summary>
        /// Flag behind I_permitir_fec_menor_ult_inv, false after construction.
        /// </summary>
        private Boolean i_permitir_fec_menor_ult_inv;
        
        //Generales
        private Boolean g_mostrar_modelo;
        /// <summary>
        /// Main currency code for G_Moneda, a VarChar(6) column; the setter does not trim it.
        /// </summary>
        private string g_moneda;
        /// <summary>
        /// Int behind G_Alerta_F, zero after construction.
        /// </summary>
        private int g_alerta_f;

        //Ventas
        private Boolean v_maneja_sucursales;
        /// <summary>
        /// Raw flag behind I_Multiple_Moneda. Its getter can report false while this holds true,
        /// depending on the license type.
        /// </summary>
        private Boolean i_multiple_moneda;
        /// <summary>
        /// Article currency code, an empty string after construction; the column is declared
        /// non-nullable.
        /// </summary>
        private string i_moneda_articulo;
        /// <summary>
        /// Flag behind V_Concepto_Despacho, false after construction.
        /// </summary>
        private Boolean v_conceptoDesp;
        /// <summary>
        /// Flag behind V_Manejo_Direccion_Entrega, false after construction.
        /// </summary>
        private Boolean v_manejoDirEntrega;
        /// <summary>
        /// Sales default codes behind the V_ properties (client type, seller, zone, segment,
        /// income/expense account, payment condition); the constructor sets each of these strings
        /// to string.Empty.
        /// </summary>
        private string _tipCliente;
        private string _coVen;
        private string _co_Zon;
        /// <summary>
        /// Char behind V_TipoPersona. The constructor does not set it, so it holds '\0' until
        /// assigned.
        /// </summary>
        private char _tipoPer;
        private string _coSeg;
        private string _ctaIngrEgre;
        private string _condPago;
        /// <summary>
        /// Flags behind P_Desc_Art, P_Desc_Cat, P_Desc_Lin and P_Desc_Glo, each false after
        /// construction.
        /// </summary>
        private Boolean _desc_Art;
        private Boolean _desc_Cat;
        private Boolean _desc_Lin;
        private Boolean _desc_Glo;

        //Despacho
        private Boolean v_redondeo;
        /// <summary>
        /// Dispatch rounding switch on a non-nullable Boolean column. The constructor turns it on,
        /// and V_Tipo_Redondeo and V_Valor_Redondeo below hold the companion type code and value.
        /// </summary>
        [DatabaseColumn("v_redondeo", ColumnDomain.Boolean, Nullable = false)]
        public Boolean V_Redondeo
        {
            get
            {
                return v_redondeo;
            }
            set
            {
                // The inequality test keeps a repeated assignment from raising PropertyChanged:
                // setting true twice in a row raises the event once, on the first call.
                if (v_redondeo != value)
                {
                    v_redondeo = value;
                    // The string passed here becomes PropertyName on the event arguments, so it
                    // has to be kept in step if the property is renamed.
                    OnPropertyChanged("V_Redondeo");
                }
            }
        }

        private int v_tipo_redondeo;
        /// <summary>
        /// Rounding type as an int code; the constructor starts it at 1, and this class does not
        /// interpret the codes.
        /// </summary>
        [DatabaseColumn("v_tipo_redondeo", ColumnDomain.Integer)]
        public int V_Tipo_Redondeo
        {
            get
            {
                return v_tipo_redondeo;
            }
            set
            {
                if (v_tipo_redondeo != value)
                {
                    v_tipo_redondeo = value;
                    OnPropertyChanged("V_Tipo_Redondeo");
                }
            }
        }

        private string v_valor_redondeo;
        /// <summary>
        /// The rounding value is kept as text in a VarChar(4) column, so a value longer than four
        /// characters is accepted by the setter and only limited by the declared size.
        /// </summary>
        [DatabaseColumn("v_valor_redondeo", ColumnDomain.VarChar, Size = 4)]
        public string V_Valor_Redondeo
        {
            get
            {
                return v_valor_redondeo;
            }
            set
            {
                // String != compares contents, and null differs from any non-null text, so
                // switching between null and "" still counts as a change and raises the event.
                if (v_valor_redondeo != value)
                {
                    v_valor_redondeo = value;
                    OnPropertyChanged("V_Valor_Redondeo");
                }
            }
        }

        /// <summary>
        /// Maximum line count and its all-documents flag behind V_Maxi_Reng and V_Maxi_Reng_Todos;
        /// both start at zero or false, and nothing in this class links the two.
        /// </summary>
        private int v_max_reng;
        private Boolean v_max_reng_todos;
        /// <summary>
        /// Flags behind V_Seriales_Despacho and V_Lotes_Despacho, false after construction.
        /// </summary>
        private Boolean seriales_despacho;
        private Boolean lotes_despacho;

        /// <summary>
        /// Activa el parámetro para poder reasignar la Cuenta Ingreso/Egreso en Ventas y Posventas
        /// </summary>
        [DatabaseColumn("V_Concepto_Despacho", ColumnDomain.Boolean)]
        public Boolean V_Concepto_Despacho
        {
            // Mapped to a column named V_Concepto_Despacho, the same as the property name rather
            // than the field name.
            get
            {
                return this.v_conceptoDesp;
            }
            set
            {
                if (this.v_conceptoDesp != value)
                {
                    this.v_conceptoDesp = value;
                    this.OnPropertyChanged("V_Concepto_Despacho");
                }
            }
        }

        /// <summary>
        /// The property is named V_Seriales_Despacho, while its backing field and its column both
        /// use seriales_despacho.
        /// </summary>
        [DatabaseColumn("seriales_despacho", ColumnDomain.Boolean)]
        public Boolean V_Seriales_Despacho
        {
            get
            {
                return this.seriales_despacho;
            }
            set
            {
                if (this.seriales_despacho != value)
                {
                    this.seriales_despacho = value;
                    this.OnPropertyChanged("seriales_despacho");
                }
            }
        }

        /// <summary>
        /// As with the serials flag above, the property carries a V_ prefix while field and column
        /// use lotes_despacho.
        /// </summary>
        [DatabaseColumn("lotes_despacho", ColumnDomain.Boolean)]
        public Boolean V_Lotes_Despacho
        {
            get
            {
                return this.lotes_despacho;
            }
            set
            {
                if (this.lotes_despacho != value)
                {
                    this.lotes_despacho = value;
                    this.OnPropertyChanged("lotes_despacho");
                }
            }
        }

        /// <summary>
        /// Activa el parámetro para manejar la informacion de la direccion de entrega en Ventas y Posventas
        /// </summary>
        [DatabaseColumn("v_manejo_direccion_entrega", ColumnDomain.Boolean, Nullable = false)]
        public Boolean V_Manejo_Direccion_Entrega
        {
            // Declared non-nullable; the constructor starts it false, so a new object reads false.
            get
            {
                return this.v_manejoDirEntrega;
            }
            set
            {
                if (this.v_manejoDirEntrega != value)
                {
                    this.v_manejoDirEntrega = value;
                    this.OnPropertyChanged("V_Manejo_Direccion_Entrega");
                }
            }
        }

        /// <summary>
        /// Maximum rows stored in v_max_reng on a non-nullable Integer column; zero after
        /// construction and with no range check on set.
        /// </summary>
        [DatabaseColumn("v_max_reng", ColumnDomain.Integer, Nullable = false)]
        public int V_Maxi_Reng
        {
            get
            {
                return v_max_reng;
            }
            set
            {
                if (v_max_reng != value)
                {
                    v_max_reng = value;
                    OnPropertyChanged("V_Maxi_Reng");
                }
            }
        }

        /// <summary>
        /// Non-nullable Boolean column, false after construction; its setter stores the value
        /// independently of V_Maxi_Reng.
        /// </summary>
        [DatabaseColumn("v_max_reng_todos", ColumnDomain.Boolean, Nullable = false)]
        public Boolean V_Maxi_Reng_Todos
        {
            get
            {
                return v_max_reng_todos;
            }
            set
            {
                if (v_max_reng_todos != value)
                {
                    v_max_reng_todos = value;
                    OnPropertyChanged("V_Maxi_Reng_Todos");
                }
            }
        }

        //Ventas      
        [DatabaseColumn("v_tip_cli", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string V_TipoCliente
        {
            // Declared non-nullable with up to six characters. Because the constructor sets
            // string.Empty, a fresh object reads empty text rather than null.
            get
            {
                return this._tipCliente;
            }
            set
            {
                if (this._tipCliente != value)
                {
                    this._tipCliente = value;
                    OnPropertyChanged("V_TipoCliente");
                }
            }
        }
        /// <summary>
        /// Default seller code in a VarChar(6) column; stored as given, without trimming.
        /// </summary>
        [DatabaseColumn("V_Co_Ven", ColumnDomain.VarChar, Size = 6)]
        public string V_CoVendedor
        {
            get
            {
                return this._coVen;
            }
            set
            {
                if (this._coVen != value)
                {
                    this._coVen = value;
                    OnPropertyChanged("V_CoVendedor");
                }
            }
        }
        /// <summary>
        /// Default payment condition code, VarChar(6), stored without trimming.
        /// </summary>
        [DatabaseColumn("V_Cond_Pago", ColumnDomain.VarChar, Size = 6)]
        public string V_CondicionPago
        {
            get
            {
                return this._condPago;
            }
            set
            {
                if (this._condPago != value)
                {
                    this._condPago = value;
                    OnPropertyChanged("V_CondicionPago");
                }
            }
        }
        /// <summary>
        /// A Char column of 20 rather than VarChar; unlike Pk_Cod_Emp, this setter stores the value
        /// exactly as given, with no trimming.
        /// </summary>
        [DatabaseColumn("V_Cta_Ing_Egr", ColumnDomain.Char, Size = 20)]
        public string V_Cuenta_IngrEgre
        {
            get
            {
                return this._ctaIngrEgre;
            }
            set
            {
                if (this._ctaIngrEgre != value)
                {
                    this._ctaIngrEgre = value;
                    OnPropertyChanged("V_Cuenta_IngrEgre");
                }
            }
        }
        /// <summary>
        /// Default segment code in a Char(6) column, stored as given.
        /// </summary>
        [DatabaseColumn("V_Co_Seg", ColumnDomain.Char, Size = 6)]
        public string V_CodSegmento
        {
            get
            {
                return this._coSeg;
            }
            set
            {
                if (this._coSeg != value)
                {
                    this._coSeg = value;
                    OnPropertyChanged("V_CodSegmento");
                }
            }
        }
        /// <summary>
        /// Default zone code in a Char(6) column, stored as given.
        /// </summary>
        [DatabaseColumn("V_Co_Zon", ColumnDomain.Char, Size = 6)]
        public string V_CodZona
        {
            get
            {
                return this._co_Zon;
            }
            set
            {
                if (this._co_Zon != value)
                {
                    this._co_Zon = value;
                    OnPropertyChanged("V_CodZona");
                }
            }
        }
        /// <summary>
        /// Declared nullable, but a char cannot hold null; an unset value reads as '\0', which is
        /// what a new object returns since the constructor does not set it.
        /// </summary>
        [DatabaseColumn("V_Tipo_Per", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char V_TipoPersona
        {
            get
            {
                return this._tipoPer;
            }
            set
            {
                if (this._tipoPer != value)
                {
                    this._tipoPer = value;
                    OnPropertyChanged("V_TipoPersona");
                }
            }
        }

        /// <summary>
        /// Its backing field _c_TipoPer is declared further down among the purchase and sales
        /// defaults; the constructor does not set it, so it reads '\0' until assigned.
        /// </summary>
        [DatabaseColumn("C_Tipo_Per", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char C_TipoPersona
        {
            get { return _c_TipoPer; }
            set
            {
                if (this._c_TipoPer != value)
                {
                    this._c_TipoPer = value;
                    OnPropertyChanged("C_TipoPersona");
                }
            }
        }
        /// <summary>
        /// Discount flag for articles; P_Desc_Cat, P_Desc_Lin and P_Desc_Glo below repeat the same
        /// pattern for the other discount levels.
        /// </summary>
        [DatabaseColumn("P_Desc_Art", ColumnDomain.Boolean)]
        public Boolean P_Desc_Art
        {
            get
            {
                return this._desc_Art;
            }
            set
            {
                if (this._desc_Art != value)
                {
                    this._desc_Art = value;
                    OnPropertyChanged("P_Desc_Art");
                }
            }
        }
        /// <summary>
        /// Category discount flag, false after construction.
        /// </summary>
        [DatabaseColumn("P_Desc_Cat", ColumnDomain.Boolean)]
        public Boolean P_Desc_Cat
        {
            get
            {
                return this._desc_Cat;
            }
            set
            {
                if (this._desc_Cat != value)
                {
                    this._desc_Cat = value;
                    OnPropertyChanged("P_Desc_Cat");
                }
            }
        }
        /// <summary>
        /// Line discount flag, false after construction.
        /// </summary>
        [DatabaseColumn("P_Desc_Lin", ColumnDomain.Boolean)]
        public Boolean P_Desc_Lin
        {
            get
            {
                return this._desc_Lin;
            }
            set
            {
                if (this._desc_Lin != value)
                {
                    this._desc_Lin = value;
                    OnPropertyChanged("P_Desc_Lin");
                }
            }
        }
        /// <summary>
        /// Global discount flag, false after construction.
        /// </summary>
        [DatabaseColumn("P_Desc_Glo", ColumnDomain.Boolean)]
        public Boolean P_Desc_Glo
        {
            get
            {
                return this._desc_Glo;
            }
            set
            {
                if (this._desc_Glo != value)
                {
                    this._desc_Glo = value;
                    OnPropertyChanged("P_Desc_Glo");
                }
            }
        }

        /// <summary>
        /// Its backing field _cMargenCostoPrecio is declared just below; the constructor starts it
        /// false.
        /// </summary>
        [DatabaseColumn("c_margen_costo_precio", ColumnDomain.Boolean)]
        public Boolean C_MargenCostoPrecio
        {
            get
            {
                return this._cMargenCostoPrecio;
            }
            set
            {
                // Returning early on an equal value has the same effect as the wrapped if used by
                // most setters here: no store, no event.
                if (this._cMargenCostoPrecio == value)
                    return;
                this._cMargenCostoPrecio = value;
                this.OnPropertyChanged("C_MargenCostoPrecio");
            }
        }

        /// <summary>
        /// Backing flag for C_MargenCostoPrecio.
        /// </summary>
        private Boolean _cMargenCostoPrecio;
        /// <summary>
        /// Purchase rounding switch, type code and value, set by the constructor to true, 1 and ""
        /// in the same way as the dispatch trio.
        /// </summary>
        private Boolean c_redondeo;
        private int c_tipo_redondeo;
        private string c_valor_redondeo;
        /// <summary>
        /// Audit fields: who inserted and modified the record and when. The user codes start empty,
        /// while the two dates are not set by the constructor and read DateTime.MinValue.
        /// </summary>
        private string co_us_in;
        private DateTime fe_us_in;
        private string co_us_mo;
        private DateTime fe_us_mo;
        /// <summary>
        /// Not set by the constructor, so Tipo_imp_prov_ext returns null until something is
        /// assigned.
        /// </summary>
        private string tipo_imp_prov_ext;

        //Personalizables
        private Boolean param1;
        /// <summary>
        /// Customizable flags behind Param1 to Param5, false after construction and with no column
        /// mapping on their properties.
        /// </summary>
        private Boolean param2;
        private Boolean param3;
        private Boolean param4;
        private Boolean param5;

        /// <summary>
        /// temp_char3 to temp_char8 back nullable VarChar(20) columns; the constructor sets them to
        /// "" and the setters trim both ends.
        /// </summary>
        private string temp_char3;
        private string temp_char4;
        private string temp_char5;
        private string temp_char6;
        private string temp_char7;
        private string temp_char8;
        /// <summary>
        /// Not set by the constructor, so Temp_Fech reads DateTime.MinValue until assigned,
        /// although its column is non-nullable.
        /// </summary>
        private DateTime temp_fech;
        /// <summary>
        /// Backing int for Temp_Num, zero after construction.
        /// </summary>
        private int temp_num;

        //Contabilidad
        private string cont_emp;
        /// <summary>
        /// Accounting text settings behind the Cont_ properties; each starts empty, is trimmed on
        /// set, and has no column mapping.
        /// </summary>
        private string cont_obr;
        private string cont_dir;
        private string cont_uti;
        private string cont_vac;
        private string cont_liq;
        private string cont_pres;
        private string cont_pago_int;
        private string cont_bono;
        private string cont_otro1;
        private string cont_otro2;
        private string cont_otro3;
        /// <summary>
        /// Credential fields for the accounting link and the admin link. Each starts as an empty
        /// string, so after construction a password and its confirmation are equal.
        /// </summary>
        private string login;
        private string password;
        private string confirm_password_contab;
        private string login_admin;
        private string password_admin;
        private string confirm_password_admin;
        /// <summary>
        /// Server addresses behind Urlservidorweb_Cont and Urlservidorweb_Admin, Char(128) columns
        /// stored without trimming.
        /// </summary>
        private string urlservidorweb_cont;
        private string urlservidorweb_admin;
        /// <summary>
        /// Not set by the constructor, so Fec_Cont reads DateTime.MinValue until assigned.
        /// </summary>
        private DateTime fec_cont;
        /// <summary>
        /// Adjustment account code behind Co_cue_aju, a nullable Char(20) column.
        /// </summary>
        private string co_cue_aju;
        /// <summary>
        /// Payroll group codes behind the Gr_ properties; they start empty, and only the gr_otro
        /// ones are trimmed by their setters.
        /// </summary>
        private string gr_vacaciones;
        private string gr_utilidades;
        private string gr_prestaciones_sociales;
        private string gr_liquidacion;
        private string gr_asig_basicas;
        private string gr_asig_especiales;
        private string gr_deduc_basicas;
        private string gr_deduc_especiales;
        private string gr_otro1;
        private string gr_otro2;
        private string gr_otro3;
        private string gr_otro4;

        //Valores por defecto de Ventas y Compras
        private string _co_Moneda;
        /// <summary>
        /// Defaults shared by sales and purchases; the constructor sets each of these strings to
        /// "".
        /// </summary>
        private string _co_MonedaAdic;
        private string _co_sucur;
        private string _cod_Prov;
        /// <summary>
        /// Zone, segment, income/expense account and payment condition codes split by sales and
        /// purchases; the purchase ones back the Co_*_Compras properties.
        /// </summary>
        private string _co_Zon_Ventas;
        private string _co_Zon_Compras;
        private string _co_Seg_Ventas;
        private string _co_Seg_Compras;
        private string _co_Cta_Ing_Egr_Ventas;
        private string _co_Cta_Ing_Egr_Compras;
        private string _co_Vendedor;
        /// <summary>
        /// Backing text for Co_Cliente, which declares no column.
        /// </summary>
        private string _co_Cliente;
        private string _co_Cond_Pago_Compras;
        private string _co_Cond_Pago_Ventas;
        /// <summary>
        /// Char behind C_TipoPersona; left at '\0' by the constructor.
        /// </summary>
        private char _c_TipoPer;
        /// <summary>
        /// Backing text for C_Tip_Pro, an empty string after construction.
        /// </summary>
        private string _c_Tip_Pro;

        #endregion

        #region "Constructor de Clase"

        /// <summary>
        /// Fields are written directly, not through the properties, so construction raises no
        /// PropertyChanged and skips the trimming the setters apply. Text settings become empty
        /// strings, flags false and counts zero, except v_maneja_sucursales, v_redondeo and
        /// c_redondeo, which start true, and both rounding type codes, which start at 1.
        /// </summary>
        public ParametrosEmpresaBO()
        {
            pk_cod_emp = "";
            importar = false;
            emp_imp = "";
            emp_adm = "";
            tabla1 = "";
            tabla2 = "";
            tabla3 = "";
            impor_sys = false;
            temp_char1 = "";
            temp_char2 = "";
            tempor1 = 0;
            p_sal_rep = false;

            //Compras
            cb_red_comp = false;
            cb_red_inf_mont_fact = false;
            cb_red_equi_mont_fact = false;
            cb_red_sup_mont_fact = false;
            cb_mont_red = "";
            cb_canc_comp_ord_pag = false;
            cb_manej_imp_tran = false;
            cb_calc_itf = false;
            cb_impor_65 = false;
            cb_impre_fis = false;

            //Inventario
            i_seriales_articulo = false;
            i_maneja_lotes_vencidos = false;
            i_licores = false;
            i_precio1_iva = false;
            i_precio2_iva = false;
            i_precio3_iva = false;
            i_precio4_iva = false;
            i_precio5_iva = false;
            i_dec_stock = 0;
            i_dec_costo = 0;
            i_dec_precio = 0;
            i_tipo_cost_dev = 0;
            i_costo_inventario = 0;
            i_talla_articulo = false;
            i_lote_numero = false;
            i_lote_fecha = false;
            i_tipo_inventario = 0;
            i_permitir_fec_menor_ult_inv = false;
           

            //Generales
            g_mostrar_modelo = false;
            g_moneda = "";
            g_alerta_f = 0;

            //Ventas
            v_maneja_sucursales = true;
            // Sales defaults: branch handling starts enabled while multiple currency, dispatch
            // concept and delivery address start disabled.
            i_multiple_moneda = false;
            i_moneda_articulo = "";
            v_conceptoDesp = false;
            v_manejoDirEntrega = false;
            _tipCliente = string.Empty;
            _coVen = string.Empty;
            _co_Zon = string.Empty;
            _coSeg = string.Empty;
            _ctaIngrEgre = string.Empty;
            _condPago = string.Empty;
            _desc_Art = false;
            _desc_Cat = false;
            _desc_Lin = false;
            _desc_Glo = false;

            //Despacho
            v_redondeo = true;
            // Dispatch rounding starts enabled with type code 1 and an empty value string; the
            // same trio is repeated for purchases below.
            v_tipo_redondeo = 1;
            v_valor_redondeo = "";
            v_max_reng = 0;
            v_max_reng_todos = false;
            seriales_despacho = false;
            lotes_despacho = false;
            
            //Compras
            _cMargenCostoPrecio = false;
            // Purchase rounding mirrors the dispatch defaults: enabled, type code 1, empty value.
            c_redondeo = true;
            c_tipo_redondeo = 1;
            c_valor_redondeo = "";


            //Personalizables
            param1 = false;
            param2 = false;
            param3 = false;
            param4 = false;
            param5 = false;

            //Contabilidad
            temp_char3 = "";
            temp_char4 = "";
            temp_char5 = "";
            temp_char6 = "";
            temp_char7 = "";
            temp_char8 = "";            
            // temp_fech has no matching assignment here and keeps its default date.
            temp_num = 0;
            cont_emp = "";
            cont_obr = "";
            cont_dir = "";
            cont_uti = "";
            cont_vac = "";
            cont_liq = "";
            cont_pres = "";
            cont_pago_int = "";
            cont_bono = "";
            cont_otro1 = "";
            cont_otro2 = "";
            cont_otro3 = "";
            // Passwords and confirmations are both set to "" so they begin equal; the Password
            // setters later keep them in step only while the object is new.
            login = "";
            password = "";
            confirm_password_contab = "";
            login_admin = "";
            password_admin = "";
            confirm_password_admin = "";
            urlservidorweb_cont = "";
            urlservidorweb_admin = "";
            co_cue_aju = "";
            gr_vacaciones = "";
            gr_utilidades = "";
            gr_prestaciones_sociales = "";
            gr_liquidacion = "";
            gr_asig_basicas = "";
            gr_asig_especiales = "";
            gr_deduc_basicas = "";
            gr_deduc_especiales = "";
            gr_otro1 = "";
            gr_otro2 = "";
            gr_otro3 = "";
            gr_otro4 = "";

            //Valores por defecto de Ventas y Compras
            _co_Moneda = "";
            _co_MonedaAdic = "";
            _co_sucur = "";
            _cod_Prov = "";
            _co_Zon_Ventas = "";
            _co_Zon_Compras = "";
            _co_Seg_Ventas = "";
            _co_Seg_Compras = "";
            _co_Cta_Ing_Egr_Ventas = "";
            _co_Cta_Ing_Egr_Compras = "";
            _co_Vendedor = "";
            _co_Cliente = "";
            _co_Cond_Pago_Compras = "";
            _co_Cond_Pago_Ventas = "";
            _c_Tip_Pro = "";

            // Only the audit user codes are initialized; the audit dates and tipo_imp_prov_ext
            // keep their CLR defaults.
            co_us_in = "";
            co_us_mo = "";
        }

        /// <summary>
        /// Nombre: ParametrosEmpresaBO
        /// Descripcion: Contructor de la clase ParametrosEmpresaBO
        /// </summary>
        /// <param name="objPk_ParametrosEmpresa">Pk para parametros empresa</param>
        public ParametrosEmpresaBO(PKParametrosEmpresaBO objPk_ParametrosEmpresa)
            : this()
        {
        }

        #endregion

        /// <summary>
        /// Wraps a property name in PropertyChangedEventArgs and hands it to the inherited overload
        /// that takes event arguments. It is private, so code outside this class raises the event
        /// through that inherited overload. The name is passed as given, with no check that a
        /// property of that name exists.
        /// </summary>
        private void OnPropertyChanged(string propiedad)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propiedad));
        }

        #region "Propiedades Publicas"

        /// <summary>
        /// Descripción: PK COD-EMPRESA
        /// Precondiciones: No hay
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Cod_Emp
        {
            // The key is mapped twice: as Cod_Emp with Crear, Buscar and Actualizar, and as
            // Cod_EmpOri with Actualizar and Eliminar and GetObjectOld set; both mappings include
            // Actualizar.
            get
            {
                return this.pk_cod_emp;
            }
            set
            {
                // TrimEnd runs before the comparison, so only trailing blanks are dropped: "  E1
                // " is stored as "  E1", and assigning "E1 " while "E1" is stored raises nothing.
                // A null value throws NullReferenceException at this call.
                if (this.pk_cod_emp != value.TrimEnd())
                {
                    this.pk_cod_emp = value.TrimEnd();
                    this.OnPropertyChanged("Pk_Cod_Emp");
                }
            }
        }

        /// <summary>
        /// Descripción: Tipo de proveedor
        /// Precondiciones: No hay
        /// </summary>
        [DatabaseColumn("C_Tip_Pro", ColumnDomain.VarChar, Nullable = true, Size = 6)]
        public string C_Tip_Pro
        {
            get
            {
                return _c_Tip_Pro;
            }
            set
            {
                // Object.Equals tolerates null on either side: assigning null when the field holds
                // "" counts as a change, while assigning null twice raises the event once.
                if (Object.Equals(_c_Tip_Pro, value)) return;
                _c_Tip_Pro = value;
                OnPropertyChanged("C_Tip_Pro");
            }
        }        

        /// <summary>
        /// Descripción: Zona  de Compras
        /// Precondiciones: No hay
        /// </summary>
        [DatabaseColumn("C_Co_Zon", ColumnDomain.VarChar, Nullable = true, Size = 6)]
        public string Co_Zon_Compras
        {
            get
            {
                return _co_Zon_Compras;
            }
            set
            {
                // String == compares by value and accepts null, so for two strings this guard
                // behaves the same as the Object.Equals form used nearby.
                if (this._co_Zon_Compras == value) return;

                this._co_Zon_Compras = value;
                OnPropertyChanged("Co_Zon_Compras");
            }
        }

        /// <summary>
        /// Descripción: Segmento  de Compras
        /// Precondiciones: No hay
        /// </summary>
        [DatabaseColumn("C_Co_Seg", ColumnDomain.VarChar, Nullable = true, Size = 6)]
        public string Co_Seg_Compras
        {
            get
            {
                return _co_Seg_Compras;
            }
            set
            {
                // Stored untrimmed in a nullable VarChar(6) column.
                if (Object.Equals(_co_Seg_Compras, value)) return;

                _co_Seg_Compras = value;
                OnPropertyChanged("Co_Seg_Compras");
            }
        }

        /// <summary>
        /// Descripción: Cuenta Ingreso/Egreso de Compras
        /// Precondiciones: No hay
        /// </summary>
        [DatabaseColumn("C_Cta_Ing_Egr", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Co_Cta_Ing_Egr_Compras
        {
            get
            {
                return _co_Cta_Ing_Egr_Compras;
            }
            set
            {
                // Nullable VarChar(20) column; the account code is stored exactly as given.
                if (Object.Equals(_co_Cta_Ing_Egr_Compras, value)) return;

                _co_Cta_Ing_Egr_Compras = value;
                OnPropertyChanged("Co_Cta_Ing_Egr_Compras");
            }
        }

        /// <summary>
        /// Descripción: Cliente
        /// Precondiciones: No hay
        /// </summary>
        public string Co_Cliente
        {
            // Co_Cliente declares no DatabaseColumn attribute, unlike the purchase defaults around
            // it.
            get
            {
                return _co_Cliente;
            }
            set
            {
                if (Object.Equals(_co_Cliente, value)) return;

                _co_Cliente = value;
                OnPropertyChanged("Co_Cliente");
            }
        }

        /// <summary>
        /// Descripción: Condición de pago de Compras
        /// Precondiciones: No hay
        /// </summary>
        [DatabaseColumn("C_Cond_Pago", ColumnDomain.VarChar, Nullable = true, Size = 6)]
        public string Co_Cond_Pago_Compras
        {
            get
            {
                return _co_Cond_Pago_Compras;
            }
            set
            {
                // Nullable VarChar(6) column, stored as given.
                if (Object.Equals(_co_Cond_Pago_Compras, value)) return;

                _co_Cond_Pago_Compras = value;
                OnPropertyChanged("Co_Cond_Pago_Compras");
            }
        }

        /// <summary>
        /// Descripción: empresa contable   
        /// Precondiciones: No hay
        /// </summary>
        [DatabaseColumn("emp_cont", ColumnDomain.Char, Nullable = true, Size = 250)]
        public string Emp_Imp
        {
            // Mapped to the emp_cont column as a nullable Char(250).
            get
            {
                return this.emp_imp;
            }
            set
            {
                // Trim strips both ends before comparing, so "  A  " is stored as "A" and a later
                // "A " raises nothing. A null value throws here.
                if (this.emp_imp != value.Trim())
                {
                    this.emp_imp = value.Trim();
                    this.OnPropertyChanged("Emp_Imp");
                }
            }
        }

        /// <summary>
        /// Descripción: empresa admin
        /// Precondiciones: No hay
        /// </summary>
        [DatabaseColumn("emp_adm", ColumnDomain.VarChar, Nullable = true, Size = 250)]
        public string Emp_Adm
        {
            get
            {
                return this.emp_adm;
            }
            set
            {
                // Same trim-then-compare rule as Emp_Imp, against the emp_adm column.
                if (this.emp_adm != value.Trim())
                {
                    this.emp_adm = value.Trim();
                    this.OnPropertyChanged("Emp_Adm");
                }
            }
        }

        /// <summary>
        /// Descripción: Importar
        /// Precondiciones: No hay
        /// </summary>
        public Boolean Importar
        {
            get
            {
                return this.importar;
            }
            set
            {
                // No column mapping is declared for Importar.
                if (this.importar != value)
                {
                    this.importar = value;
                    this.OnPropertyChanged("Importar");
                }
            }
        }

        /// <summary>
        /// Descripción: Tabla1    
        /// Precondiciones: No hay
        /// </summary>
        /// <remarks>No se utilizaria porque nos faltaria llenar dato de sistemas en el Formato de Payroll</remarks>
        public string Tabla1
        {
            get
            {
                return this.tabla1;
            }
            set
            {
                // Trimmed before comparison; a null value throws. Tabla2 and Tabla3 follow the
                // same rule.
                if (this.tabla1 != value.Trim())
                {
                    this.tabla1 = value.Trim();
                    this.OnPropertyChanged("Tabla1");
                }
            }
        }

        /// <summary>
        /// Descripción: Tabla2  
        /// Precondiciones: No hay
        /// </summary>
        /// <remarks>No se utilizaria porque nos faltaria llenar dato de sistemas en el Formato de Payroll</remarks>
        public string Tabla2
        {
            get
            {
                return this.tabla2;
            }
            set
            {
                // Trimmed before comparison.
                if (this.tabla2 != value.Trim())
                {
                    this.tabla2 = value.Trim();
                    this.OnPropertyChanged("Tabla2");
                }
            }
        }

        /// <summary>
        /// Descripción: Renglones de asientos
        /// Precondiciones: No hay
        /// </summary>
        /// <remarks>No se utilizaria porque no llenamos numero de asientos en el Formato de Payroll</remarks>
        public string Tabla3
        {
            get
            {
                return this.tabla3;
            }
            set
            {
                // Trimmed before comparison; like Tabla1 and Tabla2, no column is declared.
                if (this.tabla3 != value.Trim())
                {
                    this.tabla3 = value.Trim();
                    this.OnPropertyChanged("Tabla3");
                }
            }
        }

        /// <summary>
        /// Importación desde Sistemas Externos  
        /// </summary>
        public Boolean Impor_Sys
        {
            get
            {
                return this.impor_sys;
            }
            set
            {
                // Plain flag with no column mapping; false after construction.
                if (this.impor_sys != value)
                {
                    this.impor_sys = value;
                    this.OnPropertyChanged("Impor_Sys");
                }
            }
        }

        /// <summary>
        /// Descripción: temp_char1  
        /// </summary>
        /// <remarks>No se utilizaria porque no llenamos datos  en el Formato de Payroll</remarks>
        [DatabaseColumn("temp_char1", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Temp_Char1
        {
            get
            {
                return this.temp_char1;
            }
            set
            {
                // Trimmed on both ends; a null value throws, even though the column is declared
                // nullable.
                if (this.temp_char1 != value.Trim())
                {
                    this.temp_char1 = value.Trim();
                    this.OnPropertyChanged("Temp_Char1");
                }
            }
        }

        /// <summary>
        /// Descripción: temp_char2  
        /// </summary>
        /// <remarks>No se utilizaria porque no llenamos datos  en el Formato de Payroll</remarks>
        [DatabaseColumn("temp_char2", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Temp_Char2
        {
            get
            {
                return this.temp_char2;
            }
            set
            {
                // Same trim rule as Temp_Char1.
                if (this.temp_char2 != value.Trim())
                {
                    this.temp_char2 = value.Trim();
                    this.OnPropertyChanged("Temp_Char2");
                }
            }
        }

        /// <summary>
        /// Descripción: temp_char3  
        /// </summary>
        [DatabaseColumn("temp_char3", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Temp_Char3
        {
            get
            {
                return this.temp_char3;
            }
            set
            {
                // Trimmed, VarChar(20), null input throws.
                if (this.temp_char3 != value.Trim())
                {
                    this.temp_char3 = value.Trim();
                    this.OnPropertyChanged("Temp_Char3");
                }
            }
        }

        /// <summary>
        /// Descripción: temp_char4  
        /// </summary>
        [DatabaseColumn("temp_char4", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Temp_Char4
        {
            get
            {
                return this.temp_char4;
            }
            set
            {
                // Trimmed before comparison.
                if (this.temp_char4 != value.Trim())
                {
                    this.temp_char4 = value.Trim();
                    this.OnPropertyChanged("Temp_Char4");
                }
            }
        }

        /// <summary>
        /// Descripción: temp_char5  
        /// </summary>
        [DatabaseColumn("temp_char5", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Temp_Char5
        {
            get
            {
                return this.temp_char5;
            }
            set
            {
                // Trimmed before comparison.
                if (this.temp_char5 != value.Trim())
                {
                    this.temp_char5 = value.Trim();
                    this.OnPropertyChanged("Temp_Char5");
                }
            }
        }

        /// <summary>
        /// Descripción: temp_char6  
        /// </summary>
        [DatabaseColumn("temp_char6", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Temp_Char6
        {
            get
            {
                return this.temp_char6;
            }
            set
            {
                // Trimmed before comparison.
                if (this.temp_char6 != value.Trim())
                {
                    this.temp_char6 = value.Trim();
                    this.OnPropertyChanged("Temp_Char6");
                }
            }
        }

        /// <summary>
        /// Descripción: temp_char7  
        /// </summary>
        [DatabaseColumn("temp_char7", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Temp_Char7
        {
            get
            {
                return this.temp_char7;
            }
            set
            {
                // Trimmed before comparison.
                if (this.temp_char7 != value.Trim())
                {
                    this.temp_char7 = value.Trim();
                    this.OnPropertyChanged("Temp_Char7");
                }
            }
        }

        /// <summary>
        /// Descripción: temp_char8  
        /// </summary>
        [DatabaseColumn("temp_char8", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Temp_Char8
        {
            get
            {
                return this.temp_char8;
            }
            set
            {
                // Trimmed before comparison; the last of the eight temp text slots.
                if (this.temp_char8 != value.Trim())
                {
                    this.temp_char8 = value.Trim();
                    this.OnPropertyChanged("Temp_Char8");
                }
            }
        }

        /// <summary>
        /// Descripción: temp_num  
        /// </summary>
        [DatabaseColumn("temp_num", ColumnDomain.Integer, Nullable = false)]
        public int Temp_Num
        {
            get
            {
                return this.temp_num;
            }
            set
            {
                // Non-nullable Integer column; any int is accepted.
                if(this.temp_num != value)
                {
                    this.temp_num = value;
                    this.OnPropertyChanged("Temp_Num");
                }
            }
        }

        /// <summary>
        /// Descripción: temp_fech  
        /// </summary>
        [DatabaseColumn("temp_fech", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Temp_Fech
        {
            get
            {
                return temp_fech;
            }
            set
            {
                // DateTime inequality compares ticks and ignores Kind, so assigning the same
                // instant with a different Kind raises nothing and keeps the old Kind.
                if (this.temp_fech != value)
                {
                    this.temp_fech = value;
                    this.OnPropertyChanged("Temp_Fech");
                }
            }
        }

        /// <summary>
        /// Descripción: Tempor1   
        /// </summary>
        /// <remarks>No se utilizaria porque no llenamos datos  en el Formato de Payroll</remarks>
        [DatabaseColumn("tempor1", ColumnDomain.Integer)]
        public int Tempor1
        {
            get
            {
                return this.tempor1;
            }
            set
            {
                // Integer column with no nullability flag; zero after construction.
                if (this.tempor1 != value)
                {
                    this.tempor1 = value;
                    this.OnPropertyChanged("Tempor1");
                }
            }
        }

        /// <summary>
        /// Descripción: logo
        /// </summary>
        /// <remarks>No se utilizaria porque la BD no es Sql server-Formato Payroll o Contable</remarks>
        [DatabaseColumn("logo", ColumnDomain.ByteArray, Nullable = true)]
        public byte[] Logo
        {
            get
            {
                return this.logo;
            }
            set
            {
                // Arrays compare by reference: a new array with identical bytes still counts as a
                // change, while editing bytes inside the stored array raises nothing.
                if(this.logo != value)
                {
                    this.logo = value;
                    this.OnPropertyChanged("Logo");
                }
            }
        }

        /// <summary>
        /// Descripción: fecha_res
        /// </summary>
        /// <remarks>No se utilizaria porque no llenamos fecha  en el Formato de Payroll</remarks>
        [DatabaseColumn("fecha_res", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha_Res
        {
            get
            {
                return this.fecha_res;
            }
            set
            {
                // Same tick-based comparison as Temp_Fech; starts at DateTime.MinValue.
                if (this.fecha_res != value)
                {
                    this.fecha_res = value;
                    this.OnPropertyChanged("Fecha_Res");
                }
            }
        }

        /// <summary>
        /// Descripción: Guardar salida de reportes
        /// Precondiciones: No hay
        /// </summary>
        public Boolean P_Sal_Rep
        {
            get
            {
                return this.p_sal_rep;
            }
            set
            {
                // No column mapping is declared for P_Sal_Rep.
                if (this.p_sal_rep != value)
                {
                    this.p_sal_rep = value;
                    this.OnPropertyChanged("P_Sal_Rep");
                }
            }
        }


        /// <summary>
        /// Descripción: El Stock de los artículos se puede dejar en negativo
        /// </summary>
        [DatabaseColumn("i_stock_negativo", ColumnDomain.Boolean)]
        public Boolean I_Stock_Negativo
        {
            get
            {
                return i_stock_negativo;
            }
            set
            {
                // Starts true through its field initializer, so a new object allows negative stock
                // until this is set false.
                if (this.i_stock_negativo != value)
                {
                    this.i_stock_negativo = value;
                    this.OnPropertyChanged("I_Stock_Negativo");
                }
            }
        }

        /// <summary>
        /// Descripción: El Stock de los artículos se advierta si se deja en negativo
        /// </summary>
        [DatabaseColumn("i_stock_negativo_advertencia", ColumnDomain.Boolean)]
        public Boolean I_Stock_Negativo_Advertencia
        {
            get
            {
                return i_stock_negativo_advertencia;
            }
            set
            {
                // Also starts true through its field initializer.
                if (this.i_stock_negativo_advertencia != value)
                {
                    this.i_stock_negativo_advertencia = value;
                    this.OnPropertyChanged("I_Stock_Negativo_Advertencia");
                }
            }
        }

        /// <summary>
        /// Descripción: Serial del articulo
        /// </summary>
        [DatabaseColumn("i_seriales_articulo", ColumnDomain.Boolean)]
        public Boolean I_Seriales_Articulo
        {
            get
            {
                return i_seriales_articulo;
            }
            set
            {
                // False after construction.
                if (this.i_seriales_articulo != value)
                {
                    this.i_seriales_articulo = value;
                    this.OnPropertyChanged("I_Seriales_Articulo");
                }
            }
        }

        /// <summary>
        /// Descripción: Maneja los lotesde materiales vencidos
        /// </summary>
        [DatabaseColumn("i_maneja_lotes_vencidos", ColumnDomain.Boolean)]
        public Boolean I_Maneja_Lotes_Vencidos
        {
            get
            {
                return this.i_maneja_lotes_vencidos;
            }
            set
            {
                // Early-return guard; same behavior as the wrapped-if setters.
                if (this.i_maneja_lotes_vencidos == value) return;

                this.i_maneja_lotes_vencidos = value;
                this.OnPropertyChanged("I_Maneja_Lotes_Vencidos");
            }
        }

        /// <summary>
        /// Descripción: Maneja Licores
        /// </summary>
        [DatabaseColumn("i_licores", ColumnDomain.Boolean)]
        public Boolean I_Licores
        {
            get
            {
                return i_licores;
            }
            set
            {
                // False after construction.
                if (this.i_licores != value)
                {
                    this.i_licores = value;
                    this.OnPropertyChanged("I_Licores");
                }
            }
        }

        /// <summary>
        /// Descripción: Precio1 incluye el impuestos
        /// </summary>
        [DatabaseColumn("i_precio1_iva", ColumnDomain.Boolean)]
        public Boolean I_Precio1_Iva
        {
            get
            {
                return i_precio1_iva;
            }
            set
            {
                // Price level 1 tax-inclusion flag; levels 2 to 5 below repeat this shape with
                // their own fields and columns.
                if (this.i_precio1_iva != value)
                {
                    this.i_precio1_iva = value;
                    this.OnPropertyChanged("I_Precio1_Iva");
                }
            }
        }

        /// <summary>
        /// Descripción: Precio 2 incluye el impuestos
        /// </summary>
        [DatabaseColumn("i_precio2_iva", ColumnDomain.Boolean)]
        public Boolean I_Precio2_Iva
        {
            get
            {
                return i_precio2_iva;
            }
            set
            {
                // Price level 2 flag.
                if (this.i_precio2_iva != value)
                {
                    this.i_precio2_iva = value;
                    this.OnPropertyChanged("I_Precio2_Iva");
                }
            }
        }

        /// <summary>
        /// Descripción: Precio 3 incluye el impuestos
        /// </summary>
        [DatabaseColumn("i_precio3_iva", ColumnDomain.Boolean)]
        public Boolean I_Precio3_Iva
        {
            get
            {
                return i_precio3_iva;
            }
            set
            {
                // Price level 3 flag.
                if (this.i_precio3_iva != value)
                {
                    this.i_precio3_iva = value;
                    this.OnPropertyChanged("I_Precio3_Iva");
                }
            }
        }

        /// <summary>
        /// Descripción: Precio 4 incluye el impuestos
        /// </summary>
        [DatabaseColumn("i_precio4_iva", ColumnDomain.Boolean)]
        public Boolean I_Precio4_Iva
        {
            get
            {
                return i_precio4_iva;
            }
            set
            {
                // Price level 4 flag.
                if (this.i_precio4_iva != value)
                {
                    this.i_precio4_iva = value;
                    this.OnPropertyChanged("I_Precio4_Iva");
                }
            }
        }

        /// <summary>
        /// Descripción: Precio 5 incluye el impuestos
        /// </summary>
        [DatabaseColumn("i_precio5_iva", ColumnDomain.Boolean)]
        public Boolean I_Precio5_Iva
        {
            get
            {
                return i_precio5_iva;
            }
            set
            {
                // Price level 5 flag.
                if (this.i_precio5_iva != value)
                {
                    this.i_precio5_iva = value;
                    this.OnPropertyChanged("I_Precio5_Iva");
                }
            }
        }

        /// <summary>
        /// Descripción: decimales del stock
        /// </summary>
        [DatabaseColumn("i_dec_stock", ColumnDomain.Integer, Nullable = false)]
        public int I_Dec_Stock
        {
            get
            {
                return this.i_dec_stock;
            }
            set
            {
                // Non-nullable Integer column; zero after construction and not range-checked.
                if (this.i_dec_stock != value)
                {
                    this.i_dec_stock = value;
                    this.OnPropertyChanged("I_Dec_Stock");
                }

            }
        }

        /// <summary>
        /// Descripción: decimales del costo
        /// </summary>
        [DatabaseColumn("i_dec_costo", ColumnDomain.Integer, Nullable = false)]
        public int I_Dec_Costo
        {
            get
            {
                return i_dec_costo;
            }
            set
            {
                // Same shape as I_Dec_Stock for cost decimals.
                if (this.i_dec_costo != value)
                {
                    this.i_dec_costo = value;
                    this.OnPropertyChanged("I_Dec_Costo");
                }
            }
        }

        /// <summary>
        /// Descripción: decimales del precio
        /// </summary>
        [DatabaseColumn("i_dec_precio", ColumnDomain.Integer, Nullable = false)]
        public int I_Dec_Precio
        {
            get
            {
                return i_dec_precio;
            }
            set
            {
                // Same shape as I_Dec_Stock for price decimals.
                if (this.i_dec_precio != value)
                {
                    this.i_dec_precio = value;
                    this.OnPropertyChanged("I_Dec_Precio");
                }
            }
        }

        /// <summary>
        /// Descripción: tipo de costo del inventario
        /// </summary>
        [DatabaseColumn("i_tipo_cost_dev", ColumnDomain.Integer, Nullable = false)]
        public int I_Tipo_Cost_Dev
        {
            get
            {
                return i_tipo_cost_dev;
            }
            set
            {
                // Stored as a plain code; zero after construction.
                if (this.i_tipo_cost_dev != value)
                {
                    this.i_tipo_cost_dev = value;
                    this.OnPropertyChanged("I_Tipo_Cost_Dev");
                }
            }
        }

        /// <summary>
        /// Descripción: elemento a afectar del inventario, usado en la entrega de carga inicial
        /// </summary>
        [DatabaseColumn("i_costo_inventario", ColumnDomain.Integer)]
        public int I_Costo_Inventario
        {
            get {
                return this.i_costo_inventario; 
            }
            set {
                // Early-return guard; the column carries no nullability flag.
                if (this.i_costo_inventario == value) return;

                this.i_costo_inventario = value;
                this.OnPropertyChanged("I_Costo_Inventario");
            }
        }

        /// <summary>
        /// Descripción: Tipo de inventario
        /// </summary>
        [DatabaseColumn("i_tipo_inventario", ColumnDomain.Integer, Nullable = false)]
        public int I_Tipo_Inventario
        {
            get
            {
                return i_tipo_inventario;
            }
            set
            {
                // Non-nullable Integer column; zero after construction.
                if (this.i_tipo_inventario != value)
                {
                    this.i_tipo_inventario = value;
                    this.OnPropertyChanged("I_Tipo_Inventario");
                }
            }
        }

        /// <summary>
        /// Descripción: Maneja tallas del articulos
        /// </summary>
        [DatabaseColumn("i_talla_articulo", ColumnDomain.Boolean)]
        public Boolean I_Talla_Articulo
        {
            get
            {
                return i_talla_articulo;
            }
            set
            {
                // False after construction.
                if (this.i_talla_articulo != value)
                {
                    this.i_talla_articulo = value;
                    this.OnPropertyChanged("I_Talla_Articulo");
                }
            }
        }

        /// <summary>
        /// Descripción: maneja lotes del articulos
        /// </summary>
        [DatabaseColumn("i_lote_numero", ColumnDomain.Boolean)]
        public Boolean I_Lote_Numero
        {
            get
            {
                return i_lote_numero;
            }
            set
            {
                // False after construction.
                if (this.i_lote_numero != value)
                {
                    this.i_lote_numero = value;
                    this.OnPropertyChanged("I_Lote_Numero");
                }
            }
        }

        /// <summary>
        /// Descripción: maneja lotes x fecha
        /// </summary>
        [DatabaseColumn("i_lote_fecha", ColumnDomain.Boolean)]
        public Boolean I_Lote_Fecha
        {
            get
            {
                return i_lote_fecha;
            }
            set
            {
                // False after construction.
                if (this.i_lote_fecha != value)
                {
                    this.i_lote_fecha = value;
                    this.OnPropertyChanged("I_Lote_Fecha");
                }
            }
        }

        /// <summary>
        /// Descripción: permitir fecha menor a la ultima fecha de inventario en ventas y post-ventas
        /// </summary>
        [DatabaseColumn("i_permitir_fec_menor_ult_inv", ColumnDomain.Boolean)]
        public Boolean I_permitir_fec_menor_ult_inv
        {
            get
            {
                return this.i_permitir_fec_menor_ult_inv;
            }
            set
            {
                // False after construction; the column name is lower case, as is the property
                // name.
                if (this.i_permitir_fec_menor_ult_inv != value)
                {
                    this.i_permitir_fec_menor_ult_inv = value;
                    this.OnPropertyChanged("i_permitir_fec_menor_ult_inv");
                }        
            }
        }

        /// <summary>
        /// Descripción: modelo del articulos 
        /// </summary>
        [DatabaseColumn("g_mostrar_modelo", ColumnDomain.Boolean)]
        public Boolean G_Mostrar_Modelo
        {
            get
            {
                return g_mostrar_modelo;
            }
            set
            {
                // False after construction.
                if (this.g_mostrar_modelo != value)
                {
                    this.g_mostrar_modelo = value;
                    this.OnPropertyChanged("G_Mostrar_Modelo");
                }
            }
        }

        /// <summary>
        /// Descripción: moneda principal
        /// </summary>
        [DatabaseColumn("g_moneda", ColumnDomain.VarChar, Size = 6)]
        public string G_Moneda
        {
            get
            {
                return g_moneda;
            }
            set
            {
                // Stored untrimmed in a VarChar(6) column.
                if (this.g_moneda != value)
                {
                    this.g_moneda = value;
                    this.OnPropertyChanged("G_Moneda");
                }
            }
        }

        /// <summary>
        /// Descripción: alerta factura
        /// </summary>
        [DatabaseColumn("g_alerta_f", ColumnDomain.Integer)]
        public int G_Alerta_F
        {
            get
            {
                return g_alerta_f;
            }
            set
            {
                // Zero after construction.
                if (this.g_alerta_f != value)
                {
                    this.g_alerta_f = value;
                    this.OnPropertyChanged("G_Alerta_F");
                }
            }
        }

        /// <summary>
        /// Descripción: Maneja Sucursales del artículos
        /// </summary>
        [DatabaseColumn("v_maneja_sucursales", ColumnDomain.Boolean)]
        public Boolean V_Maneja_Sucursales
        {
            get
            {
                // Home, NoLicenciado and Lite licenses force false on read whatever the stored
                // flag holds. For example, after setting true under a Lite license the getter
                // returns false while v_maneja_sucursales keeps true; once the license type is
                // another, true is returned again. The license is read from the shared
                // DrararaBO.Instancia on each get.
                if ((Drarara.Base.BusinessObjects.DrararaBO.Instancia.TipoLicencia == AuxiliarDefinicionBOBase.TipoLicencia.Home)
                   || (Drarara.Base.BusinessObjects.DrararaBO.Instancia.TipoLicencia == AuxiliarDefinicionBOBase.TipoLicencia.NoLicenciado)
                   || (Drarara.Base.BusinessObjects.DrararaBO.Instancia.TipoLicencia == AuxiliarDefinicionBOBase.TipoLicencia.Lite))
                {
                    return false;
                }

                // For any other license type the stored flag is returned as is, true by default
                // from the constructor.
                return v_maneja_sucursales;
            }
            set
            {
                // The setter compares against the raw field rather than the license-adjusted
                // getter, so under a restricted license setting true still stores it and raises
                // the event while reads keep returning false.
                if (this.v_maneja_sucursales != value)
                {
                    this.v_maneja_sucursales = value;
                    this.OnPropertyChanged("V_Maneja_Sucursales");
                }
            }
        }

        /// <summary>
        /// Descripción: Moneda del artículo
        /// </summary>
        [DatabaseColumn("i_moneda_articulo", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string I_Moneda_Articulo
        {
            get
            {
                return i_moneda_articulo;
            }
            set
            {
                // Non-nullable VarChar(6) column, stored untrimmed.
                if (this.i_moneda_articulo != value)
                {
                    this.i_moneda_articulo = value;
                    this.OnPropertyChanged("I_Moneda_Articulo");
                }
            }
        }

        /// <summary>
        /// Descripción: Multiples monedas del articulos
        /// </summary>
        [DatabaseColumn("i_multiple_moneda", ColumnDomain.Boolean)]
        public Boolean I_Multiple_Moneda
        {
            get
            {
                // Same license rule as V_Maneja_Sucursales: Home, NoLicenciado and Lite force
                // false on read, and otherwise the stored flag, false by default, is returned.
                if ((Drarara.Base.BusinessObjects.DrararaBO.Instancia.TipoLicencia == AuxiliarDefinicionBOBase.TipoLicencia.Home)
                    || (Drarara.Base.BusinessObjects.DrararaBO.Instancia.TipoLicencia == AuxiliarDefinicionBOBase.TipoLicencia.NoLicenciado)
                    || (Drarara.Base.BusinessObjects.DrararaBO.Instancia.TipoLicencia == AuxiliarDefinicionBOBase.TipoLicencia.Lite))
                {
                    return false;
                }

                return i_multiple_moneda;
            }
            set
            {
                // Compared against the raw field, so a stored true survives a restricted license
                // and reappears when the license type changes.
                if (this.i_multiple_moneda != value)
                {
                    this.i_multiple_moneda = value;
                    this.OnPropertyChanged("I_Multiple_Moneda");
                }
            }
        }

        /// <summary>
        /// Descripción: Redondeo para el costo en bs
        /// </summary>
        [DatabaseColumn("c_redondeo", ColumnDomain.Boolean)]
        public Boolean C_Redondeo
        {
            get
            {
                return this.c_redondeo;
            }
            set
            {
                // Starts true from the constructor.
                if (this.c_redondeo != value)
                {
                    this.c_redondeo = value;
                    this.OnPropertyChanged("C_Redondeo");
                }
            }
        }

        /// <summary>
        /// Descripción: Tipo de redondeo para el costo en bs
        /// </summary>
        [DatabaseColumn("c_tipo_redondeo", ColumnDomain.Integer)]
        public int C_Tipo_Redondeo
        {
            get
            {
                return this.c_tipo_redondeo;
            }
            set
            {
                // Starts at 1 from the constructor; the code is not interpreted here.
                if (this.c_tipo_redondeo != value)
                {
                    this.c_tipo_redondeo = value;
                    this.OnPropertyChanged("C_Tipo_Redondeo");
                }
            }
        }

        /// <summary>
        /// Descripción: Valor de redondeo para el costo en bs
        /// </summary>
        [DatabaseColumn("c_valor_redondeo", ColumnDomain.VarChar, Size = 4)]
        public string C_Valor_Redondeo
        {
            get
            {
                return this.c_valor_redondeo;
            }
            set
            {
                // VarChar(4) column holding the rounding value as text.
                if (this.c_valor_redondeo != value)
                {
                    this.c_valor_redondeo = value;
                    this.OnPropertyChanged("C_Valor_Redondeo");
                }
            }
        }

        /// <summary>
        /// Descripción: Redondeo para el costo en bs
        /// </summary>
        public Boolean Cb_Red_Comp
        {
            get
            {
                return this.cb_red_comp;
            }
            set
            {
                // Cb_Red_Comp and the four properties after it declare no column mapping.
                if (this.cb_red_comp != value)
                {
                    this.cb_red_comp = value;
                    this.OnPropertyChanged("Cb_Red_Comp");
                }
            }
        }

        /// <summary>
        /// Descripción: Redondeo para el informe de montos de facturacion inferior
        /// </summary>
        public Boolean Cb_Red_Inf_Mont_Fact
        {
            get
            {
                return this.cb_red_inf_mont_fact;
            }
            set
            {
                // False after construction.
                if (this.cb_red_inf_mont_fact != value)
                {
                    this.cb_red_inf_mont_fact = value;
                    this.OnPropertyChanged("Cb_Red_Inf_Mont_Fact");
                }
            }
        }

        /// <summary>
        /// Descripción: Redondeo para el informe de montos de facturacion equivalente
        /// </summary>
        public Boolean Cb_Red_Equi_Mont_Fact
        {
            get
            {
                return this.cb_red_equi_mont_fact;
            }
            set
            {
                // False after construction.
                if (this.cb_red_equi_mont_fact != value)
                {
                    this.cb_red_equi_mont_fact = value;
                    this.OnPropertyChanged("Cb_Red_Equi_Mont_Fact");
                }
            }
        }

        /// <summary>
        /// Descripción: Redondeo para el informe de montos de facturacion superior
        /// </summary>
        public Boolean Cb_Red_Sup_Mont_Fact
        {
            get
            {
                return this.cb_red_sup_mont_fact;
            }
            set
            {
                // False after construction.
                if (this.cb_red_sup_mont_fact != value)
                {
                    this.cb_red_sup_mont_fact = value;
                    this.OnPropertyChanged("Cb_Red_Sup_Mont_Fact");
                }
            }
        }

        /// <summary>
        /// Descripción: Montos para Redondeo
        /// </summary>
        public string Cb_Mont_Red
        {
            get
            {
                return this.cb_mont_red;
            }
            set
            {
                // Stored as given, without trimming.
                if (this.cb_mont_red != value)
                {
                    this.cb_mont_red = value;
                    this.OnPropertyChanged("Cb_Mont_Red");
                }
            }
        }

        /// <summary>
        /// Descripción: COMPRAS
        /// Cancelar Compras con Orden de Pago
        /// </summary>
        [DatabaseColumn("Cb_Canc_Comp_Ord_Pag", ColumnDomain.Boolean, CRUD = Crear | Buscar | Actualizar)]
        public Boolean Cb_Canc_Comp_Ord_Pag
        {
            get
            {
                return this.cb_canc_comp_ord_pag;
            }
            set
            {
                // Mapped with Crear, Buscar and Actualizar.
                if (this.cb_canc_comp_ord_pag != value)
                {
                    this.cb_canc_comp_ord_pag = value;
                    this.OnPropertyChanged("Cb_Canc_Comp_Ord_Pag");
                }
            }
        }

        /// <summary>
        /// Descripción: COMPRAS
        /// Manejar Impuesto de Transacciones Financieras
        /// </summary>
        [DatabaseColumn("Cb_Manej_Imp_Tran", ColumnDomain.Boolean, CRUD = Crear | Buscar | Actualizar)]
        public Boolean Cb_Manej_Imp_Tran
        {
            get
            {
                return this.cb_manej_imp_tran;
            }
            set
            {
                // Mapped with Crear, Buscar and Actualizar.
                if (this.cb_manej_imp_tran != value)
                {
                    this.cb_manej_imp_tran = value;
                    this.OnPropertyChanged("Cb_Manej_Imp_Tran");
                }
            }
        }

        /// <summary>
        /// Descripción: COMPRAS
        /// Calcular Impuestos Transferencia Financieras
        /// </summary>
        [DatabaseColumn("Cb_Calc_Itf", ColumnDomain.Boolean, CRUD = Crear | Buscar | Actualizar)]
        public Boolean Cb_Calc_Itf
        {
            get
            {
                return this.cb_calc_itf;
            }
            set
            {
                // Mapped with Crear, Buscar and Actualizar.
                if (this.cb_calc_itf != value)
                {
                    this.cb_calc_itf = value;
                    this.OnPropertyChanged("Cb_Calc_Itf");
                }
            }
        }

        /// <summary>
        /// Descripción: COMPRAS
        /// cb_val_itf
        /// </summary>
        [DatabaseColumn("Cb_Val_Itf", ColumnDomain.Decimal, CRUD = Crear | Buscar | Actualizar)]
        public decimal Cb_Val_Itf
        {
            get
            {
                return this.cb_val_itf;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 1.0m with 1.00m counts as no change
                // and keeps the old representation.
                if (this.cb_val_itf != value)
                {
                    this.cb_val_itf = value;
                    this.OnPropertyChanged("Cb_Val_Itf");
                }
            }
        }

        /// <summary>
        /// Descripción: COMPRAS
        /// COECIENTE 65
        /// </summary>
        [DatabaseColumn("Cb_Impor_65", ColumnDomain.Boolean, CRUD = Crear | Buscar | Actualizar)]
        public Boolean Cb_Impor_65
        {
            get
            {
                return this.cb_impor_65;
            }
            set
            {
                // Mapped with Crear, Buscar and Actualizar.
                if (this.cb_impor_65 != value)
                {
                    this.cb_impor_65 = value;
                    this.OnPropertyChanged("Cb_Impor_65");
                }
            }
        }

        /// <summary>
        /// Descripción: COMPRAS
        /// Impresora Fiscal
        /// </summary>
        [DatabaseColumn("Cb_Impre_Fis", ColumnDomain.Boolean, CRUD = Crear | Buscar | Actualizar)]
        public Boolean Cb_Impre_Fis
        {
            get
            {
                return this.cb_impre_fis;
            }
            set
            {
                // Mapped with Crear, Buscar and Actualizar.
                if (this.cb_impre_fis != value)
                {
                    this.cb_impre_fis = value;
                    this.OnPropertyChanged("Cb_Impre_Fis");
                }
            }
        }

        /// <summary>
        /// Descripción: PERSONALIZABLES
        /// </summary>
        public Boolean Param1
        {
            get
            {
                return this.param1;
            }
            set
            {
                // Param1 to Param5 are plain flags without column mapping.
                if (this.param1 != value)
                {
                    this.param1 = value;
                    this.OnPropertyChanged("Param1");
                }
            }
        }

        /// <summary>
        /// Descripción: PERSONALIZABLES
        /// </summary>
        public Boolean Param2
        {
            get
            {
                return this.param2;
            }
            set
            {
                // Same shape as Param1.
                if (this.param2 != value)
                {
                    this.param2 = value;
                    this.OnPropertyChanged("Param2");
                }
            }
        }

        /// <summary>
        /// Descripción: PERSONALIZABLES
        /// </summary>
        public Boolean Param3
        {
            get
            {
                return this.param3;
            }
            set
            {
                // Same shape as Param1.
                if (this.param3 != value)
                {
                    this.param3 = value;
                    this.OnPropertyChanged("Param3");
                }
            }
        }

        /// <summary>
        /// Descripción: PERSONALIZABLES
        /// </summary>
        public Boolean Param4
        {
            get
            {
                return this.param4;
            }
            set
            {
                // Same shape as Param1.
                if (this.param4 != value)
                {
                    this.param4 = value;
                    this.OnPropertyChanged("Param4");
                }
            }
        }

        /// <summary>
        /// Descripción: PERSONALIZABLES
        /// </summary>
        public Boolean Param5
        {
            get
            {
                return this.param5;
            }
            set
            {
                // Same shape as Param1.
                if (this.param5 != value)
                {
                    this.param5 = value;
                    this.OnPropertyChanged("Param5");
                }
            }
        }

        /// <summary>
        /// Descripción: CONTABILIDAD
        /// Nombre de Empresa
        /// </summary>
        public string Cont_Emp
        {
            get
            {
                return this.cont_emp;
            }
            set
            {
                // The Cont_ setters trim both ends before comparing, so a null value throws and
                // surrounding blanks never reach the field.
                if (this.cont_emp != value.Trim())
                {
                    this.cont_emp = value.Trim();
                    this.OnPropertyChanged("Cont_Emp");
                }
            }
        }

        /// <summary>
        /// Descripción: CONTABILIDAD
        /// Obra Social
        /// </summary>
        public string Cont_Obr
        {
            get
            {
                return this.cont_obr;
            }
            set
            {
                // Trimmed; no column mapping.
                if (this.cont_obr != value.Trim())
                {
                    this.cont_obr = value.Trim();
                    this.OnPropertyChanged("Cont_Obr");
                }
            }
        }

        /// <summary>
        /// Descripción: CONTABILIDAD
        /// Dirección de Entrada de Datos
        /// </summary>
        public string Cont_Dir
        {
            get
            {
                return this.cont_dir;
            }
            set
            {
                // Trimmed; no column mapping.
                if (this.cont_dir != value.Trim())
                {
                    this.cont_dir = value.Trim();
                    this.OnPropertyChanged("Cont_Dir");
                }
            }
        }

        /// <summary>
        /// Descripción: CONTABILIDAD
        /// Cuenta Utilidades
        /// </summary>
        public string Cont_Uti
        {
            get
            {
                return this.cont_uti;
            }
            set
            {
                // Trimmed; no column mapping.
                if (this.cont_uti != value.Trim())
                {
                    this.cont_uti = value.Trim();
                    this.OnPropertyChanged("Cont_Uti");
                }
            }
        }

        /// <summary>
        /// Descripción: CONTABILIDAD
        /// Cuenta de Vacaciones
        /// </summary>
        public string Cont_Vac
        {
            get
            {
                return this.cont_vac;
            }
            set
            {
                // Trimmed; no column mapping.
                if (this.cont_vac != value.Trim())
                {
                    this.cont_vac = value.Trim();
                    this.OnPropertyChanged("Cont_Vac");
                }
            }
        }

        /// <summary>
        /// Descripción: CONTABILIDAD
        /// Cuentas de Liquidacion
        /// </summary>
        public string Cont_Liq
        {
            get
            {
                return this.cont_liq;
            }
            set
            {
                // Trimmed; no column mapping.
                if (this.cont_liq != value.Trim())
                {
                    this.cont_liq = value.Trim();
                    this.OnPropertyChanged("Cont_Liq");
                }
            }
        }

        /// <summary>
        /// Descripción: CONTABILIDAD
        /// Cuenta de Prestaciones Sociales
        /// </summary>
        public string Cont_Pres
        {
            get
            {
                return this.cont_pres;
            }
            set
            {
                // Trimmed; no column mapping.
                if (this.cont_pres != value.Trim())
                {
                    this.cont_pres = value.Trim();
                    this.OnPropertyChanged("Cont_Pres");
                }
            }
        }

        /// <summary>
        /// Descripción: CONTABILIDAD
        /// Cuenta de Pagos Integrales
        /// </summary>
        public string Cont_Pago_Int
        {
            get
            {
                return this.cont_pago_int;
            }
            set
            {
                // Trimmed; no column mapping.
                if (this.cont_pago_int != value.Trim())
                {
                    this.cont_pago_int = value.Trim();
                    this.OnPropertyChanged("Cont_Pago_Int");
                }
            }
        }

        /// <summary>
        /// Descripción: CONTABILIDAD
        /// Cuenta de Bonos
        /// </summary>
        public string Cont_Bono
        {
            get
            {
                return this.cont_bono;
            }
            set
            {
                // Trimmed; no column mapping.
                if (this.cont_bono != value.Trim())
                {
                    this.cont_bono = value.Trim();
                    this.OnPropertyChanged("Cont_Bono");
                }
            }
        }

        /// <summary>
        /// Descripción: CONTABILIDAD
        /// Cuenta Otro1
        /// </summary>
        public string Cont_Otro1
        {
            get
            {
                return this.cont_otro1;
            }
            set
            {
                // Trimmed; no column mapping.
                if (this.cont_otro1 != value.Trim())
                {
                    this.cont_otro1 = value.Trim();
                    this.OnPropertyChanged("Cont_Otro1");
                }
            }
        }

        /// <summary>
        /// Descripción: CONTABILIDAD
        /// Cuenta Otro2
        /// </summary>
        public string Cont_Otro2
        {
            get
            {
                return this.cont_otro2;
            }
            set
            {
                // Trimmed; no column mapping.
                if (this.cont_otro2 != value.Trim())
                {
                    this.cont_otro2 = value.Trim();
                    this.OnPropertyChanged("Cont_Otro2");
                }
            }
        }

        /// <summary>
        /// Descripción: CONTABILIDAD
        /// Cuenta Otro3
        /// </summary>
        public string Cont_Otro3
        {
            get
            {
                return this.cont_otro3;
            }
            set
            {
                // Trimmed; no column mapping.
                if (this.cont_otro3 != value.Trim())
                {
                    this.cont_otro3 = value.Trim();
                    this.OnPropertyChanged("Cont_Otro3");
                }
            }
        }

        /// <summary>
        /// Descripción: COMPRA
        /// Insertó el registro
        /// </summary>
        [DatabaseColumn("co_us_in", ColumnDomain.VarChar, Size = 6, CRUD = Crear | Buscar)]
        public string Co_Us_In
        {
            get
            {
                return this.co_us_in;
            }
            set
            {
                // The column is flagged Crear and Buscar without Actualizar, so it is the
                // insertion user.
                if (this.co_us_in != value)
                {
                    this.co_us_in = value;
                    this.OnPropertyChanged("Co_Us_In");
                }
            }
        }

        /// <summary>
        /// Descripción: COMPRA
        /// Modifico el registro
        /// </summary>
        [DatabaseColumn("co_us_mo", ColumnDomain.VarChar, Size = 6, CRUD = Buscar | Actualizar)]
        public string Co_Us_Mo
        {
            get
            {
                return this.co_us_mo;
            }
            set
            {
                // Flagged Buscar and Actualizar without Crear, the counterpart of Co_Us_In.
                if (this.co_us_mo != value)
                {
                    this.co_us_mo = value;
                    this.OnPropertyChanged("Co_Us_Mo");
                }
            }
        }

        /// <summary>
        /// Descripción: COMPRA
        /// Fecha en la que Insertó el Registro
        /// </summary>
        [DatabaseColumn("fe_us_in", ColumnDomain.DateTime)]
        public DateTime Fe_Us_In
        {
            // Not set by the constructor, so it reads DateTime.MinValue until assigned; its column
            // declares no CRUD flags.
            get
            {
                return this.fe_us_in;
            }
            set
            {
                if (this.fe_us_in != value) this.fe_us_in = value;
                this.OnPropertyChanged("Fe_Us_In");
            }
        }

        /// <summary>
        /// Descripción: COMPRA
        /// Fecha en la que Modifico el Registro
        /// </summary>
        [DatabaseColumn("fe_us_mo", ColumnDomain.DateTime)]
        public DateTime Fe_Us_Mo
        {
            // Also DateTime.MinValue until assigned; column declared without CRUD flags.
            get
            {
                return this.fe_us_mo;
            }
            set
            {
                if (this.fe_us_mo != value) this.fe_us_mo = value;
                this.OnPropertyChanged("Fe_Us_Mo");
            }
        }

        #region Propiedades asignadas en el objeto Payroll

        /// <summary>
        /// Descripción: contabilidad
        /// </summary>
        [DatabaseColumn("urlservidorweb_admin", ColumnDomain.Char, Size = 128, Nullable = true)]
        public string Urlservidorweb_Admin
        {
            get
            {
                return urlservidorweb_admin;
            }
            set
            {
                // Char(128) nullable column, stored without trimming.
                if (this.urlservidorweb_admin != value)
                {
                    this.urlservidorweb_admin = value;
                    this.OnPropertyChanged("Urlservidorweb_Admin");
                }
            }
        }

        /// <summary>
        /// Descripción: contabilidad
        /// </summary>
        [DatabaseColumn("urlservidorweb_cont", ColumnDomain.Char, Size = 128, Nullable = true)]
        public string Urlservidorweb_Cont
        {
            get
            {
                return urlservidorweb_cont;
            }
            set
            {
                // Same mapping and rule as Urlservidorweb_Admin.
                if (this.urlservidorweb_cont != value)
                {
                    this.urlservidorweb_cont = value;
                    this.OnPropertyChanged("Urlservidorweb_Cont");
                }
            }
        }

        /// <summary>
        /// Descripción: login
        /// </summary>
        [DatabaseColumn("login_cont", ColumnDomain.VarChar, Size = 32)]
        public string Login
        {
            get
            {
                return login;
            }
            set
            {
                // Mapped to the login_cont column, VarChar(32), stored without trimming.
                if (this.login != value)
                {
                    this.login = value;
                    this.OnPropertyChanged("Login");
                }
            }
        }

        /// <summary>
        /// Descripción: password
        /// </summary>
        [DatabaseColumn("password_cont", ColumnDomain.VarChar, Size = 32, Nullable = true)]
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                // Mapped to password_cont; compared and stored as given.
                if (this.password != value)
                {
                    this.password = value;
                    // Si es un new le Actualiza la Confirmacion de la Password
                    if (TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Nuevo)
                    {
                        // While the inherited TipoObjeto is Nuevo, the confirmation is copied from
                        // the new password, so on a new record the two stay equal after each
                        // change. For an object in any other state the confirmation keeps its old
                        // value until Confirm_Password_Contab is set.
                        this.confirm_password_contab = password;
                    }
                    this.OnPropertyChanged("Password");
                }
            }
        }

        /// <summary>
        /// Descripción: confirmacion del password
        /// </summary>
        public string Confirm_Password_Contab
        {
            // Confirm_Password_Contab declares no column; it holds the confirmation compared
            // against Password.
            get
            {
                return this.confirm_password_contab;
            }
            set
            {
                if (this.confirm_password_contab != value)
                {
                    this.confirm_password_contab = value;
                    this.OnPropertyChanged("Confirm_Password_Contab");
                }
            }
        }

        /// <summary>
        /// Descripción: login admin
        /// </summary>
        [DatabaseColumn("login_admin", ColumnDomain.VarChar, Size = 32, Nullable = true)]
        public string Login_Admin
        {
            get
            {
                return this.login_admin;
            }
            set
            {
                if (this.login_admin != value)
                {
                    this.login_admin = value;
                    this.OnPropertyChanged("Login_Admin");
                }
            }
        }

        /// <summary>
        /// Descripción: password admin
        /// </summary>
        [DatabaseColumn("password_admin", ColumnDomain.VarChar, Size = 32, Nullable = true)]
        public string Password_Admin
        {
            // Mapped to password_admin, nullable VarChar(32).
            get
            {
                return this.password_admin;
            }
            set
            {
                if (this.password_admin != value)
                {
                    this.password_admin = value;
                    // Si es un new le Actualiza la Confirmacion de la Password
                    if (this.TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Nuevo)
                    {
                        // Same rule as Password: only for a Nuevo object does the admin
                        // confirmation follow the new value.
                        this.confirm_password_admin = password_admin;
                    }
                    this.OnPropertyChanged("Password_Admin");
                }
            }
        }

        /// <summary>
        /// Descripción: confirmacion del password admin
        /// </summary>
        public string Confirm_Password_Admin
        {
            get
            {
                // No column is declared for the admin confirmation.
                return this.confirm_password_admin;
            }
            set
            {
                if (this.confirm_password_admin != value)
                {
                    this.confirm_password_admin = value;
                    this.OnPropertyChanged("Confirm_Password_Admin");
                }
            }
        }

        /// <summary>
        /// Descripción: fecha_cont
        /// </summary>
        [DatabaseColumn("fec_cont", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Cont
        {
            get
            {
                return this.fec_cont;
            }
            set
            {
                // Non-nullable DateTime column; DateTime.MinValue until assigned.
                if (this.fec_cont != value)
                {
                    this.fec_cont = value;
                    this.OnPropertyChanged("Fec_Cont");
                }
            }
        }

        /// <summary>
        /// Descripción: co_cue_aju
        /// </summary>
        [DatabaseColumn("co_cue_aju", ColumnDomain.Char, Nullable = true, Size = 20)]
        public string Co_cue_aju
        {
            get
            {
                return this.co_cue_aju;
            }
            set
            {
                // Nullable Char(20) column, stored without trimming.
                if (this.co_cue_aju != value)
                {
                    this.co_cue_aju = value;
                    this.OnPropertyChanged("Co_cue_aju");
                }
            }
        }

        /// <summary>
        /// Descripción: gr_vacaciones
        /// </summary>

        public string Gr_vacaciones
        {
            get
            {
                return this.gr_vacaciones;
            }
            set
            {
                // The Gr_ properties from here to Gr_deduc_especiales store values untrimmed and
                // declare no column.
                if (this.gr_vacaciones != value)
                {
                    this.gr_vacaciones = value;
                    this.OnPropertyChanged("Gr_vacaciones");
                }
            }
        }

        /// <summary>
        /// Descripción: gr_utilidades
        /// </summary>

        public string Gr_utilidades
        {
            get
            {
                return this.gr_utilidades;
            }
            set
            {
                // Stored untrimmed.
                if (this.gr_utilidades != value)
                {
                    this.gr_utilidades = value;
                    this.OnPropertyChanged("Gr_utilidades");
                }
            }
        }

        /// <summary>
        /// Descripción: gr_prestaciones_sociales
        /// </summary>

        public string Gr_prestaciones_sociales
        {
            get
            {
                return this.gr_prestaciones_sociales;
            }
            set
            {
                // Stored untrimmed.
                if (this.gr_prestaciones_sociales != value)
                {
                    this.gr_prestaciones_sociales = value;
                    this.OnPropertyChanged("Gr_prestaciones_sociales");
                }
            }
        }

        /// <summary>
        /// Descripción: gr_liquidacion
        /// </summary>

        public string Gr_liquidacion
        {
            get
            {
                return this.gr_liquidacion;
            }
            set
            {
                // Stored untrimmed.
                if (this.gr_liquidacion != value)
                {
                    this.gr_liquidacion = value;
                    this.OnPropertyChanged("Gr_liquidacion");
                }
            }
        }

        /// <summary>
        /// Descripción: gr_asig_basicas
        /// </summary>

        public string Gr_asig_basicas
        {
            get
            {
                return this.gr_asig_basicas;
            }
            set
            {
                // Stored untrimmed.
                if (this.gr_asig_basicas != value)
                {
                    this.gr_asig_basicas = value;
                    this.OnPropertyChanged("Gr_asig_basicas");
                }
            }
        }

        /// <summary>
        /// Descripción: gr_asig_especiales
        /// </summary>

        public string Gr_asig_especiales
        {
            get
            {
                return this.gr_asig_especiales;
            }
            set
            {
                // Stored untrimmed.
                if (this.gr_asig_especiales != value)
                {
                    this.gr_asig_especiales = value;
                    this.OnPropertyChanged("Gr_asig_especiales");
                }
            }
        }

        /// <summary>
        /// Descripción: gr_deduc_basicas
        /// </summary>

        public string Gr_deduc_basicas
        {
            get
            {
                return this.gr_deduc_basicas;
            }
            set
            {
                // Stored untrimmed.
                if (this.gr_deduc_basicas != value)
                {
                    this.gr_deduc_basicas = value;
                    this.OnPropertyChanged("Gr_deduc_basicas");
                }
            }
        }

        /// <summary>
        /// Descripción: gr_deduc_especiales
        /// </summary>

        public string Gr_deduc_especiales
        {
            get
            {
                return this.gr_deduc_especiales;
            }
            set
            {
                // Stored untrimmed.
                if (this.gr_deduc_especiales != value)
                {
                    this.gr_deduc_especiales = value;
                    this.OnPropertyChanged("Gr_deduc_especiales");
                }
            }
        }

        /// <summary>
        /// Descripción: gr_otro1
        /// </summary>

        public string Gr_Otro1
        {
            get
            {
                return this.gr_otro1;
            }
            set
            {
                // Unlike the other Gr_ setters, Gr_Otro1 to Gr_Otro4 trim before comparing, so a
                // null value throws here.
                if (this.gr_otro1 != value.Trim())
                {
                    this.gr_otro1 = value.Trim();
                    this.OnPropertyChanged("Gr_Otro1");
                }
            }
        }

        /// <summary>
        /// Descripción: gr_otro2
        /// </summary>

        public string Gr_Otro2
        {
            get
            {
                return this.gr_otro2;
            }
            set
            {
                // Trimmed before comparison.
                if (this.gr_otro2 != value.Trim())
                {
                    this.gr_otro2 = value.Trim();
                    this.OnPropertyChanged("Gr_Otro2");
                }
            }
        }

        /// <summary>
        /// Descripción: gr_otro3
        /// </summary>

        public string Gr_Otro3
        {
            get
            {
                return this.gr_otro3;
            }
            set
            {
                // Trimmed before comparison.
                if (this.gr_otro3 != value.Trim())
                {
                    this.gr_otro3 = value.Trim();
                    this.OnPropertyChanged("Gr_Otro3");
                }
            }
        }

        /// <summary>
        /// Descripción: gr_otro4
        /// </summary>

        public string Gr_Otro4
        {
            get
            {
                return this.gr_otro4;
            }
            set
            {
                // Trimmed before comparison.
                if (this.gr_otro4 != value.Trim())
                {
                    this.gr_otro4 = value.Trim();
                    this.OnPropertyChanged("Gr_Otro4");
                }
            }
        }

        /// <summary>
        /// Descripción: tipo_imp_prov_ext
        /// </summary>
        [DatabaseColumn("tipo_imp_prov_ext", ColumnDomain.Char, Nullable = true, Size = 8)]
        public string Tipo_imp_prov_ext
        {
            get
            {
                // Returns null on a new object, since the constructor does not initialize this
                // field.
                return this.tipo_imp_prov_ext;
            }
            set
            {
                // Trimmed before comparison, so the Char(8) column receives the text without
                // surrounding blanks; a null value throws.
                if (this.tipo_imp_prov_ext != value.Trim())
                {
                    this.tipo_imp_prov_ext = value.Trim();
                    this.OnPropertyChanged("Tipo_imp_prov_ext");
                }
            }
        }

        #endregion

        #endregion
    }
}
