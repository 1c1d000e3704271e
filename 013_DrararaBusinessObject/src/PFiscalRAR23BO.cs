/*
 * Holds one row of the SCPFISRAR23 table as a bindable object and exchanges it with a remote
 * service. Each column is a backing field plus a property whose setter stores the value and calls
 * OnPropertyChanged. DatabaseColumnAttribute entries give each column's name, domain, size and
 * flags. ValoresPorDefecto resets all columns and then defers to the base class. Every Armar
 * method first calls IniServicios for a fresh proxy, sends a key or a whole object through
 * ConvertirAXml, and rebuilds the reply with objGeneralBOMetodos.Deserializar; ArmarActualizar
 * serves create, update and delete and writes the result back into the object passed in.
 */
using ICSharpCode.SharpZipLib.GZip;
using Drarara.BusinessObject.PFiscalRAR23Services;
using Drarara.Exceptions;
using System;
using System.ComponentModel;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Clase que representa a los campos de la solicitud para la obtención del ISR
    /// Tablas a las que afecta: SCPFISRAR23
    /// Fecha de Generación: 01/01/08
    /// </summary>

    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableATR.DatabaseTableAttribute("SCPFISRAR23")]
    [DatabaseTableATR.DatabaseColumnAttribute("Campo", DatabaseTableATR.ColumnDomain.Char, Size = 20, CRUD = 0x20, ValorCtte = "co_plan")]
    public class PFiscalRAR23BO : TablaBO<PK_PFiscalRAR23BO, PFiscalRAR23BO>, IPKPFiscalRAR23
    {
        /// <summary>
        /// Objeto deslindado para acceder a los métodos del Servicio Web PFiscalRAR23
        /// </summary>
        [NonSerialized()]
        protected Drarara.BusinessObject.PFiscalRAR23Services.PFiscalRAR23 objServiciosPFiscalRAR23;

        /// <summary>
        /// Key value behind Pk_Co_Plan. The property setter trims it. The field is protected,
        /// though, so a subclass that assigns it directly skips both the Trim and the
        /// OnPropertyChanged call. ArmarSiguiente and ArmarAnterior build their key objects from
        /// this instance, so what is held here at that moment matters.
        /// </summary>
        protected string pk_co_plan;

        /// <summary>
        /// Backs Des_plan, the only column flagged IsDescripcion and one of just two columns
        /// declared Nullable = false. It has no initializer, so it stays null until a caller sets
        /// it or ValoresPorDefecto puts string.Empty in it.
        /// </summary>
        protected string des_plan;

        protected string raz_soc;

        /// <summary>
        /// Declared without an access modifier, so it is private to this class, as are monto_isrpj
        /// and pago_cert. Subclasses must go through Co_PlanUnicoCue and therefore always trigger
        /// its notification. Like des_plan, it starts null until it is set or reset.
        /// </summary>
        string co_planunicocue;

        /// <summary>
        /// nit and rif back two nullable 16-character text columns. Their setters copy whatever
        /// arrives, so null, empty and over-long values all reach the object unchanged; any format
        /// or length rule lives outside this class.
        /// </summary>
        protected string nit;

        protected string rif;

        /// <summary>
        /// Backs the 15-character num_planilla column. As with every text field here, the Size in
        /// the attribute is not applied when the value is set, so a 20-character string is kept
        /// whole in the object.
        /// </summary>
        protected string num_planilla;

        /// <summary>
        /// num_porcion_d and num_porcion_h are plain ints. Their columns are marked Nullable, but
        /// an int cannot be null, so the object always carries a number, 0 when unset. Nothing here
        /// checks their order against each other.
        /// </summary>
        protected int num_porcion_d;

        protected int num_porcion_h;

        /// <summary>
        /// Whole number behind the nullable dia_plazo_pago column. Like the other int columns, it
        /// cannot represent null and reads 0 both before and after ValoresPorDefecto.
        /// </summary>
        protected int dia_plazo_pago;

        /// <summary>
        /// Backs Pago_efectivo, the one property whose setter compares the old and new values
        /// first, so repeated assignments of the same amount do not notify.
        /// </summary>
        protected decimal pago_efectivo;

        /// <summary>
        /// pago_bono, like monto_isrpj and pago_cert, is a decimal that starts at 0 by language
        /// default. Nothing in this class adds these amounts together or checks them against
        /// pago_efectivo.
        /// </summary>
        protected decimal pago_bono;

        /// <summary>
        /// Private like co_planunicocue, so Monto_isrpj is the only way in from outside this class.
        /// Its attribute sets neither Size nor Nullable, so only the Decimal domain describes it.
        /// </summary>
        decimal monto_isrpj;

        /// <summary>
        /// Twenty-character city for the main record. The separate ciudad_rl and i_rm_ciudad fields
        /// hold their own values and are never copied from this one.
        /// </summary>
        protected string ciudad;

        /// <summary>
        /// Integer behind Tipo_per. No range or set of allowed values is enforced here, and
        /// ValoresPorDefecto resets it to 0.
        /// </summary>
        protected int tipo_per;

        /// <summary>
        /// Paired in ValoresPorDefecto with fec_modificativa: the number resets to string.Empty and
        /// the date to 1 January 1900.
        /// </summary>
        protected string num_modificativa;

        /// <summary>
        /// Text for denom_comercial, limited to 200 characters in its attribute; dir_fis below has
        /// the same size.
        /// </summary>
        protected string denom_comercial;

        protected string dir_fis;

        /// <summary>
        /// Backs EstadoEmpresa, which maps to the column named estado rather than to a name
        /// matching the property. A rename of the property or the field must keep that attribute
        /// string, or the mapping points somewhere else. Its size is 50, while estado_rl allows 20.
        /// </summary>
        protected string estadoEmpresa;

        /// <summary>
        /// co_geo and zon_pos are both 12-character nullable columns. zon_pos is much shorter than
        /// the 50 characters allowed for the iii_oep_cod_pos fields.
        /// </summary>
        protected string co_geo;

        protected string zon_pos;

        /// <summary>
        /// telefono and extension each allow 60 characters, and neither setter parses the value or
        /// checks it for digits.
        /// </summary>
        protected string telefono;

        /// <summary>
        /// First of the eight fields with the _rl suffix, from nombre_rl through telefono_rl. All
        /// of them are nullable text columns except nacionalidad_rl, which is a bool.
        /// </summary>
        protected string nombre_rl;

        protected string rif_rl;

        protected string ci_rl;
 
        /// <summary>
        /// Starts false by language default, yet ValoresPorDefecto sets it to true. A freshly
        /// constructed object and a reset one therefore disagree here until ValoresPorDefecto runs.
        /// i_res_pais_pn, i_rm_domiciliado_pais and i_rm_nacionalidad follow the same pattern.
        /// </summary>
        protected bool nacionalidad_rl;

        /// <summary>
        /// Allows 200 characters, the same as the main dir_fis.
        /// </summary>
        protected string dir_fis_rl;

        
        /// <summary>
        /// ciudad_rl allows 20 characters, the same as ciudad.
        /// </summary>
        protected string ciudad_rl;

        protected string estado_rl;

        protected string telefono_rl;

        protected string extension;

        /// <summary>
        /// Start of the c_afd_ block. For each of the seven suffixes inm, maq, ins, veh, me, her
        /// and otros it keeps five values: an int cantidad and the decimals costo_hist,
        /// cos_neto_lib, valor_axi and val_ajus_activo, 35 fields in all. Each one is stored as
        /// given; no field in the block is computed from the others here.
        /// </summary>
        protected int c_afd_inm_cantidad;

        protected decimal c_afd_inm_costo_hist;

        /// <summary>
        /// The decimals in these blocks have no scale or precision in their attributes, so any
        /// rounding happens outside this class. A value such as 10.005 is held in the object
        /// exactly as set.
        /// </summary>
        protected decimal c_afd_inm_cos_neto_lib;
        protected decimal c_afd_inm_valor_axi;

        protected decimal c_afd_inm_val_ajus_activo;

        protected int c_afd_maq_cantidad;

        protected decimal c_afd_maq_costo_hist;

        /// <summary>
        /// This maq field and its column are spelled cos_net_lib, while its property is
        /// C_afd_maq_cos_neto_lib like its siblings. Code that lists columns by name must use
        /// cos_net_lib here, and code that uses the property must use cos_neto_lib.
        /// </summary>
        protected decimal c_afd_maq_cos_net_lib;

        protected decimal c_afd_maq_valor_axi;

        protected decimal c_afd_maq_val_ajus_activo;

        protected int c_afd_ins_cantidad;

        protected decimal c_afd_ins_costo_hist;

        protected decimal c_afd_ins_cos_neto_lib;

        protected decimal c_afd_ins_valor_axi;

        protected decimal c_afd_ins_val_ajus_activo;

        protected int c_afd_veh_cantidad;

        protected decimal c_afd_veh_costo_hist;

        protected decimal c_afd_veh_cos_neto_lib;

        protected decimal c_afd_veh_valor_axi;

        protected decimal c_afd_veh_val_ajus_activo;

        protected int c_afd_me_cantidad;

        protected decimal c_afd_me_costo_hist;

        protected decimal c_afd_me_cos_neto_lib;

        protected decimal c_afd_me_valor_axi;

        protected decimal c_afd_me_val_ajus_activo;

        protected int c_afd_her_cantidad;

        protected decimal c_afd_her_costo_hist;

        protected decimal c_afd_her_cos_neto_lib;

        protected decimal c_afd_her_valor_axi;

        protected decimal c_afd_her_val_ajus_activo;

        protected int c_afd_otros_cantidad;

        protected decimal c_afd_otros_costo_hist;

        protected decimal c_afd_otros_cos_neto_lib;

        protected decimal c_afd_otros_valor_axi;

        protected decimal c_afd_otros_val_ajus_activo;

        /// <summary>
        /// c_afnd_terr carries three decimals: cos_neto_lib, inc_val and val_ajus_activo. Every
        /// later c_ and d_ group repeats that same trio, without the cantidad and costo_hist pair
        /// of the c_afd_ block.
        /// </summary>
        protected decimal c_afnd_terr_cos_neto_lib;

        protected decimal c_afnd_terr_inc_val;

        protected decimal c_afnd_terr_val_ajus_activo;

        /// <summary>
        /// c_ai block: five suffixes, cm, df, dm, pi and otros, each with the three-decimal trio,
        /// 15 fields in all.
        /// </summary>
        protected decimal c_ai_cm_cos_neto_lib;

        protected decimal c_ai_cm_inc_val;

        protected decimal c_ai_cm_val_ajus_activo;

        protected decimal c_ai_df_cos_neto_lib;

        protected decimal c_ai_df_inc_val;

        protected decimal c_ai_df_val_ajus_activo;

        protected decimal c_ai_dm_cos_neto_lib;

        protected decimal c_ai_dm_inc_val;

        protected decimal c_ai_dm_val_ajus_activo;

        protected decimal c_ai_pi_cos_neto_lib;

        protected decimal c_ai_pi_inc_val;

        protected decimal c_ai_pi_val_ajus_activo;

        protected decimal c_ai_otros_cos_neto_lib;

        protected decimal c_ai_otros_inc_val;

        protected decimal c_ai_otros_val_ajus_activo;

        /// <summary>
        /// c_ac block: seven suffixes, mer, mt, mp, mpt, pp, pt and otros, 21 decimals. mp and mpt
        /// are separate suffixes, so a search by the c_ac_mp prefix matches both groups.
        /// </summary>
        protected decimal c_ac_mer_cos_neto_lib;

        protected decimal c_ac_mer_inc_val;

        protected decimal c_ac_mer_val_ajus_activo;

        protected decimal c_ac_mt_cos_neto_lib;

        protected decimal c_ac_mt_inc_val;

        protected decimal c_ac_mt_val_ajus_activo;

        protected decimal c_ac_mp_cos_neto_lib;

        protected decimal c_ac_mp_inc_val;

        protected decimal c_ac_mp_val_ajus_activo;

        protected decimal c_ac_mpt_cos_neto_lib;

        protected decimal c_ac_mpt_inc_val;

        protected decimal c_ac_mpt_val_ajus_activo;

        protected decimal c_ac_pp_cos_neto_lib;

        protected decimal c_ac_pp_inc_val;

        protected decimal c_ac_pp_val_ajus_activo;

        protected decimal c_ac_pt_cos_neto_lib;

        protected decimal c_ac_pt_inc_val;

        protected decimal c_ac_pt_val_ajus_activo;

        protected decimal c_ac_otros_cos_neto_lib;

        protected decimal c_ac_otros_inc_val;

        protected decimal c_ac_otros_val_ajus_activo;

        /// <summary>
        /// c_ae block: invme, invpr and otros with the same trio, nine decimals.
        /// </summary>
        protected decimal c_ae_invme_cos_neto_lib;

        protected decimal c_ae_invme_inc_val;

        protected decimal c_ae_invme_val_ajus_activo;

        protected decimal c_ae_invpr_cos_neto_lib;

        protected decimal c_ae_invpr_inc_val;

        protected decimal c_ae_invpr_val_ajus_activo;

        protected decimal c_ae_otros_cos_neto_lib;

        protected decimal c_ae_otros_inc_val;

        protected decimal c_ae_otros_val_ajus_activo;

        /// <summary>
        /// d_ block: dome, dopr and otros, nine decimals, following the trio pattern but without
        /// the c_ prefix.
        /// </summary>
        protected decimal d_dome_cos_neto_lib;

        protected decimal d_dome_inc_val;

        protected decimal d_dome_val_ajus_activo;

        protected decimal d_dopr_cos_neto_lib;

        protected decimal d_dopr_inc_val;

        protected decimal d_dopr_val_ajus_activo;

        protected decimal d_otros_cos_neto_lib;

        protected decimal d_otros_inc_val;

        protected decimal d_otros_val_ajus_activo;

        /// <summary>
        /// e_inc_pat_neto and e_dis_pat_neto are two standalone decimals; nothing here sets one
        /// from the other.
        /// </summary>
        protected decimal e_inc_pat_neto;

        protected decimal e_dis_pat_neto;

        /// <summary>
        /// f_ block of four decimals. f_cantidad_pagar and f_cantidad_compensar are kept side by
        /// side, and this class does not force either one to zero when the other is non-zero.
        /// </summary>
        protected decimal f_total_val_axi;

        protected decimal f_monto_pag_decl_sustituida;

        protected decimal f_cantidad_pagar;

        protected decimal f_cantidad_compensar;

        /// <summary>
        /// Three 16-character rif slots numbered 1 to 3. Unlike rif at the top, their attributes
        /// omit Nullable.
        /// </summary>
        protected string i_rif1;

        protected string i_rif2;

        protected string i_rif3;

        /// <summary>
        /// Fields ending in _pn: text columns, three flags and the i_fec_nac_pn date further down.
        /// The flags start false by language default.
        /// </summary>
        protected string i_ci_pn;

        protected bool i_nacionalidad_pn;

        /// <summary>
        /// Sixteen characters, the same as i_ci_pn.
        /// </summary>
        protected string i_num_pasaporte_pn;

        /// <summary>
        /// Reset to true by ValoresPorDefecto, while i_nacionalidad_pn and i_est_civil_pn reset to
        /// false, so the defaults are not uniform across these flags.
        /// </summary>
        protected bool i_res_pais_pn;

        protected bool i_est_civil_pn;

        /// <summary>
        /// Integer with no listed range, 0 after a reset.
        /// </summary>
        protected int i_tipo_soc;

        /// <summary>
        /// i_rm_ fields: register number, office and city text, two flags, and three dates declared
        /// further down with the other dates. The office text allows 100 characters and the city
        /// 20.
        /// </summary>
        protected string i_rm_num_reg;

        protected string i_rm_ofic_reg;
        
        protected string i_rm_ciudad;

        /// <summary>
        /// Both i_rm_ flags reset to true in ValoresPorDefecto.
        /// </summary>
        protected bool i_rm_domiciliado_pais;
             
        protected bool i_rm_nacionalidad;

        /// <summary>
        /// ii_e_ fields: ii_e_tipo_act, two ii_e_act_eco and ii_e_co_ciiu pairs numbered 1 and 2,
        /// then five flags that all reset to false.
        /// </summary>
        protected string ii_e_tipo_act;

        protected string ii_e_act_eco_1;

        /// <summary>
        /// ii_e_co_ciiu_1 and _2 allow 6 characters each, against 120 for the ii_e_act_eco text
        /// they are paired with.
        /// </summary>
        protected string ii_e_co_ciiu_1;

        protected string ii_e_act_eco_2;

        protected string ii_e_co_ciiu_2;

        protected bool ii_e_act_com;

        protected bool ii_e_operaciones;

        protected bool ii_e_nacionalidad;

        protected bool ii_e_agente_retencion;

        protected bool ii_e_agente_percepcion;

        /// <summary>
        /// ii_f_ fields mix types: suscrito, pagado and the two cap_ values are decimals, and the
        /// three cant_ values are ints.
        /// </summary>
        protected decimal ii_f_suscrito;

        protected decimal ii_f_pagado;

        protected int ii_f_cant_accionistas;

        protected decimal ii_f_cap_ant_axi;
   
        /// <summary>
        /// ii_f_cant_acciones_pref and ii_f_cant_acciones_com are separate counts; neither is
        /// summed from the per-slot ii_ap_ figures.
        /// </summary>
        protected int ii_f_cant_acciones_pref;
 
        protected int ii_f_cant_acciones_com;

        /// <summary>
        /// ii_f_cap_ant_axi and ii_f_cap_desp_axi are stored side by side; no difference between
        /// them is worked out here.
        /// </summary>
        protected decimal ii_f_cap_desp_axi;

        /// <summary>
        /// ii_ap_ block: six numbered slots, each with nombre, ci_rif, total_acciones, porcentaje
        /// and cant_acciones_pref, 30 fields. The slots are separate fields rather than a list, so
        /// a seventh entry has no place and an unused slot is just empty strings and zeros.
        /// </summary>
        protected string ii_ap_nombre_1;

        protected string ii_ap_ci_rif_1;

        protected int ii_ap_total_acciones_1;

        /// <summary>
        /// Percentage kept as a decimal exactly as set. Nothing here derives it from total_acciones
        /// or checks that the six percentages add up to anything.
        /// </summary>
        protected decimal ii_ap_porcentaje_1;

        protected int ii_ap_cant_acciones_pref_1;

        protected string ii_ap_nombre_2;

        protected string ii_ap_ci_rif_2;

        protected int ii_ap_total_acciones_2;

        protected decimal ii_ap_porcentaje_2;

        protected int ii_ap_cant_acciones_pref_2;

        protected string ii_ap_nombre_3;

        protected string ii_ap_ci_rif_3;

        protected int ii_ap_total_acciones_3;

        protected decimal ii_ap_porcentaje_3;

        protected int ii_ap_cant_acciones_pref_3;

        protected string ii_ap_nombre_4;

        protected string ii_ap_ci_rif_4;

        protected int ii_ap_total_acciones_4;

        protected decimal ii_ap_porcentaje_4;

        protected int ii_ap_cant_acciones_pref_4;

        protected string ii_ap_nombre_5;

        protected string ii_ap_ci_rif_5;

        protected int ii_ap_total_acciones_5;

        protected decimal ii_ap_porcentaje_5;

        protected int ii_ap_cant_acciones_pref_5;

        protected string ii_ap_nombre_6;

        protected string ii_ap_ci_rif_6;

        protected int ii_ap_total_acciones_6;

        protected decimal ii_ap_porcentaje_6;

        protected int ii_ap_cant_acciones_pref_6;

        /// <summary>
        /// iii_poe_ block: five numbered slots of nombre, ci and cargo text, 15 fields.
        /// </summary>
        protected string iii_poe_nombre_1;

        protected string iii_poe_ci_1;

        protected string iii_poe_cargo_1;

        protected string iii_poe_nombre_2;

        protected string iii_poe_ci_2;

        protected string iii_poe_cargo_2;

        protected string iii_poe_nombre_3;

        protected string iii_poe_ci_3;
        
        protected string iii_poe_cargo_3;

        protected string iii_poe_nombre_4;

        protected string iii_poe_ci_4;

        protected string iii_poe_cargo_4;

        protected string iii_poe_nombre_5;

        protected string iii_poe_ci_5;

        protected string iii_poe_cargo_5;

        /// <summary>
        /// iii_oep_ block: two numbered slots of denom_com, dir_fis, cod_pos and telefono, eight
        /// fields.
        /// </summary>
        protected string iii_oep_denom_com_1;

        protected string iii_oep_dir_fis_1;

        /// <summary>
        /// cod_pos allows 50 characters here, far more than the 12 of the top-level zon_pos.
        /// </summary>
        protected string iii_oep_cod_pos_1;

        protected string iii_oep_telefono_1;

        protected string iii_oep_denom_com_2;

        protected string iii_oep_dir_fis_2;

        protected string iii_oep_cod_pos_2;

        protected string iii_oep_telefono_2;
       
        /// <summary>
        /// iii_cont_ nombre, ci and cpc are three nullable text columns of 100, 16 and 20
        /// characters.
        /// </summary>
        protected string iii_cont_nombre;

        protected string iii_cont_ci;

        protected string iii_cont_cpc;

        
        /// <summary>
        /// Bool behind Cancelada. Its column is marked Nullable, but the field holds only true or
        /// false and resets to false.
        /// </summary>
        protected bool cancelada;

        /// <summary>
        /// Private decimal behind Pago_cert. It is set to 0 near the end of ValoresPorDefecto, just
        /// before Co_PlanUnicoCue.
        /// </summary>
        decimal pago_cert;

        /// <summary>
        /// All eleven date fields start at 1 January 1900 rather than null. Convert.ToDateTime
        /// parses with the current culture; because day and month are both 01, a day-first or
        /// month-first culture yields the same date. Each new instance parses the string again.
        /// </summary>
        protected System.Nullable<DateTime> fec_emis = Convert.ToDateTime("01/01/1900");

        /// <summary>
        /// Although typed Nullable&lt;DateTime&gt;, these fields hold null only when a caller
        /// assigns null through a property. Neither the initializers nor ValoresPorDefecto ever
        /// assign null.
        /// </summary>
        protected System.Nullable<DateTime> fec_cancel = Convert.ToDateTime("01/01/1900");

        /// <summary>
        /// fec_ini_per_pag and fec_fin_per_pag are independent values. Nothing here checks that the
        /// first precedes the second, and both default to the same 1900 date.
        /// </summary>
        protected System.Nullable<DateTime> fec_ini_per_pag = Convert.ToDateTime("01/01/1900");

        protected System.Nullable<DateTime> fec_fin_per_pag = Convert.ToDateTime("01/01/1900");

        /// <summary>
        /// fec_ejer_gvb_d and fec_ejer_gvb_h use the _d/_h pairing seen in num_porcion; again, no
        /// order check.
        /// </summary>
        protected System.Nullable<DateTime> fec_ejer_gvb_d = Convert.ToDateTime("01/01/1900");

        protected System.Nullable<DateTime> fec_ejer_gvb_h = Convert.ToDateTime("01/01/1900");

        protected System.Nullable<DateTime> fec_modificativa = Convert.ToDateTime("01/01/1900");

        /// <summary>
        /// i_fec_nac_pn and the three i_rm_ dates share the same 1900 starting value.
        /// </summary>
        protected System.Nullable<DateTime> i_fec_nac_pn = Convert.ToDateTime("01/01/1900");

        protected System.Nullable<DateTime> i_rm_fec_ini_act = Convert.ToDateTime("01/01/1900");

        protected System.Nullable<DateTime> i_rm_fec_constitucion = Convert.ToDateTime("01/01/1900");

        protected System.Nullable<DateTime> i_rm_fec_reg = Convert.ToDateTime("01/01/1900");

        /// <summary>Constructor</summary>
        public PFiscalRAR23BO()
        {
        }

        /// <summary>
        /// Hands the key to the TablaBO base constructor and adds nothing of its own. C# runs the
        /// field initializers before the base constructor, so the 1900 dates are already set when
        /// base code executes.
        /// </summary>
        public PFiscalRAR23BO(PK_PFiscalRAR23BO objPk_PFiscalRAR23BO): base(objPk_PFiscalRAR23BO)
        {
        }

        #region Propiedades de la tabla "SCPFISRAR23"

        /// <summary>
        /// The key property carries two column attributes, both IsPk and 20 characters wide:
        /// Co_Plan as VarChar, and Co_PlanOri as Char with GetObjectOld set and a different CRUD
        /// value. Renaming or resizing the key means updating both entries.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("Co_Plan", DatabaseTableATR.ColumnDomain.VarChar, CRUD = 7, IsPk = true, Size = 20), DatabaseTableATR.DatabaseColumnAttribute("Co_PlanOri", DatabaseTableATR.ColumnDomain.Char, CRUD = 4, GetObjectOld = true, IsPk = true, Size = 20)]
        public string Pk_Co_Plan
        {
            get { return pk_co_plan; }
            // Trim runs before the store, so a null value throws NullReferenceException and leaves
            // the field and listeners untouched. For example, "  A01 " is stored as "A01". The
            // notification fires even when the trimmed value equals the old one.
            set { pk_co_plan = value.Trim();OnPropertyChanged (new PropertyChangedEventArgs("Pk_Co_Plan")); }
        }

        /// <summary>
        /// Flagged IsDescripcion and Nullable = false, yet the setter accepts null without
        /// complaint.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("des_plan", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_plan
        {
            get { return des_plan; }
            set { des_plan = value;OnPropertyChanged (new PropertyChangedEventArgs("Des_plan")); }
        }

        /// <summary>
        /// The six fec_ columns from Fec_emis to Fec_ejer_gvb_h carry CRUD = 7; Fec_modificativa
        /// and the i_ dates leave CRUD unset. The property accepts null, which replaces the 1900
        /// default.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("fec_emis", DatabaseTableATR.ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public System.Nullable<DateTime> Fec_emis
        {
            get { return fec_emis; }
            set { fec_emis = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_emis")); }
        }

        /// <summary>
        /// Nullable 50-character column; longer values are not cut here.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("raz_soc", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 50)]
        public string Raz_soc
        {
            get { return raz_soc; }
            set { raz_soc = value;OnPropertyChanged (new PropertyChangedEventArgs("Raz_soc")); }
        }

        /// <summary>
        /// Reset in ValoresPorDefecto just before the base call, and declared not nullable. The
        /// setter does not enforce the 9-character size.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("co_planunicocue", DatabaseTableATR.ColumnDomain.VarChar, Nullable = false, Size = 9)]
        public string Co_PlanUnicoCue
        {
            get { return co_planunicocue; }
            set { co_planunicocue = value; OnPropertyChanged(new PropertyChangedEventArgs("Co_PlanUnicoCue")); }
        }

        /// <summary>
        /// Decimal column with no Nullable flag. Its value is only stored and announced; no
        /// calculation in this class produces it.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("monto_isrpj", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Monto_isrpj
        {
            get { return monto_isrpj; }
            set { monto_isrpj = value; OnPropertyChanged(new PropertyChangedEventArgs("Monto_isrpj")); }
        }

        /// <summary>
        /// Nullable 16-character column; Rif below has the same shape.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("nit", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 16)]
        public string Nit
        {
            get { return nit; }
            set { nit = value;OnPropertyChanged (new PropertyChangedEventArgs("Nit")); }
        }

        /// <summary>
        /// Same 16-character nullable shape as Nit, stored as given.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("rif", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 16)]
        public string Rif
        {
            get { return rif; }
            set { rif = value;OnPropertyChanged (new PropertyChangedEventArgs("Rif")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("num_planilla", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 15)]
        public string Num_planilla
        {
            get { return num_planilla; }
            set { num_planilla = value;OnPropertyChanged (new PropertyChangedEventArgs("Num_planilla")); }
        }

        /// <summary>
        /// Carries CRUD = 7 and Nullable like Fec_emis. It resets to the 1900 date, not to null.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("fec_cancel", DatabaseTableATR.ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public System.Nullable<DateTime> Fec_cancel
        {
            get { return fec_cancel; }
            set { fec_cancel = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_cancel")); }
        }

        /// <summary>
        /// int property over a nullable Integer column. The getter can never return null, so 0
        /// stands in for an absent value in this object.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("num_porcion_d", DatabaseTableATR.ColumnDomain.Integer, Nullable = true)]
        public int Num_porcion_d
        {
            get { return num_porcion_d; }
            set { num_porcion_d = value;OnPropertyChanged (new PropertyChangedEventArgs("Num_porcion_d")); }
        }

        /// <summary>
        /// Independent of Num_porcion_d; setting one does not notify for the other.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("num_porcion_h", DatabaseTableATR.ColumnDomain.Integer, Nullable = true)]
        public int Num_porcion_h
        {
            get { return num_porcion_h; }
            set { num_porcion_h = value;OnPropertyChanged (new PropertyChangedEventArgs("Num_porcion_h")); }
        }

        /// <summary>
        /// First of the per_pag date pair. Both the field initializer and ValoresPorDefecto set it
        /// to the 1900 date.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("fec_ini_per_pag", DatabaseTableATR.ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public System.Nullable<DateTime> Fec_ini_per_pag
        {
            get { return fec_ini_per_pag; }
            set { fec_ini_per_pag = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_ini_per_pag")); }
        }

        /// <summary>
        /// Accepts any date or null, with no comparison against Fec_ini_per_pag.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("fec_fin_per_pag", DatabaseTableATR.ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public System.Nullable<DateTime> Fec_fin_per_pag
        {
            get { return fec_fin_per_pag; }
            set { fec_fin_per_pag = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_fin_per_pag")); }
        }

        /// <summary>
        /// Nullable, 20 characters; reset to string.Empty.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("ciudad", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Ciudad
        {
            get { return ciudad; }
            set { ciudad = value;OnPropertyChanged (new PropertyChangedEventArgs("Ciudad")); }
        }

        /// <summary>
        /// The setter does not compare with Fec_ejer_gvb_h, so any two dates are accepted in any
        /// order.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("fec_ejer_gvb_d", DatabaseTableATR.ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public System.Nullable<DateTime> Fec_ejer_gvb_d
        {
            get { return fec_ejer_gvb_d; }
            set { fec_ejer_gvb_d = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_ejer_gvb_d")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("fec_ejer_gvb_h", DatabaseTableATR.ColumnDomain.SmallDateTime, CRUD = 7, Nullable = true)]
        public System.Nullable<DateTime> Fec_ejer_gvb_h
        {
            get { return fec_ejer_gvb_h; }
            set { fec_ejer_gvb_h = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_ejer_gvb_h")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("tipo_per", DatabaseTableATR.ColumnDomain.Integer, Nullable = true)]
        public int Tipo_per
        {
            get { return tipo_per; }
            set { tipo_per = value;OnPropertyChanged (new PropertyChangedEventArgs("Tipo_per")); }
        }

        /// <summary>
        /// Nullable, 200 characters, the same size as Denom_comercial and Dir_fis_rl.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("dir_fis", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 200)]
        public string Dir_fis
        {
            get { return dir_fis; }
            set { dir_fis = value;OnPropertyChanged (new PropertyChangedEventArgs("Dir_fis")); }
        }

        /// <summary>
        /// The attribute names the column estado, not estadoempresa; this string is what ties the
        /// property to its column.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("estado", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 50)]
        public string EstadoEmpresa
        {
            get { return estadoEmpresa; }
            set { estadoEmpresa = value;OnPropertyChanged (new PropertyChangedEventArgs("EstadoEmpresa")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("co_geo", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 12)]
        public string Co_geo
        {
            get { return co_geo; }
            set { co_geo = value;OnPropertyChanged (new PropertyChangedEventArgs("Co_geo")); }
        }

        /// <summary>
        /// Nullable 12-character column, reset to string.Empty.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("zon_pos", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 12)]
        public string Zon_pos
        {
            get { return zon_pos; }
            set { zon_pos = value;OnPropertyChanged (new PropertyChangedEventArgs("Zon_pos")); }
        }

        /// <summary>
        /// Nullable 60-character column, the same as Extension and Telefono_rl.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("telefono", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Telefono
        {
            get { return telefono; }
            set { telefono = value;OnPropertyChanged (new PropertyChangedEventArgs("Telefono")); }
        }

        /// <summary>
        /// Nullable 200-character column; no trimming, unlike the key.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("denom_comercial", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 200)]
        public string Denom_comercial
        {
            get { return denom_comercial; }
            set { denom_comercial = value;OnPropertyChanged (new PropertyChangedEventArgs("Denom_comercial")); }
        }

        /// <summary>
        /// Boolean column marked Nullable. The bool property can carry only true or false, and
        /// ValoresPorDefecto chooses true.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("nacionalidad_rl", DatabaseTableATR.ColumnDomain.Boolean, Nullable = true)]
        public bool Nacionalidad_rl
        {
            get { return nacionalidad_rl; }
            set { nacionalidad_rl = value;OnPropertyChanged (new PropertyChangedEventArgs("Nacionalidad_rl")); }
        }

        /// <summary>
        /// Nullable 60-character column, reset to string.Empty.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("extension", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Extension
        {
            get { return extension; }
            set { extension = value;OnPropertyChanged (new PropertyChangedEventArgs("Extension")); }
        }

        /// <summary>
        /// Each cantidad column is Integer, while the four other columns of the same suffix are
        /// Decimal, matching the int and decimal fields.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_inm_cantidad", DatabaseTableATR.ColumnDomain.Integer)]
        public int C_afd_inm_cantidad
        {
            get { return c_afd_inm_cantidad; }
            set { c_afd_inm_cantidad = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_inm_cantidad")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_inm_costo_hist", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_inm_costo_hist
        {
            get { return c_afd_inm_costo_hist; }
            set { c_afd_inm_costo_hist = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_inm_costo_hist")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_inm_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_inm_cos_neto_lib
        {
            get { return c_afd_inm_cos_neto_lib; }
            set { c_afd_inm_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_inm_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_inm_valor_axi", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_inm_valor_axi
        {
            get { return c_afd_inm_valor_axi; }
            set { c_afd_inm_valor_axi = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_inm_valor_axi")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_inm_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_inm_val_ajus_activo
        {
            get { return c_afd_inm_val_ajus_activo; }
            set { c_afd_inm_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_inm_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_maq_cantidad", DatabaseTableATR.ColumnDomain.Integer)]
        public int C_afd_maq_cantidad
        {
            get { return c_afd_maq_cantidad; }
            set { c_afd_maq_cantidad = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_maq_cantidad")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_maq_costo_hist", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_maq_costo_hist
        {
            get { return c_afd_maq_costo_hist; }
            set { c_afd_maq_costo_hist = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_maq_costo_hist")); }
        }

        /// <summary>
        /// The property name says cos_neto_lib, but it reads and writes c_afd_maq_cos_net_lib and
        /// maps to the column c_afd_maq_cos_net_lib. The notification uses the property name
        /// C_afd_maq_cos_neto_lib, so bindings must use that spelling.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_maq_cos_net_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_maq_cos_neto_lib
        {
            get { return c_afd_maq_cos_net_lib; }
            set { c_afd_maq_cos_net_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_maq_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_maq_valor_axi", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_maq_valor_axi
        {
            get { return c_afd_maq_valor_axi; }
            set { c_afd_maq_valor_axi = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_maq_valor_axi")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_maq_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_maq_val_ajus_activo
        {
            get { return c_afd_maq_val_ajus_activo; }
            set { c_afd_maq_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_maq_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_ins_cantidad", DatabaseTableATR.ColumnDomain.Integer)]
        public int C_afd_ins_cantidad
        {
            get { return c_afd_ins_cantidad; }
            set { c_afd_ins_cantidad = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_ins_cantidad")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_ins_costo_hist", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_ins_costo_hist
        {
            get { return c_afd_ins_costo_hist; }
            set { c_afd_ins_costo_hist = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_ins_costo_hist")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_ins_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_ins_cos_neto_lib
        {
            get { return c_afd_ins_cos_neto_lib; }
            set { c_afd_ins_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_ins_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_ins_valor_axi", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_ins_valor_axi
        {
            get { return c_afd_ins_valor_axi; }
            set { c_afd_ins_valor_axi = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_ins_valor_axi")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_ins_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_ins_val_ajus_activo
        {
            get { return c_afd_ins_val_ajus_activo; }
            set { c_afd_ins_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_ins_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_veh_cantidad", DatabaseTableATR.ColumnDomain.Integer)]
        public int C_afd_veh_cantidad
        {
            get { return c_afd_veh_cantidad; }
            set { c_afd_veh_cantidad = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_veh_cantidad")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_veh_costo_hist", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_veh_costo_hist
        {
            get { return c_afd_veh_costo_hist; }
            set { c_afd_veh_costo_hist = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_veh_costo_hist")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_veh_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_veh_cos_neto_lib
        {
            get { return c_afd_veh_cos_neto_lib; }
            set { c_afd_veh_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_veh_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_veh_valor_axi", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_veh_valor_axi
        {
            get { return c_afd_veh_valor_axi; }
            set { c_afd_veh_valor_axi = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_veh_valor_axi")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_veh_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_veh_val_ajus_activo
        {
            get { return c_afd_veh_val_ajus_activo; }
            set { c_afd_veh_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_veh_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_me_cantidad", DatabaseTableATR.ColumnDomain.Integer)]
        public int C_afd_me_cantidad
        {
            get { return c_afd_me_cantidad; }
            set { c_afd_me_cantidad = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_me_cantidad")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_me_costo_hist", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_me_costo_hist
        {
            get { return c_afd_me_costo_hist; }
            set { c_afd_me_costo_hist = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_me_costo_hist")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_me_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_me_cos_neto_lib
        {
            get { return c_afd_me_cos_neto_lib; }
            set { c_afd_me_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_me_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_me_valor_axi", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_me_valor_axi
        {
            get { return c_afd_me_valor_axi; }
            set { c_afd_me_valor_axi = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_me_valor_axi")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_me_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_me_val_ajus_activo
        {
            get { return c_afd_me_val_ajus_activo; }
            set { c_afd_me_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_me_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_her_cantidad", DatabaseTableATR.ColumnDomain.Integer)]
        public int C_afd_her_cantidad
        {
            get { return c_afd_her_cantidad; }
            set { c_afd_her_cantidad = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_her_cantidad")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_her_costo_hist", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_her_costo_hist
        {
            get { return c_afd_her_costo_hist; }
            set { c_afd_her_costo_hist = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_her_costo_hist")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_her_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_her_cos_neto_lib
        {
            get { return c_afd_her_cos_neto_lib; }
            set { c_afd_her_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_her_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_her_valor_axi", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_her_valor_axi
        {
            get { return c_afd_her_valor_axi; }
            set { c_afd_her_valor_axi = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_her_valor_axi")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_her_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_her_val_ajus_activo
        {
            get { return c_afd_her_val_ajus_activo; }
            set { c_afd_her_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_her_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_otros_cantidad", DatabaseTableATR.ColumnDomain.Integer)]
        public int C_afd_otros_cantidad
        {
            get { return c_afd_otros_cantidad; }
            set { c_afd_otros_cantidad = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_otros_cantidad")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_otros_costo_hist", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_otros_costo_hist
        {
            get { return c_afd_otros_costo_hist; }
            set { c_afd_otros_costo_hist = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_otros_costo_hist")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_otros_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_otros_cos_neto_lib
        {
            get { return c_afd_otros_cos_neto_lib; }
            set { c_afd_otros_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_otros_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_otros_valor_axi", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_otros_valor_axi
        {
            get { return c_afd_otros_valor_axi; }
            set { c_afd_otros_valor_axi = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_otros_valor_axi")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afd_otros_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afd_otros_val_ajus_activo
        {
            get { return c_afd_otros_val_ajus_activo; }
            set { c_afd_otros_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afd_otros_val_ajus_activo")); }
        }

        /// <summary>
        /// From here on, each c_ group has three Decimal columns and no Integer count.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("c_afnd_terr_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afnd_terr_cos_neto_lib
        {
            get { return c_afnd_terr_cos_neto_lib; }
            set { c_afnd_terr_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afnd_terr_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afnd_terr_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afnd_terr_inc_val
        {
            get { return c_afnd_terr_inc_val; }
            set { c_afnd_terr_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afnd_terr_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_afnd_terr_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_afnd_terr_val_ajus_activo
        {
            get { return c_afnd_terr_val_ajus_activo; }
            set { c_afnd_terr_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_afnd_terr_val_ajus_activo")); }
        }

        /// <summary>
        /// The c_ai_ properties follow the trio pattern for cm, df, dm, pi and otros; each setter
        /// announces only its own name.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_cm_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_cm_cos_neto_lib
        {
            get { return c_ai_cm_cos_neto_lib; }
            set { c_ai_cm_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_cm_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_cm_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_cm_inc_val
        {
            get { return c_ai_cm_inc_val; }
            set { c_ai_cm_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_cm_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_cm_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_cm_val_ajus_activo
        {
            get { return c_ai_cm_val_ajus_activo; }
            set { c_ai_cm_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_cm_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_df_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_df_cos_neto_lib
        {
            get { return c_ai_df_cos_neto_lib; }
            set { c_ai_df_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_df_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_df_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_df_inc_val
        {
            get { return c_ai_df_inc_val; }
            set { c_ai_df_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_df_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_df_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_df_val_ajus_activo
        {
            get { return c_ai_df_val_ajus_activo; }
            set { c_ai_df_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_df_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_dm_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_dm_cos_neto_lib
        {
            get { return c_ai_dm_cos_neto_lib; }
            set { c_ai_dm_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_dm_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_dm_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_dm_inc_val
        {
            get { return c_ai_dm_inc_val; }
            set { c_ai_dm_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_dm_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_dm_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_dm_val_ajus_activo
        {
            get { return c_ai_dm_val_ajus_activo; }
            set { c_ai_dm_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_dm_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_pi_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_pi_cos_neto_lib
        {
            get { return c_ai_pi_cos_neto_lib; }
            set { c_ai_pi_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_pi_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_pi_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_pi_inc_val
        {
            get { return c_ai_pi_inc_val; }
            set { c_ai_pi_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_pi_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_pi_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_pi_val_ajus_activo
        {
            get { return c_ai_pi_val_ajus_activo; }
            set { c_ai_pi_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_pi_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_otros_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_otros_cos_neto_lib
        {
            get { return c_ai_otros_cos_neto_lib; }
            set { c_ai_otros_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_otros_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_otros_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_otros_inc_val
        {
            get { return c_ai_otros_inc_val; }
            set { c_ai_otros_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_otros_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ai_otros_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ai_otros_val_ajus_activo
        {
            get { return c_ai_otros_val_ajus_activo; }
            set { c_ai_otros_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ai_otros_val_ajus_activo")); }
        }

        /// <summary>
        /// c_ac_ properties for mer, mt, mp, mpt, pp, pt and otros, three Decimal columns each.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_mer_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_mer_cos_neto_lib
        {
            get { return c_ac_mer_cos_neto_lib; }
            set { c_ac_mer_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_mer_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_mer_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_mer_inc_val
        {
            get { return c_ac_mer_inc_val; }
            set { c_ac_mer_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_mer_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_mer_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_mer_val_ajus_activo
        {
            get { return c_ac_mer_val_ajus_activo; }
            set { c_ac_mer_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_mer_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_mt_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_mt_cos_neto_lib
        {
            get { return c_ac_mt_cos_neto_lib; }
            set { c_ac_mt_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_mt_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_mt_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_mt_inc_val
        {
            get { return c_ac_mt_inc_val; }
            set { c_ac_mt_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_mt_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_mt_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_mt_val_ajus_activo
        {
            get { return c_ac_mt_val_ajus_activo; }
            set { c_ac_mt_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_mt_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_mp_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_mp_cos_neto_lib
        {
            get { return c_ac_mp_cos_neto_lib; }
            set { c_ac_mp_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_mp_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_mp_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_mp_inc_val
        {
            get { return c_ac_mp_inc_val; }
            set { c_ac_mp_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_mp_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_mp_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_mp_val_ajus_activo
        {
            get { return c_ac_mp_val_ajus_activo; }
            set { c_ac_mp_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_mp_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_mpt_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_mpt_cos_neto_lib
        {
            get { return c_ac_mpt_cos_neto_lib; }
            set { c_ac_mpt_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_mpt_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_mpt_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_mpt_inc_val
        {
            get { return c_ac_mpt_inc_val; }
            set { c_ac_mpt_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_mpt_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_mpt_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_mpt_val_ajus_activo
        {
            get { return c_ac_mpt_val_ajus_activo; }
            set { c_ac_mpt_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_mpt_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_pp_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_pp_cos_neto_lib
        {
            get { return c_ac_pp_cos_neto_lib; }
            set { c_ac_pp_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_pp_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_pp_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_pp_inc_val
        {
            get { return c_ac_pp_inc_val; }
            set { c_ac_pp_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_pp_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_pp_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_pp_val_ajus_activo
        {
            get { return c_ac_pp_val_ajus_activo; }
            set { c_ac_pp_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_pp_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_pt_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_pt_cos_neto_lib
        {
            get { return c_ac_pt_cos_neto_lib; }
            set { c_ac_pt_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_pt_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_pt_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_pt_inc_val
        {
            get { return c_ac_pt_inc_val; }
            set { c_ac_pt_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_pt_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_pt_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_pt_val_ajus_activo
        {
            get { return c_ac_pt_val_ajus_activo; }
            set { c_ac_pt_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_pt_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_otros_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_otros_cos_neto_lib
        {
            get { return c_ac_otros_cos_neto_lib; }
            set { c_ac_otros_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_otros_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_otros_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_otros_inc_val
        {
            get { return c_ac_otros_inc_val; }
            set { c_ac_otros_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_otros_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ac_otros_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ac_otros_val_ajus_activo
        {
            get { return c_ac_otros_val_ajus_activo; }
            set { c_ac_otros_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ac_otros_val_ajus_activo")); }
        }

        /// <summary>
        /// c_ae_ properties for invme, invpr and otros, three Decimal columns each.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("c_ae_invme_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ae_invme_cos_neto_lib
        {
            get { return c_ae_invme_cos_neto_lib; }
            set { c_ae_invme_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ae_invme_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ae_invme_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ae_invme_inc_val
        {
            get { return c_ae_invme_inc_val; }
            set { c_ae_invme_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ae_invme_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ae_invme_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ae_invme_val_ajus_activo
        {
            get { return c_ae_invme_val_ajus_activo; }
            set { c_ae_invme_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ae_invme_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ae_invpr_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ae_invpr_cos_neto_lib
        {
            get { return c_ae_invpr_cos_neto_lib; }
            set { c_ae_invpr_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ae_invpr_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ae_invpr_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ae_invpr_inc_val
        {
            get { return c_ae_invpr_inc_val; }
            set { c_ae_invpr_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ae_invpr_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ae_invpr_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ae_invpr_val_ajus_activo
        {
            get { return c_ae_invpr_val_ajus_activo; }
            set { c_ae_invpr_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ae_invpr_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ae_otros_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ae_otros_cos_neto_lib
        {
            get { return c_ae_otros_cos_neto_lib; }
            set { c_ae_otros_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ae_otros_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ae_otros_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ae_otros_inc_val
        {
            get { return c_ae_otros_inc_val; }
            set { c_ae_otros_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ae_otros_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("c_ae_otros_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal C_ae_otros_val_ajus_activo
        {
            get { return c_ae_otros_val_ajus_activo; }
            set { c_ae_otros_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("C_ae_otros_val_ajus_activo")); }
        }

        /// <summary>
        /// The d_ columns follow the same three-column pattern, and ValoresPorDefecto zeroes them
        /// together with the c_ groups.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("d_dome_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal D_dome_cos_neto_lib
        {
            get { return d_dome_cos_neto_lib; }
            set { d_dome_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("D_dome_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("d_dome_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal D_dome_inc_val
        {
            get { return d_dome_inc_val; }
            set { d_dome_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("D_dome_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("d_dome_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal D_dome_val_ajus_activo
        {
            get { return d_dome_val_ajus_activo; }
            set { d_dome_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("D_dome_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("d_dopr_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal D_dopr_cos_neto_lib
        {
            get { return d_dopr_cos_neto_lib; }
            set { d_dopr_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("D_dopr_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("d_dopr_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal D_dopr_inc_val
        {
            get { return d_dopr_inc_val; }
            set { d_dopr_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("D_dopr_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("d_dopr_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal D_dopr_val_ajus_activo
        {
            get { return d_dopr_val_ajus_activo; }
            set { d_dopr_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("D_dopr_val_ajus_activo")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("d_otros_cos_neto_lib", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal D_otros_cos_neto_lib
        {
            get { return d_otros_cos_neto_lib; }
            set { d_otros_cos_neto_lib = value;OnPropertyChanged (new PropertyChangedEventArgs("D_otros_cos_neto_lib")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("d_otros_inc_val", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal D_otros_inc_val
        {
            get { return d_otros_inc_val; }
            set { d_otros_inc_val = value;OnPropertyChanged (new PropertyChangedEventArgs("D_otros_inc_val")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("d_otros_val_ajus_activo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal D_otros_val_ajus_activo
        {
            get { return d_otros_val_ajus_activo; }
            set { d_otros_val_ajus_activo = value;OnPropertyChanged (new PropertyChangedEventArgs("D_otros_val_ajus_activo")); }
        }

        /// <summary>
        /// Two standalone Decimal columns with no flags beyond the domain.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("e_inc_pat_neto", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal E_inc_pat_neto
        {
            get { return e_inc_pat_neto; }
            set { e_inc_pat_neto = value;OnPropertyChanged (new PropertyChangedEventArgs("E_inc_pat_neto")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("e_dis_pat_neto", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal E_dis_pat_neto
        {
            get { return e_dis_pat_neto; }
            set { e_dis_pat_neto = value;OnPropertyChanged (new PropertyChangedEventArgs("E_dis_pat_neto")); }
        }

        /// <summary>
        /// The f_ columns are plain decimals, each announced by its own name; changing one does not
        /// notify for the others.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("f_total_val_axi", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal F_total_val_axi
        {
            get { return f_total_val_axi; }
            set { f_total_val_axi = value;OnPropertyChanged (new PropertyChangedEventArgs("F_total_val_axi")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("f_monto_pag_decl_sustituida", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal F_monto_pag_decl_sustituida
        {
            get { return f_monto_pag_decl_sustituida; }
            set { f_monto_pag_decl_sustituida = value;OnPropertyChanged (new PropertyChangedEventArgs("F_monto_pag_decl_sustituida")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("f_cantidad_pagar", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal F_cantidad_pagar
        {
            get { return f_cantidad_pagar; }
            set { f_cantidad_pagar = value;OnPropertyChanged (new PropertyChangedEventArgs("F_cantidad_pagar")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("f_cantidad_compensar", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal F_cantidad_compensar
        {
            get { return f_cantidad_compensar; }
            set { f_cantidad_compensar = value;OnPropertyChanged (new PropertyChangedEventArgs("F_cantidad_compensar")); }
        }

        /// <summary>
        /// i_rif1 to i_rif3 have Size 16 but no Nullable flag, unlike Rif. The setter still stores
        /// null if given one.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("i_rif1", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string I_rif1
        {
            get { return i_rif1; }
            set { i_rif1 = value;OnPropertyChanged (new PropertyChangedEventArgs("I_rif1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("i_rif2", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string I_rif2
        {
            get { return i_rif2; }
            set { i_rif2 = value;OnPropertyChanged (new PropertyChangedEventArgs("I_rif2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("i_rif3", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string I_rif3
        {
            get { return i_rif3; }
            set { i_rif3 = value;OnPropertyChanged (new PropertyChangedEventArgs("I_rif3")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("i_ci_pn", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string I_ci_pn
        {
            get { return i_ci_pn; }
            set { i_ci_pn = value;OnPropertyChanged (new PropertyChangedEventArgs("I_ci_pn")); }
        }

        /// <summary>
        /// Bool column with no Nullable flag. It resets to false, while Nacionalidad_rl resets to
        /// true.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("i_nacionalidad_pn", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool I_nacionalidad_pn
        {
            get { return i_nacionalidad_pn; }
            set { i_nacionalidad_pn = value;OnPropertyChanged (new PropertyChangedEventArgs("I_nacionalidad_pn")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("i_num_pasaporte_pn", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string I_num_pasaporte_pn
        {
            get { return i_num_pasaporte_pn; }
            set { i_num_pasaporte_pn = value;OnPropertyChanged (new PropertyChangedEventArgs("I_num_pasaporte_pn")); }
        }

        /// <summary>
        /// Nullable date with no CRUD value, like the other i_ dates and Fec_modificativa.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("i_fec_nac_pn", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable = true)]
        public System.Nullable<DateTime> I_fec_nac_pn
        {
            get { return i_fec_nac_pn; }
            set { i_fec_nac_pn = value; OnPropertyChanged(new PropertyChangedEventArgs("I_fec_nac_pn")); }
        }

        /// <summary>
        /// Resets to true in ValoresPorDefecto, unlike the _pn flags around it.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("i_res_pais_pn", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool I_res_pais_pn
        {
            get { return i_res_pais_pn; }
            set { i_res_pais_pn = value;OnPropertyChanged (new PropertyChangedEventArgs("I_res_pais_pn")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("i_est_civil_pn", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool I_est_civil_pn
        {
            get { return i_est_civil_pn; }
            set { i_est_civil_pn = value;OnPropertyChanged (new PropertyChangedEventArgs("I_est_civil_pn")); }
        }

        /// <summary>
        /// Integer column with no Nullable flag, 0 after a reset.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("i_tipo_soc", DatabaseTableATR.ColumnDomain.Integer)]
        public int I_tipo_soc
        {
            get { return i_tipo_soc; }
            set { i_tipo_soc = value;OnPropertyChanged (new PropertyChangedEventArgs("I_tipo_soc")); }
        }

        /// <summary>
        /// First of three nullable SmallDateTime i_rm_ columns, each starting at the 1900 value.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("i_rm_fec_ini_act", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable = true)]
        public System.Nullable<DateTime> I_rm_fec_ini_act
        {
            get { return i_rm_fec_ini_act; }
            set { i_rm_fec_ini_act = value; OnPropertyChanged(new PropertyChangedEventArgs("I_rm_fec_ini_act")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("i_rm_fec_constitucion", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable = true)]
        public System.Nullable<DateTime> I_rm_fec_constitucion
        {
            get { return i_rm_fec_constitucion; }
            set { i_rm_fec_constitucion = value; OnPropertyChanged(new PropertyChangedEventArgs("I_rm_fec_constitucion")); }
        }

        /// <summary>
        /// Twenty-character register number; I_rm_ofic_reg allows 100 characters and I_rm_ciudad
        /// 20.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("i_rm_num_reg", DatabaseTableATR.ColumnDomain.VarChar, Size = 20)]
        public string I_rm_num_reg
        {
            get { return i_rm_num_reg; }
            set { i_rm_num_reg = value;OnPropertyChanged (new PropertyChangedEventArgs("I_rm_num_reg")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("i_rm_fec_reg", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable = true)]
        public System.Nullable<DateTime> I_rm_fec_reg
        {
            get { return i_rm_fec_reg; }
            set { i_rm_fec_reg = value; OnPropertyChanged(new PropertyChangedEventArgs("I_rm_fec_reg")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("i_rm_ofic_reg", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string I_rm_ofic_reg
        {
            get { return i_rm_ofic_reg; }
            set { i_rm_ofic_reg = value;OnPropertyChanged (new PropertyChangedEventArgs("I_rm_ofic_reg")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("i_rm_ciudad", DatabaseTableATR.ColumnDomain.VarChar, Size = 20)]
        public string I_rm_ciudad
        {
            get { return i_rm_ciudad; }
            set { i_rm_ciudad = value;OnPropertyChanged (new PropertyChangedEventArgs("I_rm_ciudad")); }
        }

        /// <summary>
        /// Like I_rm_nacionalidad, resets to true.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("i_rm_domiciliado_pais", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool I_rm_domiciliado_pais
        {
            get { return i_rm_domiciliado_pais; }
            set { i_rm_domiciliado_pais = value;OnPropertyChanged (new PropertyChangedEventArgs("I_rm_domiciliado_pais")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("i_rm_nacionalidad", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool I_rm_nacionalidad
        {
            get { return i_rm_nacionalidad; }
            set { i_rm_nacionalidad = value;OnPropertyChanged (new PropertyChangedEventArgs("I_rm_nacionalidad")); }
        }

        /// <summary>
        /// The ii_e_act_eco and ii_e_co_ciiu columns are the only ii_ columns marked Nullable.
        /// ii_e_tipo_act, sized 120 like the act_eco columns, is not.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("ii_e_act_eco_1", DatabaseTableATR.ColumnDomain.VarChar, Size = 120, Nullable = true)]
        public string Ii_e_act_eco_1
        {
            get { return ii_e_act_eco_1; }
            set { ii_e_act_eco_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_e_act_eco_1")); }
        }

        /// <summary>
        /// Six-character code column; longer values are kept in the object as given.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("ii_e_co_ciiu_1", DatabaseTableATR.ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Ii_e_co_ciiu_1
        {
            get { return ii_e_co_ciiu_1; }
            set { ii_e_co_ciiu_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_e_co_ciiu_1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_e_act_eco_2", DatabaseTableATR.ColumnDomain.VarChar, Size = 120, Nullable = true)]
        public string Ii_e_act_eco_2
        {
            get { return ii_e_act_eco_2; }
            set { ii_e_act_eco_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_e_act_eco_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_e_co_ciiu_2", DatabaseTableATR.ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Ii_e_co_ciiu_2
        {
            get { return ii_e_co_ciiu_2; }
            set { ii_e_co_ciiu_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_e_co_ciiu_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_e_tipo_act", DatabaseTableATR.ColumnDomain.VarChar, Size = 120)]
        public string Ii_e_tipo_act
        {
            get { return ii_e_tipo_act; }
            set { ii_e_tipo_act = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_e_tipo_act")); }
        }

        /// <summary>
        /// Five ii_e_ flags, all Boolean and all reset to false.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("ii_e_act_com", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Ii_e_act_com
        {
            get { return ii_e_act_com; }
            set { ii_e_act_com = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_e_act_com")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_e_operaciones", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Ii_e_operaciones
        {
            get { return ii_e_operaciones; }
            set { ii_e_operaciones = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_e_operaciones")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_e_nacionalidad", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Ii_e_nacionalidad
        {
            get { return ii_e_nacionalidad; }
            set { ii_e_nacionalidad = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_e_nacionalidad")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_e_agente_retencion", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Ii_e_agente_retencion
        {
            get { return ii_e_agente_retencion; }
            set { ii_e_agente_retencion = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_e_agente_retencion")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_e_agente_percepcion", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Ii_e_agente_percepcion
        {
            get { return ii_e_agente_percepcion; }
            set { ii_e_agente_percepcion = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_e_agente_percepcion")); }
        }

        /// <summary>
        /// ii_f_suscrito and ii_f_pagado are independent decimals, and no check ties one to the
        /// other.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("ii_f_suscrito", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Ii_f_suscrito
        {
            get { return ii_f_suscrito; }
            set { ii_f_suscrito = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_f_suscrito")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_f_pagado", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Ii_f_pagado
        {
            get { return ii_f_pagado; }
            set { ii_f_pagado = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_f_pagado")); }
        }

        /// <summary>
        /// A count held as an int. It is not derived from how many ii_ap_ slots are filled, so it
        /// can differ from, or exceed, six.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("ii_f_cant_accionistas", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_f_cant_accionistas
        {
            get { return ii_f_cant_accionistas; }
            set { ii_f_cant_accionistas = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_f_cant_accionistas")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_f_cap_ant_axi", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Ii_f_cap_ant_axi
        {
            get { return ii_f_cap_ant_axi; }
            set { ii_f_cap_ant_axi = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_f_cap_ant_axi")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_f_cant_acciones_pref", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_f_cant_acciones_pref
        {
            get { return ii_f_cant_acciones_pref; }
            set { ii_f_cant_acciones_pref = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_f_cant_acciones_pref")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_f_cant_acciones_com", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_f_cant_acciones_com
        {
            get { return ii_f_cant_acciones_com; }
            set { ii_f_cant_acciones_com = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_f_cant_acciones_com")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_f_cap_desp_axi", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Ii_f_cap_desp_axi
        {
            get { return ii_f_cap_desp_axi; }
            set { ii_f_cap_desp_axi = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_f_cap_desp_axi")); }
        }

        /// <summary>
        /// Start of slot 1 of the six ii_ap_ slots. Each slot has a 100-character nombre, a
        /// 16-character ci_rif, two Integer counts and a Decimal porcentaje.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_nombre_1", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Ii_ap_nombre_1
        {
            get { return ii_ap_nombre_1; }
            set { ii_ap_nombre_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_nombre_1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_ci_rif_1", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string Ii_ap_ci_rif_1
        {
            get { return ii_ap_ci_rif_1; }
            set { ii_ap_ci_rif_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_ci_rif_1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_total_acciones_1", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_ap_total_acciones_1
        {
            get { return ii_ap_total_acciones_1; }
            set { ii_ap_total_acciones_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_total_acciones_1")); }
        }

        /// <summary>
        /// Decimal with no range check, so values above 100 or below 0 are stored as given.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_porcentaje_1", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Ii_ap_porcentaje_1
        {
            get { return ii_ap_porcentaje_1; }
            set { ii_ap_porcentaje_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_porcentaje_1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_cant_acciones_pref_1", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_ap_cant_acciones_pref_1
        {
            get { return ii_ap_cant_acciones_pref_1; }
            set { ii_ap_cant_acciones_pref_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_cant_acciones_pref_1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_nombre_2", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Ii_ap_nombre_2
        {
            get { return ii_ap_nombre_2; }
            set { ii_ap_nombre_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_nombre_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_ci_rif_2", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string Ii_ap_ci_rif_2
        {
            get { return ii_ap_ci_rif_2; }
            set { ii_ap_ci_rif_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_ci_rif_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_total_acciones_2", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_ap_total_acciones_2
        {
            get { return ii_ap_total_acciones_2; }
            set { ii_ap_total_acciones_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_total_acciones_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_porcentaje_2", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Ii_ap_porcentaje_2
        {
            get { return ii_ap_porcentaje_2; }
            set { ii_ap_porcentaje_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_porcentaje_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_cant_acciones_pref_2", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_ap_cant_acciones_pref_2
        {
            get { return ii_ap_cant_acciones_pref_2; }
            set { ii_ap_cant_acciones_pref_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_cant_acciones_pref_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_nombre_3", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Ii_ap_nombre_3
        {
            get { return ii_ap_nombre_3; }
            set { ii_ap_nombre_3 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_nombre_3")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_ci_rif_3", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string Ii_ap_ci_rif_3
        {
            get { return ii_ap_ci_rif_3; }
            set { ii_ap_ci_rif_3 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_ci_rif_3")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_total_acciones_3", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_ap_total_acciones_3
        {
            get { return ii_ap_total_acciones_3; }
            set { ii_ap_total_acciones_3 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_total_acciones_3")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_porcentaje_3", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Ii_ap_porcentaje_3
        {
            get { return ii_ap_porcentaje_3; }
            set { ii_ap_porcentaje_3 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_porcentaje_3")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_cant_acciones_pref_3", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_ap_cant_acciones_pref_3
        {
            get { return ii_ap_cant_acciones_pref_3; }
            set { ii_ap_cant_acciones_pref_3 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_cant_acciones_pref_3")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_nombre_4", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Ii_ap_nombre_4
        {
            get { return ii_ap_nombre_4; }
            set { ii_ap_nombre_4 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_nombre_4")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_ci_rif_4", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string Ii_ap_ci_rif_4
        {
            get { return ii_ap_ci_rif_4; }
            set { ii_ap_ci_rif_4 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_ci_rif_4")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_total_acciones_4", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_ap_total_acciones_4
        {
            get { return ii_ap_total_acciones_4; }
            set { ii_ap_total_acciones_4 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_total_acciones_4")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_porcentaje_4", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Ii_ap_porcentaje_4
        {
            get { return ii_ap_porcentaje_4; }
            set { ii_ap_porcentaje_4 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_porcentaje_4")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_cant_acciones_pref_4", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_ap_cant_acciones_pref_4
        {
            get { return ii_ap_cant_acciones_pref_4; }
            set { ii_ap_cant_acciones_pref_4 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_cant_acciones_pref_4")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_nombre_5", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Ii_ap_nombre_5
        {
            get { return ii_ap_nombre_5; }
            set { ii_ap_nombre_5 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_nombre_5")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_ci_rif_5", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string Ii_ap_ci_rif_5
        {
            get { return ii_ap_ci_rif_5; }
            set { ii_ap_ci_rif_5 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_ci_rif_5")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_total_acciones_5", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_ap_total_acciones_5
        {
            get { return ii_ap_total_acciones_5; }
            set { ii_ap_total_acciones_5 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_total_acciones_5")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_porcentaje_5", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Ii_ap_porcentaje_5
        {
            get { return ii_ap_porcentaje_5; }
            set { ii_ap_porcentaje_5 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_porcentaje_5")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_cant_acciones_pref_5", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_ap_cant_acciones_pref_5
        {
            get { return ii_ap_cant_acciones_pref_5; }
            set { ii_ap_cant_acciones_pref_5 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_cant_acciones_pref_5")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_nombre_6", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Ii_ap_nombre_6
        {
            get { return ii_ap_nombre_6; }
            set { ii_ap_nombre_6 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_nombre_6")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_ci_rif_6", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string Ii_ap_ci_rif_6
        {
            get { return ii_ap_ci_rif_6; }
            set { ii_ap_ci_rif_6 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_ci_rif_6")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_total_acciones_6", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_ap_total_acciones_6
        {
            get { return ii_ap_total_acciones_6; }
            set { ii_ap_total_acciones_6 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_total_acciones_6")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_porcentaje_6", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Ii_ap_porcentaje_6
        {
            get { return ii_ap_porcentaje_6; }
            set { ii_ap_porcentaje_6 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_porcentaje_6")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ii_ap_cant_acciones_pref_6", DatabaseTableATR.ColumnDomain.Integer)]
        public int Ii_ap_cant_acciones_pref_6
        {
            get { return ii_ap_cant_acciones_pref_6; }
            set { ii_ap_cant_acciones_pref_6 = value;OnPropertyChanged (new PropertyChangedEventArgs("Ii_ap_cant_acciones_pref_6")); }
        }

        /// <summary>
        /// iii_poe_ slots 1 to 5: nombre and cargo allow 100 characters and ci allows 16.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_nombre_1", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Iii_poe_nombre_1
        {
            get { return iii_poe_nombre_1; }
            set { iii_poe_nombre_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_nombre_1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_ci_1", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string Iii_poe_ci_1
        {
            get { return iii_poe_ci_1; }
            set { iii_poe_ci_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_ci_1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_cargo_1", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Iii_poe_cargo_1
        {
            get { return iii_poe_cargo_1; }
            set { iii_poe_cargo_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_cargo_1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_nombre_2", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Iii_poe_nombre_2
        {
            get { return iii_poe_nombre_2; }
            set { iii_poe_nombre_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_nombre_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_ci_2", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string Iii_poe_ci_2
        {
            get { return iii_poe_ci_2; }
            set { iii_poe_ci_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_ci_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_cargo_2", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Iii_poe_cargo_2
        {
            get { return iii_poe_cargo_2; }
            set { iii_poe_cargo_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_cargo_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_nombre_3", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Iii_poe_nombre_3
        {
            get { return iii_poe_nombre_3; }
            set { iii_poe_nombre_3 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_nombre_3")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_ci_3", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string Iii_poe_ci_3
        {
            get { return iii_poe_ci_3; }
            set { iii_poe_ci_3 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_ci_3")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_cargo_3", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Iii_poe_cargo_3
        {
            get { return iii_poe_cargo_3; }
            set { iii_poe_cargo_3 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_cargo_3")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_nombre_4", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Iii_poe_nombre_4
        {
            get { return iii_poe_nombre_4; }
            set { iii_poe_nombre_4 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_nombre_4")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_ci_4", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string Iii_poe_ci_4
        {
            get { return iii_poe_ci_4; }
            set { iii_poe_ci_4 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_ci_4")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_cargo_4", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Iii_poe_cargo_4
        {
            get { return iii_poe_cargo_4; }
            set { iii_poe_cargo_4 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_cargo_4")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_nombre_5", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Iii_poe_nombre_5
        {
            get { return iii_poe_nombre_5; }
            set { iii_poe_nombre_5 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_nombre_5")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_ci_5", DatabaseTableATR.ColumnDomain.VarChar, Size = 16)]
        public string Iii_poe_ci_5
        {
            get { return iii_poe_ci_5; }
            set { iii_poe_ci_5 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_ci_5")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_poe_cargo_5", DatabaseTableATR.ColumnDomain.VarChar, Size = 100)]
        public string Iii_poe_cargo_5
        {
            get { return iii_poe_cargo_5; }
            set { iii_poe_cargo_5 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_poe_cargo_5")); }
        }

        /// <summary>
        /// iii_oep_ slots 1 and 2: denom_com and dir_fis allow 200 characters, cod_pos 50 and
        /// telefono 60.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("iii_oep_denom_com_1", DatabaseTableATR.ColumnDomain.VarChar, Size = 200)]
        public string Iii_oep_denom_com_1
        {
            get { return iii_oep_denom_com_1; }
            set { iii_oep_denom_com_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_oep_denom_com_1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_oep_dir_fis_1", DatabaseTableATR.ColumnDomain.VarChar, Size = 200)]
        public string Iii_oep_dir_fis_1
        {
            get { return iii_oep_dir_fis_1; }
            set { iii_oep_dir_fis_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_oep_dir_fis_1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_oep_cod_pos_1", DatabaseTableATR.ColumnDomain.VarChar, Size = 50)]
        public string Iii_oep_cod_pos_1
        {
            get { return iii_oep_cod_pos_1; }
            set { iii_oep_cod_pos_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_oep_cod_pos_1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_oep_telefono_1", DatabaseTableATR.ColumnDomain.VarChar, Size = 60)]
        public string Iii_oep_telefono_1
        {
            get { return iii_oep_telefono_1; }
            set { iii_oep_telefono_1 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_oep_telefono_1")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_oep_denom_com_2", DatabaseTableATR.ColumnDomain.VarChar, Size = 200)]
        public string Iii_oep_denom_com_2
        {
            get { return iii_oep_denom_com_2; }
            set { iii_oep_denom_com_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_oep_denom_com_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_oep_dir_fis_2", DatabaseTableATR.ColumnDomain.VarChar, Size = 200)]
        public string Iii_oep_dir_fis_2
        {
            get { return iii_oep_dir_fis_2; }
            set { iii_oep_dir_fis_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_oep_dir_fis_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_oep_cod_pos_2", DatabaseTableATR.ColumnDomain.VarChar, Size = 50)]
        public string Iii_oep_cod_pos_2
        {
            get { return iii_oep_cod_pos_2; }
            set { iii_oep_cod_pos_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_oep_cod_pos_2")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_oep_telefono_2", DatabaseTableATR.ColumnDomain.VarChar, Size = 60)]
        public string Iii_oep_telefono_2
        {
            get { return iii_oep_telefono_2; }
            set { iii_oep_telefono_2 = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_oep_telefono_2")); }
        }

        /// <summary>
        /// Nullable 20-character column, declared here far from its field near the top of the
        /// class. Property order does not follow field order.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("num_modificativa", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Num_modificativa
        {
            get { return num_modificativa; }
            set { num_modificativa = value;OnPropertyChanged (new PropertyChangedEventArgs("Num_modificativa")); }
        }

        /// <summary>
        /// Nullable date without CRUD, unlike Fec_emis; resets to the 1900 date.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("fec_modificativa", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable = true)]
        public System.Nullable<DateTime> Fec_modificativa
        {
            get { return fec_modificativa; }
            set { fec_modificativa = value; OnPropertyChanged(new PropertyChangedEventArgs("Fec_modificativa")); }
        }

        /// <summary>
        /// The _rl properties come in a different order from their fields. Each is nullable text
        /// except Nacionalidad_rl, declared earlier.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("nombre_rl", DatabaseTableATR.ColumnDomain.VarChar, Size = 100, Nullable = true)]
        public string Nombre_rl
        {
            get { return nombre_rl; }
            set { nombre_rl = value;OnPropertyChanged (new PropertyChangedEventArgs("Nombre_rl")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("rif_rl", DatabaseTableATR.ColumnDomain.VarChar, Size = 16, Nullable = true)]
        public string Rif_rl
        {
            get { return rif_rl; }
            set { rif_rl = value;OnPropertyChanged (new PropertyChangedEventArgs("Rif_rl")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("telefono_rl", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Telefono_rl
        {
            get { return telefono_rl; }
            set { telefono_rl = value;OnPropertyChanged (new PropertyChangedEventArgs("Telefono_rl")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ci_rl", DatabaseTableATR.ColumnDomain.VarChar, Size = 16, Nullable = true)]
        public string Ci_rl
        {
            get { return ci_rl; }
            set { ci_rl = value;OnPropertyChanged (new PropertyChangedEventArgs("Ci_rl")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("dir_fis_rl", DatabaseTableATR.ColumnDomain.VarChar, Size = 200, Nullable = true)]
        public string Dir_fis_rl
        {
            get { return dir_fis_rl; }
            set { dir_fis_rl = value;OnPropertyChanged (new PropertyChangedEventArgs("Dir_fis_rl")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("ciudad_rl", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Ciudad_rl
        {
            get { return ciudad_rl; }
            set { ciudad_rl = value;OnPropertyChanged (new PropertyChangedEventArgs("Ciudad_rl")); }
        }

        /// <summary>
        /// Twenty characters here against 50 for EstadoEmpresa, so a value copied from one to the
        /// other may not fit this column.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("estado_rl", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Estado_rl
        {
            get { return estado_rl; }
            set { estado_rl = value;OnPropertyChanged (new PropertyChangedEventArgs("Estado_rl")); }
        }

        /// <summary>
        /// The iii_cont_ properties are marked Nullable, unlike the iii_poe_ and iii_oep_ ones,
        /// which carry no Nullable flag.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("iii_cont_ci", DatabaseTableATR.ColumnDomain.VarChar, Size = 16, Nullable = true)]
        public string Iii_cont_ci
        {
            get { return iii_cont_ci; }
            set { iii_cont_ci = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_cont_ci")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_cont_cpc", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Iii_cont_cpc
        {
            get { return iii_cont_cpc; }
            set { iii_cont_cpc = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_cont_cpc")); }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("iii_cont_nombre", DatabaseTableATR.ColumnDomain.VarChar, Size = 100, Nullable = true)]
        public string Iii_cont_nombre
        {
            get { return iii_cont_nombre; }
            set { iii_cont_nombre = value;OnPropertyChanged (new PropertyChangedEventArgs("Iii_cont_nombre")); }
        }

        /// <summary>
        /// int over a nullable Integer column, 0 after a reset.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("dia_plazo_pago", DatabaseTableATR.ColumnDomain.Integer, Nullable = true)]
        public int Dia_plazo_pago
        {
            get { return dia_plazo_pago; }
            set { dia_plazo_pago = value;OnPropertyChanged (new PropertyChangedEventArgs("Dia_plazo_pago")); }
        }

        /// <summary>
        /// Guarded setter: only a changed amount is stored and announced. For example, if
        /// pago_efectivo is 150 and 150 is set again, nothing happens; setting 200 stores it and
        /// notifies once.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("pago_efectivo", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Pago_efectivo
        {
            get { return pago_efectivo; }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 1.00 over 1.0 counts as no
                // change. The old value, with its original scale, stays in place and no
                // notification is sent.
                if (pago_efectivo != value)
                {
                    pago_efectivo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pago_efectivo"));
                }
            }
        }

        /// <summary>
        /// Unlike Pago_efectivo, this setter notifies on every assignment, including one that
        /// repeats the current value.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("pago_cert", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Pago_cert
        {
            get { return pago_cert; }
            set { pago_cert = value; OnPropertyChanged(new PropertyChangedEventArgs("Pago_cert")); }
        }

        /// <summary>
        /// Same unguarded pattern as Pago_cert: store, then notify.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("pago_bono", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Pago_bono
        {
            get { return pago_bono; }
            set { pago_bono = value;OnPropertyChanged (new PropertyChangedEventArgs("Pago_bono")); }
        }

        /// <summary>
        /// Nullable Boolean column over a bool; reset to false.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("cancelada", DatabaseTableATR.ColumnDomain.Boolean, Nullable = true)]
        public bool Cancelada
        {
            get { return cancelada; }
            set { cancelada = value; OnPropertyChanged(new PropertyChangedEventArgs("Cancelada")); }
        }
        #endregion

        #region Inicializar Servicios

        /// <summary>
        /// Inicializa las variables de servicio
        /// </summary>
        protected override void IniServicios()
        {
            // The base runs first; the lines after it then fill in this class's own proxy and
            // token.
            base.IniServicios();
            // A new proxy is created on every call, and each Armar method calls IniServicios
            // before its request, so a proxy is rebuilt for each operation. The field is marked
            // NonSerialized, so binary serialization does not carry it, and rebuilding it here
            // means a copy made that way still works.
            this.objServiciosPFiscalRAR23 = new Drarara.BusinessObject.PFiscalRAR23Services.PFiscalRAR23();
            // The token is built from DrararaBO.Instancia when IniServicios runs. Each remote
            // call therefore carries the token state of that moment, not one captured when this
            // object was created.
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            // The token is attached before the timeout is read and before any request leaves this
            // object.
            this.objServiciosPFiscalRAR23.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // TiempoEspera is read from appSettings on each call. A missing key gives null, which
            // Convert.ToInt32 turns into 0; a non-numeric value throws FormatException, and then
            // no request is sent.
            this.objServiciosPFiscalRAR23.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        #endregion

        /// <summary>
        /// Se aplican valores por defecto
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Every value is assigned through its property, so each one passes through its
            // setter's notification and Pk_Co_Plan's Trim, which string.Empty passes without
            // error. Pago_efectivo notifies only when its value actually changes.
            this.Pk_Co_Plan = string.Empty;
            this.Des_plan = string.Empty;
            // Dates reset to the same 1900 value used by the field initializers, never to null.
            this.Fec_emis = Convert.ToDateTime("01/01/1900");
            this.Raz_soc = string.Empty;
            this.Nit = string.Empty;
            this.Rif = string.Empty;
            this.Num_planilla = string.Empty;
            this.Fec_cancel = Convert.ToDateTime("01/01/1900");
            this.Num_porcion_d = 0;
            this.Num_porcion_h = 0;
            this.Dia_plazo_pago = 0;
            // If pago_efectivo is already 0, the guarded setter skips this assignment and sends no
            // notification.
            this.Pago_efectivo = 0;
            this.Pago_bono = 0;
            // Monto_isrpj is reset here with the payment amounts; Pago_cert is reset near the end.
            this.Monto_isrpj = 0;
            this.Fec_ini_per_pag = Convert.ToDateTime("01/01/1900");
            this.Fec_fin_per_pag = Convert.ToDateTime("01/01/1900");
            this.Ciudad = string.Empty;
            this.Tipo_per = 0;
            this.Fec_ejer_gvb_d = Convert.ToDateTime("01/01/1900");
            this.Fec_ejer_gvb_h = Convert.ToDateTime("01/01/1900");
            this.Num_modificativa = string.Empty;
            this.Fec_modificativa = Convert.ToDateTime("01/01/1900");
            this.Denom_comercial = string.Empty;
            this.Dir_fis = string.Empty;
            this.EstadoEmpresa = string.Empty;
            this.Co_geo = string.Empty;
            this.Zon_pos = string.Empty;
            this.Telefono = string.Empty;
            this.Nombre_rl = string.Empty;
            this.Rif_rl = string.Empty;
            this.Ci_rl = string.Empty;
            // Nacionalidad_rl resets to true; the other flags below reset individually, some to
            // true and some to false.
            this.Nacionalidad_rl = true;
            this.Dir_fis_rl = string.Empty;
            this.Ciudad_rl = string.Empty;
            this.Estado_rl = string.Empty;
            this.Telefono_rl = string.Empty;
            this.Extension = string.Empty;
            // The c_afd_ counts and amounts all go to 0, block by block, in the same order as the
            // fields.
            this.C_afd_inm_cantidad = 0;
            this.C_afd_inm_costo_hist = 0;
            this.C_afd_inm_cos_neto_lib = 0;
            this.C_afd_inm_valor_axi = 0;
            this.C_afd_inm_val_ajus_activo = 0;
            this.C_afd_maq_cantidad = 0;
            this.C_afd_maq_costo_hist = 0;
            this.C_afd_maq_cos_neto_lib = 0;
            this.C_afd_maq_valor_axi = 0;
            this.C_afd_maq_val_ajus_activo = 0;
            this.C_afd_ins_cantidad = 0;
            this.C_afd_ins_costo_hist = 0;
            this.C_afd_ins_cos_neto_lib = 0;
            this.C_afd_ins_valor_axi = 0;
            this.C_afd_ins_val_ajus_activo = 0;
            this.C_afd_veh_cantidad = 0;
            this.C_afd_veh_costo_hist = 0;
            this.C_afd_veh_cos_neto_lib = 0;
            this.C_afd_veh_valor_axi = 0;
            this.C_afd_veh_val_ajus_activo = 0;
            this.C_afd_me_cantidad = 0;
            this.C_afd_me_costo_hist = 0;
            this.C_afd_me_cos_neto_lib = 0;
            this.C_afd_me_valor_axi = 0;
            this.C_afd_me_val_ajus_activo = 0;
            this.C_afd_her_cantidad = 0;
            this.C_afd_her_costo_hist = 0;
            this.C_afd_her_cos_neto_lib = 0;
            this.C_afd_her_valor_axi = 0;
            this.C_afd_her_val_ajus_activo = 0;
            this.C_afd_otros_cantidad = 0;
            this.C_afd_otros_costo_hist = 0;
            this.C_afd_otros_cos_neto_lib = 0;
            this.C_afd_otros_valor_axi = 0;
            this.C_afd_otros_val_ajus_activo = 0;
            // From here, the three-value c_ groups, then the d_, e_ and f_ columns, all reset to
            // 0.
            this.C_afnd_terr_cos_neto_lib = 0;
            this.C_afnd_terr_inc_val = 0;
            this.C_afnd_terr_val_ajus_activo = 0;
            this.C_ai_cm_cos_neto_lib = 0;
            this.C_ai_cm_inc_val = 0;
            this.C_ai_cm_val_ajus_activo = 0;
            this.C_ai_df_cos_neto_lib = 0;
            this.C_ai_df_inc_val = 0;
            this.C_ai_df_val_ajus_activo = 0;
            this.C_ai_dm_cos_neto_lib = 0;
            this.C_ai_dm_inc_val = 0;
            this.C_ai_dm_val_ajus_activo = 0;
            this.C_ai_pi_cos_neto_lib = 0;
            this.C_ai_pi_inc_val = 0;
            this.C_ai_pi_val_ajus_activo = 0;
            this.C_ai_otros_cos_neto_lib = 0;
            this.C_ai_otros_inc_val = 0;
            this.C_ai_otros_val_ajus_activo = 0;
            this.C_ac_mer_cos_neto_lib = 0;
            this.C_ac_mer_inc_val = 0;
            this.C_ac_mer_val_ajus_activo = 0;
            this.C_ac_mt_cos_neto_lib = 0;
            this.C_ac_mt_inc_val = 0;
            this.C_ac_mt_val_ajus_activo = 0;
            this.C_ac_mp_cos_neto_lib = 0;
            this.C_ac_mp_inc_val = 0;
            this.C_ac_mp_val_ajus_activo = 0;
            this.C_ac_mpt_cos_neto_lib = 0;
            this.C_ac_mpt_inc_val = 0;
            this.C_ac_mpt_val_ajus_activo = 0;
            this.C_ac_pp_cos_neto_lib = 0;
            this.C_ac_pp_inc_val = 0;
            this.C_ac_pp_val_ajus_activo = 0;
            this.C_ac_pt_cos_neto_lib = 0;
            this.C_ac_pt_inc_val = 0;
            this.C_ac_pt_val_ajus_activo = 0;
            this.C_ac_otros_cos_neto_lib = 0;
            this.C_ac_otros_inc_val = 0;
            this.C_ac_otros_val_ajus_activo = 0;
            this.C_ae_invme_cos_neto_lib = 0;
            this.C_ae_invme_inc_val = 0;
            this.C_ae_invme_val_ajus_activo = 0;
            this.C_ae_invpr_cos_neto_lib = 0;
            this.C_ae_invpr_inc_val = 0;
            this.C_ae_invpr_val_ajus_activo = 0;
            this.C_ae_otros_cos_neto_lib = 0;
            this.C_ae_otros_inc_val = 0;
            this.C_ae_otros_val_ajus_activo = 0;
            this.D_dome_cos_neto_lib = 0;
            this.D_dome_inc_val = 0;
            this.D_dome_val_ajus_activo = 0;
            this.D_dopr_cos_neto_lib = 0;
            this.D_dopr_inc_val = 0;
            this.D_dopr_val_ajus_activo = 0;
            this.D_otros_cos_neto_lib = 0;
            this.D_otros_inc_val = 0;
            this.D_otros_val_ajus_activo = 0;
            this.E_inc_pat_neto = 0;
            this.E_dis_pat_neto = 0;
            this.F_total_val_axi = 0;
            this.F_monto_pag_decl_sustituida = 0;
            this.F_cantidad_pagar = 0;
            this.F_cantidad_compensar = 0;
            // The i_ text columns reset to string.Empty.
            this.I_rif1 = string.Empty;
            this.I_rif2 = string.Empty;
            this.I_rif3 = string.Empty;
            this.I_ci_pn = string.Empty;
            // I_nacionalidad_pn resets to false, while I_res_pais_pn, three lines below, resets to
            // true.
            this.I_nacionalidad_pn = false;
            this.I_num_pasaporte_pn = string.Empty;
            this.I_fec_nac_pn = Convert.ToDateTime("01/01/1900");
            this.I_res_pais_pn = true;
            this.I_est_civil_pn = false;
            this.I_tipo_soc = 0;
            this.I_rm_fec_ini_act = Convert.ToDateTime("01/01/1900");
            this.I_rm_fec_constitucion = Convert.ToDateTime("01/01/1900");
            this.I_rm_num_reg = string.Empty;
            this.I_rm_fec_reg = Convert.ToDateTime("01/01/1900");
            this.I_rm_ofic_reg = string.Empty;
            this.I_rm_ciudad = string.Empty;
            // Both i_rm_ flags reset to true.
            this.I_rm_domiciliado_pais = true;
            this.I_rm_nacionalidad = true;
            this.Ii_e_tipo_act = string.Empty;
            this.Ii_e_act_eco_1 = string.Empty;
            this.Ii_e_co_ciiu_1 = string.Empty;
            this.Ii_e_act_eco_2 = string.Empty;
            this.Ii_e_co_ciiu_2 = string.Empty;
            // All five ii_e_ flags reset to false.
            this.Ii_e_act_com = false;
            this.Ii_e_operaciones = false;
            this.Ii_e_nacionalidad = false;
            this.Ii_e_agente_retencion = false;
            this.Ii_e_agente_percepcion = false;
            this.Ii_f_suscrito = 0;
            this.Ii_f_pagado = 0;
            this.Ii_f_cant_accionistas = 0;
            this.Ii_f_cap_ant_axi = 0;
            this.Ii_f_cant_acciones_pref = 0;
            this.Ii_f_cant_acciones_com = 0;
            this.Ii_f_cap_desp_axi = 0;
            // Each of the six ii_ap_ slots resets to empty strings and zeros.
            this.Ii_ap_nombre_1 = string.Empty;
            this.Ii_ap_ci_rif_1 = string.Empty;
            this.Ii_ap_total_acciones_1 = 0;
            this.Ii_ap_porcentaje_1 = 0;
            this.Ii_ap_cant_acciones_pref_1 = 0;
            this.Ii_ap_nombre_2 = string.Empty;
            this.Ii_ap_ci_rif_2 = string.Empty;
            this.Ii_ap_total_acciones_2 = 0;
            this.Ii_ap_porcentaje_2 = 0;
            this.Ii_ap_cant_acciones_pref_2 = 0;
            this.Ii_ap_nombre_3 = string.Empty;
            this.Ii_ap_ci_rif_3 = string.Empty;
            this.Ii_ap_total_acciones_3 = 0;
            this.Ii_ap_porcentaje_3 = 0;
            this.Ii_ap_cant_acciones_pref_3 = 0;
            this.Ii_ap_nombre_4 = string.Empty;
            this.Ii_ap_ci_rif_4 = string.Empty;
            this.Ii_ap_total_acciones_4 = 0;
            this.Ii_ap_porcentaje_4 = 0;
            this.Ii_ap_cant_acciones_pref_4 = 0;
            this.Ii_ap_nombre_5 = string.Empty;
            this.Ii_ap_ci_rif_5 = string.Empty;
            this.Ii_ap_total_acciones_5 = 0;
            this.Ii_ap_porcentaje_5 = 0;
            this.Ii_ap_cant_acciones_pref_5 = 0;
            this.Ii_ap_nombre_6 = string.Empty;
            this.Ii_ap_ci_rif_6 = string.Empty;
            this.Ii_ap_total_acciones_6 = 0;
            this.Ii_ap_porcentaje_6 = 0;
            this.Ii_ap_cant_acciones_pref_6 = 0;
            // The iii_poe_, iii_oep_ and iii_cont_ text columns all reset to string.Empty.
            this.Iii_poe_nombre_1 = string.Empty;
            this.Iii_poe_ci_1 = string.Empty;
            this.Iii_poe_cargo_1 = string.Empty;
            this.Iii_poe_nombre_2 = string.Empty;
            this.Iii_poe_ci_2 = string.Empty;
            this.Iii_poe_cargo_2 = string.Empty;
            this.Iii_poe_nombre_3 = string.Empty;
            this.Iii_poe_ci_3 = string.Empty;
            this.Iii_poe_cargo_3 = string.Empty;
            this.Iii_poe_nombre_4 = string.Empty;
            this.Iii_poe_ci_4 = string.Empty;
            this.Iii_poe_cargo_4 = string.Empty;
            this.Iii_poe_nombre_5 = string.Empty;
            this.Iii_poe_ci_5 = string.Empty;
            this.Iii_poe_cargo_5 = string.Empty;
            this.Iii_oep_denom_com_1 = string.Empty;
            this.Iii_oep_dir_fis_1 = string.Empty;
            this.Iii_oep_cod_pos_1 = string.Empty;
            this.Iii_oep_telefono_1 = string.Empty;
            this.Iii_oep_denom_com_2 = string.Empty;
            this.Iii_oep_dir_fis_2 = string.Empty;
            this.Iii_oep_cod_pos_2 = string.Empty;
            this.Iii_oep_telefono_2 = string.Empty;
            this.Iii_cont_nombre = string.Empty;
            this.Iii_cont_ci = string.Empty;
            this.Iii_cont_cpc = string.Empty;
            // Cancelada goes to false and Pago_cert to 0.
            this.Cancelada = false;
            this.Pago_cert = 0;
            // Assigned without this., but through the same property, so it notifies like the
            // others.
            Co_PlanUnicoCue = string.Empty;
            // The base reset runs last, so any member it also sets ends with the base value rather
            // than the one above.
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Arma el próximo código
        /// </summary>
        /// 
        [DatabaseTableATR.DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.Find)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            // Builds a fresh proxy carrying the current token before asking for the next code.
            this.IniServicios();
            // The prefix goes to the service unchanged and the service's string comes back
            // unchanged; no local counter or format is involved.
            return this.objServiciosPFiscalRAR23.ObtenerProximoCodigo(sPrefijo);
        }

        /// <summary>
        /// Arma al primero de la lista
        /// </summary>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Find)]
        protected override PFiscalRAR23BO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            // IniServicios runs first so that the proxy and its token exist before the request.
            this.IniServicios();
            // ObtenerPrimero takes no key, so the result does not depend on this object's fields.
            // The cast requires a PFiscalRAR23BO: any other type throws InvalidCastException,
            // while a null result passes through as null.
            var pFiscalRAR23BO = (PFiscalRAR23BO)this.objGeneralBOMetodos.Deserializar(this.objServiciosPFiscalRAR23.ObtenerPrimero());

            // Apart from the proxy and token fields, this method leaves this object as it was; the
            // caller gets the deserialized record.
            return pFiscalRAR23BO;
        }

        /// <summary>
        /// Arma al último de la lista
        /// </summary>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Find)]
        protected override PFiscalRAR23BO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            // Same sequence as ArmarPrimero, with ObtenerUltimo as the call.
            this.IniServicios();
            // No key is sent. The reply is cast to PFiscalRAR23BO, and a null result is returned
            // as null.
            var pFiscalRAR23BO = (PFiscalRAR23BO)this.objGeneralBOMetodos.Deserializar(this.objServiciosPFiscalRAR23.ObtenerUltimo());
            return pFiscalRAR23BO;
        }

        /// <summary>
        /// Arma al siguiente de la lista
        /// </summary>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Find)]
        protected override PFiscalRAR23BO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            // The proxy and token are rebuilt before the key is sent.
            this.IniServicios();

            // The key object is built from this instance, so the step is taken from the record
            // this object currently holds.
            var pk_PFiscalEPj28BO = new PK_PFiscalRAR23BO(this);
            var pFiscalRAR23BO = new PFiscalRAR23BO();

            // The key goes out in the form ConvertirAXml produces, and the deserialized reply is
            // what the method returns. The cast rules match ArmarPrimero.
            pFiscalRAR23BO = (PFiscalRAR23BO)this.objGeneralBOMetodos.Deserializar(this.objServiciosPFiscalRAR23.ObtenerSiguiente(pk_PFiscalEPj28BO.ConvertirAXml()));

            return pFiscalRAR23BO;
        }

        /// <summary>
        /// Arma al anterior de la lista
        /// </summary>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Find)]
        protected override PFiscalRAR23BO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            // As in ArmarSiguiente, a fresh proxy comes first.
            this.IniServicios();

            // The key is again built from this instance, so moving backward starts from the record
            // now held in this object.
            var pk_PFiscalEPj28BO = new PK_PFiscalRAR23BO(this);
            var pFiscalRAR23BO = new PFiscalRAR23BO();

            // ObtenerAnterior receives the key in its ConvertirAXml form; a reply that is not a
            // PFiscalRAR23BO throws InvalidCastException at the cast.
            pFiscalRAR23BO = (PFiscalRAR23BO)this.objGeneralBOMetodos.Deserializar(this.objServiciosPFiscalRAR23.ObtenerAnterior(pk_PFiscalEPj28BO.ConvertirAXml()));

            return pFiscalRAR23BO;
        }

        /// <summary>
        /// A read for a given key: unlike ArmarSiguiente and ArmarAnterior, the key comes from the
        /// caller, not from this instance.
        /// </summary>
        [DatabaseTableATR.DatabaseMethod("pSeleccionarPFiscalRAR23", TipoOperacion = DatabaseTableATR.Read)]
        protected override PFiscalRAR23BO ArmarObtenerObjeto(PK_PFiscalRAR23BO objPk_PFiscalRAR23BO)
        {
            // The proxy is rebuilt with the current token before the read.
            this.IniServicios();
            // The key is serialized with ConvertirAXml, and the reply is cast to PFiscalRAR23BO,
            // so a reply of any other type throws InvalidCastException.
            var objPFiscalRAR23BO = (PFiscalRAR23BO)this.objGeneralBOMetodos.Deserializar(this.objServiciosPFiscalRAR23.ObtenerObjeto(objPk_PFiscalRAR23BO.ConvertirAXml()));

            return objPFiscalRAR23BO;
        }

        /// <summary>
        /// One method carries the Update, Delete and Create registrations, each naming its own
        /// procedure. Inside, it makes the same single Actualizar call whatever the operation.
        /// </summary>
        [DatabaseTableATR.DatabaseMethod("pActualizarPFiscalRAR23", TipoOperacion = DatabaseTableATR.Update)]
        [DatabaseTableATR.DatabaseMethod("pEliminarPFiscalRAR23", TipoOperacion = DatabaseTableATR.Delete)]
        [DatabaseTableATR.DatabaseMethod("pInsertarPFiscalRAR23", TipoOperacion = DatabaseTableATR.Create)]
        protected override void ArmarActualizar(ref PFiscalRAR23BO objPFiscalEPj28)
        {
            // The proxy is rebuilt before the save, as in every other Armar method. The parameter
            // is passed by ref, but the method never reassigns it, so all changes land in the
            // caller's same object.
            this.IniServicios();
            // The whole argument object, not this instance, is serialized and sent. The reply is
            // cast to DataBaseBO, so a reply of another type throws before the argument is
            // modified.
            var databasebo = (DataBaseBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosPFiscalRAR23.Actualizar(objPFiscalEPj28.ConvertirAXml()));

            // Copies the service result into the argument object, with true as the second
            // argument. It runs before ReiniciarObjetoViejo, so the reset happens on the object as
            // updated from the reply.
            objPFiscalEPj28.ActualizarObjetoBaseDesdeObjeto(databasebo, true);

            // If the request, the cast or the copy throws, this call never runs.
            objPFiscalEPj28.ReiniciarObjetoViejo();
        }
    }
}
