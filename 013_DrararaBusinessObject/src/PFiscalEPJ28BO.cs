using System;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using static Drarara.BusinessObject.DatabaseTableATR;
using Drarara.BusinessObject.PFiscalEPJ28Services;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// This type is exposed to SOAP under the namespace shown and stored in table SCPFISEPJ28.
    /// Every load, navigation and save goes through the remote PFiscalEPJ28 service: the object or
    /// its key is sent as XML, and the reply string is deserialized back into a PFiscalEPJ28BO.
    /// </summary>
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("SCPFISEPJ28")]
    [DatabaseColumnAttribute("Campo",//Este siempre se coloca
    ColumnDomain.Char,//Siempre se coloca eydominio
    Size = 20,//SCP_Varchar de esta forma debe ser
    CRUD = 0x20,//Esto es siempre asi
    ValorCtte = "co_plan")]//Campo de la bd al que se le va a poner el valos

    [Serializable]
    public class PFiscalEPJ28BO : TablaBO<PK_PFiscalEPJ28BO, PFiscalEPJ28BO>, IPKPFiscalEPJ28BO
    {
        /// <summary>
        /// The proxy is NonSerialized, so it never travels with the object and is null again after
        /// deserialization. That is why every Armar method calls IniServicios before it touches
        /// this field.
        /// </summary>
        [NonSerialized]
        protected PFiscalEPJ28Services.PFiscalEPJ28 objServiciosPFiscalEPJ28;

        #region Variables

        /// <summary>
        /// This key field is written only through Pk_Co_Plan, which trims it.
        /// </summary>
        protected string pk_co_plan;
        protected Decimal impxpagar;
        protected string des_plan;
        /// <summary>
        /// Dates start at 1900-01-01 instead of null. ValoresPorDefecto writes the same value, so a
        /// new object and a reset one hold identical dates.
        /// </summary>
        protected DateTime? fec_emis_plan = new DateTime(1900, 1, 1);
        protected string raz_soc;
        protected string nit;
        protected string rif;
        protected string num_planilla;
        protected int num_porcion_d;
        protected int num_porcion_h;
        protected string ciudad;
        protected DateTime? fec_ejer_gvb_d = new DateTime(1900, 1, 1);
        protected DateTime? fec_ejer_gvb_h = new DateTime(1900, 1, 1);
        /// <summary>
        /// Type codes are held as ints and reset to 0.
        /// </summary>
        protected int tipo_per;
        protected string dir_fis;
        protected string estadoEmpresa;
        protected string co_geo;
        protected string zon_pos;
        protected string act_eco;
        protected string telefono;
        protected string co_ciiu;
        protected bool rent_exe;
        protected int tipo_soc;
        protected bool soc_luc;
        protected string num_resol;
        protected DateTime? fec_resol = new DateTime(1900, 1, 1);
        protected string nombre_rl;
        protected string rif_rl;
        protected string nit_rl;
        protected string ci_rl;
        protected string dir_fis_rl;
        protected string ciudad_rl;
        protected string estado_rl;
        protected string ci_cont;
        protected string cpc_cont;
        protected string nombre_cont;
        protected Decimal imp_deter;
        protected Decimal enrq_glob_neto_esper_extra_t2;
        protected Decimal enrq_glob_neto_esper_extra_t3;
        protected Decimal enrq_glob_neto_extra_t2;
        protected Decimal enrq_glob_neto_extra_t3;
        protected Decimal imp_pag_exces;
        protected Decimal crediae;
        protected Decimal por_imp_gvb_t2;
        protected Decimal por_imp_gvb_t3;
        protected Decimal imp_ret_ant;
        protected Decimal por_ant_inmb;
        protected Decimal por_imp_pag;
        protected Decimal otras_reb;
        protected DateTime? fec_gvb_ant_d = new DateTime(1900, 1, 1);
        protected DateTime? fec_gvb_ant_h = new DateTime(1900, 1, 1);
        protected string num_decl_ant;
        protected DateTime? fec_decl_ant = new DateTime(1900, 1, 1);
        protected Decimal enrq_glob_neto_t2;
        protected Decimal enrq_glob_neto_t3;
        protected Decimal enrq_neto_esper_t2;
        protected Decimal enrq_neto_esper_t3;
        protected DateTime? fec_cancel = new DateTime(1900, 1, 1);
        protected DateTime? fec_ejer_per_ant1_d = new DateTime(1900, 1, 1);
        protected DateTime? fec_ejer_per_ant1_h = new DateTime(1900, 1, 1);
        protected Decimal per_ant1_t2;
        protected Decimal per_ant1_t3;
        protected DateTime? fec_ejer_per_ant2_d = new DateTime(1900, 1, 1);
        protected DateTime? fec_ejer_per_ant2_h = new DateTime(1900, 1, 1);
        protected Decimal per_ant2_t2;
        protected Decimal per_ant2_t3;
        protected DateTime? fec_ejer_per_ant3_d = new DateTime(1900, 1, 1);
        protected DateTime? fec_ejer_per_ant3_h = new DateTime(1900, 1, 1);
        protected Decimal per_ant3_t2;
        protected Decimal per_ant3_t3;
        protected Decimal idh_exe_reb_ant_ia;
        protected Decimal idh_exe_reb_ant_ie;
        protected Decimal idh_exe_reb_ant_ri;
        protected Decimal idh_act_iat_ia;
        protected Decimal idh_act_iat_ie;
        protected Decimal idh_act_iat_ri;
        protected Decimal idh_act_appp_ia;
        protected Decimal idh_act_appp_ie;
        protected Decimal idh_act_appp_ri;
        protected Decimal imhc_exe_reb_ant_ia;
        protected Decimal imhc_exe_reb_ant_ie;
        protected Decimal imhc_exe_reb_ant_ri;
        protected Decimal imhc_nuev_inv_ia;
        protected Decimal imhc_nuev_inv_ie;
        protected Decimal imhc_nuev_inv_ri;
        protected int anho_ejer_imp_pag_exc_ant1;
        protected DateTime? fec_dec_imp_pag_exc_ant1 = new DateTime(1900, 1, 1);
        protected string num_plan_imp_pag_exc_ant1;
        protected Decimal monto_imp_pag_exc_ant1;
        protected int anho_ejer_imp_pag_exc_ant2;
        protected DateTime? fec_dec_imp_pag_exc_ant2 = new DateTime(1900, 1, 1);
        protected string num_plan_imp_pag_exc_ant2;
        protected Decimal monto_imp_pag_exc_ant2;
        protected DateTime? fec_exc_imp_ae1_d = new DateTime(1900, 1, 1);
        protected DateTime? fec_exc_imp_ae1_h = new DateTime(1900, 1, 1);
        protected string num_plan_exc_imp_ae1;
        protected Decimal monto_exc_imp_ae1;
        protected DateTime? fec_exc_imp_ae2_d = new DateTime(1900, 1, 1);
        protected DateTime? fec_exc_imp_ae2_h = new DateTime(1900, 1, 1);
        protected string num_plan_exc_imp_ae2;
        protected Decimal monto_exc_imp_ae2;
        protected DateTime? fec_exc_imp_ae3_d = new DateTime(1900, 1, 1);
        protected DateTime? fec_exc_imp_ae3_h = new DateTime(1900, 1, 1);
        protected string num_plan_exc_imp_ae3;

        /// <summary>
        /// The pago_ amounts are Decimal?, so they are null on a new object until ValoresPorDefecto
        /// sets them to 0. The plain Decimal fields above start at 0 from the language default.
        /// </summary>
        protected int dia_plzo_pago;
        protected Decimal? pago_efectivo;
        protected Decimal? pago_bono_exp;
        protected Decimal? pago_cert_trib;
        protected Decimal? pago_cheq_ger;
        protected Decimal? pago_bono_dpn;
        protected Decimal monto_exc_imp_ae3;
        protected bool cancelado;
        protected string num_decla1;
        protected string tributo1;
        /// <summary>
        /// These initializers go through Convert.ToDateTime, which parses with the current culture.
        /// Day and month are both 01, so day-first and month-first cultures both read 1 January
        /// 1900. That matches the new DateTime(1900, 1, 1) used on the earlier fields.
        /// </summary>
        protected DateTime? ejercicio1 = Convert.ToDateTime("01/01/1900");
        protected Decimal? monto1;
        protected string rif_cedente1;
        protected string num_decla2;
        protected string tributo2;
        protected DateTime? ejercicio2 = Convert.ToDateTime("01/01/1900");
        protected Decimal? monto2;
        protected string rif_cedente2;
        protected string num_decla3;
        protected string tributo3;
        protected DateTime? ejercicio3 = Convert.ToDateTime("01/01/1900");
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
        protected DateTime? fecha1 = Convert.ToDateTime("01/01/1900");
        protected DateTime? fecha2 = Convert.ToDateTime("01/01/1900");
        protected DateTime? fecha3 = Convert.ToDateTime("01/01/1900");
        protected DateTime? fecha4 = Convert.ToDateTime("01/01/1900");
        protected Decimal? monto4;
        protected Decimal? monto5;
        protected Decimal? monto6;
        protected Decimal? monto7;
        /// <summary>
        /// These compensation totals, credi_ejer and the pagar_ amounts are nullable and hold null
        /// on a new object.
        /// </summary>
        protected Decimal? imp_pag_exce_a_compen_ipp;
        protected Decimal? total_imp_pagar_desp_comp;
        protected Decimal? imp_pag_exce_nocompen;
        protected Decimal? imp_pag_exce_a_compen_iap;
        protected Decimal? total_imp_pag_exce_sincompen_iap;
        protected Decimal? total_imp_pag_exce_sincompen_ipp;
        protected Decimal? credi_ejer;
        protected Decimal? pagar_301010111;
        protected Decimal? pagar_301010102;
        protected Decimal? pagar_301010103;
        protected Decimal? pagar_301010107;
        protected Decimal? pagar_301010108;

        #endregion

        #region Construtores

        public PFiscalEPJ28BO()
            : base()
        {
        }
        public PFiscalEPJ28BO(PK_PFiscalEPJ28BO objPk_PFislcaEPJ28)
            : base(objPk_PFislcaEPJ28)
        {
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// This is the description column. The setter calls Trim on the value, so null must never
        /// be assigned here. ValoresPorDefecto assigns String.Empty, which trims to itself.
        /// </summary>
        [DatabaseColumnAttribute("des_plan",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 60,//Tamaño definido en la bd
            Nullable = false,//Indica si el campo puede ser nulo false=NO true=SI
            IsDescripcion = true)]
        public string Des_plan
        {
            get { return des_plan; }
            set
            {
                des_plan = value.Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("Des_plan"));
            }
        }

        /// <summary>
        /// Held as a plain Decimal, although the column is marked nullable. The property reads 0
        /// when empty.
        /// </summary>
        [DatabaseColumnAttribute("impxpagar",//Nombre de la columna en la bd
            ColumnDomain.Decimal,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public Decimal Impxpagar
        {
            get { return impxpagar; }
            set
            {
                impxpagar = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Impxpagar"));
            }
        }

        /// <summary>
        /// CRUD 0x3 | 0x4 is 3 + 4 = 7. By the key written beside it, that is create (1), update
        /// (2) and query (4). The same value recurs on every date column that sets CRUD.
        /// </summary>
        [DatabaseColumnAttribute("fec_emis_plan",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_emis_plan
        {
            get { return fec_emis_plan; }
            set
            {
                fec_emis_plan = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_emis_plan"));
            }
        }

        /// <summary>
        /// From here on, the string setters store the value untrimmed and accept null, unlike
        /// Des_plan and Pk_Co_Plan.
        /// </summary>
        [DatabaseColumnAttribute("raz_soc",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 50,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Raz_soc
        {
            get { return raz_soc; }
            set
            {
                raz_soc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Raz_soc"));
            }
        }

        [DatabaseColumnAttribute("nit",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 16,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Nit
        {
            get { return nit; }
            set
            {
                nit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Nit"));
            }
        }

        [DatabaseColumnAttribute("rif",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 16,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Rif
        {
            get { return rif; }
            set
            {
                rif = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Rif"));
            }
        }

        [DatabaseColumnAttribute("num_planilla",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 15,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Num_planilla
        {
            get { return num_planilla; }
            set
            {
                num_planilla = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_planilla"));
            }
        }

        /// <summary>
        /// Mapped as a nullable Integer but held in a plain int, so the property never returns
        /// null. Its empty value is 0.
        /// </summary>
        [DatabaseColumnAttribute("num_porcion_d",//Nombre de la columna en la bd
            ColumnDomain.Integer,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public int Num_porcion_d
        {
            get { return num_porcion_d; }
            set
            {
                num_porcion_d = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_porcion_d"));
            }
        }

        [DatabaseColumnAttribute("num_porcion_h",//Nombre de la columna en la bd
            ColumnDomain.Integer,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public int Num_porcion_h
        {
            get { return num_porcion_h; }
            set
            {
                num_porcion_h = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_porcion_h"));
            }
        }

        [DatabaseColumnAttribute("ciudad",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 20,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Ciudad
        {
            get { return ciudad; }
            set
            {
                ciudad = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Ciudad"));
            }
        }

        [DatabaseColumnAttribute("fec_ejer_gvb_d",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_ejer_gvb_d
        {
            get { return fec_ejer_gvb_d; }
            set
            {
                fec_ejer_gvb_d = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_ejer_gvb_d"));
            }
        }

        [DatabaseColumnAttribute("fec_ejer_gvb_h",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_ejer_gvb_h
        {
            get { return fec_ejer_gvb_h; }
            set
            {
                fec_ejer_gvb_h = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_ejer_gvb_h"));
            }
        }

        [DatabaseColumnAttribute("tipo_per",//Nombre de la columna en la bd
            ColumnDomain.Integer,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public int Tipo_per
        {
            get { return tipo_per; }
            set
            {
                tipo_per = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_per"));
            }
        }

        [DatabaseColumnAttribute("dir_fis",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 200,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Dir_fis
        {
            get { return dir_fis; }
            set
            {
                dir_fis = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Dir_fis"));
            }
        }

        /// <summary>
        /// The column is named estado while the property is EstadoEmpresa. The mapping goes by the
        /// column name given in the attribute, and the change event goes by the property name.
        /// </summary>
        [DatabaseColumnAttribute("estado",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 50,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string EstadoEmpresa
        {
            get { return estadoEmpresa; }
            set
            {
                estadoEmpresa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EstadoEmpresa"));
            }
        }

        [DatabaseColumnAttribute("co_geo",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 12,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Co_geo
        {
            get { return co_geo; }
            set
            {
                co_geo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_geo"));
            }
        }

        [DatabaseColumnAttribute("zon_pos",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 12,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Zon_pos
        {
            get { return zon_pos; }
            set
            {
                zon_pos = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Zon_pos"));
            }
        }

        [DatabaseColumnAttribute("act_eco",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 120,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Act_eco
        {
            get { return act_eco; }
            set
            {
                act_eco = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Act_eco"));
            }
        }

        [DatabaseColumnAttribute("telefono",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 60,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Telefono
        {
            get { return telefono; }
            set
            {
                telefono = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Telefono"));
            }
        }

        [DatabaseColumnAttribute("co_ciiu",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 6,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Co_ciiu
        {
            get { return co_ciiu; }
            set
            {
                co_ciiu = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_ciiu"));
            }
        }

        /// <summary>
        /// Mapped as nullable but held in a plain bool, so the property reads false when empty and
        /// never returns null.
        /// </summary>
        [DatabaseColumnAttribute("rent_exe",//Nombre de la columna en la bd
            ColumnDomain.Boolean,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public bool Rent_exe
        {
            get { return rent_exe; }
            set
            {
                rent_exe = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Rent_exe"));
            }
        }

        [DatabaseColumnAttribute("tipo_soc",//Nombre de la columna en la bd
            ColumnDomain.Integer,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public int Tipo_soc
        {
            get { return tipo_soc; }
            set
            {
                tipo_soc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_soc"));
            }
        }

        [DatabaseColumnAttribute("soc_luc",//Nombre de la columna en la bd
            ColumnDomain.Boolean,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public bool Soc_luc
        {
            get { return soc_luc; }
            set
            {
                soc_luc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Soc_luc"));
            }
        }

        [DatabaseColumnAttribute("num_resol",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 20,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Num_resol
        {
            get { return num_resol; }
            set
            {
                num_resol = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_resol"));
            }
        }

        /// <summary>
        /// Unlike the other dates, this attribute sets no CRUD value, so it takes whatever the
        /// attribute defaults to.
        /// </summary>
        [DatabaseColumnAttribute("fec_resol",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_resol
        {
            get { return fec_resol; }
            set
            {
                fec_resol = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_resol"));
            }
        }

        [DatabaseColumnAttribute("nombre_rl",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 100,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Nombre_rl
        {
            get { return nombre_rl; }
            set
            {
                nombre_rl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Nombre_rl"));
            }
        }

        [DatabaseColumnAttribute("rif_rl",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 16,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Rif_rl
        {
            get { return rif_rl; }
            set
            {
                rif_rl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Rif_rl"));
            }
        }

        [DatabaseColumnAttribute("nit_rl",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 16,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Nit_rl
        {
            get { return nit_rl; }
            set
            {
                nit_rl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Nit_rl"));
            }
        }

        [DatabaseColumnAttribute("ci_rl",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 16,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Ci_rl
        {
            get { return ci_rl; }
            set
            {
                ci_rl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Ci_rl"));
            }
        }

        [DatabaseColumnAttribute("dir_fis_rl",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 200,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Dir_fis_rl
        {
            get { return dir_fis_rl; }
            set
            {
                dir_fis_rl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Dir_fis_rl"));
            }
        }

        [DatabaseColumnAttribute("ciudad_rl",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 20,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Ciudad_rl
        {
            get { return ciudad_rl; }
            set
            {
                ciudad_rl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Ciudad_rl"));
            }
        }

        [DatabaseColumnAttribute("estado_rl",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 20,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Estado_rl
        {
            get { return estado_rl; }
            set
            {
                estado_rl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Estado_rl"));
            }
        }

        [DatabaseColumnAttribute("ci_cont",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 16,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Ci_cont
        {
            get { return ci_cont; }
            set
            {
                ci_cont = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Ci_cont"));
            }
        }

        [DatabaseColumnAttribute("cpc_cont",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 20,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Cpc_cont
        {
            get { return cpc_cont; }
            set
            {
                cpc_cont = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cpc_cont"));
            }
        }

        [DatabaseColumnAttribute("nombre_cont",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 100,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Nombre_cont
        {
            get { return nombre_cont; }
            set
            {
                nombre_cont = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Nombre_cont"));
            }
        }

        [DatabaseColumnAttribute("imp_deter",//Nombre de la columna en la bd
            ColumnDomain.Decimal,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public Decimal Imp_deter
        {
            get { return imp_deter; }
            set
            {
                imp_deter = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imp_deter"));
            }
        }
        [DatabaseColumnAttribute("por_imp_gvb_t2",//Nombre de la columna en la bd
            ColumnDomain.Decimal,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public Decimal Por_imp_gvb_t2
        {
            get { return por_imp_gvb_t2; }
            set
            {
                por_imp_gvb_t2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Por_imp_gvb_t2"));
            }
        }

        [DatabaseColumnAttribute("por_imp_gvb_t3",//Nombre de la columna en la bd
            ColumnDomain.Decimal,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public Decimal Por_imp_gvb_t3
        {
            get { return por_imp_gvb_t3; }
            set
            {
                por_imp_gvb_t3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Por_imp_gvb_t3"));
            }
        }

        /// <summary>
        /// From here, the Decimal columns give only a name and a domain, with no Nullable or CRUD
        /// setting.
        /// </summary>
        [DatabaseColumnAttribute("imp_ret_ant",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Imp_ret_ant
        {
            get { return imp_ret_ant; }
            set
            {
                imp_ret_ant = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imp_ret_ant"));
            }
        }

        [DatabaseColumnAttribute("por_ant_inmb",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Por_ant_inmb
        {
            get { return por_ant_inmb; }
            set
            {
                por_ant_inmb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Por_ant_inmb"));
            }
        }

        /// <summary>
        /// Amounts come in _t2 and _t3 pairs. ValoresPorDefecto resets both halves of each pair
        /// together.
        /// </summary>
        [DatabaseColumnAttribute("enrq_glob_neto_esper_extra_t2",//Nombre de la columna en la bd
             ColumnDomain.Decimal)]
        public Decimal Enrq_glob_neto_esper_extra_t2
        {
            get { return enrq_glob_neto_esper_extra_t2; }
            set
            {
                enrq_glob_neto_esper_extra_t2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Enrq_glob_neto_esper_extra_t2"));
            }
        }

        [DatabaseColumnAttribute("enrq_glob_neto_esper_extra_t3",//Nombre de la columna en la bd
         ColumnDomain.Decimal)]
        public Decimal Enrq_glob_neto_esper_extra_t3
        {
            get { return enrq_glob_neto_esper_extra_t3; }
            set
            {
                enrq_glob_neto_esper_extra_t3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Enrq_glob_neto_esper_extra_t3"));
            }
        }

        [DatabaseColumnAttribute("enrq_glob_neto_extra_t2",//Nombre de la columna en la bd
             ColumnDomain.Decimal)]
        public Decimal Enrq_glob_neto_extra_t2
        {
            get { return enrq_glob_neto_extra_t2; }
            set
            {
                enrq_glob_neto_extra_t2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Enrq_glob_neto_extra_t2"));
            }
        }

        [DatabaseColumnAttribute("enrq_glob_neto_extra_t3",//Nombre de la columna en la bd
         ColumnDomain.Decimal)]
        public Decimal Enrq_glob_neto_extra_t3
        {
            get { return enrq_glob_neto_extra_t3; }
            set
            {
                enrq_glob_neto_extra_t3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Enrq_glob_neto_extra_t3"));
            }
        }

        [DatabaseColumnAttribute("imp_pag_exces",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Imp_pag_exces
        {
            get { return imp_pag_exces; }
            set
            {
                imp_pag_exces = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_exces"));
            }
        }

        [DatabaseColumnAttribute("crediae",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Crediae
        {
            get { return crediae; }
            set
            {
                crediae = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Crediae"));
            }
        }

        [DatabaseColumnAttribute("por_imp_pag",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Por_imp_pag
        {
            get { return por_imp_pag; }
            set
            {
                por_imp_pag = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Por_imp_pag"));
            }
        }

        [DatabaseColumnAttribute("otras_reb",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Otras_reb
        {
            get { return otras_reb; }
            set
            {
                otras_reb = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Otras_reb"));
            }
        }

        [DatabaseColumnAttribute("fec_gvb_ant_d",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_gvb_ant_d
        {
            get { return fec_gvb_ant_d; }
            set
            {
                fec_gvb_ant_d = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_gvb_ant_d"));
            }
        }

        [DatabaseColumnAttribute("fec_gvb_ant_h",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_gvb_ant_h
        {
            get { return fec_gvb_ant_h; }
            set
            {
                fec_gvb_ant_h = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_gvb_ant_h"));
            }
        }

        [DatabaseColumnAttribute("num_decl_ant",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 20,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Num_decl_ant
        {
            get { return num_decl_ant; }
            set
            {
                num_decl_ant = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_decl_ant"));
            }
        }

        [DatabaseColumnAttribute("fec_decl_ant",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_decl_ant
        {
            get { return fec_decl_ant; }
            set
            {
                fec_decl_ant = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_decl_ant"));
            }
        }

        [DatabaseColumnAttribute("enrq_glob_neto_t2",//Nombre de la columna en la bd
            ColumnDomain.Decimal,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public Decimal Enrq_glob_neto_t2
        {
            get { return enrq_glob_neto_t2; }
            set
            {
                enrq_glob_neto_t2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Enrq_glob_neto_t2"));
            }
        }

        [DatabaseColumnAttribute("enrq_glob_neto_t3",//Nombre de la columna en la bd
            ColumnDomain.Decimal,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public Decimal Enrq_glob_neto_t3
        {
            get { return enrq_glob_neto_t3; }
            set
            {
                enrq_glob_neto_t3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Enrq_glob_neto_t3"));
            }
        }

        [DatabaseColumnAttribute("enrq_neto_esper_t2",//Nombre de la columna en la bd
            ColumnDomain.Decimal,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public Decimal Enrq_neto_esper_t2
        {
            get { return enrq_neto_esper_t2; }
            set
            {
                enrq_neto_esper_t2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Enrq_neto_esper_t2"));
            }
        }

        [DatabaseColumnAttribute("enrq_neto_esper_t3",//Nombre de la columna en la bd
            ColumnDomain.Decimal,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public Decimal Enrq_neto_esper_t3
        {
            get { return enrq_neto_esper_t3; }
            set
            {
                enrq_neto_esper_t3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Enrq_neto_esper_t3"));
            }
        }

        /// <summary>
        /// This is the only setter that compares before it writes. The DateTime? comparison is
        /// lifted: null against a date counts as different, and null against null counts as equal.
        /// Assigning the current value again raises no PropertyChanged here, while the other
        /// notifying setters raise it on every assignment.
        /// </summary>
        [DatabaseColumnAttribute("fec_cancel",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_cancel
        {
            get { return fec_cancel; }
            set
            {
                if (fec_cancel != value)
                {
                    fec_cancel = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_cancel"));
                }
            }
        }

        /// <summary>
        /// Three earlier periods follow. Each has a _d and an _h date plus a _t2 and a _t3 amount,
        /// and the ant1, ant2 and ant3 groups share the same shape and defaults.
        /// </summary>
        [DatabaseColumnAttribute("fec_ejer_per_ant1_d",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_ejer_per_ant1_d
        {
            get { return fec_ejer_per_ant1_d; }
            set
            {
                fec_ejer_per_ant1_d = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_ejer_per_ant1_d"));
            }
        }

        [DatabaseColumnAttribute("fec_ejer_per_ant1_h",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_ejer_per_ant1_h
        {
            get { return fec_ejer_per_ant1_h; }
            set
            {
                fec_ejer_per_ant1_h = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_ejer_per_ant1_h"));
            }
        }

        /// <summary>
        /// Like the other per_ant amounts, this column sets neither Nullable nor CRUD, and it
        /// resets to 0.
        /// </summary>
        [DatabaseColumnAttribute("per_ant1_t2",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Per_ant1_t2
        {
            get { return per_ant1_t2; }
            set
            {
                per_ant1_t2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Per_ant1_t2"));
            }
        }

        [DatabaseColumnAttribute("per_ant1_t3",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Per_ant1_t3
        {
            get { return per_ant1_t3; }
            set
            {
                per_ant1_t3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Per_ant1_t3"));
            }
        }

        [DatabaseColumnAttribute("fec_ejer_per_ant2_d",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_ejer_per_ant2_d
        {
            get { return fec_ejer_per_ant2_d; }
            set
            {
                fec_ejer_per_ant2_d = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_ejer_per_ant2_d"));
            }
        }

        [DatabaseColumnAttribute("fec_ejer_per_ant2_h",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_ejer_per_ant2_h
        {
            get { return fec_ejer_per_ant2_h; }
            set
            {
                fec_ejer_per_ant2_h = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_ejer_per_ant2_h"));
            }
        }

        [DatabaseColumnAttribute("per_ant2_t2",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Per_ant2_t2
        {
            get { return per_ant2_t2; }
            set
            {
                per_ant2_t2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Per_ant2_t2"));
            }
        }

        [DatabaseColumnAttribute("per_ant2_t3",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Per_ant2_t3
        {
            get { return per_ant2_t3; }
            set
            {
                per_ant2_t3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Per_ant2_t3"));
            }
        }

        [DatabaseColumnAttribute("fec_ejer_per_ant3_d",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_ejer_per_ant3_d
        {
            get { return fec_ejer_per_ant3_d; }
            set
            {
                fec_ejer_per_ant3_d = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_ejer_per_ant3_d"));
            }
        }

        [DatabaseColumnAttribute("fec_ejer_per_ant3_h",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_ejer_per_ant3_h
        {
            get { return fec_ejer_per_ant3_h; }
            set
            {
                fec_ejer_per_ant3_h = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_ejer_per_ant3_h"));
            }
        }

        [DatabaseColumnAttribute("per_ant3_t2",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Per_ant3_t2
        {
            get { return per_ant3_t2; }
            set
            {
                per_ant3_t2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Per_ant3_t2"));
            }
        }

        [DatabaseColumnAttribute("per_ant3_t3",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Per_ant3_t3
        {
            get { return per_ant3_t3; }
            set
            {
                per_ant3_t3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Per_ant3_t3"));
            }
        }

        /// <summary>
        /// Each idh_ and imhc_ concept carries three amounts with the suffixes _ia, _ie and _ri.
        /// All nine idh_ values and all six imhc_ values default to 0.
        /// </summary>
        [DatabaseColumnAttribute("idh_exe_reb_ant_ia",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Idh_exe_reb_ant_ia
        {
            get { return idh_exe_reb_ant_ia; }
            set
            {
                idh_exe_reb_ant_ia = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Idh_exe_reb_ant_ia"));
            }
        }

        [DatabaseColumnAttribute("idh_exe_reb_ant_ie",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Idh_exe_reb_ant_ie
        {
            get { return idh_exe_reb_ant_ie; }
            set
            {
                idh_exe_reb_ant_ie = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Idh_exe_reb_ant_ie"));
            }
        }

        [DatabaseColumnAttribute("idh_exe_reb_ant_ri",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Idh_exe_reb_ant_ri
        {
            get { return idh_exe_reb_ant_ri; }
            set
            {
                idh_exe_reb_ant_ri = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Idh_exe_reb_ant_ri"));
            }
        }

        [DatabaseColumnAttribute("idh_act_iat_ia",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Idh_act_iat_ia
        {
            get { return idh_act_iat_ia; }
            set
            {
                idh_act_iat_ia = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Idh_act_iat_ia"));
            }
        }

        [DatabaseColumnAttribute("idh_act_iat_ie",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Idh_act_iat_ie
        {
            get { return idh_act_iat_ie; }
            set
            {
                idh_act_iat_ie = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Idh_act_iat_ie"));
            }
        }

        [DatabaseColumnAttribute("idh_act_iat_ri",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Idh_act_iat_ri
        {
            get { return idh_act_iat_ri; }
            set
            {
                idh_act_iat_ri = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Idh_act_iat_ri"));
            }
        }

        [DatabaseColumnAttribute("idh_act_appp_ia",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Idh_act_appp_ia
        {
            get { return idh_act_appp_ia; }
            set
            {
                idh_act_appp_ia = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Idh_act_appp_ia"));
            }
        }

        [DatabaseColumnAttribute("idh_act_appp_ie",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Idh_act_appp_ie
        {
            get { return idh_act_appp_ie; }
            set
            {
                idh_act_appp_ie = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Idh_act_appp_ie"));
            }
        }

        [DatabaseColumnAttribute("idh_act_appp_ri",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Idh_act_appp_ri
        {
            get { return idh_act_appp_ri; }
            set
            {
                idh_act_appp_ri = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Idh_act_appp_ri"));
            }
        }

        [DatabaseColumnAttribute("imhc_exe_reb_ant_ia",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Imhc_exe_reb_ant_ia
        {
            get { return imhc_exe_reb_ant_ia; }
            set
            {
                imhc_exe_reb_ant_ia = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imhc_exe_reb_ant_ia"));
            }
        }

        [DatabaseColumnAttribute("imhc_exe_reb_ant_ie",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Imhc_exe_reb_ant_ie
        {
            get { return imhc_exe_reb_ant_ie; }
            set
            {
                imhc_exe_reb_ant_ie = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imhc_exe_reb_ant_ie"));
            }
        }

        [DatabaseColumnAttribute("imhc_exe_reb_ant_ri",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Imhc_exe_reb_ant_ri
        {
            get { return imhc_exe_reb_ant_ri; }
            set
            {
                imhc_exe_reb_ant_ri = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imhc_exe_reb_ant_ri"));
            }
        }

        [DatabaseColumnAttribute("imhc_nuev_inv_ia",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Imhc_nuev_inv_ia
        {
            get { return imhc_nuev_inv_ia; }
            set
            {
                imhc_nuev_inv_ia = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imhc_nuev_inv_ia"));
            }
        }

        [DatabaseColumnAttribute("imhc_nuev_inv_ie",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Imhc_nuev_inv_ie
        {
            get { return imhc_nuev_inv_ie; }
            set
            {
                imhc_nuev_inv_ie = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imhc_nuev_inv_ie"));
            }
        }

        [DatabaseColumnAttribute("imhc_nuev_inv_ri",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Imhc_nuev_inv_ri
        {
            get { return imhc_nuev_inv_ri; }
            set
            {
                imhc_nuev_inv_ri = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imhc_nuev_inv_ri"));
            }
        }

        /// <summary>
        /// The year is held as an int and resets to 0, not to 1900 like the date columns beside it.
        /// </summary>
        [DatabaseColumnAttribute("anho_ejer_imp_pag_exc_ant1",//Nombre de la columna en la bd
            ColumnDomain.Integer,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public int Anho_ejer_imp_pag_exc_ant1
        {
            get { return anho_ejer_imp_pag_exc_ant1; }
            set
            {
                anho_ejer_imp_pag_exc_ant1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Anho_ejer_imp_pag_exc_ant1"));
            }
        }

        [DatabaseColumnAttribute("fec_dec_imp_pag_exc_ant1",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_dec_imp_pag_exc_ant1
        {
            get { return fec_dec_imp_pag_exc_ant1; }
            set
            {
                fec_dec_imp_pag_exc_ant1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_dec_imp_pag_exc_ant1"));
            }
        }

        [DatabaseColumnAttribute("num_plan_imp_pag_exc_ant1",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 15,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Num_plan_imp_pag_exc_ant1
        {
            get { return num_plan_imp_pag_exc_ant1; }
            set
            {
                num_plan_imp_pag_exc_ant1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_plan_imp_pag_exc_ant1"));
            }
        }

        [DatabaseColumnAttribute("monto_imp_pag_exc_ant1",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Monto_imp_pag_exc_ant1
        {
            get { return monto_imp_pag_exc_ant1; }
            set
            {
                monto_imp_pag_exc_ant1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_imp_pag_exc_ant1"));
            }
        }

        /// <summary>
        /// Unlike its ant1 counterpart, this attribute sets no Nullable flag. The value is still a
        /// plain int that resets to 0.
        /// </summary>
        [DatabaseColumnAttribute("anho_ejer_imp_pag_exc_ant2",//Nombre de la columna en la bd
            ColumnDomain.Integer)]
        public int Anho_ejer_imp_pag_exc_ant2
        {
            get { return anho_ejer_imp_pag_exc_ant2; }
            set
            {
                anho_ejer_imp_pag_exc_ant2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Anho_ejer_imp_pag_exc_ant2"));
            }
        }

        [DatabaseColumnAttribute("fec_dec_imp_pag_exc_ant2",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_dec_imp_pag_exc_ant2
        {
            get { return fec_dec_imp_pag_exc_ant2; }
            set
            {
                fec_dec_imp_pag_exc_ant2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("fec_dec_imp_pag_exc_ant2"));
            }
        }

        [DatabaseColumnAttribute("num_plan_imp_pag_exc_ant2",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 15,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Num_plan_imp_pag_exc_ant2
        {
            get { return num_plan_imp_pag_exc_ant2; }
            set
            {
                num_plan_imp_pag_exc_ant2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_plan_imp_pag_exc_ant2"));
            }
        }

        [DatabaseColumnAttribute("monto_imp_pag_exc_ant2",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Monto_imp_pag_exc_ant2
        {
            get { return monto_imp_pag_exc_ant2; }
            set
            {
                monto_imp_pag_exc_ant2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_imp_pag_exc_ant2"));
            }
        }

        /// <summary>
        /// Three entries, ae1 to ae3, follow. Each has a date range, a 20-character number and an
        /// amount. The monto_exc_imp_ae3 field is declared among the payment fields but maps like
        /// the other two.
        /// </summary>
        [DatabaseColumnAttribute("fec_exc_imp_ae1_d",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_exc_imp_ae1_d
        {
            get { return fec_exc_imp_ae1_d; }
            set
            {
                fec_exc_imp_ae1_d = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_exc_imp_ae1_d"));
            }
        }

        [DatabaseColumnAttribute("fec_exc_imp_ae1_h",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_exc_imp_ae1_h
        {
            get { return fec_exc_imp_ae1_h; }
            set
            {
                fec_exc_imp_ae1_h = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_exc_imp_ae1_h"));
            }
        }

        [DatabaseColumnAttribute("num_plan_exc_imp_ae1",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 20,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Num_plan_exc_imp_ae1
        {
            get { return num_plan_exc_imp_ae1; }
            set
            {
                num_plan_exc_imp_ae1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_plan_exc_imp_ae1"));
            }
        }

        [DatabaseColumnAttribute("monto_exc_imp_ae1",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Monto_exc_imp_ae1
        {
            get { return monto_exc_imp_ae1; }
            set
            {
                monto_exc_imp_ae1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_exc_imp_ae1"));
            }
        }

        [DatabaseColumnAttribute("fec_exc_imp_ae2_d",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_exc_imp_ae2_d
        {
            get { return fec_exc_imp_ae2_d; }
            set
            {
                fec_exc_imp_ae2_d = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_exc_imp_ae2_d"));
            }
        }

        [DatabaseColumnAttribute("fec_exc_imp_ae2_h",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_exc_imp_ae2_h
        {
            get { return fec_exc_imp_ae2_h; }
            set
            {
                fec_exc_imp_ae2_h = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_exc_imp_ae2_h"));
            }
        }

        [DatabaseColumnAttribute("num_plan_exc_imp_ae2",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 20,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Num_plan_exc_imp_ae2
        {
            get { return num_plan_exc_imp_ae2; }
            set
            {
                num_plan_exc_imp_ae2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_plan_exc_imp_ae2"));
            }
        }

        [DatabaseColumnAttribute("monto_exc_imp_ae2",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Monto_exc_imp_ae2
        {
            get { return monto_exc_imp_ae2; }
            set
            {
                monto_exc_imp_ae2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_exc_imp_ae2"));
            }
        }

        [DatabaseColumnAttribute("fec_exc_imp_ae3_d",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_exc_imp_ae3_d
        {
            get { return fec_exc_imp_ae3_d; }
            set
            {
                fec_exc_imp_ae3_d = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_exc_imp_ae3_d"));
            }
        }

        [DatabaseColumnAttribute("fec_exc_imp_ae3_h",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Fec_exc_imp_ae3_h
        {
            get { return fec_exc_imp_ae3_h; }
            set
            {
                fec_exc_imp_ae3_h = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_exc_imp_ae3_h"));
            }
        }

        [DatabaseColumnAttribute("num_plan_exc_imp_ae3",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 20,//Tamaño definido en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public string Num_plan_exc_imp_ae3
        {
            get { return num_plan_exc_imp_ae3; }
            set
            {
                num_plan_exc_imp_ae3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_plan_exc_imp_ae3"));
            }
        }

        [DatabaseColumnAttribute("monto_exc_imp_ae3",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal Monto_exc_imp_ae3
        {
            get { return monto_exc_imp_ae3; }
            set
            {
                monto_exc_imp_ae3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_exc_imp_ae3"));
            }
        }

        [DatabaseColumnAttribute("dia_plzo_pago",//Nombre de la columna en la bd
            ColumnDomain.Integer,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public int Dia_plzo_pago
        {
            get { return dia_plzo_pago; }
            set
            {
                dia_plzo_pago = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Dia_plzo_pago"));
            }
        }

        /// <summary>
        /// The five pago_ amounts are Decimal?, so callers may store null, but ValoresPorDefecto
        /// sets each one to 0.
        /// </summary>
        [DatabaseColumnAttribute("pago_efectivo",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal? Pago_efectivo
        {
            get { return pago_efectivo; }
            set
            {
                pago_efectivo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pago_efectivo"));
            }
        }

        [DatabaseColumnAttribute("pago_bono_exp",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal? Pago_bono_exp
        {
            get { return pago_bono_exp; }
            set
            {
                pago_bono_exp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pago_bono_exp"));
            }
        }

        [DatabaseColumnAttribute("pago_cert_trib",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal? Pago_cert_trib
        {
            get { return pago_cert_trib; }
            set
            {
                pago_cert_trib = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pago_cert_trib"));
            }
        }

        [DatabaseColumnAttribute("pago_cheq_ger",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal? Pago_cheq_ger
        {
            get { return pago_cheq_ger; }
            set
            {
                pago_cheq_ger = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pago_cheq_ger"));
            }
        }

        [DatabaseColumnAttribute("pago_bono_dpn",//Nombre de la columna en la bd
            ColumnDomain.Decimal)]
        public Decimal? Pago_bono_dpn
        {
            get { return pago_bono_dpn; }
            set
            {
                pago_bono_dpn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pago_bono_dpn"));
            }
        }

        [DatabaseColumnAttribute("cancelado",//Nombre de la columna en la bd
            ColumnDomain.Boolean,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public bool Cancelado
        {
            get { return cancelado; }
            set { cancelado = value; }
        }

        /// <summary>
        /// One property feeds two key columns. Co_PlanOri is a Char(20) key flagged GetObjectOld,
        /// with CRUD 4, which is query only by the key written beside the date columns. Co_Plan is
        /// a VarChar(20) key with CRUD 0x3 | 0x4 = 7, which is create, update and query. Both read
        /// the same pk_co_plan value.
        /// </summary>
        [DatabaseColumnAttribute("Co_PlanOri",//Nombre de la columna en la bd
             ColumnDomain.Char,//dominio de la columna en la bd
             Size = 20,//Tamaño definido en la bd
             IsPk = true,//Indica que es llave primaria
             GetObjectOld = true,//Indica si se el campo actual es igual al cambiado o no
             CRUD = 0x4)]//CRUD crear= 1   Actualizar=2,  Consultar=4
        [DatabaseColumnAttribute("Co_Plan",//Nombre de la columna en la bd
           ColumnDomain.VarChar,//dominio de la columna en la bd
           Size = 20,//Tamaño definido en la bd
           IsPk = true,//Indica que es llave primaria
           CRUD = (0x3 | 0x4))]//CRUD crear= 1   Actualizar=2,  Consultar=4
        public string Pk_Co_Plan
        {
            get { return pk_co_plan; }
            set
            {
                // Trim throws on null, so a string must always be assigned here, and
                // ValoresPorDefecto uses String.Empty. Trimming also strips the blanks that pad a
                // fixed-width Char(20) value. For example, "EPJ1" read back with 16 trailing
                // spaces (20 - 4) is stored as "EPJ1", so keys compare equal whichever column they
                // came from.
                pk_co_plan = value.Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Plan"));
            }
        }

        /// <summary>
        /// Three offset entries follow. Each has a 10-character declaration number, a 10-character
        /// tributo code, an ejercicio stored as a full date rather than a year, an amount and a
        /// 15-character Rif_cedente.
        /// </summary>
        [DatabaseColumnAttribute("num_decla1",//Nombre de la columna en la bd
            ColumnDomain.VarChar,//dominio de la columna en la bd
            Size = 10,//Tamaño definido en la bd
            Nullable = true)]
        public string Num_decla1
        {
            get { return num_decla1; }
            set
            {
                num_decla1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_decla1"));
            }
        }

        [DatabaseColumnAttribute("tributo1",//Nombre de la columna en la bd
           ColumnDomain.VarChar,//dominio de la columna en la bd
           Size = 10,//Tamaño definido en la bd
           Nullable = true)]
        public string Tributo1
        {
            get { return tributo1; }
            set
            {
                tributo1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tributo1"));
            }
        }

        [DatabaseColumnAttribute("ejercicio1",//Nombre de la columna en la bd
            ColumnDomain.SmallDateTime,//dominio de la columna en la bd
            CRUD = (0x3 | 0x4),//CRUD crear= 1   Actualizar=2,  Consultar=4
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public DateTime? Ejercicio1
        {
            get { return ejercicio1; }
            set
            {
                ejercicio1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Ejercicio1"));
            }
        }

        [DatabaseColumnAttribute("monto1",//Nombre de la columna en la bd
            ColumnDomain.Decimal,//dominio de la columna en la bd
            Nullable = true)]//Indica si el campo puede ser nulo false=NO true=SI
        public Decimal? Monto1
        {
            get { return monto1; }
            set
            {
                monto1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto1"));
            }
        }


        [DatabaseColumnAttribute("Rif_cedente1",
            ColumnDomain.VarChar,
            Size = 15,
            Nullable = true)]
        public string Rif_cedente1
        {
            get { return rif_cedente1; }
            set
            {
                rif_cedente1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Rif_cedente1"));
            }
        }

        [DatabaseColumnAttribute("num_decla2",
            ColumnDomain.VarChar,
            Size = 10,
            Nullable = true)]
        public string Num_decla2
        {
            get { return num_decla2; }
            set
            {
                num_decla2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_decla2"));
            }
        }

        [DatabaseColumnAttribute("tributo2",
            ColumnDomain.VarChar,
            Size = 10,
            Nullable = true)]
        public string Tributo2
        {
            get { return tributo2; }
            set
            {
                tributo2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tributo2"));
            }
        }

        [DatabaseColumnAttribute("ejercicio2",
            ColumnDomain.SmallDateTime,
            CRUD = (0x3 | 0x4),
            Nullable = true)]
        public DateTime? Ejercicio2
        {
            get { return ejercicio2; }
            set
            {
                ejercicio2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Ejercicio2"));
            }
        }

        [DatabaseColumnAttribute("monto2",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Monto2
        {
            get { return monto2; }
            set
            {
                monto2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto2"));
            }
        }

        [DatabaseColumnAttribute("Rif_cedente2",
            ColumnDomain.VarChar,
            Size = 15,
            Nullable = true)]
        public string Rif_cedente2
        {
            get { return rif_cedente2; }
            set
            {
                rif_cedente2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Rif_cedente2"));
            }
        }

        [DatabaseColumnAttribute("num_decla3",
            ColumnDomain.VarChar,
            Size = 10,
            Nullable = true)]
        public string Num_decla3
        {
            get { return num_decla3; }
            set
            {
                num_decla3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_decla3"));
            }
        }

        [DatabaseColumnAttribute("tributo3",
            ColumnDomain.VarChar,
            Size = 10,
            Nullable = true)]
        public string Tributo3
        {
            get { return tributo3; }
            set
            {
                tributo3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tributo3"));
            }
        }

        [DatabaseColumnAttribute("ejercicio3",
            ColumnDomain.SmallDateTime,
            CRUD = (0x3 | 0x4),
            Nullable = true)]
        public DateTime? Ejercicio3
        {
            get { return ejercicio3; }
            set
            {
                ejercicio3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Ejercicio3"));
            }
        }

        [DatabaseColumnAttribute("monto3",
            ColumnDomain.Decimal,
            Nullable = true)]
        public decimal? Monto3
        {
            get { return monto3; }
            set
            {
                monto3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto3"));
            }
        }

        /// <summary>
        /// These four-slot groups are numbered differently. Tipo_res, Num_resol and Fecha run from
        /// 1 to 4, Rif_cedente runs from 3 to 6, and Monto runs from 4 to 7. Nothing in this class
        /// links a given slot of one group to a slot of another.
        /// </summary>
        [DatabaseColumnAttribute("tipo_res1",
            ColumnDomain.VarChar,
            Size = 15,
            Nullable = true)]
        public string Tipo_res1
        {
            get { return tipo_res1; }
            set
            {
                tipo_res1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tipo_res1"));
            }
        }

        [DatabaseColumnAttribute("tipo_res2",
            ColumnDomain.VarChar,
            Size = 15,
            Nullable = true)]
        public string Tipo_res2
        {
            get { return tipo_res2; }
            set
            {
                tipo_res2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tipo_res2"));
            }
        }

        [DatabaseColumnAttribute("tipo_res3",
            ColumnDomain.VarChar,
            Size = 15,
            Nullable = true)]
        public string Tipo_res3
        {
            get { return tipo_res3; }
            set
            {
                tipo_res3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tipo_res3"));
            }
        }

        [DatabaseColumnAttribute("tipo_res4",
            ColumnDomain.VarChar,
            Size = 15,
            Nullable = true)]
        public string Tipo_res4
        {
            get { return tipo_res4; }
            set
            {
                tipo_res4 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("tipo_res4"));
            }
        }

        [DatabaseColumnAttribute("Rif_cedente3",
            ColumnDomain.VarChar,
            Size = 15,
            Nullable = true)]
        public string Rif_cedente3
        {
            get { return rif_cedente3; }
            set
            {
                rif_cedente3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Rif_cedente3"));
            }
        }

        [DatabaseColumnAttribute("Rif_cedente4",
            ColumnDomain.VarChar,
            Size = 15,
            Nullable = true)]
        public string Rif_cedente4
        {
            get { return rif_cedente4; }
            set
            {
                rif_cedente4 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Rif_cedente4"));
            }
        }

        [DatabaseColumnAttribute("Rif_cedente5",
            ColumnDomain.VarChar,
            Size = 15,
            Nullable = true)]
        public string Rif_cedente5
        {
            get { return rif_cedente5; }
            set
            {
                rif_cedente5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Rif_cedente5"));
            }
        }

        [DatabaseColumnAttribute("Rif_cedente6",
            ColumnDomain.VarChar,
            Size = 15,
            Nullable = true)]
        public string Rif_cedente6
        {
            get { return rif_cedente6; }
            set
            {
                rif_cedente6 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Rif_cedente6"));
            }
        }

        [DatabaseColumnAttribute("num_resol1",
            ColumnDomain.VarChar,
            Size = 20,
            Nullable = true)]
        public string Num_resol1
        {
            get { return num_resol1; }
            set
            {
                num_resol1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_resol1"));
            }
        }

        [DatabaseColumnAttribute("num_resol2",
            ColumnDomain.VarChar,
            Size = 20,
            Nullable = true)]
        public string Num_resol2
        {
            get { return num_resol2; }
            set
            {
                num_resol2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_resol2"));
            }
        }

        [DatabaseColumnAttribute("num_resol3",
            ColumnDomain.VarChar,
            Size = 20,
            Nullable = true)]
        public string Num_resol3
        {
            get { return num_resol3; }
            set
            {
                num_resol3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_resol3"));
            }
        }

        [DatabaseColumnAttribute("num_resol4",
            ColumnDomain.VarChar,
            Size = 20,
            Nullable = true)]
        public string Num_resol4
        {
            get { return num_resol4; }
            set
            {
                num_resol4 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_resol4"));
            }
        }

        [DatabaseColumnAttribute("fecha1",
            ColumnDomain.SmallDateTime,
            CRUD = (0x3 | 0x4),
            Nullable = true)]
        public DateTime? Fecha1
        {
            get { return fecha1; }
            set
            {
                fecha1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha1"));
            }
        }

        [DatabaseColumnAttribute("fecha2",
            ColumnDomain.SmallDateTime,
            CRUD = (0x3 | 0x4),
            Nullable = true)]
        public DateTime? Fecha2
        {
            get { return fecha2; }
            set
            {
                fecha2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha2"));
            }
        }

        [DatabaseColumnAttribute("fecha3",
            ColumnDomain.SmallDateTime,
            CRUD = (0x3 | 0x4),
            Nullable = true)]
        public DateTime? Fecha3
        {
            get { return fecha3; }
            set
            {
                fecha3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha3"));
            }
        }

        [DatabaseColumnAttribute("fecha4",
            ColumnDomain.SmallDateTime,
            CRUD = (0x3 | 0x4),
            Nullable = true)]
        public DateTime? Fecha4
        {
            get { return fecha4; }
            set
            {
                fecha4 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha4"));
            }
        }

        [DatabaseColumnAttribute("monto4",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Monto4
        {
            get { return monto4; }
            set
            {
                monto4 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto4"));
            }
        }

        [DatabaseColumnAttribute("monto5",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Monto5
        {
            get { return monto5; }
            set
            {
                monto5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto5"));
            }
        }

        [DatabaseColumnAttribute("monto6",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Monto6
        {
            get { return monto6; }
            set
            {
                monto6 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto6"));
            }
        }

        [DatabaseColumnAttribute("monto7",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Monto7
        {
            get { return monto7; }
            set
            {
                monto7 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto7"));
            }
        }

        /// <summary>
        /// These are nullable Decimal columns that hold null on a new object.
        /// </summary>
        [DatabaseColumnAttribute("imp_pag_exce_nocompen",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Imp_pag_exce_nocompen
        {
            get { return imp_pag_exce_nocompen; }
            set
            {
                imp_pag_exce_nocompen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_exce_nocompen"));
            }
        }

        [DatabaseColumnAttribute("total_imp_pagar_desp_comp",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Total_imp_pagar_desp_comp
        {
            get { return total_imp_pagar_desp_comp; }
            set
            {
                total_imp_pagar_desp_comp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_pagar_desp_comp"));
            }
        }

        [DatabaseColumnAttribute("imp_pag_exce_a_compen_ipp",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Imp_pag_exce_a_compen_ipp
        {
            get { return imp_pag_exce_a_compen_ipp; }
            set
            {
                imp_pag_exce_a_compen_ipp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_exce_a_compen_ipp"));
            }
        }

        [DatabaseColumnAttribute("total_imp_pag_exce_sincompen_iap",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Total_imp_pag_exce_sincompen_iap
        {
            get { return total_imp_pag_exce_sincompen_iap; }
            set
            {
                total_imp_pag_exce_sincompen_iap = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_pag_exce_sincompen_iap"));
            }
        }

        [DatabaseColumnAttribute("total_imp_pag_exce_sincompen_ipp",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Total_imp_pag_exce_sincompen_ipp
        {
            get { return total_imp_pag_exce_sincompen_ipp; }
            set
            {
                total_imp_pag_exce_sincompen_ipp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Total_imp_pag_exce_sincompen_ipp"));
            }
        }

        [DatabaseColumnAttribute("imp_pag_exce_a_compen_iap",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Imp_pag_exce_a_compen_iap
        {
            get { return imp_pag_exce_a_compen_iap; }
            set
            {
                imp_pag_exce_a_compen_iap = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Imp_pag_exce_a_compen_iap"));
            }
        }

        [DatabaseColumnAttribute("credi_ejer",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Credi_ejer
        {
            get { return credi_ejer; }
            set
            {
                credi_ejer = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Credi_ejer"));
            }
        }

        /// <summary>
        /// The numeric suffix is part of the column name and must match it exactly.
        /// ValoresPorDefecto sets each of these five amounts to 0.
        /// </summary>
        [DatabaseColumnAttribute("pagar_301010111",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Pagar_301010111
        {
            get { return pagar_301010111; }
            set
            {
                pagar_301010111 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pagar_301010111"));
            }
        }

        [DatabaseColumnAttribute("pagar_301010102",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Pagar_301010102
        {
            get { return pagar_301010102; }
            set
            {
                pagar_301010102 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pagar_301010102"));
            }
        }

        [DatabaseColumnAttribute("pagar_301010103",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Pagar_301010103
        {
            get { return pagar_301010103; }
            set
            {
                pagar_301010103 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pagar_301010103"));
            }
        }

        [DatabaseColumnAttribute("pagar_301010107",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Pagar_301010107
        {
            get { return pagar_301010107; }
            set
            {
                pagar_301010107 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pagar_301010107"));
            }
        }

        [DatabaseColumnAttribute("pagar_301010108",
            ColumnDomain.Decimal,
            Nullable = true)]
        public Decimal? Pagar_301010108
        {
            get { return pagar_301010108; }
            set
            {
                pagar_301010108 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pagar_301010108"));
            }
        }

        #endregion

        #region Integracion Base de Datos

        /// <summary>
        /// Builds a fresh service proxy on every call, so a deserialized copy with a null proxy
        /// still works. The base initialization runs first. The token is wrapped around the shared
        /// DrararaBO.Instancia and attached to the proxy before any request leaves, so every call
        /// below carries it.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosPFiscalEPJ28 = new PFiscalEPJ28Services.PFiscalEPJ28();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosPFiscalEPJ28.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // The timeout comes from the TiempoEspera app setting. AppSettings.Get returns null
            // for a missing key, and Convert.ToInt32 turns null into 0. A non-numeric value throws
            // FormatException, and a number beyond int range throws OverflowException, so a bad
            // setting stops every service call made through this object.
            objServiciosPFiscalEPJ28.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Puts the object back to its empty state. Strings become String.Empty rather than null,
        /// which Des_plan and Pk_Co_Plan need because their setters call Trim. Dates become
        /// 1900-01-01, numbers 0 and flags false. Values assigned through a notifying property
        /// raise PropertyChanged on the way.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // This is written first, with String.Empty. A null here would throw inside the Trim in
            // the setter.
            Pk_Co_Plan = String.Empty;
            Impxpagar = 0;
            Des_plan = string.Empty;
            // This is the same 1900-01-01 date as the field initializers. Day and month are equal,
            // so the culture's field order does not change the result.
            Fec_emis_plan = System.Convert.ToDateTime("01/01/1900");
            Raz_soc = String.Empty;
            Nit = String.Empty;
            Rif = String.Empty;
            Num_planilla = String.Empty;
            Num_porcion_d = 0;
            Num_porcion_h = 0;
            Ciudad = String.Empty;
            Fec_ejer_gvb_d = System.Convert.ToDateTime("01/01/1900");
            Fec_ejer_gvb_h = System.Convert.ToDateTime("01/01/1900");
            Tipo_per = 0;
            Dir_fis = String.Empty;
            EstadoEmpresa = String.Empty;
            Co_geo = String.Empty;
            Zon_pos = String.Empty;
            Act_eco = String.Empty;
            Telefono = string.Empty;
            Co_ciiu = string.Empty;
            Rent_exe = false;
            Tipo_soc = 0;
            Soc_luc = false;
            Num_resol = string.Empty;
            Fec_resol = System.Convert.ToDateTime("01/01/1900");
            Nombre_rl = string.Empty;
            Rif_rl = string.Empty;
            Nit_rl = string.Empty;
            Ci_rl = string.Empty;
            Dir_fis_rl = string.Empty;
            Ciudad_rl = string.Empty;
            Estado_rl = string.Empty;
            Ci_cont = string.Empty;
            Cpc_cont = string.Empty;
            Nombre_cont = string.Empty;
            Imp_deter = 0;
            Enrq_glob_neto_esper_extra_t2 = 0;
            Enrq_glob_neto_esper_extra_t3 = 0;
            Enrq_glob_neto_extra_t2 = 0;
            Enrq_glob_neto_extra_t3 = 0;
            Imp_pag_exces = 0;
            Crediae = 0;
            Por_imp_gvb_t2 = 0;
            Por_imp_gvb_t3 = 0;
            Imp_ret_ant = 0;
            Por_ant_inmb = 0;
            Por_imp_pag = 0;
            Otras_reb = 0;
            Fec_gvb_ant_d = System.Convert.ToDateTime("01/01/1900");
            Fec_gvb_ant_h = System.Convert.ToDateTime("01/01/1900");
            Num_decl_ant = String.Empty;
            Fec_decl_ant = System.Convert.ToDateTime("01/01/1900");
            Enrq_glob_neto_t2 = 0;
            Enrq_glob_neto_t3 = 0;
            Enrq_neto_esper_t2 = 0;
            Enrq_neto_esper_t3 = 0;
            Fec_cancel = System.Convert.ToDateTime("01/01/1900");
            Fec_ejer_per_ant1_d = System.Convert.ToDateTime("01/01/1900");
            Fec_ejer_per_ant1_h = System.Convert.ToDateTime("01/01/1900");
            Per_ant1_t2 = 0;
            Per_ant1_t3 = 0;
            Fec_ejer_per_ant2_d = System.Convert.ToDateTime("01/01/1900");
            Fec_ejer_per_ant2_h = System.Convert.ToDateTime("01/01/1900");
            Per_ant2_t2 = 0;
            Per_ant2_t3 = 0;
            Fec_ejer_per_ant3_d = System.Convert.ToDateTime("01/01/1900");
            Fec_ejer_per_ant3_h = System.Convert.ToDateTime("01/01/1900");
            Per_ant3_t2 = 0;
            Per_ant3_t3 = 0;
            Idh_exe_reb_ant_ia = 0;
            Idh_exe_reb_ant_ie = 0;
            Idh_exe_reb_ant_ri = 0;
            Idh_act_iat_ia = 0;
            Idh_act_iat_ie = 0;
            Idh_act_iat_ri = 0;
            Idh_act_appp_ia = 0;
            Idh_act_appp_ie = 0;
            Idh_act_appp_ri = 0;
            Imhc_exe_reb_ant_ia = 0;
            Imhc_exe_reb_ant_ie = 0;
            Imhc_exe_reb_ant_ri = 0;
            Imhc_nuev_inv_ia = 0;
            Imhc_nuev_inv_ie = 0;
            Imhc_nuev_inv_ri = 0;
            Anho_ejer_imp_pag_exc_ant1 = 0;
            Fec_dec_imp_pag_exc_ant1 = System.Convert.ToDateTime("01/01/1900");
            Num_plan_imp_pag_exc_ant1 = String.Empty;
            Monto_imp_pag_exc_ant1 = 0;
            Anho_ejer_imp_pag_exc_ant2 = 0;
            Fec_dec_imp_pag_exc_ant2 = System.Convert.ToDateTime("01/01/1900");
            Num_plan_imp_pag_exc_ant2 = String.Empty;
            Monto_imp_pag_exc_ant2 = 0;
            Fec_exc_imp_ae1_d = System.Convert.ToDateTime("01/01/1900");
            Fec_exc_imp_ae1_h = System.Convert.ToDateTime("01/01/1900");
            Num_plan_exc_imp_ae1 = String.Empty;
            Monto_exc_imp_ae1 = 0;
            Fec_exc_imp_ae2_d = System.Convert.ToDateTime("01/01/1900");
            Fec_exc_imp_ae2_h = System.Convert.ToDateTime("01/01/1900");
            Num_plan_exc_imp_ae2 = String.Empty;
            Monto_exc_imp_ae2 = 0;
            Fec_exc_imp_ae3_d = System.Convert.ToDateTime("01/01/1900");
            Fec_exc_imp_ae3_h = System.Convert.ToDateTime("01/01/1900");
            Num_plan_exc_imp_ae3 = String.Empty;
            Dia_plzo_pago = 0;
            // The nullable payment amounts are set to 0 rather than left null, so after a reset
            // they hold zero sums.
            Pago_efectivo = 0;
            Pago_bono_exp = 0;
            Pago_cert_trib = 0;
            Pago_cheq_ger = 0;
            Pago_bono_dpn = 0;
            Pagar_301010102 = 0;
            Pagar_301010103 = 0;
            Pagar_301010107 = 0;
            Pagar_301010108 = 0;
            Pagar_301010111 = 0;
            Monto_exc_imp_ae3 = 0;
            Cancelado = false;
            Num_decla1 = String.Empty;
            Tributo1 = String.Empty;
            Ejercicio1 = System.Convert.ToDateTime("01/01/1900");
            Monto1 = 0;
            Rif_cedente1 = String.Empty;
            Num_decla2 = String.Empty;
            Tributo2 = String.Empty;
            Ejercicio2 = System.Convert.ToDateTime("01/01/1900");
            Monto2 = 0;
            Rif_cedente2 = String.Empty;
            Num_decla3 = String.Empty;
            Tributo3 = String.Empty;
            Ejercicio3 = System.Convert.ToDateTime("01/01/1900");
            Monto3 = 0;
            Tipo_res1 = string.Empty;
            Tipo_res2 = string.Empty;
            Tipo_res3 = string.Empty;
            Tipo_res4 = string.Empty;
            Rif_cedente3 = string.Empty;
            rif_cedente4 = string.Empty;
            Rif_cedente5 = string.Empty;
            Rif_cedente6 = string.Empty;
            Num_resol1 = string.Empty;
            Num_resol2 = string.Empty;
            Num_resol3 = string.Empty;
            Num_resol4 = string.Empty;
            Fecha1 = System.Convert.ToDateTime("01/01/1900");
            Fecha2 = System.Convert.ToDateTime("01/01/1900");
            Fecha3 = System.Convert.ToDateTime("01/01/1900");
            Fecha4 = System.Convert.ToDateTime("01/01/1900");
            Monto4 = 0;
            Monto5 = 0;
            Monto6 = 0;
            Monto7 = 0;
            Imp_pag_exce_a_compen_ipp = null;
            Total_imp_pagar_desp_comp = null;
            Imp_pag_exce_nocompen = null;
            Imp_pag_exce_a_compen_iap = null;
            Total_imp_pag_exce_sincompen_iap = null;
            Total_imp_pag_exce_sincompen_ipp = null;
            Credi_ejer = null;
            // The base reset runs after every value above is written, so anything the base sets
            // overrides what this method wrote.
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Asks the service for the next code under the given prefix; the attribute's own comment
        /// describes the procedure as returning the highest count plus one. IniServicios comes
        /// first because the proxy may be null on a deserialized object.
        /// </summary>
        [DatabaseMethodAttribute("pObtenerProximoNumero",//Nombre del procedimiento almacenado
            //SP que obtiene la cantidad maxima + 1 en PFISCAL_EPJ28
            TipoOperacion = 0x20)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            return this.objServiciosPFiscalEPJ28.ObtenerProximoCodigo(sPrefijo);
        }

        /// <summary>
        /// First and last send no key and use neither the menu context nor any state of this
        /// object. The reply string is deserialized and then cast. A reply of another type throws
        /// InvalidCastException, while a null result passes through the cast as null.
        /// </summary>
        [DatabaseMethodAttribute("pObtenerTablaStr",//Nombre del procedimiento almacenado
            TipoOperacion = 0x10)]
        protected override PFiscalEPJ28BO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            PFiscalEPJ28BO objobj;
            objobj = (PFiscalEPJ28BO)this.objGeneralBOMetodos.Deserializar(this.objServiciosPFiscalEPJ28.ObtenerPrimero());
            return objobj;
        }

        [DatabaseMethodAttribute("pObtenerTablaStr",//Nombre del procedimiento almacenado
             TipoOperacion = 0x10)]
        protected override PFiscalEPJ28BO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            PFiscalEPJ28BO objobj;
            objobj = (PFiscalEPJ28BO)this.objGeneralBOMetodos.Deserializar(this.objServiciosPFiscalEPJ28.ObtenerUltimo());
            return objobj;
        }

        /// <summary>
        /// Next and previous move relative to this object's own key. A PK object is built from this
        /// instance and sent as XML, so Pk_Co_Plan must hold the current record's code before the
        /// call.
        /// </summary>
        [DatabaseMethodAttribute("pObtenerTablaStr",//Nombre del procedimiento almacenado
             TipoOperacion = 0x10)]
        protected override PFiscalEPJ28BO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // The key is taken from this at the moment of the call. Changing Pk_Co_Plan beforehand
            // changes which record counts as the neighbour.
            PK_PFiscalEPJ28BO objPFiscalPKBO = new PK_PFiscalEPJ28BO(this);
            string sPFiscalPKBO;
            PFiscalEPJ28BO objPFiscalBO = new PFiscalEPJ28BO();

            sPFiscalPKBO = objPFiscalPKBO.ConvertirAXml();
            objPFiscalBO = (PFiscalEPJ28BO)this.objGeneralBOMetodos.Deserializar(this.objServiciosPFiscalEPJ28.ObtenerSiguiente(sPFiscalPKBO));
            return objPFiscalBO;
        }

        [DatabaseMethodAttribute("pObtenerTablaStr",//Nombre del procedimiento almacenado
             TipoOperacion = 0x10)]
        protected override PFiscalEPJ28BO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // As in ArmarSiguiente, the key sent is this object's current Pk_Co_Plan.
            PK_PFiscalEPJ28BO objPFiscalPKBO = new PK_PFiscalEPJ28BO(this);
            string sPFiscalPKBO;
            PFiscalEPJ28BO objPFiscalBO = new PFiscalEPJ28BO();

            sPFiscalPKBO = objPFiscalPKBO.ConvertirAXml();
            objPFiscalBO = (PFiscalEPJ28BO)this.objGeneralBOMetodos.Deserializar(this.objServiciosPFiscalEPJ28.ObtenerAnterior(sPFiscalPKBO));
            return objPFiscalBO;
        }

        /// <summary>
        /// Loads a full record by the key passed in, not by this object's own key. This instance
        /// only makes the call, and its fields are left untouched.
        /// </summary>
        [DatabaseMethodAttribute("pSeleccionarPFiscalEPJ28",//Nombre del prodecimiento almacenado
        //SP que retorna un objeto completo de acuerdo a los
        //campos Co_Plan
        TipoOperacion = 0x2)]
        protected override PFiscalEPJ28BO ArmarObtenerObjeto(PK_PFiscalEPJ28BO objPk_PFiscalEPJ28BO)
        {
            this.IniServicios();
            PFiscalEPJ28BO objPFiscalEPJ28 = new PFiscalEPJ28BO();
            // The cast follows the same rule as in ArmarPrimero: a wrong type throws and null
            // passes through as null.
            objPFiscalEPJ28 = (PFiscalEPJ28BO)this.objGeneralBOMetodos.Deserializar(this.objServiciosPFiscalEPJ28.ObtenerObjeto(objPk_PFiscalEPJ28BO.ConvertirAXml()));
            return objPFiscalEPJ28;
        }

        /// <summary>
        /// One method carries the update, delete and insert procedure names. It sends the whole
        /// object as XML and receives a DataBaseBO, whose values are copied back into the object
        /// that was passed in. The ref parameter is never reassigned, so all changes land on the
        /// caller's instance.
        /// </summary>
        [DatabaseMethodAttribute("pActualizarPFiscalEPJ28",//Nombre del procedimiento almacenado
        TipoOperacion = 0x4)]
        [DatabaseMethodAttribute("pEliminarPFiscalEPJ28",//Nombre del procedimiento almacenado
        TipoOperacion = 0x8)]
        [DatabaseMethodAttribute("pInsertarPFiscalEPJ28",//Nombre del procedimiento almacenado
        //SP para insertar un registro en PFISCAL_EPJ28
        TipoOperacion = 0x1)]
        protected override void ArmarActualizar(ref PFiscalEPJ28BO objPFiscalEPj28)
        {
            this.IniServicios();
            DataBaseBO objDataBaseBO;
            objDataBaseBO = (DataBaseBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosPFiscalEPJ28.Actualizar(objPFiscalEPj28.ConvertirAXml()));
            // The server reply is copied in before ReiniciarObjetoViejo runs, so the reset works
            // from the values the service returned rather than the ones that were sent.
            objPFiscalEPj28.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true);
            objPFiscalEPj28.ReiniciarObjetoViejo();
        }

        #endregion
    }
}
