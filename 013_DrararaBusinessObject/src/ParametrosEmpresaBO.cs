/*
 * Holds one company's parameter record as a serializable business object whose properties map,
 * through column attributes, to columns of the PAR_EMP table, and reads and writes that record
 * through a SOAP service proxy. Before each remote call, IniServicios builds a fresh proxy,
 * attaches a token wrapper and sets its timeout from application settings, because the proxy field
 * is not serialized. ArmarPrimero asks the service for a record and deserializes it into a new
 * instance. ArmarActualizar serializes a given instance, sends it, and merges the returned
 * database state back into it. Most setters raise PropertyChanged, and string setters mostly trim
 * their input; ValoresPorDefecto fills most mapped properties with empty, zero, false or
 * today's-date values.
 */
namespace Drarara.BusinessObject
{
    using static Drarara.BusinessObject.DatabaseTableATR;
    using Drarara.BusinessObject.ParametrosEmpresaServices;
    using Drarara.Exceptions.Business;
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Runtime.Remoting.Metadata;
    using System.Web;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Class-level metadata: the table attribute names PAR_EMP, the SOAP type attribute fixes the
    /// XML namespace used when instances are SOAP-serialized, and the class-level column entry
    /// gives a column named Campo the constant value cod_emp. Serializable makes instances
    /// binary-serializable, with any field marked NonSerialized left out of the copy.
    /// </summary>
    [DatabaseColumn("Campo", DatabaseTableATR.ColumnDomain.VarChar, CRUD=0x20, Size=50, ValorCtte="cod_emp"), SoapType(XmlNamespace="http://ProfitPlus/"), DatabaseTable("PAR_EMP"), Serializable]
    public class ParametrosEmpresaBO : ProfitPlusPersistenteBO<PK_ParametrosEmpresaBO, ParametrosEmpresaBO>, IPKEmpresaBO
    {
        /// <summary>
        /// The service proxy is left out of serialization, so on a deserialized copy this field is
        /// null until IniServicios runs again. Both service calls in this class call IniServicios
        /// first, which keeps the proxy from being null at the point of use.
        /// </summary>
        [NonSerialized]
        protected Drarara.BusinessObject.ParametrosEmpresaServices.ParametrosEmpresa objServiciosParametrosEmpresa;
        /// <summary>
        /// Backing fields for the mapped properties. Reference-typed ones start as null and
        /// DateTime ones as DateTime.MinValue, until a setter, ValoresPorDefecto or deserialization
        /// fills them. Because most string setters call Trim or TrimEnd, a field can hold null only
        /// if it was never set, or if it belongs to a setter that stores its value without
        /// trimming.
        /// </summary>
        protected string pk_cod_emp;
        protected bool importar;
        protected string emp_imp;
        protected string emp_imp_name;
        protected string emp_nom;
        protected string emp_nom_name;
        protected string tabla1;
        protected string tabla2;
        protected string tabla3;
        protected string cu_activo;
        protected string cu_pasivo;
        protected string cu_capital;
        protected string cu_ajuste;
        protected bool impor_sys;
        protected string temp_char1;
        protected string temp_char2;
        protected int tempor1;
        protected byte[] logo;
        protected DateTime? fecha_res;
        protected int niveles;
        protected int niv1;
        protected int niv2;
        protected int niv3;
        protected int niv4;
        protected int niv5;
        protected int niv6;
        protected int niv7;
        protected int niv8;
        protected int niv9;
        protected int niv10;
        protected char car_sep;
        protected DateTime inic_eje;
        protected DateTime fin_eje;
        protected DateTime fec_cont;
        protected DateTime inic_con;
        protected bool p_ent_new;
        protected bool p_sal_rep;
        protected bool p_inv_per;
        protected bool p_inv_det;
        protected bool param1;
        protected bool param2;
        protected bool param3;
        protected bool param4;
        protected bool param5;
        protected string temp_char3;
        protected string temp_char4;
        protected string temp_char5;
        protected string temp_char6;
        protected string temp_char7;
        protected string temp_char8;
        protected int cfxg_num;
        protected DateTime temp_fech;
        protected string cu_ajuste1;
        protected string cu_primaria;
        protected string cu_secundaria;
        protected int temp_num;
        protected string moneda;
        protected string cu_adicional;
        protected string co_cue_pat;
        protected string co_cue_exc;
        protected string co_us_in;
        protected DateTime fe_us_in;
        protected string co_us_mo;
        protected DateTime fe_us_mo;
        protected decimal limite_ut;
        protected string mes_dec;
        protected decimal porc_neto;
        protected decimal imp_liq1;
        protected decimal imp_liq2;
        protected int co_tar;
        protected decimal porc_rar23;
        /// <summary>
        /// These three backing fields are private, unlike the protected ones above, so subclasses
        /// reach them only through Server_Admin, Server_Nomi and Admin80, which raise
        /// PropertyChanged.
        /// </summary>
        private string server_admin;
        private string server_nomi;
        private bool _admin80;
        /// <summary>
        /// This public field is the storage behind Marca_Tiempo. Writing to it directly bypasses
        /// the property, although that property raises no change notification either.
        /// </summary>
        public byte[] marca_tiempo;

        /// <summary>
        /// Rebuilds the service plumbing every time it is called. The base setup runs first, then a
        /// new proxy and a new token wrapper are created, and the proxy's timeout is read from
        /// configuration. It must run before any use of objServiciosParametrosEmpresa, because that
        /// field is null on new or deserialized objects.
        /// </summary>
        protected override void IniServicios()
        {
            // Base setup runs before the proxy is built, so whatever the base prepares is already
            // in place when this class configures its own proxy.
            base.IniServicios();
            // A fresh proxy replaces any earlier one on each call, so settings applied to a
            // previous proxy are not carried over to the next request.
            this.objServiciosParametrosEmpresa = new Drarara.BusinessObject.ParametrosEmpresaServices.ParametrosEmpresa();
            // The token wrapper is stored on the inherited field, and the same instance is handed
            // to the proxy on the next line, so both refer to one token object built around the
            // static Instancia.
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosParametrosEmpresa.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // The timeout comes from the TiempoEspera app setting. A missing key makes Get return
            // null, which Convert.ToInt32 turns into 0. A non-numeric value such as "abc" throws
            // FormatException, before any request is sent.
            this.objServiciosParametrosEmpresa.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Leaves every backing field at its type default: null strings, zero numbers, false flags
        /// and DateTime.MinValue dates. Call ValoresPorDefecto to get empty strings and today's
        /// dates instead.
        /// </summary>
        public ParametrosEmpresaBO()
        {
        }

        /// <summary>
        /// Hands the key object to the persistence base constructor and adds nothing of its own.
        /// The proxy is not created here; IniServicios creates it later.
        /// </summary>
        public ParametrosEmpresaBO(PK_ParametrosEmpresaBO objPk_ParametrosEmpresa) : base(objPk_ParametrosEmpresa)
        {
        }

        /// <summary>
        /// Returns a new object built by deserializing whatever the service's ObtenerPrimero call
        /// returns; the fields of this instance are not changed. Each failure path ends in an
        /// exception rather than a null result.
        /// </summary>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion=Find)]
        public ParametrosEmpresaBO ArmarPrimero()
        {
            // Stays null only if Deserializar itself yields null. Any exception other than a
            // SoapException propagates unchanged, without reaching the catch below.
            ParametrosEmpresaBO objResultado = null;
            try
            {
                this.IniServicios();
                // The deserialized result is cast to this type. A result of any other type raises
                // InvalidCastException, which is not a SoapException, so it bypasses the handler
                // below.
                objResultado = (ParametrosEmpresaBO) this.objGeneralBOMetodos.Deserializar(this.objServiciosParametrosEmpresa.ObtenerPrimero());
            }
            catch (SoapException oSoapException)
            {
                // Non-empty detail text is treated as a serialized exception. It is deserialized,
                // cast to Exception and thrown, so the caller sees that exception's own type
                // instead of the SoapException.
                if (!string.IsNullOrEmpty(oSoapException.Detail.InnerText))
                {
                    throw (Exception) this.objGeneralBOMetodos.Deserializar(oSoapException.Detail.InnerText);
                }
                // With empty detail text, the fault is wrapped in a business exception that
                // carries the class name, the method name, the SOAP message and the fixed code
                // 0xfa0.
                throw new DrararaBusinessException("ParametrosEmpresaBO", "ArmarPrimero", oSoapException.Message, 0xfa0);
            }
            return objResultado;
        }

        /// <summary>
        /// Both timestamp column mappings read the same public marca_tiempo array, and one of them
        /// is flagged GetObjectOld. The getter returns the stored array reference itself, so
        /// changing its bytes changes this object. The setter stores the reference without copying
        /// it and raises no PropertyChanged.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("VALIDADOR", DatabaseTableATR.ColumnDomain.TimeStamp, CRUD=2, Nullable=false)]
        [DatabaseTableATR.DatabaseColumn("VALIDADOROri", DatabaseTableATR.ColumnDomain.TimeStamp, CRUD=4, Nullable=false, GetObjectOld=true)]
        public byte[] Marca_Tiempo
        {
            get
            {
                return this.marca_tiempo;
            }
            set
            {
                this.marca_tiempo = value;
            }
        }

        /// <summary>
        /// Key column, mapped twice: once as the current value and once flagged GetObjectOld. Only
        /// trailing white space is removed, because TrimEnd with an empty array trims white space:
        /// "E01   " becomes "E01", while " E01" keeps its leading space. A null value throws
        /// NullReferenceException before the field changes.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Cod_Emp", DatabaseTableATR.ColumnDomain.Char, CRUD=7, IsPk=true, Size=20), DatabaseTableATR.DatabaseColumn("COD_EMPOri", DatabaseTableATR.ColumnDomain.Char, CRUD=4, GetObjectOld=true, Size=20, IsPk=true)]
        public string Pk_Cod_Emp
        {
            get
            {
                return this.pk_cod_emp;
            }
            set
            {
                this.pk_cod_emp = value.TrimEnd(new char[0]);
                // Raised on every assignment, even when the trimmed value equals the one already
                // stored; Niveles is the only setter that checks for a change first.
                this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp"));
            }
        }

        /// <summary>
        /// Unlike the Char-domain code fields, the VarChar name fields use Trim, which removes
        /// white space at both ends: "  X1 " becomes "X1". Null input throws
        /// NullReferenceException, so callers must pass string.Empty instead.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("EMP_IMP", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=250)]
        public string Emp_Imp
        {
            get
            {
                return this.emp_imp;
            }
            set
            {
                this.emp_imp = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Emp_Imp"));
            }
        }

        /// <summary>
        /// Uses the same trim-both-ends rule and the same null restriction as Emp_Imp. The setter
        /// does not enforce the declared column size.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("EMP_IMP_NAME", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=0x20)]
        public string Emp_Imp_Name
        {
            get
            {
                return this.emp_imp_name;
            }
            set
            {
                this.emp_imp_name = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Emp_Imp_Name"));
            }
        }

        /// <summary>
        /// A plain flag, stored as given. Every assignment raises PropertyChanged, even when the
        /// value does not change.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("IMPORTAR", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Importar
        {
            get
            {
                return this.importar;
            }
            set
            {
                this.importar = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Importar"));
            }
        }

        /// <summary>
        /// Trimmed at both ends like Emp_Imp. ValoresPorDefecto assigns string.Empty here, which
        /// keeps defaulting from passing null into Trim.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("EMP_NOM", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=250)]
        public string Emp_Nom
        {
            get
            {
                return this.emp_nom;
            }
            set
            {
                this.emp_nom = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Emp_Nom"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("EMP_NOM_NAME", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=0x20)]
        public string Emp_Nom_Name
        {
            get
            {
                return this.emp_nom_name;
            }
            set
            {
                this.emp_nom_name = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Emp_Nom_Name"));
            }
        }

        /// <summary>
        /// Tabla1 to Tabla3 follow one pattern: a VarChar of size 15, trimmed at both ends and
        /// notified on every set. No length check is made, so a 20-character value is stored in
        /// full.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Tabla1", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=15)]
        public string Tabla1
        {
            get
            {
                return this.tabla1;
            }
            set
            {
                this.tabla1 = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Tabla1"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Tabla2", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=15)]
        public string Tabla2
        {
            get
            {
                return this.tabla2;
            }
            set
            {
                this.tabla2 = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Tabla2"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Tabla3", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=15)]
        public string Tabla3
        {
            get
            {
                return this.tabla3;
            }
            set
            {
                this.tabla3 = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Tabla3"));
            }
        }

        /// <summary>
        /// The Char-domain text fields in this class (Cu_Activo, Cu_Pasivo, Cu_Capital, Cu_Ajuste,
        /// Cu_Ajuste1, Cu_Primaria, Cu_Secundaria, Cu_Adicional, Co_Cue_Pat, Co_Cue_Exc and Moneda)
        /// use TrimEnd. A right-padded value such as "1101" followed by sixteen spaces is stored as
        /// "1101", while leading spaces stay.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Cu_activo", DatabaseTableATR.ColumnDomain.Char, Nullable=true, Size=20)]
        public string Cu_Activo
        {
            get
            {
                return this.cu_activo;
            }
            set
            {
                this.cu_activo = value.TrimEnd(new char[0]);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Cu_Activo"));
            }
        }

        /// <summary>
        /// Same TrimEnd rule as Cu_Activo; null input throws before the notification is raised.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Cu_pasivo", DatabaseTableATR.ColumnDomain.Char, Nullable=true, Size=20)]
        public string Cu_Pasivo
        {
            get
            {
                return this.cu_pasivo;
            }
            set
            {
                this.cu_pasivo = value.TrimEnd(new char[0]);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Cu_Pasivo"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Cu_capital", DatabaseTableATR.ColumnDomain.Char, Nullable=true, Size=20)]
        public string Cu_Capital
        {
            get
            {
                return this.cu_capital;
            }
            set
            {
                this.cu_capital = value.TrimEnd(new char[0]);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Cu_Capital"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Cu_ajuste", DatabaseTableATR.ColumnDomain.Char, Nullable=true, Size=20)]
        public string Cu_Ajuste
        {
            get
            {
                return this.cu_ajuste;
            }
            set
            {
                this.cu_ajuste = value.TrimEnd(new char[0]);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Cu_Ajuste"));
            }
        }

        /// <summary>
        /// A plain flag, stored as is and notified on each set; ValoresPorDefecto sets it to false.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Impor_sys", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Impor_Sys
        {
            get
            {
                return this.impor_sys;
            }
            set
            {
                this.impor_sys = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Impor_Sys"));
            }
        }

        /// <summary>
        /// Temp_Char1 to Temp_Char8 are VarChar fields of size 20, trimmed at both ends. They
        /// reject null and do not check length. ValoresPorDefecto sets each of them to
        /// string.Empty.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Temp_char1", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=20)]
        public string Temp_Char1
        {
            get
            {
                return this.temp_char1;
            }
            set
            {
                this.temp_char1 = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Temp_Char1"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Temp_char2", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=20)]
        public string Temp_Char2
        {
            get
            {
                return this.temp_char2;
            }
            set
            {
                this.temp_char2 = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Temp_Char2"));
            }
        }

        /// <summary>
        /// A plain integer column with no range check; the default is 0.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Tempor1", DatabaseTableATR.ColumnDomain.Integer)]
        public int Tempor1
        {
            get
            {
                return this.tempor1;
            }
            set
            {
                this.tempor1 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Tempor1"));
            }
        }

        /// <summary>
        /// The byte array is stored by reference, not copied, so later changes to the caller's
        /// array show through this property. Null is accepted, and ValoresPorDefecto uses that to
        /// clear the logo.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Logo", DatabaseTableATR.ColumnDomain.ByteArray, Nullable=true)]
        public byte[] Logo
        {
            get
            {
                return this.logo;
            }
            set
            {
                this.logo = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Logo"));
            }
        }

        /// <summary>
        /// The only nullable date property in the class. Even so, ValoresPorDefecto fills it with
        /// today's date rather than leaving it null.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Fecha_res", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable=true)]
        public DateTime? Fecha_Res
        {
            get
            {
                return this.fecha_res;
            }
            set
            {
                this.fecha_res = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Res"));
            }
        }

        /// <summary>
        /// The only setter guarded by an equality check. With niveles at 1, assigning 1 again
        /// stores nothing and raises nothing; assigning 3 stores it and raises PropertyChanged
        /// once.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Niveles", DatabaseTableATR.ColumnDomain.Integer)]
        public int Niveles
        {
            get
            {
                return this.niveles;
            }
            set
            {
                if (this.niveles != value)
                {
                    this.niveles = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Niveles"));
                }
            }
        }

        /// <summary>
        /// Niv1 to Niv10 are plain integer columns. Neither their values nor how many of them are
        /// used is checked against Niveles. ValoresPorDefecto zeroes all ten and sets Niveles to 1.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Niv1", DatabaseTableATR.ColumnDomain.Integer)]
        public int Niv1
        {
            get
            {
                return this.niv1;
            }
            set
            {
                this.niv1 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Niv1"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Niv2", DatabaseTableATR.ColumnDomain.Integer)]
        public int Niv2
        {
            get
            {
                return this.niv2;
            }
            set
            {
                this.niv2 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Niv2"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Niv3", DatabaseTableATR.ColumnDomain.Integer)]
        public int Niv3
        {
            get
            {
                return this.niv3;
            }
            set
            {
                this.niv3 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Niv3"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Niv4", DatabaseTableATR.ColumnDomain.Integer)]
        public int Niv4
        {
            get
            {
                return this.niv4;
            }
            set
            {
                this.niv4 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Niv4"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Niv5", DatabaseTableATR.ColumnDomain.Integer)]
        public int Niv5
        {
            get
            {
                return this.niv5;
            }
            set
            {
                this.niv5 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Niv5"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Niv6", DatabaseTableATR.ColumnDomain.Integer)]
        public int Niv6
        {
            get
            {
                return this.niv6;
            }
            set
            {
                this.niv6 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Niv6"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Niv7", DatabaseTableATR.ColumnDomain.Integer)]
        public int Niv7
        {
            get
            {
                return this.niv7;
            }
            set
            {
                this.niv7 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Niv7"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Niv8", DatabaseTableATR.ColumnDomain.Integer)]
        public int Niv8
        {
            get
            {
                return this.niv8;
            }
            set
            {
                this.niv8 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Niv8"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Niv9", DatabaseTableATR.ColumnDomain.Integer)]
        public int Niv9
        {
            get
            {
                return this.niv9;
            }
            set
            {
                this.niv9 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Niv9"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Niv10", DatabaseTableATR.ColumnDomain.Integer)]
        public int Niv10
        {
            get
            {
                return this.niv10;
            }
            set
            {
                this.niv10 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Niv10"));
            }
        }

        /// <summary>
        /// Stores a single char. ValoresPorDefecto sets it to a space, so a defaulted object holds
        /// ' ' rather than '\0'.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Car_sep", DatabaseTableATR.ColumnDomain.Char, Nullable=true, Size=1)]
        public char Car_Sep
        {
            get
            {
                return this.car_sep;
            }
            set
            {
                this.car_sep = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Car_Sep"));
            }
        }

        /// <summary>
        /// Inic_Eje, Fin_Eje, Fec_Cont and Inic_Con are non-nullable SmallDateTime columns. No
        /// check keeps them in any order relative to each other, and ValoresPorDefecto puts all
        /// four on the same day.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Inic_eje", DatabaseTableATR.ColumnDomain.SmallDateTime)]
        public DateTime Inic_Eje
        {
            get
            {
                return this.inic_eje;
            }
            set
            {
                this.inic_eje = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Inic_Eje"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Fin_eje", DatabaseTableATR.ColumnDomain.SmallDateTime)]
        public DateTime Fin_Eje
        {
            get
            {
                return this.fin_eje;
            }
            set
            {
                this.fin_eje = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Fin_Eje"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Fec_cont", DatabaseTableATR.ColumnDomain.SmallDateTime)]
        public DateTime Fec_Cont
        {
            get
            {
                return this.fec_cont;
            }
            set
            {
                this.fec_cont = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Fec_Cont"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Inic_con", DatabaseTableATR.ColumnDomain.SmallDateTime)]
        public DateTime Inic_Con
        {
            get
            {
                return this.inic_con;
            }
            set
            {
                this.inic_con = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Inic_Con"));
            }
        }

        /// <summary>
        /// The flags P_Ent_New through Param5 are stored as given. Each assignment raises
        /// PropertyChanged even when the value does not change, and ValoresPorDefecto sets them all
        /// to false.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("P_ent_new", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool P_Ent_New
        {
            get
            {
                return this.p_ent_new;
            }
            set
            {
                this.p_ent_new = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("P_Ent_New"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("P_sal_rep", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool P_Sal_Rep
        {
            get
            {
                return this.p_sal_rep;
            }
            set
            {
                this.p_sal_rep = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("P_Sal_Rep"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("P_inv_per", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool P_Inv_Per
        {
            get
            {
                return this.p_inv_per;
            }
            set
            {
                this.p_inv_per = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("P_Inv_Per"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("P_inv_det", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool P_Inv_Det
        {
            get
            {
                return this.p_inv_det;
            }
            set
            {
                this.p_inv_det = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("P_Inv_Det"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Param1", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Param1
        {
            get
            {
                return this.param1;
            }
            set
            {
                this.param1 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Param1"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Param2", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Param2
        {
            get
            {
                return this.param2;
            }
            set
            {
                this.param2 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Param2"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Param3", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Param3
        {
            get
            {
                return this.param3;
            }
            set
            {
                this.param3 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Param3"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Param4", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Param4
        {
            get
            {
                return this.param4;
            }
            set
            {
                this.param4 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Param4"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Param5", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Param5
        {
            get
            {
                return this.param5;
            }
            set
            {
                this.param5 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Param5"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Temp_char3", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=20)]
        public string Temp_Char3
        {
            get
            {
                return this.temp_char3;
            }
            set
            {
                this.temp_char3 = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Temp_Char3"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Temp_char4", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=20)]
        public string Temp_Char4
        {
            get
            {
                return this.temp_char4;
            }
            set
            {
                this.temp_char4 = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Temp_Char4"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Temp_char5", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=20)]
        public string Temp_Char5
        {
            get
            {
                return this.temp_char5;
            }
            set
            {
                this.temp_char5 = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Temp_Char5"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Temp_char6", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=20)]
        public string Temp_Char6
        {
            get
            {
                return this.temp_char6;
            }
            set
            {
                this.temp_char6 = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Temp_Char6"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Temp_char7", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=20)]
        public string Temp_Char7
        {
            get
            {
                return this.temp_char7;
            }
            set
            {
                this.temp_char7 = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Temp_Char7"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Temp_char8", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=20)]
        public string Temp_Char8
        {
            get
            {
                return this.temp_char8;
            }
            set
            {
                this.temp_char8 = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Temp_Char8"));
            }
        }

        /// <summary>
        /// A plain integer column with no validation; the default is 0.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Cfxg_num", DatabaseTableATR.ColumnDomain.Integer)]
        public int Cfxg_Num
        {
            get
            {
                return this.cfxg_num;
            }
            set
            {
                this.cfxg_num = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Cfxg_Num"));
            }
        }

        /// <summary>
        /// The C# type is non-nullable DateTime, so the property always holds some date.
        /// ValoresPorDefecto sets it to today at midnight.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Temp_fech", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable=true)]
        public DateTime Temp_Fech
        {
            get
            {
                return this.temp_fech;
            }
            set
            {
                this.temp_fech = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Temp_Fech"));
            }
        }

        /// <summary>
        /// Same TrimEnd handling as the other Char-domain fields; null input throws.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Cu_ajuste1", DatabaseTableATR.ColumnDomain.Char, Nullable=true, Size=20)]
        public string Cu_Ajuste1
        {
            get
            {
                return this.cu_ajuste1;
            }
            set
            {
                this.cu_ajuste1 = value.TrimEnd(new char[0]);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Cu_Ajuste1"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Cu_primaria", DatabaseTableATR.ColumnDomain.Char, Nullable=true, Size=20)]
        public string Cu_Primaria
        {
            get
            {
                return this.cu_primaria;
            }
            set
            {
                this.cu_primaria = value.TrimEnd(new char[0]);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Cu_Primaria"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Cu_secundaria", DatabaseTableATR.ColumnDomain.Char, Nullable=true, Size=20)]
        public string Cu_Secundaria
        {
            get
            {
                return this.cu_secundaria;
            }
            set
            {
                this.cu_secundaria = value.TrimEnd(new char[0]);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Cu_Secundaria"));
            }
        }

        /// <summary>
        /// A plain integer column with no validation; the default is 0.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Temp_num", DatabaseTableATR.ColumnDomain.Integer)]
        public int Temp_Num
        {
            get
            {
                return this.temp_num;
            }
            set
            {
                this.temp_num = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Temp_Num"));
            }
        }

        /// <summary>
        /// Mapped as a non-nullable Char of size 6 and trimmed at the end only. ValoresPorDefecto
        /// sets it to string.Empty, which is not null but holds no characters.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Moneda", DatabaseTableATR.ColumnDomain.Char, Nullable=false, Size=6)]
        public string Moneda
        {
            get
            {
                return this.moneda;
            }
            set
            {
                this.moneda = value.TrimEnd(new char[0]);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Cu_adicional", DatabaseTableATR.ColumnDomain.Char, Nullable=true, Size=20)]
        public string Cu_Adicional
        {
            get
            {
                return this.cu_adicional;
            }
            set
            {
                this.cu_adicional = value.TrimEnd(new char[0]);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Cu_Adicional"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Co_Cue_Pat", DatabaseTableATR.ColumnDomain.Char, Nullable=true, Size=20)]
        public string Co_Cue_Pat
        {
            get
            {
                return this.co_cue_pat;
            }
            set
            {
                this.co_cue_pat = value.TrimEnd(new char[0]);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Cue_Pat"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("Co_Cue_Exc", DatabaseTableATR.ColumnDomain.Char, Nullable=true, Size=20)]
        public string Co_Cue_Exc
        {
            get
            {
                return this.co_cue_exc;
            }
            set
            {
                this.co_cue_exc = value.TrimEnd(new char[0]);
                this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Cue_Exc"));
            }
        }

        /// <summary>
        /// Co_Us_In, Co_Us_Mo, Fe_Us_In and Fe_Us_Mo store values exactly as given. The two strings
        /// are not trimmed and accept null, and none of these four setters raises PropertyChanged,
        /// so listeners are not told when they change.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("CO_US_IN", DatabaseTableATR.ColumnDomain.Char, CRUD=3, Size=6)]
        public string Co_Us_In
        {
            get
            {
                return this.co_us_in;
            }
            set
            {
                this.co_us_in = value;
            }
        }

        [DatabaseTableATR.DatabaseColumn("CO_US_MO", DatabaseTableATR.ColumnDomain.Char, CRUD=6, Size=6)]
        public string Co_Us_Mo
        {
            get
            {
                return this.co_us_mo;
            }
            set
            {
                this.co_us_mo = value;
            }
        }

        /// <summary>
        /// This class's ValoresPorDefecto assigns neither Fe_Us_In nor Fe_Us_Mo, so on a fresh
        /// instance they stay at DateTime.MinValue unless something else sets them.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("FE_US_IN", DatabaseTableATR.ColumnDomain.DateTime, CRUD=2)]
        public DateTime Fe_Us_In
        {
            get
            {
                return this.fe_us_in;
            }
            set
            {
                this.fe_us_in = value;
            }
        }

        [DatabaseTableATR.DatabaseColumn("FE_US_MO", DatabaseTableATR.ColumnDomain.DateTime, CRUD=2)]
        public DateTime Fe_Us_Mo
        {
            get
            {
                return this.fe_us_mo;
            }
            set
            {
                this.fe_us_mo = value;
            }
        }

        /// <summary>
        /// Limite_Ut, Porc_Neto, Imp_Liq1, Imp_Liq2 and Porc_Rar23 are non-nullable decimal
        /// columns. Any value is stored without validation, negatives included, and each defaults
        /// to 0M.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("LIMITE_UT", DatabaseTableATR.ColumnDomain.Decimal, Nullable=false)]
        public decimal Limite_Ut
        {
            get
            {
                return this.limite_ut;
            }
            set
            {
                this.limite_ut = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Limite_Ut"));
            }
        }

        /// <summary>
        /// Unlike the other Char fields, this one is stored without trimming, so padding such as
        /// "AB " is kept and null is accepted. ValoresPorDefecto sets it to string.Empty.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("MES_DEC", DatabaseTableATR.ColumnDomain.Char, Nullable=true, Size=3)]
        public string Mes_Dec
        {
            get
            {
                return this.mes_dec;
            }
            set
            {
                this.mes_dec = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Mes_Dec"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("PORC_NETO", DatabaseTableATR.ColumnDomain.Decimal, Nullable=false)]
        public decimal Porc_Neto
        {
            get
            {
                return this.porc_neto;
            }
            set
            {
                this.porc_neto = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc_Neto"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("IMP_LIQ1", DatabaseTableATR.ColumnDomain.Decimal, Nullable=false)]
        public decimal Imp_Liq1
        {
            get
            {
                return this.imp_liq1;
            }
            set
            {
                this.imp_liq1 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Imp_Liq1"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("IMP_LIQ2", DatabaseTableATR.ColumnDomain.Decimal, Nullable=false)]
        public decimal Imp_Liq2
        {
            get
            {
                return this.imp_liq2;
            }
            set
            {
                this.imp_liq2 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Imp_Liq2"));
            }
        }

        /// <summary>
        /// A non-nullable integer column stored as given; the default is 0.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("CO_TAR", DatabaseTableATR.ColumnDomain.Integer, Nullable=false)]
        public int Co_Tar
        {
            get
            {
                return this.co_tar;
            }
            set
            {
                this.co_tar = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Tar"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("PORC_RAR23", DatabaseTableATR.ColumnDomain.Decimal, Nullable=false)]
        public decimal Porc_Rar23
        {
            get
            {
                return this.porc_rar23;
            }
            set
            {
                this.porc_rar23 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Porc_Rar23"));
            }
        }

        /// <summary>
        /// Server_Admin and Server_Nomi store text untrimmed and accept null. ValoresPorDefecto
        /// assigns neither of them nor Admin80, so a new object keeps null and false for these
        /// three.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("SERVER_ADMIN", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=30)]
        public string Server_Admin
        {
            get
            {
                return this.server_admin;
            }
            set
            {
                this.server_admin = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Server_Admin"));
            }
        }

        [DatabaseTableATR.DatabaseColumn("SERVER_NOMI", DatabaseTableATR.ColumnDomain.VarChar, Nullable=true, Size=30)]
        public string Server_Nomi
        {
            get
            {
                return this.server_nomi;
            }
            set
            {
                this.server_nomi = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Server_Nomi"));
            }
        }

        /// <summary>
        /// Backed by the private _admin80 field. Its setter stores the value and raises
        /// PropertyChanged on each assignment.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Admin80", DatabaseTableATR.ColumnDomain.Boolean, Nullable=true)]
        public bool Admin80
        {
            get
            {
                return this._admin80;
            }
            set
            {
                this._admin80 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Admin80"));
            }
        }

        [DatabaseTableATR.DatabaseMethod("pSeleccionarParametrosEmpresa", TipoOperacion=Read)]
        protected override ParametrosEmpresaBO ArmarObtenerObjeto(PK_ParametrosEmpresaBO objPK_ParametrosEmpresaBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// One method serves the delete, insert and update procedures named in its attributes. It
        /// serializes the passed object to XML (not this instance) and sends it through this
        /// instance's freshly built proxy. The DataBaseBO the service returns is then merged back
        /// into the passed object.
        /// </summary>
        [DatabaseTableATR.DatabaseMethod("pEliminarParametrosEmpresa", TipoOperacion=Delete), DatabaseTableATR.DatabaseMethod("pInsertarParametrosEmpresa", TipoOperacion=Create), DatabaseTableATR.DatabaseMethod("pActualizarParametrosEmpresa", TipoOperacion=Update)]
        protected override void ArmarActualizar(ref ParametrosEmpresaBO objParametrosEmpresaBo)
        {
            // Builds the proxy on this instance; the passed object's own proxy field is never
            // touched.
            this.IniServicios();
            // The reply is cast to DataBaseBO. A reply of any other type raises
            // InvalidCastException before the passed object is changed.
            DataBaseBO oDataBaseBO = (DataBaseBO) this.objGeneralBOMetodos.Deserializar(this.objServiciosParametrosEmpresa.Actualizar(objParametrosEmpresaBo.ConvertirAXml()));
            // The caller's object is changed in place from the service's reply. The ref variable
            // itself is never reassigned.
            objParametrosEmpresaBo.ActualizarObjetoBaseDesdeObjeto(oDataBaseBO, true);
            // Runs only after the merge, so the reset works from the values the service returned,
            // not the ones that were sent.
            objParametrosEmpresaBo.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Resets the record through the public setters, so every trimming setter receives
        /// string.Empty rather than null, which would throw. Most of these assignments raise
        /// PropertyChanged, but Niveles raises it only if it was not already 1, and Co_Us_In and
        /// Co_Us_Mo never raise it.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // The key is cleared to string.Empty; TrimEnd leaves that unchanged.
            this.Pk_Cod_Emp = string.Empty;
            this.Car_Sep = ' ';
            this.Cfxg_Num = 0;
            this.Co_Cue_Exc = string.Empty;
            this.Co_Cue_Pat = string.Empty;
            // These two setters store the value raw and raise no notification, unlike their
            // neighbours.
            this.Co_Us_In = string.Empty;
            this.Co_Us_Mo = string.Empty;
            this.Cu_Activo = string.Empty;
            this.Cu_Adicional = string.Empty;
            this.Cu_Ajuste = string.Empty;
            this.Cu_Ajuste1 = string.Empty;
            this.Cu_Capital = string.Empty;
            this.Cu_Pasivo = string.Empty;
            this.Cu_Primaria = string.Empty;
            this.Cu_Secundaria = string.Empty;
            this.Emp_Imp = string.Empty;
            this.Emp_Imp_Name = string.Empty;
            this.Emp_Nom = string.Empty;
            this.Emp_Nom_Name = string.Empty;
            // Each date default is today's date with the time cut to midnight. A call at 15:40 on
            // some day yields that same day at 00:00:00.
            this.Fec_Cont = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            // Fecha_Res gets today's date wrapped in a nullable, not null, even though it is the
            // only nullable date.
            this.Fecha_Res = new DateTime?(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            this.Fin_Eje = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            this.Impor_Sys = false;
            this.Importar = false;
            this.Inic_Con = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            this.Inic_Eje = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            // Clears the logo; its setter accepts null, unlike the string setters.
            this.Logo = null;
            this.Moneda = string.Empty;
            this.Niv1 = 0;
            this.Niv2 = 0;
            this.Niv3 = 0;
            this.Niv4 = 0;
            this.Niv5 = 0;
            this.Niv6 = 0;
            this.Niv7 = 0;
            this.Niv8 = 0;
            this.Niv9 = 0;
            this.Niv10 = 0;
            // Niveles is set to 1 while all ten Niv values are 0. This assignment notifies only if
            // Niveles held a different value.
            this.Niveles = 1;
            this.P_Ent_New = false;
            this.P_Inv_Det = false;
            this.P_Inv_Per = false;
            this.P_Sal_Rep = false;
            this.Param1 = false;
            this.Param2 = false;
            this.Param3 = false;
            this.Param4 = false;
            this.Param5 = false;
            this.Tabla1 = string.Empty;
            this.Tabla2 = string.Empty;
            this.Tabla3 = string.Empty;
            this.Temp_Char1 = string.Empty;
            this.Temp_Char2 = string.Empty;
            this.Temp_Char3 = string.Empty;
            this.Temp_Char4 = string.Empty;
            this.Temp_Char5 = string.Empty;
            this.Temp_Char6 = string.Empty;
            this.Temp_Char7 = string.Empty;
            this.Temp_Char8 = string.Empty;
            // Temp_Fech gets the same midnight-of-today value as the other dates.
            this.Temp_Fech = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            this.Temp_Num = 0;
            this.Tempor1 = 0;
            this.Limite_Ut = 0M;
            this.Mes_Dec = string.Empty;
            this.Porc_Neto = 0M;
            this.Imp_Liq1 = 0M;
            this.Imp_Liq2 = 0M;
            this.Co_Tar = 0;
            this.Porc_Rar23 = 0M;
            // The base defaults run after every assignment above.
            base.ValoresPorDefecto();
        }
    }
}
