/*
 * Holds one record of the table named in the DatabaseTable attribute and reads and writes it
 * through a SOAP web service proxy. Each column is a protected field behind a public property. The
 * property setter stores the value and then raises a change notification, and its DatabaseColumn
 * attribute gives the inherited TablaBO machinery the column name, type, size and nullability.
 * ValoresPorDefecto resets every field to empty strings, zero amounts, false flags and either
 * today's date or a fixed sentinel date. Every data call (next code, first, last, next, previous,
 * read by key, save) starts with IniServicios, which builds a new proxy carrying the current token
 * and configured timeout. The call then sends the key or the whole object as XML and deserializes
 * the reply into this class, or into a DataBaseBO for saves.
 */
using System;
using System.Web.Services;
using System.ComponentModel;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using static Drarara.BusinessObject.DatabaseTableATR;
using System.Runtime.Remoting.Metadata;
using Drarara.BusinessObject.PFiscalDPJ26Services;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Nombre de la clase: PFiscalDPJ26BO 
    /// Descripción: Esta clase contiene las propiedades que hacen referencia a la tabla PFiscalDPJ26
    /// </summary>
    [Serializable(),
    DatabaseColumn("Campo", ColumnDomain.Char, Size = 20, CRUD = 32, ValorCtte = "co_plan"),
        System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/"),
    DatabaseTable("scpfisDPJ26")]
    public class PFiscalDPJ26BO : TablaBO<PK_PFiscalDPJ26BO, PFiscalDPJ26BO>, IPKPFiscalDPJ26BO
    {

        #region Atributos

        /// <summary>
        /// The web service proxy used by every data call. Formatter-based serialization skips it
        /// because of NonSerialized, so a copy rebuilt from a serialized stream has this field
        /// null. Each Armar method calls IniServicios before touching it, and a new method that
        /// uses the proxy must keep that order or it will meet a null or stale proxy.
        /// </summary>
        [NonSerialized]
        protected Drarara.BusinessObject.PFiscalDPJ26Services.PFiscalDPJ26 objServiciosPFiscalDPJ26;
        /// <summary>
        /// Key value of the record. Pk_Co_Plan trims it when set, but ValoresPorDefecto writes this
        /// field directly, so the trimming and the change notification apply only to assignments
        /// made through the property.
        /// </summary>
        protected string pk_co_plan;
        protected string des_plan;
        protected string raz_soc;
        /// <summary>
        /// Amounts are nullable decimals, so a field can hold null as well as zero.
        /// ValoresPorDefecto sets them to zero, so a reset object reads 0 rather than null until
        /// something assigns null.
        /// </summary>
        protected decimal? pago_efectivo;
        protected decimal? pago_bono_exp;
        protected decimal? pago_cert_trib;
        protected decimal? pago_cheq_ger;
        protected decimal? pago_bono_dpn;
        protected string num_serial_liqui;
        protected decimal? imp_sobr_renta_per_juri;
        protected decimal? imp_empr_hidrocarburos;
        protected decimal? imp_empr_mineras;
        protected string ciudad;
        protected string num_planilla;
        protected string nit;
        protected string rif;
        /// <summary>
        /// Unlike the amount fields, this is a plain int even though its column attribute says
        /// Nullable = true, so it cannot hold null and reads 0 until set. The same holds for
        /// tipo_sociedad.
        /// </summary>
        protected int tipo_per;
        protected string dir_fis;
        protected string estado_empresa;
        protected string co_geo;
        protected string zon_pos;
        protected string telefono;
        protected string telefono_rl;
        protected string act_eco;
        protected string co_ciiu;
        /// <summary>
        /// Flag fields are plain bools, and their column attributes declare Nullable = false, so
        /// false is both the C# default and the reset value.
        /// </summary>
        protected bool domic_en_el_pais;
        protected bool rent_exe;
        protected bool base_fija_vzla;
        protected bool soc_sin_lucros;
        protected string num_resol;
        protected int tipo_sociedad;
        protected string nombre_rl;
        protected string rif_rl;
        protected string nit_rl;
        protected string ci_rl;
        protected bool ci_rl_vene_o_extr;
        protected string dir_fis_rl;
        protected string ciudad_rl;
        protected string estado_rl;
        protected string ci_cont;
        protected string cpc_cont;
        protected string nombre_cont;
        protected decimal? ft_enrique_net_2;
        protected decimal? ft_perd_antes_2;
        protected decimal? ft_enri_grav_2;
        protected decimal? fet_enri_neto_2;
        protected decimal? ren_net_mund_grav_2;
        protected decimal? imp_det_segun_tarifa2_2;
        protected decimal? ft_enrique_net_3;
        protected decimal? ft_perd_antes_3;
        protected decimal? ft_enri_grav_3;
        protected decimal? fet_enri_neto_3;
        protected decimal? ren_net_mund_grav_3;
        protected decimal? imp_det_segun_tarifa2_3;
        protected decimal? imp_acre_pag_ext_2;
        protected decimal? imp_acre_pag_ext_3;
        protected decimal? total_imp_deter_3;
        protected decimal? ft_enri_grav_bi;
        protected decimal? ft_gan_for_espe_bi;
        protected decimal? fet_enri_grav_bi;
        protected decimal? fet_div_mineros_bi;
        protected decimal? fet_div_petro_bi;
        protected decimal? fet_otros_div_bi;
        protected decimal? fet_gan_for_bi;
        protected decimal? ft_enri_grav_iba;
        protected decimal? ft_gan_for_espe_iba;
        protected decimal? fet_enri_grav_iba;
        protected decimal? fet_div_mineros_iba;
        protected decimal? fet_div_petro_iba;
        protected decimal? fet_otros_div_iba;
        protected decimal? fet_gan_for_iba;
        protected decimal? ft_enri_grav_iap;
        protected decimal? ft_gan_for_espe_iap;
        protected decimal? fet_enri_grav_iap;
        protected decimal? fet_div_mineros_iap;
        protected decimal? fet_div_petro_iap;
        protected decimal? fet_otros_div_iap;
        protected decimal? fet_gan_for_iap;
        protected decimal? ft_enri_grav_ipp;
        protected decimal? ft_gan_for_espe_ipp;
        protected decimal? fet_enri_grav_ipp;
        protected decimal? fet_div_mineros_ipp;
        protected decimal? fet_div_petro_ipp;
        protected decimal? fet_otros_div_ipp;
        protected decimal? fet_gan_for_ipp;
        protected decimal? total_imp_prop;
        protected decimal? total_imp_autoliq;
        protected decimal? reb_inver_iap;
        protected decimal? otras_rebajas_iap;
        protected decimal? reb_inver_ipp;
        protected decimal? otras_rebajas_ipp;
        protected decimal? total_rebajas;
        protected decimal? total_imp_ejer;
        protected decimal? imp_ejer_igual_cero;
        protected decimal? imp_ret_ejer_iap;
        protected decimal? anti_enaje_inmu_iap;
        protected decimal? anti_imp_decl_esti_iap;
        protected decimal? imp_pag_decl_susti_iap;
        protected decimal? imp_ret_ejer_ipp;
        protected decimal? anti_enaje_inmu_ipp;
        protected decimal? anti_imp_decl_esti_ipp;
        protected decimal? imp_pag_decl_susti_ipp;
        protected decimal? total_anti;
        protected decimal? total_imp;
        protected decimal? credi_ejer;
        protected decimal? cred_imp_acti_empr_acu_iap;
        protected decimal? cred_imp_AE_a_ejer_iap;
        protected decimal? total_imp_desp_de_cred_iap;
        protected decimal? cred_imp_trasla_ejer_iap;
        protected decimal? cred_imp_acti_empr_acu_ipp;
        protected decimal? cred_imp_AE_a_ejer_ipp;
        protected decimal? total_imp_desp_de_cred_ipp;
        protected decimal? cred_imp_trasla_ejer_ipp;
        protected decimal? total_imp_pag_exce_sincompen_iap;
        protected decimal? imp_pag_exce_a_compen_iap;
        protected decimal? total_imp_pag_exce_sincompen_ipp;
        protected decimal? imp_pag_exce_a_compen_ipp;
        protected decimal? total_imp_pagar_desp_comp;
        protected decimal? imp_pag_exce_nocompen;
        protected decimal? saldos_reaju_af;
        protected decimal? reaju_x_infla_af;
        protected decimal? saldos_reaju_i;
        protected decimal? reaju_x_infla_i;
        protected decimal? saldos_reaju_cxc;
        protected decimal? reaju_x_infla_cxc;
        protected decimal? saldos_reaju_onm1;
        protected decimal? reaju_x_infla_onm1;
        protected decimal? total_reaju_x_infla1;
        protected decimal? saldos_reaju_cxp;
        protected decimal? reaju_x_infla_cxp;
        protected decimal? saldos_reaju_cpr;
        protected decimal? reaju_x_infla_cpr;
        protected decimal? saldos_reaju_lpr;
        protected decimal? reaju_x_infla_lpr;
        protected decimal? saldos_reaju_onm2;
        protected decimal? reaju_x_infla_onm2;
        protected decimal? total_reaju_x_infla2;
        protected decimal? saldos_reaju_pni;
        protected decimal? reaju_x_infla_pni;
        protected decimal? saldos_reaju_a;
        protected decimal? reaju_x_infla_a;
        protected decimal? saldos_reaju_d;
        protected decimal? reaju_x_infla_d;
        protected decimal? total_reaju_x_infla3;
        protected decimal? total_reaj_inf_ejer;
        protected decimal? exportaciones;
        protected decimal? ventas_brut_sec_pub;
        protected decimal? ventas_brut_sec_pri;
        protected decimal? ventas_inm_cred;
        protected decimal? reg_no_mineras_analo;
        protected decimal? reg_miner_parti_analo;
        protected decimal? inte_sobr_cred;
        protected decimal? arrend_subarrend;
        protected decimal? otros_ingresos;
        protected decimal? menos_dev_reb_desc;
        protected decimal? total_ingr_netos;
        protected decimal? inve_ini;
        protected decimal? comp_net_nac;
        protected decimal? comp_net_ext;
        protected decimal? total_comp_net;
        protected decimal? total_merc_disp;
        protected decimal? menos_inv_fin;
        protected decimal? costo_vent_mer_vend;
        protected decimal? inv_ini_mp;
        protected decimal? compr_net_mp;
        protected decimal? menos_inv_fin_mp;
        protected decimal? mano_obra_directa;
        protected decimal? costo_primo;
        protected decimal? otras_remune;
        protected decimal? contri;
        protected decimal? compr_bien_servi;
        protected decimal? inv_ini_prod_proc;
        protected decimal? menos_inv_fin_prod_proc;
        protected decimal? inv_ini_prod_termi;
        protected decimal? menos_inv_fin_prod_termi;
        protected decimal? costo_vent_prod_termi;
        protected decimal? otros_costos_vent;
        protected decimal? costos_servicios;
        protected decimal? total_costos_ventas;
        protected decimal? sueldos_salarios;
        protected decimal? int_sobr_cred;
        protected decimal? contri_socia;
        protected decimal? pres_socia;
        protected decimal? gastos_admini_conse;
        protected decimal? gastos_adminis;
        protected decimal? depre_amortiza_gastos;
        protected decimal? otros_gastos_gasots;
        protected decimal? total_de_gastos;
        protected decimal? utilidad_perdida;
        protected decimal? contri_soci_nopag;
        protected decimal? reser_provi_apar;
        protected decimal? multas_sanc;
        protected decimal? gastos_deduci_ejer_ant;
        protected decimal? ingr_caus_ejer_ant;
        protected decimal? exce_sueldos_direc;
        protected decimal? depre_amortiza_mas;
        protected decimal? otros_mas;
        protected decimal? utili_ajus_infla;
        protected decimal? total_mas;
        protected decimal? ingr_cont_nocobr;
        protected decimal? gast_caus_perio_ant;
        protected decimal? depre_amort_otros;
        protected decimal? perdi_aju_infla;
        protected decimal? total_menos;
        protected decimal? utili_perdi_fiscal;
        protected decimal? menos_regal_mine;
        protected decimal? menos_rent_suje_imp;
        protected decimal? enriq_net_perdi_fiscal_menos;
        protected decimal? ingr_prop_activ;
        protected decimal? costos;
        protected decimal? gastos;
        protected decimal? utili_o_perdida_fiscal;
        protected decimal? menos_reg_mine_enriq_netos;
        protected decimal? menos_rent_suj_imp_prop;
        protected decimal? enriq_neto_perdi_fiscal;
        protected decimal? tarifa2_1;
        protected decimal? tarifa3_1;
        protected decimal? tarifa2_2;
        protected decimal? tarifa3_2;
        protected decimal? tarifa2_3;
        protected decimal? tarifa3_3;
        protected decimal? total_perdi_tarf_n2;
        protected decimal? total_perdi_tarf_n3;
        protected decimal? exc_reb_x_inv_act_petro_mn;
        protected decimal? nuevas_inv_act_petro_mn;
        protected decimal? exce_reb_inv_otras_act_mn;
        protected decimal? nuevas_inv_mn;
        protected decimal? exc_reb_x_inv_act_petro_tr;
        protected decimal? nuevas_inv_act_petro_tr;
        protected decimal? exce_reb_inv_otras_act_tr;
        protected decimal? nuevas_inv_tr;
        protected decimal? total_rebajas_tr;
        /// <summary>
        /// These fields carry a leading underscore, but their properties and column names do not
        /// (IAE_monto_1 maps to column "IAE_monto_1"). Code that searches by field name must use
        /// the underscored spelling, and code that searches by property or column name must not.
        /// </summary>
        protected decimal? _IAE_monto_1;
        protected decimal? _IAE_monto_2;
        protected decimal? _IAE_monto_3;
        protected decimal? total_excedente;
        /// <summary>
        /// ejercicio_1 and ejercicio_2 are strings of up to 20 characters. The similarly named
        /// ejercicio1 to ejercicio3 further down are nullable dates, so the underscore is the only
        /// thing that tells the two families apart.
        /// </summary>
        protected string ejercicio_1;
        protected decimal? decla_fisc_1;
        /// <summary>
        /// nro_1 and nro_2 are stored as nullable decimals, not as integers or strings, and reset
        /// to 0.
        /// </summary>
        protected decimal? nro_1;
        protected decimal? monto_1;
        protected string ejercicio_2;
        protected decimal? decla_fisc_2;
        protected decimal? nro_2;
        protected decimal? monto_2;
        protected decimal? total_imp_pag_en_exceso;
        protected decimal? regalias;
        protected decimal? div_min;
        protected decimal? div_petro;
        protected decimal? otros_div;
        protected decimal? ganan_fortu;
        protected decimal? enriq_neto;
        protected bool cancelada;
        protected string num_decla1;
        protected string tributo1;
        protected decimal? monto1;
        protected string rif_cedente1;
        protected string num_decla2;
        protected string tributo2;
        protected decimal? monto2;
        protected string rif_cedente2;
        protected string num_decla3;
        protected string tributo3;
        protected decimal? monto3;
        protected string tipo_res1;
        protected string tipo_res2;
        protected string tipo_res3;
        protected string tipo_res4;
        protected string rif_cedente3;
        protected string rif_cedente4;
        protected string rif_cedente5;
        protected string rif_cedente6;
        protected string num_resol1;
        protected string num_resol2;
        protected string num_resol3;
        protected string num_resol4;
        protected decimal? monto4;
        protected decimal? monto5;
        protected decimal? monto6;
        protected decimal? monto7;
        /// <summary>
        /// Each of these payment amounts has its own column whose name ends in the same digits as
        /// the field. They reset to 0 together with the five pago_ amounts.
        /// </summary>
        protected decimal? pagar_301010111;
        protected decimal? pagar_301010102;
        protected decimal? pagar_301010103;
        protected decimal? pagar_301010107;
        protected decimal? pagar_301010108;
        /// <summary>
        /// Date fields start out holding a fixed sentinel date rather than null, even though they
        /// are nullable. Convert.ToDateTime parses the string with the current culture, but its day
        /// and month parts are the same, so a day-first culture and a month-first culture produce
        /// the same value. ValoresPorDefecto later replaces some of these with today's date and
        /// keeps others at this sentinel.
        /// </summary>
        protected DateTime? fec_emis_plan = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? fec_ini_per_pag = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? fec_fin_per_pag = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? fecha_declaracion = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? fec_ejer_gvb_d = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? fec_ejer_gvb_h = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? fec_resol = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? desde_1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? hasta_1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? desde_2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? hasta_2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? desde_3 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? hasta_3 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? _IAE_desde_1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? _IAE_hasta_1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? _IAE_desde_2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? _IAE_hasta_2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? _IAE_desde_3 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? _IAE_hasta_3 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? fecha_canc = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? ejercicio1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? ejercicio2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? ejercicio3 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? fecha1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? fecha2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? fecha3 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? fecha4 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        /// <summary>
        /// These two from/to date pairs are also initialized to the sentinel. ValoresPorDefecto
        /// does not assign them, so on a reset object they keep whatever value they already held.
        /// </summary>
        protected DateTime? imp_pag_exceso_desde1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? imp_pag_exceso_hasta1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? imp_pag_exceso_desde2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
        protected DateTime? imp_pag_exceso_hasta2 = new DateTime?(Convert.ToDateTime("01/01/1900"));

        #endregion

        #region Propiedades

        /// <summary>
        /// Every SmallDateTime column in this class carries CRUD = 7 together with Nullable = true.
        /// The decimal, string and boolean columns set no CRUD value, except the key columns and
        /// the class-level "Campo" column.
        /// </summary>
        [DatabaseColumn("fecha_canc", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Fecha_canc
        {
            // Getters return the backing field directly, with no conversion or null substitution,
            // so a null amount or date reaches the caller as null.
            get { return fecha_canc; }
            // Setters store the value first and notify second, so a listener that reads the
            // property inside the notification sees the new value. There is no equality check:
            // assigning the value the property already holds still raises the notification.
            set { fecha_canc = value; OnPropertyChanged(new PropertyChangedEventArgs("Fecha_canc")); }
        }

        /// <summary>
        /// The column attribute sets Nullable = false, in line with the non-nullable bool property.
        /// ValoresPorDefecto resets it to false.
        /// </summary>
        [DatabaseColumn("cancelada", ColumnDomain.Boolean, Nullable = false)]
        public bool Cancelada
        {
            get { return cancelada; }
            set { cancelada = value; OnPropertyChanged(new PropertyChangedEventArgs("Cancelada")); }
        }

        /// <summary>
        /// Decimal columns are declared without Size, so any precision or scale comes from whatever
        /// defaults DatabaseColumn or the table define, not from this class.
        /// </summary>
        [DatabaseColumn("enriq_neto", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Enriq_neto
        {
            get { return enriq_neto; }
            set { enriq_neto = value; OnPropertyChanged(new PropertyChangedEventArgs("Enriq_neto")); }
        }

        [DatabaseColumn("ganan_fortu", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ganan_fortu
        {
            get { return ganan_fortu; }
            set { ganan_fortu = value; OnPropertyChanged(new PropertyChangedEventArgs("Ganan_fortu")); }
        }

        [DatabaseColumn("otros_div", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Otros_div
        {
            get { return otros_div; }
            set { otros_div = value; OnPropertyChanged(new PropertyChangedEventArgs("Otros_div")); }
        }

        [DatabaseColumn("div_petro", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Div_petro
        {
            get { return div_petro; }
            set { div_petro = value; OnPropertyChanged(new PropertyChangedEventArgs("Div_petro")); }
        }

        [DatabaseColumn("div_min", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Div_min
        {
            get { return div_min; }
            set { div_min = value; OnPropertyChanged(new PropertyChangedEventArgs("Div_min")); }
        }

        [DatabaseColumn("regalias", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Regalias
        {
            get { return regalias; }
            set { regalias = value; OnPropertyChanged(new PropertyChangedEventArgs("Regalias")); }
        }

        /// <summary>
        /// This total is stored like any other column. No code in this class derives it from the
        /// numbered amounts, so callers must keep it consistent themselves.
        /// </summary>
        [DatabaseColumn("total_imp_pag_en_exceso", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_imp_pag_en_exceso
        {
            get { return total_imp_pag_en_exceso; }
            set { total_imp_pag_en_exceso = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_pag_en_exceso")); }
        }

        /// <summary>
        /// Monto_2 (with underscore) and Monto2 (without) are separate properties mapped to
        /// separate columns "monto_2" and "monto2". Picking the wrong one reads or writes a
        /// different column with no error.
        /// </summary>
        [DatabaseColumn("monto_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Monto_2
        {
            get { return monto_2; }
            set { monto_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Monto_2")); }
        }

        /// <summary>
        /// The notification name always repeats the property name exactly, here "Nro_2". Listeners
        /// that filter by name depend on that string, so renaming a property without updating the
        /// string silently stops its notifications from matching.
        /// </summary>
        [DatabaseColumn("nro_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Nro_2
        {
            get { return nro_2; }
            set { nro_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Nro_2")); }
        }

        [DatabaseColumn("decla_fisc_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Decla_fisc_2
        {
            get { return decla_fisc_2; }
            set { decla_fisc_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Decla_fisc_2")); }
        }

        /// <summary>
        /// A VarChar of size 20 mapped to a string property. Unlike the Ejercicio1 to Ejercicio3
        /// date properties, a value here is text and is not checked as a date by this class.
        /// </summary>
        [DatabaseColumn("ejercicio_2", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Ejercicio_2
        {
            get { return ejercicio_2; }
            set { ejercicio_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ejercicio_2")); }
        }

        [DatabaseColumn("monto_1", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Monto_1
        {
            get { return monto_1; }
            set { monto_1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Monto_1")); }
        }

        [DatabaseColumn("nro_1", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Nro_1
        {
            get { return nro_1; }
            set { nro_1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Nro_1")); }
        }

        [DatabaseColumn("decla_fisc_1", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Decla_fisc_1
        {
            get { return decla_fisc_1; }
            set { decla_fisc_1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Decla_fisc_1")); }
        }

        [DatabaseColumn("ejercicio_1", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Ejercicio_1
        {
            get { return ejercicio_1; }
            set { ejercicio_1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ejercicio_1")); }
        }

        /// <summary>
        /// Like the other totals, this is a plain stored value. ValoresPorDefecto resets it to 0
        /// and nothing here recalculates it from its parts.
        /// </summary>
        [DatabaseColumn("total_excedente", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_excedente
        {
            get { return total_excedente; }
            set { total_excedente = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_excedente")); }
        }

        /// <summary>
        /// The column name "IAE_monto_3" matches the property name, not the underscored backing
        /// field _IAE_monto_3.
        /// </summary>
        [DatabaseColumn("IAE_monto_3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? IAE_monto_3
        {
            get { return _IAE_monto_3; }
            // The notification name is "IAE_monto_3", the property name. The field's leading
            // underscore does not appear in it.
            set { _IAE_monto_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("IAE_monto_3")); }
        }

        /// <summary>
        /// Each IAE date pair is typed SmallDateTime with CRUD = 7, like the other date columns.
        /// ValoresPorDefecto resets both ends to the sentinel date, not to today.
        /// </summary>
        [DatabaseColumn("IAE_hasta_3", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? IAE_hasta_3
        {
            get { return _IAE_hasta_3; }
            set { _IAE_hasta_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("IAE_hasta_3")); }
        }

        /// <summary>
        /// ValoresPorDefecto sets the underscored field for this property directly. Resetting
        /// defaults therefore raises no notification for any of the IAE properties, while most
        /// other properties do notify during a reset.
        /// </summary>
        [DatabaseColumn("IAE_desde_3", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? IAE_desde_3
        {
            get { return _IAE_desde_3; }
            set { _IAE_desde_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("IAE_desde_3")); }
        }

        [DatabaseColumn("IAE_monto_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? IAE_monto_2
        {
            get { return _IAE_monto_2; }
            set { _IAE_monto_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("IAE_monto_2")); }
        }

        [DatabaseColumn("IAE_hasta_2", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? IAE_hasta_2
        {
            get { return _IAE_hasta_2; }
            set { _IAE_hasta_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("IAE_hasta_2")); }
        }

        [DatabaseColumn("IAE_desde_2", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? IAE_desde_2
        {
            get { return _IAE_desde_2; }
            set { _IAE_desde_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("IAE_desde_2")); }
        }

        [DatabaseColumn("IAE_monto_1", ColumnDomain.Decimal, Nullable = true)]
        public decimal? IAE_monto_1
        {
            get { return _IAE_monto_1; }
            set { _IAE_monto_1 = value; OnPropertyChanged(new PropertyChangedEventArgs("IAE_monto_1")); }
        }

        [DatabaseColumn("IAE_hasta_1", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? IAE_hasta_1
        {
            get { return _IAE_hasta_1; }
            set { _IAE_hasta_1 = value; OnPropertyChanged(new PropertyChangedEventArgs("IAE_hasta_1")); }
        }

        [DatabaseColumn("IAE_desde_1", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? IAE_desde_1
        {
            get { return _IAE_desde_1; }
            set { _IAE_desde_1 = value; OnPropertyChanged(new PropertyChangedEventArgs("IAE_desde_1")); }
        }

        /// <summary>
        /// The _tr and _mn rebate groups each have four amounts, and only the _tr group has a total
        /// column here. Nothing in this class sums them, so the stored total is whatever a caller
        /// last assigned.
        /// </summary>
        [DatabaseColumn("total_rebajas_tr", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_rebajas_tr
        {
            get { return total_rebajas_tr; }
            set { total_rebajas_tr = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_rebajas_tr")); }
        }

        [DatabaseColumn("nuevas_inv_tr", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Nuevas_inv_tr
        {
            get { return nuevas_inv_tr; }
            set { nuevas_inv_tr = value; OnPropertyChanged(new PropertyChangedEventArgs("Nuevas_inv_tr")); }
        }

        [DatabaseColumn("exce_reb_inv_otras_act_tr", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Exce_reb_inv_otras_act_tr
        {
            get { return exce_reb_inv_otras_act_tr; }
            set { exce_reb_inv_otras_act_tr = value; OnPropertyChanged(new PropertyChangedEventArgs("Exce_reb_inv_otras_act_tr")); }
        }

        [DatabaseColumn("nuevas_inv_act_petro_tr", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Nuevas_inv_act_petro_tr
        {
            get { return nuevas_inv_act_petro_tr; }
            set { nuevas_inv_act_petro_tr = value; OnPropertyChanged(new PropertyChangedEventArgs("Nuevas_inv_act_petro_tr")); }
        }

        [DatabaseColumn("exc_reb_x_inv_act_petro_tr", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Exc_reb_x_inv_act_petro_tr
        {
            get { return exc_reb_x_inv_act_petro_tr; }
            set { exc_reb_x_inv_act_petro_tr = value; OnPropertyChanged(new PropertyChangedEventArgs("Exc_reb_x_inv_act_petro_tr")); }
        }

        [DatabaseColumn("nuevas_inv_mn", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Nuevas_inv_mn
        {
            get { return nuevas_inv_mn; }
            set { nuevas_inv_mn = value; OnPropertyChanged(new PropertyChangedEventArgs("Nuevas_inv_mn")); }
        }

        [DatabaseColumn("exce_reb_inv_otras_act_mn", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Exce_reb_inv_otras_act_mn
        {
            get { return exce_reb_inv_otras_act_mn; }
            set { exce_reb_inv_otras_act_mn = value; OnPropertyChanged(new PropertyChangedEventArgs("Exce_reb_inv_otras_act_mn")); }
        }

        [DatabaseColumn("nuevas_inv_act_petro_mn", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Nuevas_inv_act_petro_mn
        {
            get { return nuevas_inv_act_petro_mn; }
            set { nuevas_inv_act_petro_mn = value; OnPropertyChanged(new PropertyChangedEventArgs("Nuevas_inv_act_petro_mn")); }
        }

        [DatabaseColumn("exc_reb_x_inv_act_petro_mn", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Exc_reb_x_inv_act_petro_mn
        {
            get { return exc_reb_x_inv_act_petro_mn; }
            set { exc_reb_x_inv_act_petro_mn = value; OnPropertyChanged(new PropertyChangedEventArgs("Exc_reb_x_inv_act_petro_mn")); }
        }

        /// <summary>
        /// The two totals in this pair reset to 0 like the rates. No code here keeps them in step
        /// with the rate fields.
        /// </summary>
        [DatabaseColumn("total_perdi_tarf_n3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_perdi_tarf_n3
        {
            get { return total_perdi_tarf_n3; }
            set { total_perdi_tarf_n3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_perdi_tarf_n3")); }
        }

        [DatabaseColumn("total_perdi_tarf_n2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_perdi_tarf_n2
        {
            get { return total_perdi_tarf_n2; }
            set { total_perdi_tarf_n2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_perdi_tarf_n2")); }
        }

        /// <summary>
        /// Rates are nullable decimals with no declared size, just like the money amounts, so the
        /// class places no range limits on them.
        /// </summary>
        [DatabaseColumn("tarifa3_3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Tarifa3_3
        {
            get { return tarifa3_3; }
            set { tarifa3_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Tarifa3_3")); }
        }

        [DatabaseColumn("tarifa2_3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Tarifa2_3
        {
            get { return tarifa2_3; }
            set { tarifa2_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Tarifa2_3")); }
        }

        /// <summary>
        /// Hasta_3 and Desde_3 form a from/to pair that ValoresPorDefecto resets to the sentinel
        /// date. Nothing in this class checks that the from date comes before the to date.
        /// </summary>
        [DatabaseColumn("hasta_3", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Hasta_3
        {
            get { return hasta_3; }
            set { hasta_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Hasta_3")); }
        }

        [DatabaseColumn("desde_3", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Desde_3
        {
            get { return desde_3; }
            set { desde_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Desde_3")); }
        }

        [DatabaseColumn("tarifa3_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Tarifa3_2
        {
            get { return tarifa3_2; }
            set { tarifa3_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Tarifa3_2")); }
        }

        [DatabaseColumn("tarifa2_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Tarifa2_2
        {
            get { return tarifa2_2; }
            set { tarifa2_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Tarifa2_2")); }
        }

        [DatabaseColumn("hasta_2", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Hasta_2
        {
            get { return hasta_2; }
            set { hasta_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Hasta_2")); }
        }

        [DatabaseColumn("desde_2", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Desde_2
        {
            get { return desde_2; }
            set { desde_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Desde_2")); }
        }

        [DatabaseColumn("tarifa3_1", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Tarifa3_1
        {
            get { return tarifa3_1; }
            set { tarifa3_1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Tarifa3_1")); }
        }

        [DatabaseColumn("tarifa2_1", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Tarifa2_1
        {
            get { return tarifa2_1; }
            set { tarifa2_1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Tarifa2_1")); }
        }

        /// <summary>
        /// The first from/to pair and its two rates reset together in ValoresPorDefecto: both dates
        /// go to the sentinel and both rates to 0.
        /// </summary>
        [DatabaseColumn("hasta_1", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Hasta_1
        {
            get { return hasta_1; }
            set { hasta_1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Hasta_1")); }
        }

        [DatabaseColumn("desde_1", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Desde_1
        {
            get { return desde_1; }
            set { desde_1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Desde_1")); }
        }

        /// <summary>
        /// This property and Enriq_net_perdi_fiscal_menos further down map to two different columns
        /// with similar names. Each has its own field, and neither is computed from the other here.
        /// </summary>
        [DatabaseColumn("enriq_neto_perdi_fiscal", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Enriq_neto_perdi_fiscal
        {
            get { return enriq_neto_perdi_fiscal; }
            set { enriq_neto_perdi_fiscal = value; OnPropertyChanged(new PropertyChangedEventArgs("Enriq_neto_perdi_fiscal")); }
        }

        [DatabaseColumn("menos_rent_suj_imp_prop", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Menos_rent_suj_imp_prop
        {
            get { return menos_rent_suj_imp_prop; }
            set { menos_rent_suj_imp_prop = value; OnPropertyChanged(new PropertyChangedEventArgs("Menos_rent_suj_imp_prop")); }
        }

        [DatabaseColumn("menos_reg_mine_enriq_netos", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Menos_reg_mine_enriq_netos
        {
            get { return menos_reg_mine_enriq_netos; }
            set { menos_reg_mine_enriq_netos = value; OnPropertyChanged(new PropertyChangedEventArgs("Menos_reg_mine_enriq_netos")); }
        }

        [DatabaseColumn("utili_o_perdida_fiscal", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Utili_o_perdida_fiscal
        {
            get { return utili_o_perdida_fiscal; }
            set { utili_o_perdida_fiscal = value; OnPropertyChanged(new PropertyChangedEventArgs("Utili_o_perdida_fiscal")); }
        }

        /// <summary>
        /// "gastos" and "costos" are single-word column names. They are separate from the longer
        /// gastos_ and costos_ columns and from totals such as Total_de_gastos.
        /// </summary>
        [DatabaseColumn("gastos", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Gastos
        {
            get { return gastos; }
            set { gastos = value; OnPropertyChanged(new PropertyChangedEventArgs("Gastos")); }
        }

        [DatabaseColumn("costos", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Costos
        {
            get { return costos; }
            set { costos = value; OnPropertyChanged(new PropertyChangedEventArgs("Costos")); }
        }

        [DatabaseColumn("ingr_prop_activ", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ingr_prop_activ
        {
            get { return ingr_prop_activ; }
            set { ingr_prop_activ = value; OnPropertyChanged(new PropertyChangedEventArgs("Ingr_prop_activ")); }
        }

        [DatabaseColumn("enriq_net_perdi_fiscal_menos", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Enriq_net_perdi_fiscal_menos
        {
            get { return enriq_net_perdi_fiscal_menos; }
            set { enriq_net_perdi_fiscal_menos = value; OnPropertyChanged(new PropertyChangedEventArgs("Enriq_net_perdi_fiscal_menos")); }
        }

        [DatabaseColumn("menos_rent_suje_imp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Menos_rent_suje_imp
        {
            get { return menos_rent_suje_imp; }
            set { menos_rent_suje_imp = value; OnPropertyChanged(new PropertyChangedEventArgs("Menos_rent_suje_imp")); }
        }

        [DatabaseColumn("menos_regal_mine", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Menos_regal_mine
        {
            get { return menos_regal_mine; }
            set { menos_regal_mine = value; OnPropertyChanged(new PropertyChangedEventArgs("Menos_regal_mine")); }
        }

        /// <summary>
        /// Utili_perdi_fiscal and Utili_o_perdida_fiscal are two separate columns that differ only
        /// by "o_" and the spelling of the last word. Code that maps values into them must pick the
        /// intended one by exact name.
        /// </summary>
        [DatabaseColumn("utili_perdi_fiscal", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Utili_perdi_fiscal
        {
            get { return utili_perdi_fiscal; }
            set { utili_perdi_fiscal = value; OnPropertyChanged(new PropertyChangedEventArgs("Utili_perdi_fiscal")); }
        }

        [DatabaseColumn("total_menos", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_menos
        {
            get { return total_menos; }
            set { total_menos = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_menos")); }
        }

        [DatabaseColumn("perdi_aju_infla", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Perdi_aju_infla
        {
            get { return perdi_aju_infla; }
            set { perdi_aju_infla = value; OnPropertyChanged(new PropertyChangedEventArgs("Perdi_aju_infla")); }
        }

        [DatabaseColumn("depre_amort_otros", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Depre_amort_otros
        {
            get { return depre_amort_otros; }
            set { depre_amort_otros = value; OnPropertyChanged(new PropertyChangedEventArgs("Depre_amort_otros")); }
        }

        [DatabaseColumn("gast_caus_perio_ant", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Gast_caus_perio_ant
        {
            get { return gast_caus_perio_ant; }
            set { gast_caus_perio_ant = value; OnPropertyChanged(new PropertyChangedEventArgs("Gast_caus_perio_ant")); }
        }

        [DatabaseColumn("ingr_cont_nocobr", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ingr_cont_nocobr
        {
            get { return ingr_cont_nocobr; }
            set { ingr_cont_nocobr = value; OnPropertyChanged(new PropertyChangedEventArgs("Ingr_cont_nocobr")); }
        }

        /// <summary>
        /// Like the other totals, this is stored as given. The entries that appear to feed it are
        /// not summed by this class.
        /// </summary>
        [DatabaseColumn("total_mas", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_mas
        {
            get { return total_mas; }
            set { total_mas = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_mas")); }
        }

        [DatabaseColumn("utili_ajus_infla", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Utili_ajus_infla
        {
            get { return utili_ajus_infla; }
            set { utili_ajus_infla = value; OnPropertyChanged(new PropertyChangedEventArgs("Utili_ajus_infla")); }
        }

        [DatabaseColumn("otros_mas", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Otros_mas
        {
            get { return otros_mas; }
            set { otros_mas = value; OnPropertyChanged(new PropertyChangedEventArgs("Otros_mas")); }
        }

        [DatabaseColumn("depre_amortiza_mas", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Depre_amortiza_mas
        {
            get { return depre_amortiza_mas; }
            set { depre_amortiza_mas = value; OnPropertyChanged(new PropertyChangedEventArgs("Depre_amortiza_mas")); }
        }

        [DatabaseColumn("exce_sueldos_direc", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Exce_sueldos_direc
        {
            get { return exce_sueldos_direc; }
            set { exce_sueldos_direc = value; OnPropertyChanged(new PropertyChangedEventArgs("Exce_sueldos_direc")); }
        }

        [DatabaseColumn("ingr_caus_ejer_ant", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ingr_caus_ejer_ant
        {
            get { return ingr_caus_ejer_ant; }
            set { ingr_caus_ejer_ant = value; OnPropertyChanged(new PropertyChangedEventArgs("Ingr_caus_ejer_ant")); }
        }

        [DatabaseColumn("gastos_deduci_ejer_ant", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Gastos_deduci_ejer_ant
        {
            get { return gastos_deduci_ejer_ant; }
            set { gastos_deduci_ejer_ant = value; OnPropertyChanged(new PropertyChangedEventArgs("Gastos_deduci_ejer_ant")); }
        }

        [DatabaseColumn("multas_sanc", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Multas_sanc
        {
            get { return multas_sanc; }
            set { multas_sanc = value; OnPropertyChanged(new PropertyChangedEventArgs("Multas_sanc")); }
        }

        [DatabaseColumn("reser_provi_apar", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reser_provi_apar
        {
            get { return reser_provi_apar; }
            set { reser_provi_apar = value; OnPropertyChanged(new PropertyChangedEventArgs("Reser_provi_apar")); }
        }

        [DatabaseColumn("contri_soci_nopag", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Contri_soci_nopag
        {
            get { return contri_soci_nopag; }
            set { contri_soci_nopag = value; OnPropertyChanged(new PropertyChangedEventArgs("Contri_soci_nopag")); }
        }

        [DatabaseColumn("utilidad_perdida", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Utilidad_perdida
        {
            get { return utilidad_perdida; }
            set { utilidad_perdida = value; OnPropertyChanged(new PropertyChangedEventArgs("Utilidad_perdida")); }
        }

        [DatabaseColumn("total_de_gastos", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_de_gastos
        {
            get { return total_de_gastos; }
            set { total_de_gastos = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_de_gastos")); }
        }

        /// <summary>
        /// The column and property names are spelled "gasots", and the notification string repeats
        /// that spelling. Mapping code must use it exactly as written.
        /// </summary>
        [DatabaseColumn("otros_gastos_gasots", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Otros_gastos_gasots
        {
            get { return otros_gastos_gasots; }
            set { otros_gastos_gasots = value; OnPropertyChanged(new PropertyChangedEventArgs("Otros_gastos_gasots")); }
        }

        [DatabaseColumn("depre_amortiza_gastos", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Depre_amortiza_gastos
        {
            get { return depre_amortiza_gastos; }
            set { depre_amortiza_gastos = value; OnPropertyChanged(new PropertyChangedEventArgs("Depre_amortiza_gastos")); }
        }

        [DatabaseColumn("gastos_adminis", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Gastos_adminis
        {
            get { return gastos_adminis; }
            set { gastos_adminis = value; OnPropertyChanged(new PropertyChangedEventArgs("Gastos_adminis")); }
        }

        [DatabaseColumn("gastos_admini_conse", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Gastos_admini_conse
        {
            get { return gastos_admini_conse; }
            set { gastos_admini_conse = value; OnPropertyChanged(new PropertyChangedEventArgs("Gastos_admini_conse")); }
        }

        [DatabaseColumn("pres_socia", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Pres_socia
        {
            get { return pres_socia; }
            set { pres_socia = value; OnPropertyChanged(new PropertyChangedEventArgs("Pres_socia")); }
        }

        [DatabaseColumn("contri_socia", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Contri_socia
        {
            get { return contri_socia; }
            set { contri_socia = value; OnPropertyChanged(new PropertyChangedEventArgs("Contri_socia")); }
        }

        /// <summary>
        /// Int_sobr_cred (column "int_sobr_cred") and Inte_sobr_cred (column "inte_sobr_cred") are
        /// two different columns that differ by one letter.
        /// </summary>
        [DatabaseColumn("int_sobr_cred", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Int_sobr_cred
        {
            get { return int_sobr_cred; }
            set { int_sobr_cred = value; OnPropertyChanged(new PropertyChangedEventArgs("Int_sobr_cred")); }
        }

        [DatabaseColumn("sueldos_salarios", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Sueldos_salarios
        {
            get { return sueldos_salarios; }
            set { sueldos_salarios = value; OnPropertyChanged(new PropertyChangedEventArgs("Sueldos_salarios")); }
        }

        [DatabaseColumn("total_costos_ventas", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_costos_ventas
        {
            get { return total_costos_ventas; }
            set { total_costos_ventas = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_costos_ventas")); }
        }

        [DatabaseColumn("costos_servicios", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Costos_servicios
        {
            get { return costos_servicios; }
            set { costos_servicios = value; OnPropertyChanged(new PropertyChangedEventArgs("Costos_servicios")); }
        }

        [DatabaseColumn("otros_costos_vent", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Otros_costos_vent
        {
            get { return otros_costos_vent; }
            set { otros_costos_vent = value; OnPropertyChanged(new PropertyChangedEventArgs("Otros_costos_vent")); }
        }

        [DatabaseColumn("costo_vent_prod_termi", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Costo_vent_prod_termi
        {
            get { return costo_vent_prod_termi; }
            set { costo_vent_prod_termi = value; OnPropertyChanged(new PropertyChangedEventArgs("Costo_vent_prod_termi")); }
        }

        [DatabaseColumn("menos_inv_fin_prod_termi", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Menos_inv_fin_prod_termi
        {
            get { return menos_inv_fin_prod_termi; }
            set { menos_inv_fin_prod_termi = value; OnPropertyChanged(new PropertyChangedEventArgs("Menos_inv_fin_prod_termi")); }
        }

        [DatabaseColumn("inv_ini_prod_termi", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Inv_ini_prod_termi
        {
            get { return inv_ini_prod_termi; }
            set { inv_ini_prod_termi = value; OnPropertyChanged(new PropertyChangedEventArgs("Inv_ini_prod_termi")); }
        }

        [DatabaseColumn("menos_inv_fin_prod_proc", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Menos_inv_fin_prod_proc
        {
            get { return menos_inv_fin_prod_proc; }
            set { menos_inv_fin_prod_proc = value; OnPropertyChanged(new PropertyChangedEventArgs("Menos_inv_fin_prod_proc")); }
        }

        [DatabaseColumn("inv_ini_prod_proc", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Inv_ini_prod_proc
        {
            get { return inv_ini_prod_proc; }
            set { inv_ini_prod_proc = value; OnPropertyChanged(new PropertyChangedEventArgs("Inv_ini_prod_proc")); }
        }

        [DatabaseColumn("compr_bien_servi", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Compr_bien_servi
        {
            get { return compr_bien_servi; }
            set { compr_bien_servi = value; OnPropertyChanged(new PropertyChangedEventArgs("Compr_bien_servi")); }
        }

        /// <summary>
        /// The column is just "contri", distinct from "contri_socia" and "contri_soci_nopag".
        /// </summary>
        [DatabaseColumn("contri", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Contri
        {
            get { return contri; }
            set { contri = value; OnPropertyChanged(new PropertyChangedEventArgs("Contri")); }
        }

        [DatabaseColumn("otras_remune", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Otras_remune
        {
            get { return otras_remune; }
            set { otras_remune = value; OnPropertyChanged(new PropertyChangedEventArgs("Otras_remune")); }
        }

        [DatabaseColumn("costo_primo", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Costo_primo
        {
            get { return costo_primo; }
            set { costo_primo = value; OnPropertyChanged(new PropertyChangedEventArgs("Costo_primo")); }
        }

        [DatabaseColumn("mano_obra_directa", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Mano_obra_directa
        {
            get { return mano_obra_directa; }
            set { mano_obra_directa = value; OnPropertyChanged(new PropertyChangedEventArgs("Mano_obra_directa")); }
        }

        [DatabaseColumn("menos_inv_fin_mp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Menos_inv_fin_mp
        {
            get { return menos_inv_fin_mp; }
            set { menos_inv_fin_mp = value; OnPropertyChanged(new PropertyChangedEventArgs("Menos_inv_fin_mp")); }
        }

        [DatabaseColumn("compr_net_mp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Compr_net_mp
        {
            get { return compr_net_mp; }
            set { compr_net_mp = value; OnPropertyChanged(new PropertyChangedEventArgs("Compr_net_mp")); }
        }

        [DatabaseColumn("inv_ini_mp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Inv_ini_mp
        {
            get { return inv_ini_mp; }
            set { inv_ini_mp = value; OnPropertyChanged(new PropertyChangedEventArgs("Inv_ini_mp")); }
        }

        [DatabaseColumn("costo_vent_mer_vend", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Costo_vent_mer_vend
        {
            get { return costo_vent_mer_vend; }
            set { costo_vent_mer_vend = value; OnPropertyChanged(new PropertyChangedEventArgs("Costo_vent_mer_vend")); }
        }

        [DatabaseColumn("menos_inv_fin", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Menos_inv_fin
        {
            get { return menos_inv_fin; }
            set { menos_inv_fin = value; OnPropertyChanged(new PropertyChangedEventArgs("Menos_inv_fin")); }
        }

        [DatabaseColumn("total_merc_disp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_merc_disp
        {
            get { return total_merc_disp; }
            set { total_merc_disp = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_merc_disp")); }
        }

        [DatabaseColumn("total_comp_net", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_comp_net
        {
            get { return total_comp_net; }
            set { total_comp_net = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_comp_net")); }
        }

        [DatabaseColumn("comp_net_ext", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Comp_net_ext
        {
            get { return comp_net_ext; }
            set { comp_net_ext = value; OnPropertyChanged(new PropertyChangedEventArgs("Comp_net_ext")); }
        }

        [DatabaseColumn("comp_net_nac", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Comp_net_nac
        {
            get { return comp_net_nac; }
            set { comp_net_nac = value; OnPropertyChanged(new PropertyChangedEventArgs("Comp_net_nac")); }
        }

        [DatabaseColumn("inve_ini", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Inve_ini
        {
            get { return inve_ini; }
            set { inve_ini = value; OnPropertyChanged(new PropertyChangedEventArgs("Inve_ini")); }
        }

        [DatabaseColumn("total_ingr_netos", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_ingr_netos
        {
            get { return total_ingr_netos; }
            set { total_ingr_netos = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_ingr_netos")); }
        }

        [DatabaseColumn("menos_dev_reb_desc", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Menos_dev_reb_desc
        {
            get { return menos_dev_reb_desc; }
            set { menos_dev_reb_desc = value; OnPropertyChanged(new PropertyChangedEventArgs("Menos_dev_reb_desc")); }
        }

        [DatabaseColumn("otros_ingresos", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Otros_ingresos
        {
            get { return otros_ingresos; }
            set { otros_ingresos = value; OnPropertyChanged(new PropertyChangedEventArgs("Otros_ingresos")); }
        }

        [DatabaseColumn("arrend_subarrend", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Arrend_subarrend
        {
            get { return arrend_subarrend; }
            set { arrend_subarrend = value; OnPropertyChanged(new PropertyChangedEventArgs("Arrend_subarrend")); }
        }

        [DatabaseColumn("inte_sobr_cred", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Inte_sobr_cred
        {
            get { return inte_sobr_cred; }
            set { inte_sobr_cred = value; OnPropertyChanged(new PropertyChangedEventArgs("Inte_sobr_cred")); }
        }

        [DatabaseColumn("reg_miner_parti_analo", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reg_miner_parti_analo
        {
            get { return reg_miner_parti_analo; }
            set { reg_miner_parti_analo = value; OnPropertyChanged(new PropertyChangedEventArgs("Reg_miner_parti_analo")); }
        }

        [DatabaseColumn("reg_no_mineras_analo", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reg_no_mineras_analo
        {
            get { return reg_no_mineras_analo; }
            set { reg_no_mineras_analo = value; OnPropertyChanged(new PropertyChangedEventArgs("Reg_no_mineras_analo")); }
        }

        [DatabaseColumn("ventas_inm_cred", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ventas_inm_cred
        {
            get { return ventas_inm_cred; }
            set { ventas_inm_cred = value; OnPropertyChanged(new PropertyChangedEventArgs("Ventas_inm_cred")); }
        }

        [DatabaseColumn("ventas_brut_sec_pri", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ventas_brut_sec_pri
        {
            get { return ventas_brut_sec_pri; }
            set { ventas_brut_sec_pri = value; OnPropertyChanged(new PropertyChangedEventArgs("Ventas_brut_sec_pri")); }
        }

        [DatabaseColumn("ventas_brut_sec_pub", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ventas_brut_sec_pub
        {
            get { return ventas_brut_sec_pub; }
            set { ventas_brut_sec_pub = value; OnPropertyChanged(new PropertyChangedEventArgs("Ventas_brut_sec_pub")); }
        }

        [DatabaseColumn("exportaciones", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Exportaciones
        {
            get { return exportaciones; }
            set { exportaciones = value; OnPropertyChanged(new PropertyChangedEventArgs("Exportaciones")); }
        }

        /// <summary>
        /// This total and Total_reaju_x_infla1 to Total_reaju_x_infla3 are all stored values.
        /// Nothing in this class adds the subtotals into it.
        /// </summary>
        [DatabaseColumn("total_reaj_inf_ejer", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_reaj_inf_ejer
        {
            get { return total_reaj_inf_ejer; }
            set { total_reaj_inf_ejer = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_reaj_inf_ejer")); }
        }

        [DatabaseColumn("total_reaju_x_infla3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_reaju_x_infla3
        {
            get { return total_reaju_x_infla3; }
            set { total_reaju_x_infla3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_reaju_x_infla3")); }
        }

        [DatabaseColumn("reaju_x_infla_d", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reaju_x_infla_d
        {
            get { return reaju_x_infla_d; }
            set { reaju_x_infla_d = value; OnPropertyChanged(new PropertyChangedEventArgs("Reaju_x_infla_d")); }
        }

        [DatabaseColumn("saldos_reaju_d", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Saldos_reaju_d
        {
            get { return saldos_reaju_d; }
            set { saldos_reaju_d = value; OnPropertyChanged(new PropertyChangedEventArgs("Saldos_reaju_d")); }
        }

        [DatabaseColumn("reaju_x_infla_a", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reaju_x_infla_a
        {
            get { return reaju_x_infla_a; }
            set { reaju_x_infla_a = value; OnPropertyChanged(new PropertyChangedEventArgs("Reaju_x_infla_a")); }
        }

        [DatabaseColumn("saldos_reaju_a", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Saldos_reaju_a
        {
            get { return saldos_reaju_a; }
            set { saldos_reaju_a = value; OnPropertyChanged(new PropertyChangedEventArgs("Saldos_reaju_a")); }
        }

        [DatabaseColumn("reaju_x_infla_pni", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reaju_x_infla_pni
        {
            get { return reaju_x_infla_pni; }
            set { reaju_x_infla_pni = value; OnPropertyChanged(new PropertyChangedEventArgs("Reaju_x_infla_pni")); }
        }

        [DatabaseColumn("saldos_reaju_pni", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Saldos_reaju_pni
        {
            get { return saldos_reaju_pni; }
            set { saldos_reaju_pni = value; OnPropertyChanged(new PropertyChangedEventArgs("Saldos_reaju_pni")); }
        }

        [DatabaseColumn("total_reaju_x_infla2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_reaju_x_infla2
        {
            get { return total_reaju_x_infla2; }
            set { total_reaju_x_infla2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_reaju_x_infla2")); }
        }

        [DatabaseColumn("reaju_x_infla_onm2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reaju_x_infla_onm2
        {
            get { return reaju_x_infla_onm2; }
            set { reaju_x_infla_onm2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Reaju_x_infla_onm2")); }
        }

        [DatabaseColumn("saldos_reaju_onm2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Saldos_reaju_onm2
        {
            get { return saldos_reaju_onm2; }
            set { saldos_reaju_onm2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Saldos_reaju_onm2")); }
        }

        [DatabaseColumn("reaju_x_infla_lpr", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reaju_x_infla_lpr
        {
            get { return reaju_x_infla_lpr; }
            set { reaju_x_infla_lpr = value; OnPropertyChanged(new PropertyChangedEventArgs("Reaju_x_infla_lpr")); }
        }

        [DatabaseColumn("saldos_reaju_lpr", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Saldos_reaju_lpr
        {
            get { return saldos_reaju_lpr; }
            set { saldos_reaju_lpr = value; OnPropertyChanged(new PropertyChangedEventArgs("Saldos_reaju_lpr")); }
        }

        [DatabaseColumn("reaju_x_infla_cpr", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reaju_x_infla_cpr
        {
            get { return reaju_x_infla_cpr; }
            set { reaju_x_infla_cpr = value; OnPropertyChanged(new PropertyChangedEventArgs("Reaju_x_infla_cpr")); }
        }

        [DatabaseColumn("saldos_reaju_cpr", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Saldos_reaju_cpr
        {
            get { return saldos_reaju_cpr; }
            set { saldos_reaju_cpr = value; OnPropertyChanged(new PropertyChangedEventArgs("Saldos_reaju_cpr")); }
        }

        [DatabaseColumn("reaju_x_infla_cxp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reaju_x_infla_cxp
        {
            get { return reaju_x_infla_cxp; }
            set { reaju_x_infla_cxp = value; OnPropertyChanged(new PropertyChangedEventArgs("Reaju_x_infla_cxp")); }
        }

        [DatabaseColumn("saldos_reaju_cxp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Saldos_reaju_cxp
        {
            get { return saldos_reaju_cxp; }
            set { saldos_reaju_cxp = value; OnPropertyChanged(new PropertyChangedEventArgs("Saldos_reaju_cxp")); }
        }

        /// <summary>
        /// The _onm1 and _onm2 pairs are separate columns with separate fields. The suffix digit
        /// matches the digit of the total they sit next to in the field list.
        /// </summary>
        [DatabaseColumn("total_reaju_x_infla1", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_reaju_x_infla1
        {
            get { return total_reaju_x_infla1; }
            set { total_reaju_x_infla1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_reaju_x_infla1")); }
        }

        [DatabaseColumn("reaju_x_infla_onm1", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reaju_x_infla_onm1
        {
            get { return reaju_x_infla_onm1; }
            set { reaju_x_infla_onm1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Reaju_x_infla_onm1")); }
        }

        [DatabaseColumn("saldos_reaju_onm1", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Saldos_reaju_onm1
        {
            get { return saldos_reaju_onm1; }
            set { saldos_reaju_onm1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Saldos_reaju_onm1")); }
        }

        [DatabaseColumn("reaju_x_infla_cxc", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reaju_x_infla_cxc
        {
            get { return reaju_x_infla_cxc; }
            set { reaju_x_infla_cxc = value; OnPropertyChanged(new PropertyChangedEventArgs("Reaju_x_infla_cxc")); }
        }

        [DatabaseColumn("saldos_reaju_cxc", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Saldos_reaju_cxc
        {
            get { return saldos_reaju_cxc; }
            set { saldos_reaju_cxc = value; OnPropertyChanged(new PropertyChangedEventArgs("Saldos_reaju_cxc")); }
        }

        [DatabaseColumn("reaju_x_infla_i", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reaju_x_infla_i
        {
            get { return reaju_x_infla_i; }
            set { reaju_x_infla_i = value; OnPropertyChanged(new PropertyChangedEventArgs("Reaju_x_infla_i")); }
        }

        [DatabaseColumn("saldos_reaju_i", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Saldos_reaju_i
        {
            get { return saldos_reaju_i; }
            set { saldos_reaju_i = value; OnPropertyChanged(new PropertyChangedEventArgs("Saldos_reaju_i")); }
        }

        [DatabaseColumn("reaju_x_infla_af", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reaju_x_infla_af
        {
            get { return reaju_x_infla_af; }
            set { reaju_x_infla_af = value; OnPropertyChanged(new PropertyChangedEventArgs("Reaju_x_infla_af")); }
        }

        [DatabaseColumn("saldos_reaju_af", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Saldos_reaju_af
        {
            get { return saldos_reaju_af; }
            set { saldos_reaju_af = value; OnPropertyChanged(new PropertyChangedEventArgs("Saldos_reaju_af")); }
        }

        [DatabaseColumn("imp_pag_exce_nocompen", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_pag_exce_nocompen
        {
            get { return imp_pag_exce_nocompen; }
            set { imp_pag_exce_nocompen = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_exce_nocompen")); }
        }

        [DatabaseColumn("total_imp_pagar_desp_comp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_imp_pagar_desp_comp
        {
            get { return total_imp_pagar_desp_comp; }
            set { total_imp_pagar_desp_comp = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_pagar_desp_comp")); }
        }

        [DatabaseColumn("imp_pag_exce_a_compen_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_pag_exce_a_compen_ipp
        {
            get { return imp_pag_exce_a_compen_ipp; }
            set { imp_pag_exce_a_compen_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_exce_a_compen_ipp")); }
        }

        [DatabaseColumn("total_imp_pag_exce_sincompen_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_imp_pag_exce_sincompen_ipp
        {
            get { return total_imp_pag_exce_sincompen_ipp; }
            set { total_imp_pag_exce_sincompen_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_pag_exce_sincompen_ipp")); }
        }

        [DatabaseColumn("imp_pag_exce_a_compen_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_pag_exce_a_compen_iap
        {
            get { return imp_pag_exce_a_compen_iap; }
            set { imp_pag_exce_a_compen_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_exce_a_compen_iap")); }
        }

        [DatabaseColumn("total_imp_pag_exce_sincompen_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_imp_pag_exce_sincompen_iap
        {
            get { return total_imp_pag_exce_sincompen_iap; }
            set { total_imp_pag_exce_sincompen_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_pag_exce_sincompen_iap")); }
        }

        /// <summary>
        /// The _iap and _ipp suffixes mark paired columns that appear throughout this class. Each
        /// member of a pair is an independent nullable decimal, and ValoresPorDefecto resets both
        /// to 0.
        /// </summary>
        [DatabaseColumn("cred_imp_trasla_ejer_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Cred_imp_trasla_ejer_ipp
        {
            get { return cred_imp_trasla_ejer_ipp; }
            set { cred_imp_trasla_ejer_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Cred_imp_trasla_ejer_ipp")); }
        }

        [DatabaseColumn("total_imp_desp_de_cred_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_imp_desp_de_cred_ipp
        {
            get { return total_imp_desp_de_cred_ipp; }
            set { total_imp_desp_de_cred_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_desp_de_cred_ipp")); }
        }

        [DatabaseColumn("cred_imp_AE_a_ejer_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Cred_imp_AE_a_ejer_ipp
        {
            get { return cred_imp_AE_a_ejer_ipp; }
            set { cred_imp_AE_a_ejer_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Cred_imp_AE_a_ejer_ipp")); }
        }

        [DatabaseColumn("cred_imp_acti_empr_acu_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Cred_imp_acti_empr_acu_ipp
        {
            get { return cred_imp_acti_empr_acu_ipp; }
            set { cred_imp_acti_empr_acu_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Cred_imp_acti_empr_acu_ipp")); }
        }

        [DatabaseColumn("cred_imp_trasla_ejer_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Cred_imp_trasla_ejer_iap
        {
            get { return cred_imp_trasla_ejer_iap; }
            set { cred_imp_trasla_ejer_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Cred_imp_trasla_ejer_iap")); }
        }

        [DatabaseColumn("total_imp_desp_de_cred_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_imp_desp_de_cred_iap
        {
            get { return total_imp_desp_de_cred_iap; }
            set { total_imp_desp_de_cred_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_desp_de_cred_iap")); }
        }

        [DatabaseColumn("cred_imp_AE_a_ejer_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Cred_imp_AE_a_ejer_iap
        {
            get { return cred_imp_AE_a_ejer_iap; }
            set { cred_imp_AE_a_ejer_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Cred_imp_AE_a_ejer_iap")); }
        }

        [DatabaseColumn("cred_imp_acti_empr_acu_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Cred_imp_acti_empr_acu_iap
        {
            get { return cred_imp_acti_empr_acu_iap; }
            set { cred_imp_acti_empr_acu_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Cred_imp_acti_empr_acu_iap")); }
        }

        [DatabaseColumn("credi_ejer", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Credi_ejer
        {
            get { return credi_ejer; }
            set { credi_ejer = value; OnPropertyChanged(new PropertyChangedEventArgs("Credi_ejer")); }
        }

        [DatabaseColumn("total_imp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_imp
        {
            get { return total_imp; }
            set { total_imp = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_imp")); }
        }

        [DatabaseColumn("total_anti", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_anti
        {
            get { return total_anti; }
            set { total_anti = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_anti")); }
        }

        [DatabaseColumn("imp_pag_decl_susti_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_pag_decl_susti_ipp
        {
            get { return imp_pag_decl_susti_ipp; }
            set { imp_pag_decl_susti_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_decl_susti_ipp")); }
        }

        [DatabaseColumn("anti_imp_decl_esti_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Anti_imp_decl_esti_ipp
        {
            get { return anti_imp_decl_esti_ipp; }
            set { anti_imp_decl_esti_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Anti_imp_decl_esti_ipp")); }
        }

        [DatabaseColumn("anti_enaje_inmu_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Anti_enaje_inmu_ipp
        {
            get { return anti_enaje_inmu_ipp; }
            set { anti_enaje_inmu_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Anti_enaje_inmu_ipp")); }
        }

        [DatabaseColumn("imp_ret_ejer_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_ret_ejer_ipp
        {
            get { return imp_ret_ejer_ipp; }
            set { imp_ret_ejer_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_ret_ejer_ipp")); }
        }

        [DatabaseColumn("imp_pag_decl_susti_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_pag_decl_susti_iap
        {
            get { return imp_pag_decl_susti_iap; }
            set { imp_pag_decl_susti_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_decl_susti_iap")); }
        }

        [DatabaseColumn("anti_imp_decl_esti_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Anti_imp_decl_esti_iap
        {
            get { return anti_imp_decl_esti_iap; }
            set { anti_imp_decl_esti_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Anti_imp_decl_esti_iap")); }
        }

        [DatabaseColumn("anti_enaje_inmu_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Anti_enaje_inmu_iap
        {
            get { return anti_enaje_inmu_iap; }
            set { anti_enaje_inmu_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Anti_enaje_inmu_iap")); }
        }

        [DatabaseColumn("imp_ret_ejer_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_ret_ejer_iap
        {
            get { return imp_ret_ejer_iap; }
            set { imp_ret_ejer_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_ret_ejer_iap")); }
        }

        /// <summary>
        /// Despite its name, this column is an ordinary nullable decimal. The class does not force
        /// it to zero beyond the reset to 0 in ValoresPorDefecto.
        /// </summary>
        [DatabaseColumn("imp_ejer_igual_cero", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_ejer_igual_cero
        {
            get { return imp_ejer_igual_cero; }
            set { imp_ejer_igual_cero = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_ejer_igual_cero")); }
        }

        [DatabaseColumn("total_imp_ejer", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_imp_ejer
        {
            get { return total_imp_ejer; }
            set { total_imp_ejer = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_ejer")); }
        }

        [DatabaseColumn("total_rebajas", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_rebajas
        {
            get { return total_rebajas; }
            set { total_rebajas = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_rebajas")); }
        }

        [DatabaseColumn("otras_rebajas_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Otras_rebajas_ipp
        {
            get { return otras_rebajas_ipp; }
            set { otras_rebajas_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Otras_rebajas_ipp")); }
        }

        [DatabaseColumn("reb_inver_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reb_inver_ipp
        {
            get { return reb_inver_ipp; }
            set { reb_inver_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Reb_inver_ipp")); }
        }

        [DatabaseColumn("otras_rebajas_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Otras_rebajas_iap
        {
            get { return otras_rebajas_iap; }
            set { otras_rebajas_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Otras_rebajas_iap")); }
        }

        [DatabaseColumn("reb_inver_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Reb_inver_iap
        {
            get { return reb_inver_iap; }
            set { reb_inver_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Reb_inver_iap")); }
        }

        [DatabaseColumn("total_imp_autoliq", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_imp_autoliq
        {
            get { return total_imp_autoliq; }
            set { total_imp_autoliq = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_autoliq")); }
        }

        [DatabaseColumn("total_imp_prop", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_imp_prop
        {
            get { return total_imp_prop; }
            set { total_imp_prop = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_prop")); }
        }

        /// <summary>
        /// The fet_ and ft_ prefixes, combined with the _bi, _iba, _iap and _ipp suffixes, form
        /// groups of seven amounts per suffix. Each is a separate column and none is derived from
        /// the others here.
        /// </summary>
        [DatabaseColumn("fet_gan_for_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_gan_for_ipp
        {
            get { return fet_gan_for_ipp; }
            set { fet_gan_for_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_gan_for_ipp")); }
        }

        [DatabaseColumn("fet_otros_div_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_otros_div_ipp
        {
            get { return fet_otros_div_ipp; }
            set { fet_otros_div_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_otros_div_ipp")); }
        }

        [DatabaseColumn("fet_div_petro_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_div_petro_ipp
        {
            get { return fet_div_petro_ipp; }
            set { fet_div_petro_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_div_petro_ipp")); }
        }

        [DatabaseColumn("fet_div_mineros_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_div_mineros_ipp
        {
            get { return fet_div_mineros_ipp; }
            set { fet_div_mineros_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_div_mineros_ipp")); }
        }

        [DatabaseColumn("fet_enri_grav_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_enri_grav_ipp
        {
            get { return fet_enri_grav_ipp; }
            set { fet_enri_grav_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_enri_grav_ipp")); }
        }

        [DatabaseColumn("ft_gan_for_espe_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_gan_for_espe_ipp
        {
            get { return ft_gan_for_espe_ipp; }
            set { ft_gan_for_espe_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_gan_for_espe_ipp")); }
        }

        [DatabaseColumn("ft_enri_grav_ipp", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_enri_grav_ipp
        {
            get { return ft_enri_grav_ipp; }
            set { ft_enri_grav_ipp = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_enri_grav_ipp")); }
        }

        [DatabaseColumn("fet_gan_for_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_gan_for_iap
        {
            get { return fet_gan_for_iap; }
            set { fet_gan_for_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_gan_for_iap")); }
        }

        [DatabaseColumn("fet_otros_div_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_otros_div_iap
        {
            get { return fet_otros_div_iap; }
            set { fet_otros_div_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_otros_div_iap")); }
        }

        [DatabaseColumn("fet_div_petro_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_div_petro_iap
        {
            get { return fet_div_petro_iap; }
            set { fet_div_petro_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_div_petro_iap")); }
        }

        [DatabaseColumn("fet_div_mineros_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_div_mineros_iap
        {
            get { return fet_div_mineros_iap; }
            set { fet_div_mineros_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_div_mineros_iap")); }
        }

        [DatabaseColumn("fet_enri_grav_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_enri_grav_iap
        {
            get { return fet_enri_grav_iap; }
            set { fet_enri_grav_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_enri_grav_iap")); }
        }

        [DatabaseColumn("ft_gan_for_espe_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_gan_for_espe_iap
        {
            get { return ft_gan_for_espe_iap; }
            set { ft_gan_for_espe_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_gan_for_espe_iap")); }
        }

        [DatabaseColumn("ft_enri_grav_iap", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_enri_grav_iap
        {
            get { return ft_enri_grav_iap; }
            set { ft_enri_grav_iap = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_enri_grav_iap")); }
        }

        [DatabaseColumn("fet_gan_for_iba", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_gan_for_iba
        {
            get { return fet_gan_for_iba; }
            set { fet_gan_for_iba = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_gan_for_iba")); }
        }

        [DatabaseColumn("fet_otros_div_iba", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_otros_div_iba
        {
            get { return fet_otros_div_iba; }
            set { fet_otros_div_iba = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_otros_div_iba")); }
        }

        [DatabaseColumn("fet_div_petro_iba", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_div_petro_iba
        {
            get { return fet_div_petro_iba; }
            set { fet_div_petro_iba = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_div_petro_iba")); }
        }

        [DatabaseColumn("fet_div_mineros_iba", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_div_mineros_iba
        {
            get { return fet_div_mineros_iba; }
            set { fet_div_mineros_iba = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_div_mineros_iba")); }
        }

        [DatabaseColumn("fet_enri_grav_iba", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_enri_grav_iba
        {
            get { return fet_enri_grav_iba; }
            set { fet_enri_grav_iba = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_enri_grav_iba")); }
        }

        [DatabaseColumn("ft_gan_for_espe_iba", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_gan_for_espe_iba
        {
            get { return ft_gan_for_espe_iba; }
            set { ft_gan_for_espe_iba = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_gan_for_espe_iba")); }
        }

        [DatabaseColumn("ft_enri_grav_iba", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_enri_grav_iba
        {
            get { return ft_enri_grav_iba; }
            set { ft_enri_grav_iba = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_enri_grav_iba")); }
        }

        [DatabaseColumn("fet_gan_for_bi", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_gan_for_bi
        {
            get { return fet_gan_for_bi; }
            set { fet_gan_for_bi = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_gan_for_bi")); }
        }

        [DatabaseColumn("fet_otros_div_bi", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_otros_div_bi
        {
            get { return fet_otros_div_bi; }
            set { fet_otros_div_bi = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_otros_div_bi")); }
        }

        [DatabaseColumn("fet_div_petro_bi", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_div_petro_bi
        {
            get { return fet_div_petro_bi; }
            set { fet_div_petro_bi = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_div_petro_bi")); }
        }

        [DatabaseColumn("fet_div_mineros_bi", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_div_mineros_bi
        {
            get { return fet_div_mineros_bi; }
            set { fet_div_mineros_bi = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_div_mineros_bi")); }
        }

        [DatabaseColumn("fet_enri_grav_bi", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_enri_grav_bi
        {
            get { return fet_enri_grav_bi; }
            set { fet_enri_grav_bi = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_enri_grav_bi")); }
        }

        [DatabaseColumn("ft_gan_for_espe_bi", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_gan_for_espe_bi
        {
            get { return ft_gan_for_espe_bi; }
            set { ft_gan_for_espe_bi = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_gan_for_espe_bi")); }
        }

        [DatabaseColumn("ft_enri_grav_bi", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_enri_grav_bi
        {
            get { return ft_enri_grav_bi; }
            set { ft_enri_grav_bi = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_enri_grav_bi")); }
        }

        /// <summary>
        /// Only the group numbered 3 has a Total_imp_deter column in this class. Group 2 has no
        /// matching total.
        /// </summary>
        [DatabaseColumn("total_imp_deter_3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Total_imp_deter_3
        {
            get { return total_imp_deter_3; }
            set { total_imp_deter_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_deter_3")); }
        }

        [DatabaseColumn("imp_acre_pag_ext_3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_acre_pag_ext_3
        {
            get { return imp_acre_pag_ext_3; }
            set { imp_acre_pag_ext_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_acre_pag_ext_3")); }
        }

        [DatabaseColumn("imp_acre_pag_ext_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_acre_pag_ext_2
        {
            get { return imp_acre_pag_ext_2; }
            set { imp_acre_pag_ext_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_acre_pag_ext_2")); }
        }

        [DatabaseColumn("imp_det_segun_tarifa2_3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_det_segun_tarifa2_3
        {
            get { return imp_det_segun_tarifa2_3; }
            set { imp_det_segun_tarifa2_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_det_segun_tarifa2_3")); }
        }

        [DatabaseColumn("ren_net_mund_grav_3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ren_net_mund_grav_3
        {
            get { return ren_net_mund_grav_3; }
            set { ren_net_mund_grav_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ren_net_mund_grav_3")); }
        }

        [DatabaseColumn("fet_enri_neto_3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_enri_neto_3
        {
            get { return fet_enri_neto_3; }
            set { fet_enri_neto_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_enri_neto_3")); }
        }

        [DatabaseColumn("ft_enri_grav_3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_enri_grav_3
        {
            get { return ft_enri_grav_3; }
            set { ft_enri_grav_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_enri_grav_3")); }
        }

        [DatabaseColumn("ft_perd_antes_3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_perd_antes_3
        {
            get { return ft_perd_antes_3; }
            set { ft_perd_antes_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_perd_antes_3")); }
        }

        [DatabaseColumn("ft_enrique_net_3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_enrique_net_3
        {
            get { return ft_enrique_net_3; }
            set { ft_enrique_net_3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_enrique_net_3")); }
        }

        [DatabaseColumn("imp_det_segun_tarifa2_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_det_segun_tarifa2_2
        {
            get { return imp_det_segun_tarifa2_2; }
            set { imp_det_segun_tarifa2_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_det_segun_tarifa2_2")); }
        }

        [DatabaseColumn("ren_net_mund_grav_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ren_net_mund_grav_2
        {
            get { return ren_net_mund_grav_2; }
            set { ren_net_mund_grav_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ren_net_mund_grav_2")); }
        }

        [DatabaseColumn("fet_enri_neto_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Fet_enri_neto_2
        {
            get { return fet_enri_neto_2; }
            set { fet_enri_neto_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Fet_enri_neto_2")); }
        }

        [DatabaseColumn("ft_enri_grav_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_enri_grav_2
        {
            get { return ft_enri_grav_2; }
            set { ft_enri_grav_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_enri_grav_2")); }
        }

        [DatabaseColumn("ft_perd_antes_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_perd_antes_2
        {
            get { return ft_perd_antes_2; }
            set { ft_perd_antes_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_perd_antes_2")); }
        }

        [DatabaseColumn("ft_enrique_net_2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Ft_enrique_net_2
        {
            get { return ft_enrique_net_2; }
            set { ft_enrique_net_2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ft_enrique_net_2")); }
        }

        /// <summary>
        /// String columns declare a Size matching their VarChar length, here 100. This class does
        /// not truncate or check length, so a longer value reaches the service as is.
        /// </summary>
        [DatabaseColumn("nombre_cont", ColumnDomain.VarChar, Size = 100, Nullable = true)]
        public string Nombre_cont
        {
            get { return nombre_cont; }
            set { nombre_cont = value; OnPropertyChanged(new PropertyChangedEventArgs("Nombre_cont")); }
        }

        [DatabaseColumn("cpc_cont", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Cpc_cont
        {
            get { return cpc_cont; }
            set { cpc_cont = value; OnPropertyChanged(new PropertyChangedEventArgs("Cpc_cont")); }
        }

        /// <summary>
        /// Identity-number style strings (ci_, rif_, nit_) are declared with Size = 16 throughout.
        /// Rif_cedente1 to Rif_cedente6 use Size = 15 instead.
        /// </summary>
        [DatabaseColumn("ci_cont", ColumnDomain.VarChar, Size = 16, Nullable = true)]
        public string Ci_cont
        {
            get { return ci_cont; }
            set { ci_cont = value; OnPropertyChanged(new PropertyChangedEventArgs("Ci_cont")); }
        }

        [DatabaseColumn("estado_rl", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Estado_rl
        {
            get { return estado_rl; }
            set { estado_rl = value; OnPropertyChanged(new PropertyChangedEventArgs("Estado_rl")); }
        }

        [DatabaseColumn("ciudad_rl", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Ciudad_rl
        {
            get { return ciudad_rl; }
            set { ciudad_rl = value; OnPropertyChanged(new PropertyChangedEventArgs("Ciudad_rl")); }
        }

        [DatabaseColumn("dir_fis_rl", ColumnDomain.VarChar, Size = 200, Nullable = true)]
        public string Dir_fis_rl
        {
            get { return dir_fis_rl; }
            set { dir_fis_rl = value; OnPropertyChanged(new PropertyChangedEventArgs("Dir_fis_rl")); }
        }

        /// <summary>
        /// The only non-nullable boolean in the legal-representative group. ValoresPorDefecto
        /// resets it to false twice, once near the top and once with the rest of the group.
        /// </summary>
        [DatabaseColumn("ci_rl_vene_o_extr", ColumnDomain.Boolean, Nullable = false)]
        public bool Ci_rl_vene_o_extr
        {
            get { return ci_rl_vene_o_extr; }
            set { ci_rl_vene_o_extr = value; OnPropertyChanged(new PropertyChangedEventArgs("Ci_rl_vene_o_extr")); }
        }

        [DatabaseColumn("ci_rl", ColumnDomain.VarChar, Size = 16, Nullable = true)]
        public string Ci_rl
        {
            get { return ci_rl; }
            set { ci_rl = value; OnPropertyChanged(new PropertyChangedEventArgs("Ci_rl")); }
        }

        [DatabaseColumn("nit_rl", ColumnDomain.VarChar, Size = 16, Nullable = true)]
        public string Nit_rl
        {
            get { return nit_rl; }
            set { nit_rl = value; OnPropertyChanged(new PropertyChangedEventArgs("Nit_rl")); }
        }

        [DatabaseColumn("rif_rl", ColumnDomain.VarChar, Size = 16, Nullable = true)]
        public string Rif_rl
        {
            get { return rif_rl; }
            set { rif_rl = value; OnPropertyChanged(new PropertyChangedEventArgs("Rif_rl")); }
        }

        [DatabaseColumn("nombre_rl", ColumnDomain.VarChar, Size = 100, Nullable = true)]
        public string Nombre_rl
        {
            get { return nombre_rl; }
            set { nombre_rl = value; OnPropertyChanged(new PropertyChangedEventArgs("Nombre_rl")); }
        }

        /// <summary>
        /// The attribute gives an Integer column a Size of 20 and marks it nullable, while the
        /// property is a non-nullable int. A database null has no C# form here, and the reset value
        /// is 0.
        /// </summary>
        [DatabaseColumn("tipo_sociedad", ColumnDomain.Integer, Size = 20, Nullable = true)]
        public int Tipo_sociedad
        {
            get { return tipo_sociedad; }
            set { tipo_sociedad = value; OnPropertyChanged(new PropertyChangedEventArgs("Tipo_sociedad")); }
        }

        [DatabaseColumn("fec_resol", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Fec_resol
        {
            get { return fec_resol; }
            set { fec_resol = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_resol")); }
        }

        [DatabaseColumn("num_resol", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Num_resol
        {
            get { return num_resol; }
            set { num_resol = value; OnPropertyChanged(new PropertyChangedEventArgs("Num_resol")); }
        }

        [DatabaseColumn("soc_sin_lucros", ColumnDomain.Boolean, Nullable = false)]
        public bool Soc_sin_lucros
        {
            get { return soc_sin_lucros; }
            set { soc_sin_lucros = value; OnPropertyChanged(new PropertyChangedEventArgs("Soc_sin_lucros")); }
        }

        [DatabaseColumn("base_fija_vzla", ColumnDomain.Boolean, Nullable = false)]
        public bool Base_fija_vzla
        {
            get { return base_fija_vzla; }
            set { base_fija_vzla = value; OnPropertyChanged(new PropertyChangedEventArgs("Base_fija_vzla")); }
        }

        [DatabaseColumn("rent_exe", ColumnDomain.Boolean, Nullable = false)]
        public bool Rent_exe
        {
            get { return rent_exe; }
            set { rent_exe = value; OnPropertyChanged(new PropertyChangedEventArgs("Rent_exe")); }
        }

        [DatabaseColumn("domic_en_el_pais", ColumnDomain.Boolean, Nullable = false)]
        public bool Domic_en_el_pais
        {
            get { return domic_en_el_pais; }
            set { domic_en_el_pais = value; OnPropertyChanged(new PropertyChangedEventArgs("Domic_en_el_pais")); }
        }

        /// <summary>
        /// Six characters at most for this code column, per the declared Size.
        /// </summary>
        [DatabaseColumn("co_ciiu", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_ciiu
        {
            get { return co_ciiu; }
            set { co_ciiu = value; OnPropertyChanged(new PropertyChangedEventArgs("Co_ciiu")); }
        }

        [DatabaseColumn("act_eco", ColumnDomain.VarChar, Size = 120, Nullable = true)]
        public string Act_eco
        {
            get { return act_eco; }
            set { act_eco = value; OnPropertyChanged(new PropertyChangedEventArgs("Act_eco")); }
        }

        /// <summary>
        /// Telefono and Telefono_Rl both declare VarChar 60. They differ in column name, and the
        /// notification for the second uses "Telefono_Rl" with a capital R.
        /// </summary>
        [DatabaseColumn("telefono", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Telefono
        {
            get { return telefono; }
            set { telefono = value; OnPropertyChanged(new PropertyChangedEventArgs("Telefono")); }
        }

        /// <summary>
        /// The column is "telefono_rl" in lower case, while the property and its notification
        /// string use "Telefono_Rl".
        /// </summary>
        [DatabaseColumn("telefono_rl", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Telefono_Rl
        {
            get { return telefono_rl; }
            set { telefono_rl = value; OnPropertyChanged(new PropertyChangedEventArgs("Telefono_Rl")); }
        }

        [DatabaseColumn("zon_pos", ColumnDomain.VarChar, Size = 12, Nullable = true)]
        public string Zon_pos
        {
            get { return zon_pos; }
            set { zon_pos = value; OnPropertyChanged(new PropertyChangedEventArgs("Zon_pos")); }
        }

        [DatabaseColumn("co_geo", ColumnDomain.VarChar, Size = 12, Nullable = true)]
        public string Co_geo
        {
            get { return co_geo; }
            set { co_geo = value; OnPropertyChanged(new PropertyChangedEventArgs("Co_geo")); }
        }

        /// <summary>
        /// The property is named Estado_empresa, but it maps to the column "estado". Estado_rl maps
        /// to "estado_rl". Searches by column name must use "estado".
        /// </summary>
        [DatabaseColumn("estado", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string Estado_empresa
        {
            get { return estado_empresa; }
            set { estado_empresa = value; OnPropertyChanged(new PropertyChangedEventArgs("Estado_empresa")); }
        }

        [DatabaseColumn("dir_fis", ColumnDomain.VarChar, Size = 200, Nullable = true)]
        public string Dir_fis
        {
            get { return dir_fis; }
            set { dir_fis = value; OnPropertyChanged(new PropertyChangedEventArgs("Dir_fis")); }
        }

        /// <summary>
        /// Another non-nullable int on a column marked nullable, here with Size = 3. It reads 0
        /// until assigned.
        /// </summary>
        [DatabaseColumn("tipo_per", ColumnDomain.Integer, Size = 3, Nullable = true)]
        public int Tipo_per
        {
            get { return tipo_per; }
            set { tipo_per = value; OnPropertyChanged(new PropertyChangedEventArgs("Tipo_per")); }
        }

        /// <summary>
        /// The from and to ends of this period are separate SmallDateTime columns.
        /// ValoresPorDefecto sets both to today's date at midnight, so a reset object has a
        /// zero-length period.
        /// </summary>
        [DatabaseColumn("fec_ejer_gvb_h", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Fec_ejer_gvb_h
        {
            get { return fec_ejer_gvb_h; }
            set { fec_ejer_gvb_h = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_ejer_gvb_h")); }
        }

        [DatabaseColumn("fec_ejer_gvb_d", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Fec_ejer_gvb_d
        {
            get { return fec_ejer_gvb_d; }
            set { fec_ejer_gvb_d = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_ejer_gvb_d")); }
        }

        [DatabaseColumn("rif", ColumnDomain.VarChar, Size = 16, Nullable = true)]
        public string Rif
        {
            get { return rif; }
            set { rif = value; OnPropertyChanged(new PropertyChangedEventArgs("Rif")); }
        }

        [DatabaseColumn("nit", ColumnDomain.VarChar, Size = 16, Nullable = true)]
        public string Nit
        {
            get { return nit; }
            set { nit = value; OnPropertyChanged(new PropertyChangedEventArgs("Nit")); }
        }

        [DatabaseColumn("num_planilla", ColumnDomain.VarChar, Size = 15, Nullable = true)]
        public string Num_planilla
        {
            get { return num_planilla; }
            set { num_planilla = value; OnPropertyChanged(new PropertyChangedEventArgs("Num_planilla")); }
        }

        [DatabaseColumn("ciudad", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string Ciudad
        {
            get { return ciudad; }
            set { ciudad = value; OnPropertyChanged(new PropertyChangedEventArgs("Ciudad")); }
        }

        [DatabaseColumn("imp_empr_mineras", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_empr_mineras
        {
            get { return imp_empr_mineras; }
            set { imp_empr_mineras = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_empr_mineras")); }
        }

        [DatabaseColumn("imp_empr_hidrocarburos", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_empr_hidrocarburos
        {
            get { return imp_empr_hidrocarburos; }
            set { imp_empr_hidrocarburos = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_empr_hidrocarburos")); }
        }

        [DatabaseColumn("imp_sobr_renta_per_juri", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Imp_sobr_renta_per_juri
        {
            get { return imp_sobr_renta_per_juri; }
            set { imp_sobr_renta_per_juri = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_sobr_renta_per_juri")); }
        }

        [DatabaseColumn("fecha_declaracion", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Fecha_declaracion
        {
            get { return fecha_declaracion; }
            set { fecha_declaracion = value; OnPropertyChanged(new PropertyChangedEventArgs("Fecha_declaracion")); }
        }

        /// <summary>
        /// Unlike the other VarChar columns, this attribute declares no Size, so any length limit
        /// comes from the attribute's default or the table.
        /// </summary>
        [DatabaseColumn("num_serial_liqui", ColumnDomain.VarChar, Nullable = true)]
        public string Num_serial_liqui
        {
            get { return num_serial_liqui; }
            set { num_serial_liqui = value; OnPropertyChanged(new PropertyChangedEventArgs("Num_serial_liqui")); }
        }

        /// <summary>
        /// ValoresPorDefecto sets this end date and Fec_ini_per_pag to the same date, today at
        /// midnight.
        /// </summary>
        [DatabaseColumn("fec_fin_per_pag", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Fec_fin_per_pag
        {
            get { return fec_fin_per_pag; }
            set { fec_fin_per_pag = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_fin_per_pag")); }
        }

        /// <summary>
        /// This setter notifies under a different name from the other properties, as the next
        /// comment explains.
        /// </summary>
        [DatabaseColumn("fec_ini_per_pag", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Fec_ini_per_pag
        {
            get { return fec_ini_per_pag; }
            // The notification name is the empty string, not "Fec_ini_per_pag". Under the
            // PropertyChangedEventArgs convention, an empty name means all properties may have
            // changed, so a listener waiting for this specific name never receives it by that
            // name.
            set { fec_ini_per_pag = value; OnPropertyChanged(new PropertyChangedEventArgs("")); }
        }

        [DatabaseColumn("raz_soc", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string Raz_soc
        {
            get { return raz_soc; }
            set { raz_soc = value; OnPropertyChanged(new PropertyChangedEventArgs("Raz_soc")); }
        }

        [DatabaseColumn("fec_emis_plan", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Fec_emis_plan
        {
            get { return fec_emis_plan; }
            set { fec_emis_plan = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_emis_plan")); }
        }

        /// <summary>
        /// IsDescripcion marks this as the record's description column for the attribute-driven
        /// base class. It is the only property in this class with that flag.
        /// </summary>
        [DatabaseColumn("des_plan", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_plan
        {
            get { return des_plan; }
            set { des_plan = value; OnPropertyChanged(new PropertyChangedEventArgs("Des_plan")); }
        }

        /// <summary>
        /// The key value is mapped to two columns with different settings. "Co_PlanOri" is a Char
        /// column with GetObjectOld = true and CRUD = 4, and "Co_Plan" is a VarChar column with
        /// CRUD = 7. Both carry IsPk = true, so the base machinery sees the same property under
        /// both names.
        /// </summary>
        [DatabaseColumn("Co_PlanOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = 4)]
        [DatabaseColumn("Co_Plan", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 7)]
        public string Pk_Co_Plan
        {
            get { return pk_co_plan; }
            // Trim is called on the incoming value, so "  P01  " is stored as "P01". Assigning
            // null throws NullReferenceException before the field or the notification is reached,
            // so callers must pass a string, which may be empty.
            set { pk_co_plan = value.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Plan")); }
        }

        [DatabaseColumn("num_decla1", ColumnDomain.VarChar, Size = 10, Nullable = true)]
        public string Num_decla1
        {
            get { return num_decla1; }
            set { num_decla1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Num_decla1")); }
        }

        [DatabaseColumn("tributo1", ColumnDomain.VarChar, Size = 10, Nullable = true)]
        public string Tributo1
        {
            get { return tributo1; }
            set { tributo1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Tributo1")); }
        }

        /// <summary>
        /// Ejercicio1 to Ejercicio3 are nullable dates reset to the sentinel. They are not the
        /// string properties Ejercicio_1 and Ejercicio_2.
        /// </summary>
        [DatabaseColumn("ejercicio1", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Ejercicio1
        {
            get { return ejercicio1; }
            set { ejercicio1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ejercicio1")); }
        }

        [DatabaseColumn("monto1", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Monto1
        {
            get { return monto1; }
            set { monto1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Monto1")); }
        }

        /// <summary>
        /// This column name begins with a capital R ("Rif_cedente1"), unlike most columns in this
        /// class. That holds for all six Rif_cedente columns.
        /// </summary>
        [DatabaseColumn("Rif_cedente1", ColumnDomain.VarChar, Size = 15, Nullable = true)]
        public string Rif_cedente1
        {
            get { return rif_cedente1; }
            set { rif_cedente1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Rif_cedente1")); }
        }

        [DatabaseColumn("num_decla2", ColumnDomain.VarChar, Size = 10, Nullable = true)]
        public string Num_decla2
        {
            get { return num_decla2; }
            set { num_decla2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Num_decla2")); }
        }

        [DatabaseColumn("tributo2", ColumnDomain.VarChar, Size = 10, Nullable = true)]
        public string Tributo2
        {
            get { return tributo2; }
            set { tributo2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Tributo2")); }
        }

        [DatabaseColumn("ejercicio2", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Ejercicio2
        {
            get { return ejercicio2; }
            set { ejercicio2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ejercicio2")); }
        }

        [DatabaseColumn("monto2", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Monto2
        {
            get { return monto2; }
            set { monto2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Monto2")); }
        }

        [DatabaseColumn("Rif_cedente2", ColumnDomain.VarChar, Size = 15, Nullable = true)]
        public string Rif_cedente2
        {
            get { return rif_cedente2; }
            set { rif_cedente2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Rif_cedente2")); }
        }

        [DatabaseColumn("num_decla3", ColumnDomain.VarChar, Size = 10, Nullable = true)]
        public string Num_decla3
        {
            get { return num_decla3; }
            set { num_decla3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Num_decla3")); }
        }

        [DatabaseColumn("tributo3", ColumnDomain.VarChar, Size = 10, Nullable = true)]
        public string Tributo3
        {
            get { return tributo3; }
            set { tributo3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Tributo3")); }
        }

        [DatabaseColumn("ejercicio3", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Ejercicio3
        {
            get { return ejercicio3; }
            set { ejercicio3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Ejercicio3")); }
        }

        [DatabaseColumn("monto3", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Monto3
        {
            get { return monto3; }
            set { monto3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Monto3")); }
        }

        /// <summary>
        /// Tipo_res1 to Tipo_res4 are strings of up to 15 characters, reset to empty by
        /// ValoresPorDefecto.
        /// </summary>
        [DatabaseColumn("tipo_res1", ColumnDomain.VarChar, Size = 15, Nullable = true)]
        public string Tipo_res1
        {
            get { return tipo_res1; }
            // The notification name is lowercase "tipo_res1", while the property is Tipo_res1. A
            // listener that compares names case-sensitively must use the lowercase spelling. The
            // same holds for Tipo_res2 to Tipo_res4.
            set { tipo_res1 = value; OnPropertyChanged(new PropertyChangedEventArgs("tipo_res1")); }
        }

        [DatabaseColumn("tipo_res2", ColumnDomain.VarChar, Size = 15, Nullable = true)]
        public string Tipo_res2
        {
            get { return tipo_res2; }
            set { tipo_res2 = value; OnPropertyChanged(new PropertyChangedEventArgs("tipo_res2")); }
        }

        [DatabaseColumn("tipo_res3", ColumnDomain.VarChar, Size = 15, Nullable = true)]
        public string Tipo_res3
        {
            get { return tipo_res3; }
            set { tipo_res3 = value; OnPropertyChanged(new PropertyChangedEventArgs("tipo_res3")); }
        }

        [DatabaseColumn("tipo_res4", ColumnDomain.VarChar, Size = 15, Nullable = true)]
        public string Tipo_res4
        {
            get { return tipo_res4; }
            set { tipo_res4 = value; OnPropertyChanged(new PropertyChangedEventArgs("tipo_res4")); }
        }

        [DatabaseColumn("Rif_cedente3", ColumnDomain.VarChar, Size = 15, Nullable = true)]
        public string Rif_cedente3
        {
            get { return rif_cedente3; }
            set { rif_cedente3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Rif_cedente3")); }
        }

        [DatabaseColumn("Rif_cedente4", ColumnDomain.VarChar, Size = 15, Nullable = true)]
        public string Rif_cedente4
        {
            get { return rif_cedente4; }
            set { rif_cedente4 = value; OnPropertyChanged(new PropertyChangedEventArgs("Rif_cedente4")); }
        }

        [DatabaseColumn("Rif_cedente5", ColumnDomain.VarChar, Size = 15, Nullable = true)]
        public string Rif_cedente5
        {
            get { return rif_cedente5; }
            set { rif_cedente5 = value; OnPropertyChanged(new PropertyChangedEventArgs("Rif_cedente5")); }
        }

        [DatabaseColumn("Rif_cedente6", ColumnDomain.VarChar, Size = 15, Nullable = true)]
        public string Rif_cedente6
        {
            get { return rif_cedente6; }
            set { rif_cedente6 = value; OnPropertyChanged(new PropertyChangedEventArgs("Rif_cedente6")); }
        }

        [DatabaseColumn("num_resol1", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Num_resol1
        {
            get { return num_resol1; }
            set { num_resol1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Num_resol1")); }
        }

        [DatabaseColumn("num_resol2", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Num_resol2
        {
            get { return num_resol2; }
            set { num_resol2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Num_resol2")); }
        }

        [DatabaseColumn("num_resol3", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Num_resol3
        {
            get { return num_resol3; }
            set { num_resol3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Num_resol3")); }
        }

        [DatabaseColumn("num_resol4", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Num_resol4
        {
            get { return num_resol4; }
            set { num_resol4 = value; OnPropertyChanged(new PropertyChangedEventArgs("Num_resol4")); }
        }

        /// <summary>
        /// Fecha1 to Fecha4 reset to the sentinel date, not to today.
        /// </summary>
        [DatabaseColumn("fecha1", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Fecha1
        {
            get { return fecha1; }
            set { fecha1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Fecha1")); }
        }

        [DatabaseColumn("fecha2", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Fecha2
        {
            get { return fecha2; }
            set { fecha2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Fecha2")); }
        }

        [DatabaseColumn("fecha3", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Fecha3
        {
            get { return fecha3; }
            set { fecha3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Fecha3")); }
        }

        [DatabaseColumn("fecha4", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Fecha4
        {
            get { return fecha4; }
            set { fecha4 = value; OnPropertyChanged(new PropertyChangedEventArgs("Fecha4")); }
        }

        /// <summary>
        /// Monto4 to Monto7 have no matching num_decla, tributo or ejercicio fields, unlike Monto1
        /// to Monto3. They are plain amounts that reset to 0.
        /// </summary>
        [DatabaseColumn("monto4", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Monto4
        {
            get { return monto4; }
            set { monto4 = value; OnPropertyChanged(new PropertyChangedEventArgs("Monto4")); }
        }

        [DatabaseColumn("monto5", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Monto5
        {
            get { return monto5; }
            set { monto5 = value; OnPropertyChanged(new PropertyChangedEventArgs("Monto5")); }
        }

        [DatabaseColumn("monto6", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Monto6
        {
            get { return monto6; }
            set { monto6 = value; OnPropertyChanged(new PropertyChangedEventArgs("Monto6")); }
        }

        [DatabaseColumn("monto7", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Monto7
        {
            get { return monto7; }
            set { monto7 = value; OnPropertyChanged(new PropertyChangedEventArgs("Monto7")); }
        }

        [DatabaseColumn("imp_pag_exceso_desde1", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Imp_pag_exceso_desde1
        {
            get { return imp_pag_exceso_desde1; }
            set { imp_pag_exceso_desde1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_exceso_desde1")); }
        }

        [DatabaseColumn("imp_pag_exceso_hasta1", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Imp_pag_exceso_hasta1
        {
            get { return imp_pag_exceso_hasta1; }
            set { imp_pag_exceso_hasta1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_exceso_hasta1")); }
        }

        [DatabaseColumn("imp_pag_exceso_desde2", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Imp_pag_exceso_desde2
        {
            get { return imp_pag_exceso_desde2; }
            set { imp_pag_exceso_desde2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_exceso_desde2")); }
        }

        [DatabaseColumn("imp_pag_exceso_hasta2", ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public DateTime? Imp_pag_exceso_hasta2
        {
            get { return imp_pag_exceso_hasta2; }
            set { imp_pag_exceso_hasta2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_exceso_hasta2")); }
        }

        /// <summary>
        /// The five pago_ columns omit Nullable in their attribute, unlike nearly every other
        /// decimal here, so the attribute's default nullability applies to them. Their properties
        /// are still nullable decimals.
        /// </summary>
        [DatabaseColumn("pago_efectivo", ColumnDomain.Decimal)]
        public decimal? Pago_efectivo
        {
            get { return pago_efectivo; }
            set { pago_efectivo = value; OnPropertyChanged(new PropertyChangedEventArgs("Pago_efectivo")); }
        }

        [DatabaseColumn("pago_bono_exp", ColumnDomain.Decimal)]
        public decimal? Pago_bono_exp
        {
            get { return pago_bono_exp; }
            set { pago_bono_exp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pago_bono_exp")); }
        }

        [DatabaseColumn("pago_cert_trib", ColumnDomain.Decimal)]
        public decimal? Pago_cert_trib
        {
            get { return pago_cert_trib; }
            set { pago_cert_trib = value; OnPropertyChanged(new PropertyChangedEventArgs("Pago_cert_trib")); }
        }

        [DatabaseColumn("pago_cheq_ger", ColumnDomain.Decimal)]
        public decimal? Pago_cheq_ger
        {
            get { return pago_cheq_ger; }
            set { pago_cheq_ger = value; OnPropertyChanged(new PropertyChangedEventArgs("Pago_cheq_ger")); }
        }

        [DatabaseColumn("pago_bono_dpn", ColumnDomain.Decimal)]
        public decimal? Pago_bono_dpn
        {
            get { return pago_bono_dpn; }
            set { pago_bono_dpn = value; OnPropertyChanged(new PropertyChangedEventArgs("Pago_bono_dpn")); }
        }

        /// <summary>
        /// These columns are distinguished only by their numeric suffixes. ValoresPorDefecto sets
        /// each to 0.
        /// </summary>
        [DatabaseColumn("pagar_301010111", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Pagar_301010111
        {
            get { return pagar_301010111; }
            set { pagar_301010111 = value; OnPropertyChanged(new PropertyChangedEventArgs("Pagar_301010111")); }
        }

        [DatabaseColumn("pagar_301010102", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Pagar_301010102
        {
            get { return pagar_301010102; }
            set { pagar_301010102 = value; OnPropertyChanged(new PropertyChangedEventArgs("Pagar_301010102")); }
        }

        [DatabaseColumn("pagar_301010103", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Pagar_301010103
        {
            get { return pagar_301010103; }
            set { pagar_301010103 = value; OnPropertyChanged(new PropertyChangedEventArgs("Pagar_301010103")); }
        }

        [DatabaseColumn("pagar_301010107", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Pagar_301010107
        {
            get { return pagar_301010107; }
            set { pagar_301010107 = value; OnPropertyChanged(new PropertyChangedEventArgs("Pagar_301010107")); }
        }

        [DatabaseColumn("pagar_301010108", ColumnDomain.Decimal, Nullable = true)]
        public decimal? Pagar_301010108
        {
            get { return pagar_301010108; }
            set { pagar_301010108 = value; OnPropertyChanged(new PropertyChangedEventArgs("Pagar_301010108")); }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// Método constructor de la clase PFiscalDPJ26BO
        /// </summary>
        public PFiscalDPJ26BO()
            : base()
        {
        }

        /// <summary>
        /// Hands the key object to the base constructor. Anything done with that key beyond storing
        /// it happens in TablaBO.
        /// </summary>
        public PFiscalDPJ26BO(PK_PFiscalDPJ26BO objPk_PFislcaDPJ26)
            : base(objPk_PFislcaDPJ26)
        {
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Método que inicia el proxy del web service y su conexión
        /// </summary>
        
        protected override void IniServicios()
        {
            // Runs the base setup first, then builds this class's own proxy, so anything the base
            // prepares exists before the proxy and token lines below run.
            base.IniServicios();
            // A new proxy is created on every call, replacing the previous one. Token and timeout
            // settings never carry over from an earlier call; they are applied again below.
            objServiciosPFiscalDPJ26 = new Drarara.BusinessObject.PFiscalDPJ26Services.PFiscalDPJ26();  //inciando el proxy
            // The token is rebuilt from DrararaBO.Instancia on each call. A request therefore
            // carries the state of that shared instance at the moment of the call, not at the
            // moment this object was created.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            // The token object built above is attached to the proxy, so every request made through
            // this proxy carries it until IniServicios runs again.
            objServiciosPFiscalDPJ26.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // The timeout comes from the "TiempoEspera" app setting on every call. A value of
            // "30000" gives 30000. If the key is missing, AppSettings.Get returns null and
            // Convert.ToInt32 turns that into 0. A non-numeric value throws FormatException here,
            // before any request is sent.
            objServiciosPFiscalDPJ26.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));


        }


        /// <summary>
        /// Método que asigna los valores por defecto a las constantes de esta clase.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // The key field is cleared directly, bypassing the Pk_Co_Plan setter, so no Trim runs
            // and no change notification is raised for the key.
            pk_co_plan =string.Empty;
            // Most of the reset goes through the public setters, so each line raises one change
            // notification. A listener bound to this object receives a long burst of notifications
            // during a reset.
            Cancelada = false;
            Domic_en_el_pais = false;
            Rent_exe = false;
            Base_fija_vzla = false;
            Soc_sin_lucros = false;
            Ci_rl_vene_o_extr = false;

            Des_plan = string.Empty;
            // The date is built from year, month and day only, which drops the time of day. A
            // reset at 14:35 yields today at 00:00, so two resets on the same day give equal
            // values.
            Fec_emis_plan = new DateTime?(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            Raz_soc = string.Empty;
            Fec_ini_per_pag = new DateTime?(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            Fec_fin_per_pag = new DateTime?(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            // Amounts are reset to 0, not null, so after a reset the nullable decimals read as
            // zero until a caller assigns null.
            Pago_efectivo = 0;
            Pago_bono_dpn = 0;
            Pago_bono_exp = 0;
            Pago_cheq_ger = 0;
            Pago_cert_trib = 0;
            Pagar_301010102 = 0; 
            Pagar_301010103 = 0; 
            Pagar_301010107 = 0; 
            Pagar_301010108 = 0; 
            Pagar_301010111 = 0; 
            Num_serial_liqui = string.Empty;
            Fecha_declaracion = new DateTime?(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            Imp_sobr_renta_per_juri = 0;
            Imp_empr_hidrocarburos = 0;
            Imp_empr_mineras = 0;
            Ciudad = string.Empty;
            Num_planilla = string.Empty;
            Nit =string.Empty;
            Rif = string.Empty;
            Fec_ejer_gvb_d = new DateTime?(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            Fec_ejer_gvb_h = new DateTime?(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            // The two non-nullable int columns reset to 0 here and at Tipo_sociedad, matching
            // their C# default.
            Tipo_per = 0;
            Dir_fis =string.Empty;
            Estado_empresa = string.Empty;
            Co_geo = string.Empty;
            Zon_pos = string.Empty;
            Telefono = string.Empty;
            Telefono_Rl = string.Empty;
            Act_eco = string.Empty;
            Co_ciiu = string.Empty;
            Domic_en_el_pais = false;
            Rent_exe = false;
            Base_fija_vzla = false;
            Soc_sin_lucros = false;
            Num_resol = string.Empty;
            Fec_resol = new DateTime?(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            Tipo_sociedad = 0;
            Nombre_rl = string.Empty;
            Rif_rl = string.Empty;
            Nit_rl = string.Empty;
            Ci_rl = string.Empty;
            Ci_rl_vene_o_extr = false;
            Dir_fis_rl = string.Empty;
            Ciudad_rl = string.Empty;
            Estado_rl = string.Empty;
            Ci_cont = string.Empty;
            Cpc_cont = string.Empty;
            Nombre_cont = string.Empty;
            Ft_enrique_net_2 = 0;
            Ft_perd_antes_2 = 0;
            // This line writes the field ft_enri_grav_2 rather than the property Ft_enri_grav_2,
            // so unlike its neighbours it raises no change notification.
            ft_enri_grav_2 = 0;
            Fet_enri_neto_2 = 0;
            Ren_net_mund_grav_2 = 0;
            Imp_det_segun_tarifa2_2 = 0;
            Ft_enrique_net_3 = 0;
            Ft_perd_antes_3 = 0;
            Ft_enri_grav_3 = 0;
            Fet_enri_neto_3 = 0;
            Ren_net_mund_grav_3 = 0;
            Imp_det_segun_tarifa2_3 = 0;
            Imp_acre_pag_ext_2 = 0;
            Imp_acre_pag_ext_3 = 0;
            Total_imp_deter_3 = 0;
            Ft_enri_grav_bi = 0;
            Ft_gan_for_espe_bi = 0;
            Fet_enri_grav_bi = 0;
            Fet_div_mineros_bi = 0;
            Fet_div_petro_bi = 0;
            Fet_otros_div_bi = 0;
            Fet_gan_for_bi = 0;
            Ft_enri_grav_iba = 0;
            Ft_gan_for_espe_iba = 0;
            Fet_enri_grav_iba = 0;
            Fet_div_mineros_iba = 0;
            Fet_div_petro_iba = 0;
            Fet_otros_div_iba = 0;
            Fet_gan_for_iba = 0;
            Ft_enri_grav_iap = 0;
            Ft_gan_for_espe_iap = 0;
            Fet_enri_grav_iap = 0;
            Fet_div_mineros_iap = 0;
            Fet_div_petro_iap = 0;
            Fet_otros_div_iap = 0;
            Fet_gan_for_iap = 0;
            Ft_enri_grav_ipp = 0;
            Ft_gan_for_espe_ipp = 0;
            Fet_enri_grav_ipp = 0;
            Fet_div_mineros_ipp = 0;
            Fet_div_petro_ipp = 0;
            Fet_otros_div_ipp = 0;
            Fet_gan_for_ipp = 0;
            Total_imp_prop = 0;
            Total_imp_autoliq = 0;
            Reb_inver_iap = 0;
            Otras_rebajas_iap = 0;
            Reb_inver_ipp = 0;
            Otras_rebajas_ipp = 0;
            Total_rebajas = 0;
            Total_imp_ejer = 0;
            Imp_ejer_igual_cero = 0;
            Imp_ret_ejer_iap = 0;
            Anti_enaje_inmu_iap = 0;
            Anti_imp_decl_esti_iap = 0;
            Imp_pag_decl_susti_iap = 0;
            // The field imp_ret_ejer_ipp is written directly here, so this reset raises no
            // notification for Imp_ret_ejer_ipp.
            imp_ret_ejer_ipp = 0;
            Anti_enaje_inmu_ipp = 0;
            Anti_imp_decl_esti_ipp = 0;
            Imp_pag_decl_susti_ipp = 0;
            Total_anti = 0;
            Total_imp = 0;
            Credi_ejer = 0;
            Cred_imp_acti_empr_acu_iap = 0;
            Cred_imp_AE_a_ejer_iap = 0;
            Total_imp_desp_de_cred_iap = 0;
            Cred_imp_trasla_ejer_iap = 0;
            Cred_imp_acti_empr_acu_ipp = 0;
            Cred_imp_AE_a_ejer_ipp = 0;
            Total_imp_desp_de_cred_ipp = 0;
            Cred_imp_trasla_ejer_ipp = 0;
            Total_imp_pag_exce_sincompen_iap = 0;
            Imp_pag_exce_a_compen_iap = 0;
            Total_imp_pag_exce_sincompen_ipp = 0;
            Imp_pag_exce_a_compen_ipp = 0;
            Total_imp_pagar_desp_comp = 0;
            Imp_pag_exce_nocompen = 0;
            Saldos_reaju_af = 0;
            Reaju_x_infla_af = 0;
            Saldos_reaju_i = 0;
            Reaju_x_infla_i = 0;
            Saldos_reaju_cxc = 0;
            Reaju_x_infla_cxc = 0;
            Saldos_reaju_onm1 = 0;
            Reaju_x_infla_onm1 = 0;
            Total_reaju_x_infla1 = 0;
            Saldos_reaju_cxp = 0;
            Reaju_x_infla_cxp = 0;
            Saldos_reaju_cpr = 0;
            Reaju_x_infla_cpr = 0;
            Saldos_reaju_lpr = 0;
            Reaju_x_infla_lpr = 0;
            Saldos_reaju_onm2 = 0;
            Reaju_x_infla_onm2 = 0;
            Total_reaju_x_infla2 = 0;
            Saldos_reaju_pni = 0;
            Reaju_x_infla_pni = 0;
            Saldos_reaju_a = 0;
            Reaju_x_infla_a = 0;
            Saldos_reaju_d = 0;
            Reaju_x_infla_d = 0;
            Total_reaju_x_infla3 = 0;
            Total_reaj_inf_ejer = 0;
            Exportaciones = 0;
            Ventas_brut_sec_pub = 0;
            Ventas_brut_sec_pri = 0;
            Ventas_inm_cred = 0;
            Reg_no_mineras_analo = 0;
            Reg_miner_parti_analo = 0;
            Inte_sobr_cred = 0;
            Arrend_subarrend = 0;
            Otros_ingresos = 0;
            Menos_dev_reb_desc = 0;
            Total_ingr_netos = 0;
            Inve_ini = 0;
            Comp_net_nac = 0;
            Comp_net_ext = 0;
            Total_comp_net = 0;
            Total_merc_disp = 0;
            Menos_inv_fin = 0;
            Costo_vent_mer_vend = 0;
            Inv_ini_mp = 0;
            Compr_net_mp = 0;
            Menos_inv_fin_mp = 0;
            Mano_obra_directa = 0;
            Costo_primo = 0;
            Otras_remune = 0;
            Contri = 0;
            Compr_bien_servi = 0;
            Inv_ini_prod_proc = 0;
            Menos_inv_fin_prod_proc = 0;
            Inv_ini_prod_termi = 0;
            Menos_inv_fin_prod_termi = 0;
            Costo_vent_prod_termi = 0;
            Otros_costos_vent = 0;
            Costos_servicios = 0;
            Total_costos_ventas = 0;
            Sueldos_salarios = 0;
            Int_sobr_cred = 0;
            Contri_socia = 0;
            Pres_socia = 0;
            Gastos_admini_conse = 0;
            Gastos_adminis = 0;
            Depre_amortiza_gastos = 0;
            Otros_gastos_gasots = 0;
            Total_de_gastos = 0;
            Utilidad_perdida = 0;
            Contri_soci_nopag = 0;
            Reser_provi_apar = 0;
            Multas_sanc = 0;
            Gastos_deduci_ejer_ant = 0;
            Ingr_caus_ejer_ant = 0;
            Exce_sueldos_direc = 0;
            Depre_amortiza_mas = 0;
            Otros_mas = 0;
            Utili_ajus_infla = 0;
            Total_mas = 0;
            Ingr_cont_nocobr = 0;
            Gast_caus_perio_ant = 0;
            Depre_amort_otros = 0;
            Perdi_aju_infla = 0;
            Total_menos = 0;
            Utili_perdi_fiscal = 0;
            Menos_regal_mine = 0;
            Menos_rent_suje_imp = 0;
            Enriq_net_perdi_fiscal_menos = 0;
            Ingr_prop_activ = 0;
            Costos = 0;
            Gastos = 0;
            Utili_o_perdida_fiscal = 0;
            Menos_reg_mine_enriq_netos = 0;
            Menos_rent_suj_imp_prop = 0;
            Enriq_neto_perdi_fiscal = 0;
            // The from/to pairs reset to the sentinel date, while the period dates above reset to
            // today. Code that treats the sentinel as "no date" applies to these fields but not to
            // those.
            Desde_1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Hasta_1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Tarifa2_1 = 0;
            Tarifa3_1 = 0;
            Desde_2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Hasta_2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Tarifa2_2 = 0;
            Tarifa3_2 = 0;
            Desde_3 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Hasta_3 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Tarifa2_3 = 0;
            Tarifa3_3 = 0;
            Total_perdi_tarf_n2 = 0;
            Total_perdi_tarf_n3 = 0;
            Exc_reb_x_inv_act_petro_mn = 0;
            Nuevas_inv_act_petro_mn = 0;
            Exce_reb_inv_otras_act_mn = 0;
            Nuevas_inv_mn = 0;
            Exc_reb_x_inv_act_petro_tr = 0;
            Nuevas_inv_act_petro_tr = 0;
            Exce_reb_inv_otras_act_tr = 0;
            Nuevas_inv_tr = 0;
            Total_rebajas_tr = 0;
            // The six IAE dates and three IAE amounts are reset through their underscored fields.
            // None of these nine assignments raises a notification.
            _IAE_desde_1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            _IAE_hasta_1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            _IAE_monto_1 = 0;
            _IAE_desde_2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            _IAE_hasta_2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            _IAE_monto_2 = 0;
            _IAE_desde_3 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            _IAE_hasta_3 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            _IAE_monto_3 = 0;
            Total_excedente = 0;
            Ejercicio_1 = string.Empty;
            Decla_fisc_1 = 0;
            Nro_1 = 0;
            Monto_1 = 0;
            Ejercicio_2 = string.Empty;
            Decla_fisc_2 = 0;
            Nro_2 = 0;
            Monto_2 = 0;
            Total_imp_pag_en_exceso = 0;
            Regalias = 0;
            Div_min = 0;
            Div_petro = 0;
            Otros_div = 0;
            Ganan_fortu = 0;
            Enriq_neto = 0;
            Cancelada = false;
            // Fecha_canc is reset through its field, so no notification fires for it, while
            // Cancelada on the line before does notify.
            fecha_canc = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Num_decla1 = string.Empty;
            Tributo1 = string.Empty;
            Ejercicio1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Monto1 = 0;
            Rif_cedente1 = string.Empty;
            Num_decla2 = string.Empty;
            Tributo2 = string.Empty;
            Ejercicio2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Monto2 = 0;
            Rif_cedente2 = string.Empty;
            Num_decla3 = string.Empty;
            Tributo3 = string.Empty;
            Ejercicio3 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Monto3 = 0;
            Tipo_res1 = string.Empty;
            Tipo_res2 = string.Empty;
            Tipo_res3 = string.Empty;
            Tipo_res3 = string.Empty;
            Tipo_res4 = string.Empty;
            Rif_cedente3 = string.Empty;
            Rif_cedente4 = string.Empty;
            Rif_cedente5 = string.Empty;
            Rif_cedente6 = string.Empty;
            Num_resol1 = string.Empty;
            Num_resol2 = string.Empty;
            Num_resol3 = string.Empty;
            Num_resol4 = string.Empty;
            Fecha1 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Fecha2 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Fecha3 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Fecha4 = new DateTime?(Convert.ToDateTime("01/01/1900"));
            Monto4 = 0;
            Monto5 = 0;
            Monto6 = 0;
            Monto7 = 0;
            // The base reset runs last, so any property the base class also resets ends up with
            // the base value, not the one assigned above.
            base.ValoresPorDefecto();
        }
        #endregion
        #region Llamadas Desde el web service

        /// <summary>
        /// Método que arma y ejecuta una consulta en el web service para que retorne un código correlativo el cual será asignado en la base de datos.
        /// </summary>
        ///<remarks>Responsable: 'Cualquier desarrollador modificando la operación' </remarks>
        /// <returns>es un string que contendra un codigo</returns>  
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override String  ArmarProximoCodigo(String sPrefijo)
        {
            // IniServicios must run before the proxy is used. It also refreshes the token and
            // timeout for this request.
            IniServicios();
            // The service returns the code as a string, with no deserialization step. The prefix
            // is passed through unchanged and not checked here.
            return objServiciosPFiscalDPJ26.ObtenerProximoCodigo(sPrefijo);
        }

        /// <remarks>Responsable: 'Cualquier desarrollador modificando la operación' </remarks>
        /// <returns>Retornar una funcion de tipo PFiscalDPJ26</returns>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override PFiscalDPJ26BO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            // The menu context argument is not used. Only the proxy state built here affects the
            // request.
            IniServicios();
            // The reply is deserialized and cast to this class. A reply of another type throws
            // InvalidCastException, and a null result passes through the cast as null to the
            // caller.
            PFiscalDPJ26BO objPFiscalDPJ26 = (PFiscalDPJ26BO)objGeneralBOMetodos.Deserializar(objServiciosPFiscalDPJ26.ObtenerPrimero());

            //Retornando el objeto
            return objPFiscalDPJ26;

        }

        /// <remarks>Responsable: 'Cualquier desarrollador modificando la operación' </remarks>
        /// <returns>Retornar una funcion de tipo PFiscalDPJ26</returns>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override PFiscalDPJ26BO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            // As in ArmarPrimero, the context argument plays no part. The service alone decides
            // which record is last.
            IniServicios();
            // Same deserialize-and-cast path as ArmarPrimero, with the same behaviour on a null
            // result or a result of the wrong type.
            PFiscalDPJ26BO objPFiscalDPJ26 = (PFiscalDPJ26BO)objGeneralBOMetodos.Deserializar(objServiciosPFiscalDPJ26.ObtenerUltimo());

            //Retornando el objeto
            return objPFiscalDPJ26;

        }

        /// <summary>
        /// Método que arma y ejecuta una consulta en el web service para que retorne la siguiente tabla dependiendo del actual
        /// </summary>
        /// <remarks>Responsable: 'Cualquier desarrollador modificando la operación' </remarks>
        /// <returns>Retornar una funcion de tipo PFiscalDPJ26</returns>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override PFiscalDPJ26BO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            // Runs before the key is built, so the proxy and token are fresh for this navigation
            // request.
            IniServicios();

            //Creando objetos a serializar
            PK_PFiscalDPJ26BO objPk_PFiscalDPJ26BO = new PK_PFiscalDPJ26BO(this);
            PFiscalDPJ26BO objPFiscalDPJ26BO = new PFiscalDPJ26BO();

            // The key is taken from this object's current Pk_Co_Plan, converted to XML and sent to
            // the service, which decides what counts as the next record. The value returned is the
            // deserialized reply cast to this class; the instance created on the line above is
            // replaced.
            objPFiscalDPJ26BO = (PFiscalDPJ26BO)objGeneralBOMetodos.Deserializar(objServiciosPFiscalDPJ26.ObtenerSiguiente(objPk_PFiscalDPJ26BO.ConvertirAXml()));

            //Retornando el objeto
            return objPFiscalDPJ26BO;

        }

        /// <remarks>Responsable: 'Cualquier desarrollador modificando la operación' </remarks>
        /// <returns>Retornar una funcion de tipo PFiscalDPJ26</returns>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override PFiscalDPJ26BO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            // Same setup as ArmarSiguiente. Only the service operation differs, ObtenerAnterior
            // instead of ObtenerSiguiente.
            IniServicios();

            //Creando objetos a serializar
            PK_PFiscalDPJ26BO objPk_PFiscalDPJ26BO = new PK_PFiscalDPJ26BO(this);
            PFiscalDPJ26BO objPFiscalDPJ26BO = new PFiscalDPJ26BO();

            // The current object's key is sent as XML, and the previous record comes back as a
            // deserialized instance. As in ArmarSiguiente, the reply replaces the instance created
            // just above.
            objPFiscalDPJ26BO = (PFiscalDPJ26BO)objGeneralBOMetodos.Deserializar(objServiciosPFiscalDPJ26.ObtenerAnterior(objPk_PFiscalDPJ26BO.ConvertirAXml()));

            //Retornando el objeto
            return objPFiscalDPJ26BO;

        }

        /// <summary>
        /// Método que arma y ejecuta una consulta en el web service, para que retorne los campos de la tabla que tiene la pk que se le paso por parámetro
        /// </summary>
        /// <param name = "objPk_PFiscalDPJ26BO">Obtjeto que contiene la pk de la tabla</param>
        /// <remarks>Responsable: 'Cualquier desarrollador modificando la operación' </remarks>
        /// <returns>Retornar una funcion de tipo PFiscalDPJ26</returns>
        [DatabaseMethod("pSeleccionarPFiscalDPJ26", TipoOperacion = Read)]
        protected override PFiscalDPJ26BO ArmarObtenerObjeto(PK_PFiscalDPJ26BO objPk_PFiscalDPJ26BO)
        {
            // Unlike the navigation methods, the key comes from the parameter, not from this
            // object, so the current instance's own key does not affect which record is read.
            IniServicios();
            // The parameter key is serialized to XML and sent to the service, and the reply is
            // cast to this class. A null reply reaches the caller as null.
            PFiscalDPJ26BO PFiscalDPJ26 = (PFiscalDPJ26BO)objGeneralBOMetodos.Deserializar(objServiciosPFiscalDPJ26.ObtenerObjeto(objPk_PFiscalDPJ26BO.ConvertirAXml()));

            //Retornando el objeto
            return PFiscalDPJ26;

        }

        /// <summary>
        /// Método que arma y ejecuta una consulta en el web service de insertar, actualizar y eliminar y dependiendo de la operación realiza la acción
        /// que corresponde.
        /// </summary>
        /// <param name = "objPFiscalDPJ26">Objeto que contiene todos los campos de la tabla</param>
        /// <remarks>Responsable: 'Cualquier desarrollador modificando la operación' </remarks>
        /// <returns>No retorna nada</returns>
        [DatabaseMethod("pActualizarPFiscalDPJ26", TipoOperacion = Update)]
        [DatabaseMethod("pEliminarPFiscalDPJ26", TipoOperacion = Delete)]
        [DatabaseMethod("pInsertarPFiscalDPJ26", TipoOperacion = Create)]
        protected override void ArmarActualizar(ref PFiscalDPJ26BO objPFiscalDPJ26)
        {
            // One method serves all three operations listed in the attributes. It contains no
            // branch of its own, so the choice among insert, update and delete is not made here.
            IniServicios();
            // The whole record, not only its key, is converted to XML and sent. The service
            // replies with a DataBaseBO rather than a record of this class.
            DataBaseBO DataBase = (DataBaseBO)objGeneralBOMetodos.Deserializar(objServiciosPFiscalDPJ26.Actualizar(objPFiscalDPJ26.ConvertirAXml()));

            // The returned DataBaseBO is merged into the object passed by reference, so the
            // caller's variable sees whatever the service sent back. The second argument is passed
            // as true here.
            objPFiscalDPJ26.ActualizarObjetoBaseDesdeObjeto(DataBase, true);

            // Actualizar el objeto viejo
            objPFiscalDPJ26.ReiniciarObjetoViejo();
        }
        #endregion //Llamadas Web Service
    }
}
