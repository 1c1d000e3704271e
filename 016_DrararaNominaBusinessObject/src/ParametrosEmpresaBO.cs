/*
 * Holds one company's payroll parameters as a bindable business object. Column and method
 * attributes map it onto the PAR_EMP table and a set of stored procedures, which are reached
 * through a web-service proxy. Most property setters trim string input, compare it with the
 * current value and raise PropertyChanged only on a real change. Every Armar method first calls
 * IniServicios, which builds a fresh proxy carrying the session token and the configured timeout;
 * the method then exchanges XML with the service and deserializes the reply. ArmarActualizar
 * carries the insert, update and delete procedure attributes, and it runs ValidarContratos first.
 * ValidarContratos requires the nine checked contract codes to be pairwise distinct whenever they
 * are non-empty.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using Drarara.Exceptions.Business;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.BusinessObjects;
using Drarara.Administrativo.BusinessObject;
using Drarara.Nomina.BusinessObject.ParametrosEmpresaServices;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The class-level attributes declare the table PAR_EMP and one extra insert-only VarChar(50)
    /// column named Campo, whose value is the constant cod_emp rather than a property. Being
    /// Serializable, every field travels with formatter serialization except the one marked
    /// NonSerialized. The generic base is closed over the key type and this type, so the overridden
    /// Armar methods take PK_ParametrosEmpresaBO and return or fill ParametrosEmpresaBO.
    /// </summary>
    [Serializable]
    [DatabaseColumn("Campo",
                     DatabaseTableATR.ColumnDomain.VarChar,
                     CRUD = (int)CRUD.Insert,
                     Size = 50,
                     ValorCtte = "cod_emp")]
    [DatabaseTable("PAR_EMP")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ParametrosEmpresaBO : ProfitPlusPersistenteBO<PK_ParametrosEmpresaBO, ParametrosEmpresaBO>, IPKParametrosEmpresaBO
    {

        #region [Atributos]

        /// <summary>
        /// Web-service proxy for this table. NonSerialized keeps it out of serialized copies, so a
        /// deserialized object holds null here until IniServicios runs. Each Armar method calls
        /// IniServicios before touching it, and each such call replaces the proxy.
        /// </summary>
        [NonSerialized]
        protected ParametrosEmpresa objServiciosParametrosEmpresa;

        /// <summary>
        /// Company code, the primary key. It is kept free of trailing whitespace by the Pk_Cod_Emp
        /// setter.
        /// </summary>
        private string pk_cod_emp;
        /// <summary>
        /// Import flag. Like the Tabla, Impor_Sys, P_Sal_Rep and Param fields, its property carries
        /// no column attribute.
        /// </summary>
        private bool importar;
        private string emp_imp;
        private string emp_adm;
        private string tabla1;
        private string tabla2;
        private string tabla3;
        private Boolean impor_sys;
        private string temp_char1;
        private string temp_char2;
        private int tempor1;
        /// <summary>
        /// Image bytes. The setter compares this field by reference, not by content.
        /// </summary>
        private Byte[] logo;
        private DateTime fecha_res;
        private bool p_sal_rep;
        private bool param1;
        private bool param2;
        private bool param3;
        private bool param4;
        private bool param5;
        private string temp_char3;
        private string temp_char4;
        private string temp_char5;
        private string temp_char6;
        private string temp_char7;
        private string temp_char8;
        private DateTime temp_fech;
        private int temp_num;
        private string cont_emp;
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
        private string co_us_in;
        private DateTime fe_us_in;
        private string co_us_mo;
        private DateTime fe_us_mo;
        private string login;
        /// <summary>
        /// Value for the non-null password column, stored exactly as assigned. Its confirmation
        /// field below has no column attribute.
        /// </summary>
        private string password;
        /// <summary>
        /// Confirmation for Password. It is filled automatically only while the object is new;
        /// otherwise it changes only through Confirm_Password_Contab.
        /// </summary>
        private string confirm_password_contab;
        private string login_admin;
        private string password_admin;
        private bool admin75;
        private string confirm_password_admin;
        private string urlservidorweb_cont;
        private string urlservidorweb_admin;
        private DateTime fec_cont;
        private string co_cue_aju;
        private int ut_desgravamen;
        private int ut_personas_naturales;
        private int ut_personas_contribuyente;
        private int ut_ari;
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
        /// <summary>
        /// Nullable, so null means no time is set. The setters treat an assignment of null over
        /// null as no change; the eight lot_jornada fields all follow this.
        /// </summary>
        private DateTime? lot_jornada_diurna_d;
        private DateTime? lot_jornada_diurna_h;
        private DateTime? lot_jornada_nocturna_d;
        private DateTime? lot_jornada_nocturna_h;
        /// <summary>
        /// Hour amounts held as decimal. The setters compare numerically, so 8.0 and 8.00 count as
        /// the same value.
        /// </summary>
        private decimal lot_horas_diurnas;
        private decimal lot_horas_nocturna;
        private decimal lot_horas_mixtas;
        private decimal lot_horas_semanal_diurna;
        private decimal lot_horas_semanal_nocturna;
        private decimal lot_horas_semanal_mixta;
        private DateTime? lot_jornada1_d;
        private DateTime? lot_jornada1_h;
        private DateTime? lot_jornada2_d;
        private DateTime? lot_jornada2_h;
        private decimal lot_horas_diurnas1;
        private decimal lot_horas_nocturna2;
        private decimal lot_horas_semanal_diurna1;
        private decimal lot_horas_semanal_nocturna2;
       
        /// <summary>
        /// Row-version bytes, mapped by the Marca_Tiempo attributes to the validador column for
        /// updates and to validadorori for deletes.
        /// </summary>
        private byte[] marca_tiempo;
        #endregion

        #region [Constructores]
        /// <summary>
        /// Creates an empty object; all initialization is left to the base constructor.
        /// </summary>
        public ParametrosEmpresaBO()
            : base()
        {
        }
        /// <summary>
        /// Creates an object tied to an existing key. The key object goes to the base as given.
        /// </summary>
        public ParametrosEmpresaBO(PK_ParametrosEmpresaBO objPk_ParametrosEmpresa) : base(objPk_ParametrosEmpresa) { }

        #endregion

        #region [Propiedades]

        /// <summary>
        /// Two attributes map one value. It goes to validador on update, and to validadorori, taken
        /// from the old-object snapshot (GetObjectOld), on delete. Both are non-null TimeStamp
        /// columns.
        /// </summary>
        [DatabaseColumn("validador", DatabaseTableATR.ColumnDomain.TimeStamp, CRUD = (int)CRUD.Update, Nullable = false)]
        [DatabaseColumn("validadorori", DatabaseTableATR.ColumnDomain.TimeStamp, CRUD = (int)CRUD.Delete, Nullable = false, GetObjectOld = true)]
        public Byte[] Marca_Tiempo
        {
            get { return marca_tiempo; }
            set
            {
                // Byte arrays compare by reference here, so a new array with identical bytes is
                // still assigned. No PropertyChanged is raised, so bound views are not told when
                // the row version moves.
                if (marca_tiempo != value)
                {
                    marca_tiempo = value;
                }
            }
        }

        /// <summary>
        /// The key appears twice. Cod_EmpOri is taken from the old-object snapshot on delete, while
        /// Cod_Emp takes the current value on insert, update and delete. Both are Char columns of
        /// size 10 flagged as key.
        /// </summary>
        [DatabaseColumn("Cod_EmpOri",
                        DatabaseTableATR.ColumnDomain.Char,
                        IsPk = true,
                        CRUD = (int)CRUD.Delete,
                        Size = 10,
                        GetObjectOld = true)]
        [DatabaseColumn("Cod_Emp",
                DatabaseTableATR.ColumnDomain.Char,
                IsPk = true, 
                CRUD = (int)(CRUD.Insert | CRUD.Update | CRUD.Delete),
                Size = 10)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set
            {
                // TrimEnd strips only trailing whitespace. "E01" followed by seven spaces is
                // stored as "E01" and then compares equal to "E01", while leading spaces survive.
                // The value must not be null, because calling TrimEnd on null throws
                // NullReferenceException; ValoresPorDefecto passes string.Empty.
                if (pk_cod_emp != value.TrimEnd())
                {
                    pk_cod_emp = value.TrimEnd();
                    // The event fires after the field is set, so a handler that reads Pk_Cod_Emp
                    // sees the new value. Every notifying setter below follows this order.
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Cod_Emp"));
                }
            }
        }

        /// <summary>
        /// Maps to a nullable VarChar(250) column, yet the setter calls Trim on the value.
        /// Assigning null therefore throws NullReferenceException; string.Empty is the way to clear
        /// it.
        /// </summary>
        [DatabaseColumn("emp_imp",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 250)]
        public string Emp_Imp
        {
            get { return emp_imp; }
            set
            {
                // The comparison uses the trimmed value. If "X1" is stored, setting "X1 " changes
                // nothing and raises no event.
                if (emp_imp != value.Trim())
                {
                    emp_imp = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Emp_Imp"));
                }
            }
        }

        /// <summary>
        /// Same trim-then-compare rule as Emp_Imp, on its own VarChar(250) column. It is also
        /// seeded with string.Empty by ValoresPorDefecto.
        /// </summary>
        [DatabaseColumn("emp_adm",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 250)]
        public string Emp_Adm
        {
            get { return emp_adm; }
            set
            {
                if (emp_adm != value.Trim())
                {
                    emp_adm = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Emp_Adm"));
                }
            }
        }

        /// <summary>
        /// This property declares no column, unlike most of the class. Its value lives on the
        /// object and in serialized copies only.
        /// </summary>
        public bool Importar
        {
            get { return importar; }
            set
            {
                // bool.Equals on the field means that assigning the same flag again raises
                // nothing.
                if (!importar.Equals(value))
                {
                    importar = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Importar"));
                }
            }
        }

        /// <summary>
        /// Tabla1 to Tabla3 are trimmed text without a column attribute. A null assignment throws
        /// from Trim, and ValoresPorDefecto seeds each with string.Empty.
        /// </summary>
        public string Tabla1
        {
            get { return tabla1; }
            set
            {
                if (tabla1 != value.Trim())
                {
                    tabla1 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tabla1"));
                }
            }
        }

        public string Tabla2
        {
            get { return tabla2; }
            set
            {
                if (tabla2 != value.Trim())
                {
                    tabla2 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tabla2"));
                }
            }
        }

        public string Tabla3
        {
            get { return tabla3; }
            set
            {
                if (tabla3 != value.Trim())
                {
                    tabla3 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tabla3"));
                }
            }
        }

        /// <summary>
        /// Flag without a column attribute. ValoresPorDefecto resets it to false together with
        /// Importar.
        /// </summary>
        public bool Impor_Sys
        {
            get { return impor_sys; }
            set
            {
                if (!impor_sys.Equals(value))
                {
                    impor_sys = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Impor_Sys"));
                }
            }
        }

        /// <summary>
        /// Temp_Char1 to Temp_Char8 share one pattern: a nullable VarChar(20) column, trimmed on
        /// set, with null rejected by Trim. Nothing in the setter checks the 20-character size, so
        /// a 25-character value is stored as given.
        /// </summary>
        [DatabaseColumn("temp_char1",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 20)]
        public string Temp_Char1
        {
            get { return temp_char1; }
            set
            {
                if (temp_char1 != value.Trim())
                {
                    temp_char1 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Temp_Char1"));
                }
            }
        }

        [DatabaseColumn("temp_char2",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 20)]
        public string Temp_Char2
        {
            get { return temp_char2; }
            set
            {
                if (temp_char2 != value.Trim())
                {
                    temp_char2 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Temp_Char2"));
                }
            }
        }

        [DatabaseColumn("temp_char3",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 20)]
        public string Temp_Char3
        {
            get { return temp_char3; }
            set
            {
                if (temp_char3 != value.Trim())
                {
                    temp_char3 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Temp_Char3"));
                }
            }
        }

        [DatabaseColumn("temp_char4",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 20)]
        public string Temp_Char4
        {
            get { return temp_char4; }
            set
            {
                if (temp_char4 != value.Trim())
                {
                    temp_char4 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Temp_Char4"));
                }
            }
        }

        [DatabaseColumn("temp_char5",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 20)]
        public string Temp_Char5
        {
            get { return temp_char5; }
            set
            {
                if (temp_char5 != value.Trim())
                {
                    temp_char5 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Temp_Char5"));
                }
            }
        }

        [DatabaseColumn("temp_char6",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 20)]
        public string Temp_Char6
        {
            get { return temp_char6; }
            set
            {
                if (temp_char6 != value.Trim())
                {
                    temp_char6 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Temp_Char6"));
                }
            }
        }

        [DatabaseColumn("temp_char7",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 20)]
        public string Temp_Char7
        {
            get { return temp_char7; }
            set
            {
                if (temp_char7 != value.Trim())
                {
                    temp_char7 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Temp_Char7"));
                }
            }
        }

        [DatabaseColumn("temp_char8",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 20)]
        public string Temp_Char8
        {
            get { return temp_char8; }
            set
            {
                if (temp_char8 != value.Trim())
                {
                    temp_char8 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Temp_Char8"));
                }
            }
        }

        /// <summary>
        /// The column is declared nullable, but the property is a plain int. A stored null has no
        /// representation here, and a new object holds 0.
        /// </summary>
        [DatabaseColumn("tempor1",
                        DatabaseTableATR.ColumnDomain.Integer,
                        Nullable = true)]
        public int Tempor1
        {
            get { return tempor1; }
            set
            {
                if (!tempor1.Equals(value))
                {
                    tempor1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tempor1"));
                }
            }
        }

        /// <summary>
        /// The comparison is by reference. Replacing the array with an equal copy still raises
        /// PropertyChanged, while changing bytes inside the existing array raises none. Null is
        /// accepted because nothing is trimmed.
        /// </summary>
        [DatabaseColumn("logo",
                        DatabaseTableATR.ColumnDomain.ByteArray,
                        Nullable = true)]
        public Byte[] Logo
        {
            get { return logo; }
            set
            {
                if (logo != value)
                {
                    logo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Logo"));
                }
            }
        }

        /// <summary>
        /// Non-null SmallDateTime column. DateTime.Equals compares ticks, so a value that differs
        /// only in Kind counts as unchanged. ValoresPorDefecto seeds it with today at midnight.
        /// </summary>
        [DatabaseColumn("fecha_res",
                        DatabaseTableATR.ColumnDomain.SmallDateTime,
                        Nullable = false)]
        public DateTime Fecha_Res
        {
            get { return fecha_res; }
            set
            {
                if (!fecha_res.Equals(value))
                {
                    fecha_res = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fecha_Res"));
                }
            }
        }

        /// <summary>
        /// Flag without a column attribute. It is change-checked and notified like the mapped
        /// flags.
        /// </summary>
        public bool P_Sal_Rep
        {
            get { return p_sal_rep; }
            set
            {
                if (!p_sal_rep.Equals(value))
                {
                    p_sal_rep = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("P_Sal_Rep"));
                }
            }
        }

        /// <summary>
        /// Param1 to Param5 are plain flags without column attributes. Each raises PropertyChanged
        /// under its own name, and all five start false after ValoresPorDefecto.
        /// </summary>
        public bool Param1
        {
            get { return param1; }
            set
            {
                if (!param1.Equals(value))
                {
                    param1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Param1"));
                }
            }
        }

        public bool Param2
        {
            get { return param2; }
            set
            {
                if (!param2.Equals(value))
                {
                    param2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Param2"));
                }
            }
        }
        public bool Param3
        {
            get { return param3; }
            set
            {
                if (!param3.Equals(value))
                {
                    param3 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Param3"));
                }
            }
        }
        public bool Param4
        {
            get { return param4; }
            set
            {
                if (!param4.Equals(value))
                {
                    param4 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Param4"));
                }
            }
        }
        public bool Param5
        {
            get { return param5; }
            set
            {
                if (!param5.Equals(value))
                {
                    param5 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Param5"));
                }
            }
        }

        /// <summary>
        /// Non-null date column, seeded the same way as Fecha_Res and Fec_Cont.
        /// </summary>
        [DatabaseColumn("temp_fech",
                        DatabaseTableATR.ColumnDomain.SmallDateTime,
                        Nullable = false)]
        public DateTime Temp_Fech
        {
            get { return temp_fech; }
            set
            {
                if (!temp_fech.Equals(value))
                {
                    temp_fech = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Temp_Fech"));
                }
            }
        }

        /// <summary>
        /// Non-null integer column, seeded to 0 by ValoresPorDefecto.
        /// </summary>
        [DatabaseColumn("temp_num",
                        DatabaseTableATR.ColumnDomain.Integer,
                        Nullable = false)]
        public int Temp_Num
        {
            get { return temp_num; }
            set
            {
                if (!temp_num.Equals(value))
                {
                    temp_num = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Temp_Num"));
                }
            }
        }

        /// <summary>
        /// Cont_Emp and the eleven Cont_ properties after it are nullable VarChar(12) codes whose
        /// setters trim. Null cannot pass through them, so ValoresPorDefecto clears the backing
        /// fields directly. Cont_Emp comes first in the ValidarContratos order, so every other
        /// checked code is compared against it.
        /// </summary>
        [DatabaseColumn("cont_emp",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 12)]
        public string Cont_Emp
        {
            get { return cont_emp; }
            set
            {
                if (cont_emp != value.Trim())
                {
                    cont_emp = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cont_Emp"));
                }
            }
        }

        /// <summary>
        /// ValidarContratos compares this code only with Cont_Emp and raises error 7000 on a match.
        /// </summary>
        [DatabaseColumn("cont_obr",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 12)]
        public string Cont_Obr
        {
            get { return cont_obr; }
            set
            {
                if (cont_obr != value.Trim())
                {
                    cont_obr = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cont_Obr"));
                }
            }
        }

        /// <summary>
        /// When non-empty, this code must differ from Cont_Emp (7001) and from Cont_Obr (7002).
        /// </summary>
        [DatabaseColumn("cont_dir",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 12)]
        public string Cont_Dir
        {
            get { return cont_dir; }
            set
            {
                if (cont_dir != value.Trim())
                {
                    cont_dir = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cont_Dir"));
                }
            }
        }

        /// <summary>
        /// Checked against Cont_Emp, Cont_Obr and Cont_Dir, with codes 7003 to 7005.
        /// </summary>
        [DatabaseColumn("cont_uti",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 12)]
        public string Cont_Uti
        {
            get { return cont_uti; }
            set
            {
                if (cont_uti != value.Trim())
                {
                    cont_uti = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cont_Uti"));
                }
            }
        }

        /// <summary>
        /// Checked against the four codes before it, with codes 7006 to 7009.
        /// </summary>
        [DatabaseColumn("cont_vac",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 12)]
        public string Cont_Vac
        {
            get { return cont_vac; }
            set
            {
                if (cont_vac != value.Trim())
                {
                    cont_vac = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cont_Vac"));
                }
            }
        }

        /// <summary>
        /// Checked against the five earlier codes, with codes 7010 to 7014.
        /// </summary>
        [DatabaseColumn("cont_liq",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 12)]
        public string Cont_Liq
        {
            get { return cont_liq; }
            set
            {
                if (cont_liq != value.Trim())
                {
                    cont_liq = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cont_Liq"));
                }
            }
        }

        /// <summary>
        /// Checked against the six earlier codes, with codes 7015 to 7020.
        /// </summary>
        [DatabaseColumn("cont_pres",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 12)]
        public string Cont_Pres
        {
            get { return cont_pres; }
            set
            {
                if (cont_pres != value.Trim())
                {
                    cont_pres = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cont_Pres"));
                }
            }
        }

        /// <summary>
        /// Maps to the column cont_pag_int, whose name differs from the property. ValidarContratos
        /// checks it against the seven codes before it, with codes 7021 to 7027.
        /// </summary>
        [DatabaseColumn("cont_pag_int",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 12)]
        public string Cont_Pago_Int
        {
            get { return cont_pago_int; }
            set
            {
                if (cont_pago_int != value.Trim())
                {
                    cont_pago_int = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cont_Pago_Int"));
                }
            }
        }

        /// <summary>
        /// Last code in the ValidarContratos chain. It is compared with all eight other checked
        /// codes, with codes 7028 to 7035.
        /// </summary>
        [DatabaseColumn("cont_bono",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 12)]
        public string Cont_Bono
        {
            get { return cont_bono; }
            set
            {
                if (cont_bono != value.Trim())
                {
                    cont_bono = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cont_Bono"));
                }
            }
        }

        /// <summary>
        /// Cont_Otro1 to Cont_Otro3 take part in no ValidarContratos comparison, so they may repeat
        /// any other code.
        /// </summary>
        [DatabaseColumn("cont_otro1",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 12)]
        public string Cont_Otro1
        {
            get { return cont_otro1; }
            set
            {
                if (cont_otro1 != value.Trim())
                {
                    cont_otro1 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cont_Otro1"));
                }
            }
        }

        [DatabaseColumn("cont_otro2",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 12)]
        public string Cont_Otro2
        {
            get { return cont_otro2; }
            set
            {
                if (cont_otro2 != value.Trim())
                {
                    cont_otro2 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cont_Otro2"));
                }
            }
        }

        [DatabaseColumn("cont_otro3",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 12)]
        public string Cont_Otro3
        {
            get { return cont_otro3; }
            set
            {
                if (cont_otro3 != value.Trim())
                {
                    cont_otro3 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cont_Otro3"));
                }
            }
        }

        /// <summary>
        /// Creating-user code in a Char(6) column declared for insert and update only. The value is
        /// untrimmed, null is accepted, and no PropertyChanged fires, so bound views never see it
        /// change.
        /// </summary>
        [DatabaseColumn("co_us_in",
                        DatabaseTableATR.ColumnDomain.Char,
                        CRUD = (int)(CRUD.Insert | CRUD.Update), 
                        Size = 6)]
        public string Co_Us_In
        {
            get { return co_us_in; }
            set
            {
                if (co_us_in != value)
                {
                    co_us_in = value;
                }
            }
        }

        /// <summary>
        /// Modifying-user code, declared for update and delete but not insert. Like Co_Us_In, it is
        /// set silently and untrimmed.
        /// </summary>
        [DatabaseColumn("co_us_mo",
                        DatabaseTableATR.ColumnDomain.Char,
                        CRUD = (int)(CRUD.Update | CRUD.Delete), 
                        Size = 6)]
        public string Co_Us_Mo
        {
            get { return co_us_mo; }
            set
            {
                if (co_us_mo != value)
                {
                    co_us_mo = value;
                }
            }
        }

        /// <summary>
        /// Declared for update only, so it is not part of the insert column set. The setter raises
        /// no event.
        /// </summary>
        [DatabaseColumn("fe_us_in",
                        DatabaseTableATR.ColumnDomain.DateTime,
                        CRUD = (int)CRUD.Update)]
        public DateTime Fe_Us_In
        {
            get { return fe_us_in; }
            set
            {
                if (!fe_us_in.Equals(value))
                    fe_us_in = value;
            }
        }

        /// <summary>
        /// Also declared for update only and set without notification.
        /// </summary>
        [DatabaseColumn("fe_us_mo",
                        DatabaseTableATR.ColumnDomain.DateTime,
                        CRUD = (int)CRUD.Update)]
        public DateTime Fe_Us_Mo
        {
            get { return fe_us_mo; }
            set
            {
                if (!fe_us_mo.Equals(value))
                    fe_us_mo = value;
            }
        }

        /// <summary>
        /// The column is nullable, but the property is a plain bool, so a null value has no
        /// representation here and a new object starts false.
        /// </summary>
        [DatabaseColumn("Admin75",
                        DatabaseTableATR.ColumnDomain.Boolean,
                        Nullable = true)]
        public bool Admin75
        {
            get { return admin75; }
            set
            {
                if (!admin75.Equals(value))
                {
                    admin75 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Admin75"));
                }
            }
        }

        /// <summary>
        /// Unlike the trimmed text properties, the URL setters store the value as given. Null is
        /// accepted and surrounding spaces are kept.
        /// </summary>
        [DatabaseColumn("urlservidorweb_admin",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 100)]
        public string Urlservidorweb_Admin
        {
            get { return urlservidorweb_admin; }
            set
            {
                if (urlservidorweb_admin != value)
                {
                    urlservidorweb_admin = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Urlservidorweb_Admin"));
                }
            }
        }

        [DatabaseColumn("urlservidorweb_cont",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 100)]
        public string Urlservidorweb_Cont
        {
            get { return urlservidorweb_cont; }
            set
            {
                if (urlservidorweb_cont != value)
                {
                    urlservidorweb_cont = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Urlservidorweb_Cont"));
                }
            }
        }

        /// <summary>
        /// Declared as a non-null VarChar(32), but the setter neither trims nor rejects null; it
        /// only compares and notifies.
        /// </summary>
        [DatabaseColumn("login",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = false,
                        Size = 32)]
        public string Login
        {
            get { return login; }
            set
            {
                if (login != value)
                {
                    login = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Login"));
                }
            }
        }

        [DatabaseColumn("password",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = false,
                        Size = 32)]
        public string Password
        {
            get { return password; }
            set
            {
                if (password != value)
                {
                    password = value;
                    // While TipoObjeto is Nuevo, the confirmation field is overwritten directly
                    // and no Confirm_Password_Contab event fires. Example: on a new object,
                    // setting Password "a" and then Confirm_Password_Contab "b" leaves "b";
                    // setting Password "c" afterwards resets the confirmation to "c". Once the
                    // object is no longer new, the confirmation keeps its last value.
                    if (TipoObjeto == GeneralBO.TipoObjeto.Nuevo)
                    {
                        confirm_password_contab = password;
                    }
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Password"));
                }
            }
        }

        /// <summary>
        /// No column attribute, and nothing in this class compares this value with Password. It is
        /// only stored and notified.
        /// </summary>
        public string Confirm_Password_Contab
        {
            get { return confirm_password_contab; }
            set
            {
                if (confirm_password_contab != value)
                {
                    confirm_password_contab = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Confirm_Password_Contab"));
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(32), stored untrimmed and without any check.
        /// </summary>
        [DatabaseColumn("login_admin",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 32)]
        public string Login_Admin
        {
            get { return login_admin; }
            set
            {
                if (login_admin != value)
                {
                    login_admin = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Login_Admin"));
                }
            }
        }

        [DatabaseColumn("password_admin",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 32)]
        public string Password_Admin
        {
            get { return password_admin; }
            set
            {
                if (password_admin != value)
                {
                    password_admin = value;
                    // Same new-object mirroring as Password, writing confirm_password_admin before
                    // the Password_Admin event.
                    if (TipoObjeto == GeneralBO.TipoObjeto.Nuevo)
                    {
                        confirm_password_admin = password_admin;
                    }
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Password_Admin"));
                }
            }
        }

        /// <summary>
        /// Counterpart of Confirm_Password_Contab for the admin password. It has no column
        /// attribute.
        /// </summary>
        public string Confirm_Password_Admin
        {
            get { return confirm_password_admin; }
            set
            {
                if (confirm_password_admin != value)
                {
                    confirm_password_admin = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Confirm_Password_Admin"));
                }
            }
        }

        /// <summary>
        /// Non-null date column, seeded with today at midnight by ValoresPorDefecto.
        /// </summary>
        [DatabaseColumn("fec_cont",
                        DatabaseTableATR.ColumnDomain.SmallDateTime,
                        Nullable = false)]
        public DateTime Fec_Cont
        {
            get { return fec_cont; }
            set
            {
                if (!fec_cont.Equals(value))
                {
                    fec_cont = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Cont"));
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(20), stored untrimmed. ValoresPorDefecto sets it to string.Empty.
        /// </summary>
        [DatabaseColumn("co_cue_aju",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 20)]
        public string Co_cue_aju
        {
            get { return co_cue_aju; }
            set
            {
                if (co_cue_aju != value)
                {
                    co_cue_aju = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_cue_aju"));
                }
            }
        }


        /// <summary>
        /// The four Ut_ integers are declared nullable but held as int. ValoresPorDefecto assigns
        /// them the literal constants 774, 10, 10 and 1000 through the setters, so each default
        /// raises PropertyChanged when it differs from the current value.
        /// </summary>
        [DatabaseColumn("ut_desgravamen",
                        DatabaseTableATR.ColumnDomain.Integer,
                        Nullable = true)]
        public int Ut_desgravamen
        {
            get { return ut_desgravamen; }
            set
            {
                if (!ut_desgravamen.Equals(value))
                {
                    ut_desgravamen = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ut_desgravamen"));
                }
            }
        }


        /// <summary>
        /// Nullable integer column held as int; it defaults to 10.
        /// </summary>
        [DatabaseColumn("ut_personas_naturales",
                        DatabaseTableATR.ColumnDomain.Integer,
                        Nullable = true)]
        public int Ut_personas_naturales
        {
            get { return ut_personas_naturales; }
            set
            {
                if (!ut_personas_naturales.Equals(value))
                {
                    ut_personas_naturales = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ut_personas_naturales"));
                }
            }
        }

        /// <summary>
        /// Nullable integer column held as int; it also defaults to 10.
        /// </summary>
        [DatabaseColumn("ut_personas_contribuyente",
                        DatabaseTableATR.ColumnDomain.Integer,
                        Nullable = true)]
        public int Ut_personas_contribuyente
        {
            get { return ut_personas_contribuyente; }
            set
            {
                if (!ut_personas_contribuyente.Equals(value))
                {
                    ut_personas_contribuyente = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ut_personas_contribuyente"));
                }
            }
        }

        /// <summary>
        /// Nullable integer column held as int; it defaults to 1000.
        /// </summary>
        [DatabaseColumn("ut_ari",
                        DatabaseTableATR.ColumnDomain.Integer,
                        Nullable = true)]
        public int Ut_ari
        {
            get { return ut_ari; }
            set
            {
                if (!ut_ari.Equals(value))
                {
                    ut_ari = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ut_ari"));
                }
            }
        }

        /// <summary>
        /// Gr_ codes are VarChar(8). The eight named ones, from Gr_vacaciones to
        /// Gr_deduc_especiales, store values untrimmed and accept null, while Gr_Otro1 to Gr_Otro4
        /// trim and reject null.
        /// </summary>
        [DatabaseColumn("gr_vacaciones",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 8)]
        public string Gr_vacaciones
        {
            get { return gr_vacaciones; }
            set
            {
                if (gr_vacaciones != value)
                {
                    gr_vacaciones = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gr_vacaciones"));
                }
            }
        }



        [DatabaseColumn("gr_utilidades",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 8)]
        public string Gr_utilidades
        {
            get { return gr_utilidades; }
            set
            {
                if (gr_utilidades != value)
                {
                    gr_utilidades = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gr_utilidades"));
                }
            }
        }


        [DatabaseColumn("gr_prestaciones_sociales",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 8)]
        public string Gr_prestaciones_sociales
        {
            get { return gr_prestaciones_sociales; }
            set
            {
                if (gr_prestaciones_sociales != value)
                {
                    gr_prestaciones_sociales = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gr_prestaciones_sociales"));
                }
            }
        }

        [DatabaseColumn("gr_liquidacion",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 8)]
        public string Gr_liquidacion
        {
            get { return gr_liquidacion; }
            set
            {
                if (gr_liquidacion != value)
                {
                    gr_liquidacion = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gr_liquidacion"));
                }
            }
        }

        [DatabaseColumn("gr_asig_basicas",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 8)]
        public string Gr_asig_basicas
        {
            get { return gr_asig_basicas; }
            set
            {
                if (gr_asig_basicas != value)
                {
                    gr_asig_basicas = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gr_asig_basicas"));
                }
            }
        }

        /// <summary>
        /// The declared column name starts with an upper-case G, unlike its neighbours. The setter
        /// follows the untrimmed rule of the named Gr_ codes.
        /// </summary>
        [DatabaseColumn("Gr_asig_especiales",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 8)]
        public string Gr_asig_especiales
        {
            get { return gr_asig_especiales; }
            set
            {
                if (gr_asig_especiales != value)
                {
                    gr_asig_especiales = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gr_asig_especiales"));
                }
            }
        }

        [DatabaseColumn("gr_deduc_basicas",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 8)]
        public string Gr_deduc_basicas
        {
            get { return gr_deduc_basicas; }
            set
            {
                if (gr_deduc_basicas != value)
                {
                    gr_deduc_basicas = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gr_deduc_basicas"));
                }
            }
        }

        [DatabaseColumn("gr_deduc_especiales",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 8)]
        public string Gr_deduc_especiales
        {
            get { return gr_deduc_especiales; }
            set
            {
                if (gr_deduc_especiales != value)
                {
                    gr_deduc_especiales = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gr_deduc_especiales"));
                }
            }
        }

        /// <summary>
        /// Trimmed, unlike the named Gr_ codes above, so assigning null throws
        /// NullReferenceException. ValoresPorDefecto does not touch any Gr_ property.
        /// </summary>
        [DatabaseColumn("gr_otro1",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 8)]
        public string Gr_Otro1
        {
            get { return gr_otro1; }
            set
            {
                if (gr_otro1 != value.Trim())
                {
                    gr_otro1 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gr_Otro1"));
                }
            }
        }

        [DatabaseColumn("gr_otro2",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 8)]
        public string Gr_Otro2
        {
            get { return gr_otro2; }
            set
            {
                if (gr_otro2 != value.Trim())
                {
                    gr_otro2 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gr_Otro2"));
                }
            }
        }

        [DatabaseColumn("gr_otro3",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 8)]
        public string Gr_Otro3
        {
            get { return gr_otro3; }
            set
            {
                if (gr_otro3 != value.Trim())
                {
                    gr_otro3 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gr_Otro3"));
                }
            }
        }

        [DatabaseColumn("gr_otro4",
                        DatabaseTableATR.ColumnDomain.VarChar,
                        Nullable = true,
                        Size = 8)]
        public string Gr_Otro4
        {
            get { return gr_otro4; }
            set
            {
                if (gr_otro4 != value.Trim())
                {
                    gr_otro4 = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Gr_Otro4"));
                }
            }
        }

        /// <summary>
        /// The lot_jornada times come in pairs with the _d and _h suffixes, each a nullable
        /// SmallDateTime.
        /// </summary>
        [DatabaseColumn("lot_jornada_diurna_d",
                        DatabaseTableATR.ColumnDomain.SmallDateTime,
                        Nullable = true)]
        public DateTime? Lot_jornada_diurna_d
        {
            get { return lot_jornada_diurna_d; }
            set
            {
                // Nullable<DateTime>.Equals treats two nulls as equal and a null and a value as
                // different, and compares two values by ticks. Clearing an already empty time
                // therefore raises nothing.
                if (!lot_jornada_diurna_d.Equals(value))
                {
                    lot_jornada_diurna_d = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_jornada_diurna_d"));
                }
            }
        }

        [DatabaseColumn("lot_jornada_diurna_h",
                        DatabaseTableATR.ColumnDomain.SmallDateTime,
                        Nullable = true)]
        public DateTime? Lot_jornada_diurna_h
        {
            get { return lot_jornada_diurna_h; }
            set
            {
                if (!lot_jornada_diurna_h.Equals(value))
                {
                    lot_jornada_diurna_h = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_jornada_diurna_h"));
                }
            }
        }

        [DatabaseColumn("lot_jornada_nocturna_d",
                        DatabaseTableATR.ColumnDomain.SmallDateTime,
                        Nullable = true)]
        public DateTime? Lot_jornada_nocturna_d
        {
            get { return lot_jornada_nocturna_d; }
            set
            {
                if (!lot_jornada_nocturna_d.Equals(value))
                {
                    lot_jornada_nocturna_d = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_jornada_nocturna_d"));
                }
            }
        }

        [DatabaseColumn("lot_jornada_nocturna_h",
                        DatabaseTableATR.ColumnDomain.SmallDateTime,
                        Nullable = true)]
        public DateTime? Lot_jornada_nocturna_h
        {
            get { return lot_jornada_nocturna_h; }
            set
            {
                if (!lot_jornada_nocturna_h.Equals(value))
                {
                    lot_jornada_nocturna_h = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_jornada_nocturna_h"));
                }
            }
        }

        /// <summary>
        /// Non-null decimal column. The setter compares numerically, so assigning 8.50m over 8.5m
        /// raises nothing and the stored scale stays as first set.
        /// </summary>
        [DatabaseColumn("lot_horas_diurnas",
                        DatabaseTableATR.ColumnDomain.Decimal,
                        Nullable = false)]
        public decimal Lot_horas_diurnas
        {
            get { return lot_horas_diurnas; }
            set
            {
                if (!lot_horas_diurnas.Equals(value))
                {
                    lot_horas_diurnas = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_horas_diurnas"));
                }
            }
        }

        [DatabaseColumn("lot_horas_nocturna",
                        DatabaseTableATR.ColumnDomain.Decimal,
                        Nullable = false)]
        public decimal Lot_horas_nocturna
        {
            get { return lot_horas_nocturna; }
            set
            {
                if (!lot_horas_nocturna.Equals(value))
                {
                    lot_horas_nocturna = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_horas_nocturna"));
                }
            }
        }

        /// <summary>
        /// Third daily amount alongside the diurnal and nocturnal ones. Like the other lot_ values,
        /// it is left at 0 on a fresh object because ValoresPorDefecto does not set it.
        /// </summary>
        [DatabaseColumn("lot_horas_mixtas",
                        DatabaseTableATR.ColumnDomain.Decimal,
                        Nullable = false)]
        public decimal Lot_horas_mixtas
        {
            get { return lot_horas_mixtas; }
            set
            {
                if (!lot_horas_mixtas.Equals(value))
                {
                    lot_horas_mixtas = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_horas_mixtas"));
                }
            }
        }

        /// <summary>
        /// The weekly amounts follow the same non-null decimal rule as the daily ones.
        /// </summary>
        [DatabaseColumn("lot_horas_semanal_diurna",
                        DatabaseTableATR.ColumnDomain.Decimal,
                        Nullable = false)]
        public decimal Lot_horas_semanal_diurna
        {
            get { return lot_horas_semanal_diurna; }
            set
            {
                if (!lot_horas_semanal_diurna.Equals(value))
                {
                    lot_horas_semanal_diurna = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_horas_semanal_diurna"));
                }
            }
        }

        [DatabaseColumn("lot_horas_semanal_nocturna",
                        DatabaseTableATR.ColumnDomain.Decimal,
                        Nullable = false)]
        public decimal Lot_horas_semanal_nocturna
        {
            get { return lot_horas_semanal_nocturna; }
            set
            {
                if (!lot_horas_semanal_nocturna.Equals(value))
                {
                    lot_horas_semanal_nocturna = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_horas_semanal_nocturna"));
                }
            }
        }

        [DatabaseColumn("lot_horas_semanal_mixta",
                        DatabaseTableATR.ColumnDomain.Decimal,
                        Nullable = false)]
        public decimal Lot_horas_semanal_mixta
        {
            get { return lot_horas_semanal_mixta; }
            set
            {
                if (!lot_horas_semanal_mixta.Equals(value))
                {
                    lot_horas_semanal_mixta = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_horas_semanal_mixta"));
                }
            }
        }

        /// <summary>
        /// Second group of shift times, with the same null semantics as the first group.
        /// </summary>
        [DatabaseColumn("lot_jornada1_d",
                        DatabaseTableATR.ColumnDomain.SmallDateTime,
                        Nullable = true)]
        public DateTime? Lot_jornada1_d
        {
            get { return lot_jornada1_d; }
            set
            {
                if (!lot_jornada1_d.Equals(value))
                {
                    lot_jornada1_d = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_jornada1_d"));
                }
            }
        }

        [DatabaseColumn("lot_jornada1_h",
                        DatabaseTableATR.ColumnDomain.SmallDateTime,
                        Nullable = true)]
        public DateTime? Lot_jornada1_h
        {
            get { return lot_jornada1_h; }
            set
            {
                if (!lot_jornada1_h.Equals(value))
                {
                    lot_jornada1_h = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_jornada1_h"));
                }
            }
        }

        [DatabaseColumn("lot_jornada2_d",
                DatabaseTableATR.ColumnDomain.SmallDateTime,
                Nullable = true)]
        public DateTime? Lot_jornada2_d
        {
            get { return lot_jornada2_d; }
            set
            {
                if (!lot_jornada2_d.Equals(value))
                {
                    lot_jornada2_d = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_jornada2_d"));
                }
            }
        }

        [DatabaseColumn("lot_jornada2_h",
                DatabaseTableATR.ColumnDomain.SmallDateTime,
                Nullable = true)]
        public DateTime? Lot_jornada2_h
        {
            get { return lot_jornada2_h; }
            set
            {
                if (!lot_jornada2_h.Equals(value))
                {
                    lot_jornada2_h = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_jornada2_h"));
                }
            }
        }

        /// <summary>
        /// Non-null decimal in the second group. It is not set by ValoresPorDefecto, so a new
        /// object holds 0.
        /// </summary>
        [DatabaseColumn("lot_horas_diurnas1",
                DatabaseTableATR.ColumnDomain.Decimal,
                Nullable = false)]
        public decimal Lot_horas_diurnas1
        {
            get { return lot_horas_diurnas1; }
            set
            {
                if (!lot_horas_diurnas1.Equals(value))
                {
                    lot_horas_diurnas1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_horas_diurnas1"));
                }
            }
        }

        [DatabaseColumn("lot_horas_nocturna2",
                DatabaseTableATR.ColumnDomain.Decimal,
                Nullable = false)]
        public decimal Lot_horas_nocturna2
        {
            get { return lot_horas_nocturna2; }
            set
            {
                if (!lot_horas_nocturna2.Equals(value))
                {
                    lot_horas_nocturna2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_horas_nocturna2"));
                }
            }
        }

        [DatabaseColumn("lot_horas_semanal_diurna1",
                DatabaseTableATR.ColumnDomain.Decimal,
                Nullable = false)]
        public decimal Lot_horas_semanal_diurna1
        {
            get { return lot_horas_semanal_diurna1; }
            set
            {
                if (!lot_horas_semanal_diurna1.Equals(value))
                {
                    lot_horas_semanal_diurna1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_horas_semanal_diurna1"));
                }
            }
        }

        [DatabaseColumn("lot_horas_semanal_nocturna2",
                DatabaseTableATR.ColumnDomain.Decimal,
                Nullable = false)]
        public decimal Lot_horas_semanal_nocturna2
        {
            get { return lot_horas_semanal_nocturna2; }
            set
            {
                if (!lot_horas_semanal_nocturna2.Equals(value))
                {
                    lot_horas_semanal_nocturna2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Lot_horas_semanal_nocturna2"));
                }
            }
        }

        #endregion

        #region [Metodos]

        /// <summary>
        /// Builds a new service proxy on every call and never reuses the previous one.
        /// base.IniServicios runs first, and then the token is attached before the timeout is set,
        /// so every later service call carries both.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosParametrosEmpresa = new ParametrosEmpresa();
            // The token wrapper is rebuilt from the current singleton instance on each call, so
            // every Armar call works with whatever session that instance holds at that moment.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosParametrosEmpresa.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // TiempoEspera is read from appSettings. Convert.ToInt32 returns 0 when the key is
            // missing (null) and throws FormatException for non-numeric text, while "30000" yields
            // 30000.
            objServiciosParametrosEmpresa.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Seeds a new record. Values are assigned through the setters, so each change raises
        /// PropertyChanged. base.ValoresPorDefecto runs last and can override anything set here.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Cod_Emp = string.Empty;
            Co_Us_In = string.Empty;
            Co_Us_Mo = string.Empty;
            Emp_Imp = string.Empty;
            Emp_Adm = string.Empty;
            // Truncates the current time to midnight: a call at 14:35 yields 00:00 of the same
            // day.
            Fecha_Res = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            Impor_Sys = false;
            Importar = false;
            // Null is accepted here because the Logo setter does no trimming.
            Logo = null;
            P_Sal_Rep = false;
            Param1 = false;
            Param2 = false;
            Param3 = false;
            Param4 = false;
            Param5 = false;
            Tabla1 = string.Empty;
            Tabla2 = string.Empty;
            Tabla3 = string.Empty;
            Temp_Char1 = string.Empty;
            Temp_Char2 = string.Empty;
            Temp_Char3 = string.Empty;
            Temp_Char4 = string.Empty;
            Temp_Char5 = string.Empty;
            Temp_Char6 = string.Empty;
            Temp_Char7 = string.Empty;
            Temp_Char8 = string.Empty;
            Temp_Fech = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            Fec_Cont = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            Temp_Num = 0;
            Tempor1 = 0;
            // The contract codes are cleared on the backing fields, not the properties. Null never
            // reaches their Trim calls, and no PropertyChanged is raised for these twelve codes.
            cont_emp = null;
            cont_obr = null;
            cont_dir = null;
            cont_uti = null;
            cont_vac = null;
            cont_liq = null;
            cont_pres = null;
            cont_pago_int = null;
            cont_bono = null;
            cont_otro1 = null;
            cont_otro2 = null;
            cont_otro3 = null;
            Co_cue_aju = string.Empty;
            // The numeric defaults are literal constants written only in this method; nothing else
            // in the class derives them.
            Ut_desgravamen = 774;
            Ut_personas_naturales = 10;
            Ut_personas_contribuyente = 10;
            Ut_ari = 1000;
            // Login, the passwords and confirmations, the URLs, Admin75, the Gr_ codes and every
            // lot_ value are not assigned above. They keep whatever they held before this call.
            base.ValoresPorDefecto();
        }

        //parametros empresa
           
            [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
            public ParametrosEmpresaBO ArmarPrimero() {
                // Loads the first row through the proxy into a separate object and leaves this
                // instance unchanged; the attribute names pObtenerTablaStr for navigation. The
                // result starts null, so if ArrojarError returns instead of throwing, the caller
                // receives null.
                ParametrosEmpresaBO objParametrosEmpresaBOTmp = null;
                try
                {
                    // Proxy creation sits inside the try, but only SoapException is caught. A
                    // configuration or token failure propagates unchanged.
                    IniServicios();

                    // The reply of ObtenerPrimero is deserialized into a new ParametrosEmpresaBO,
                    // never merged into this one.
                    objParametrosEmpresaBOTmp = objGeneralBOMetodos.Deserializar<ParametrosEmpresaBO>(objServiciosParametrosEmpresa.ObtenerPrimero());
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    // Reports the SOAP fault with this type name, the current method name taken by
                    // reflection, and code 4000.
                    ArrojarError(ex, typeof(ParametrosEmpresaBO).Name, System.Reflection.MethodBase.GetCurrentMethod().Name,
                                 4000);
                }

                return objParametrosEmpresaBOTmp;
            }

            [DatabaseMethod("pSeleccionarParametrosEmpresa", TipoOperacion = Buscar)]
            protected override ParametrosEmpresaBO ArmarObtenerObjeto(PK_ParametrosEmpresaBO objPK_ParametrosEmpresaBO)
            {
                // Fetches the object for a key: the key is converted to XML, sent to
                // ObtenerObjeto, and the reply is deserialized into a new instance. There is no
                // catch, so SOAP faults reach the caller. A null key throws at ConvertirAXml after
                // the proxy is already built.
                IniServicios();
                ParametrosEmpresaBO objParametrosEmpresaBOTmp =
                    objGeneralBOMetodos.Deserializar<ParametrosEmpresaBO>(objServiciosParametrosEmpresa.ObtenerObjeto(objPK_ParametrosEmpresaBO.ConvertirAXml()));
                return objParametrosEmpresaBOTmp;
            }
                   
            
            [DatabaseMethod("pActualizarParametrosEmpresa", TipoOperacion = DatabaseTableATR.Actualizar)]
            [DatabaseMethod("pEliminarParametrosEmpresa", TipoOperacion = Eliminar)]
            [DatabaseMethod("pInsertarParametrosEmpresa", TipoOperacion = Crear)]
            protected override void ArmarActualizar(ref ParametrosEmpresaBO objParametrosEmpresaBO)
            {
                // Validation runs before IniServicios, so a clashing contract set throws before
                // any proxy is built or the service is contacted. It reads this instance's own
                // codes, which are the argument's codes only when the argument is this same
                // object.
                ValidarContratos();
                IniServicios();
                DataBaseBO objDataBaseBo;
                // The object goes out as XML to Actualizar, and the reply is deserialized as a
                // DataBaseBO rather than a full ParametrosEmpresaBO.
                objDataBaseBo = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosParametrosEmpresa.Actualizar(objParametrosEmpresaBO.ConvertirAXml()));
                // The DataBaseBO reply is applied, with the flag true, onto the same object the
                // caller passed by ref.
                objParametrosEmpresaBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBo, true);
                // Runs only after the reply has been applied, so it sees the object in its
                // post-save state.
                objParametrosEmpresaBO.ReiniciarObjetoViejo();

            }

            /// <summary>
            /// Requires the nine checked codes to be pairwise distinct, in the fixed order Emp,
            /// Obr, Dir, Uti, Vac, Liq, Pres, Pago_Int, Bono. Each non-empty code is compared with
            /// every code before it, and the first match throws, so later clashes go unreported.
            /// The 36 comparisons use codes 7000 to 7035. A non-empty string never equals null or
            /// empty, so empty codes never clash.
            /// </summary>
            private void ValidarContratos(){
                // Example: Cont_Emp "C1" and Cont_Obr "C1" throw 7000. With Cont_Obr empty, this
                // block is skipped. Cont_Emp is never on the left side because it comes first in
                // the order.
                if(!string.IsNullOrEmpty(Cont_Obr)){
                    if (Cont_Obr.Equals(Cont_Emp)) 
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Obreros no puede ser igual al de Empleados.", 7000);
                }
                // Example: Cont_Emp "C1", Cont_Obr "" and Cont_Dir "C1" pass the first block and
                // throw 7001 here.
                if (!string.IsNullOrEmpty(Cont_Dir))
                {
                    if (Cont_Dir.Equals(Cont_Emp))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Directivos no puede ser igual al de Empleados.", 7001);
                    if (Cont_Dir.Equals(Cont_Obr))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Directivos no puede ser igual al de Obreros.", 7002);
                }
                // String.Equals is ordinal and case-sensitive, so "c1" and "C1" do not clash. The
                // setters have already trimmed both sides, so "C2 " and "C2" do clash.
                if (!string.IsNullOrEmpty(Cont_Uti))
                {
                    if (Cont_Uti.Equals(Cont_Emp)) 
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Utilidades no puede ser igual al de Empleados.", 7003);
                    if (Cont_Uti.Equals(Cont_Obr))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Utilidades no puede ser igual al de Obreros.", 7004);
                    if (Cont_Uti.Equals(Cont_Dir))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Utilidades no puede ser igual al de Directivos.", 7005);
                }
                // Error codes rise by one per comparison in block order. A checked contract
                // appended as a new last block would continue from 7036 without shifting any
                // existing code.
                if (!string.IsNullOrEmpty(Cont_Vac))
                {
                    if (Cont_Vac.Equals(Cont_Emp)) 
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Vacaciones no puede ser igual al de Empleados.", 7006);
                    if (Cont_Vac.Equals(Cont_Obr))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Vacaciones no puede ser igual al de Obreros.", 7007);
                    if (Cont_Vac.Equals(Cont_Dir))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Vacaciones no puede ser igual al de Directivos.", 7008);
                    if (Cont_Vac.Equals(Cont_Uti))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Vacaciones no puede ser igual al de Utilidades.", 7009);
                }
                // Five comparisons, from Cont_Emp through Cont_Vac, with codes 7010 to 7014.
                if (!string.IsNullOrEmpty(Cont_Liq))
                {
                    if (Cont_Liq.Equals(Cont_Emp))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Liquidaciones no puede ser igual al de Empleados.", 7010);
                    if (Cont_Liq.Equals(Cont_Obr))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Liquidaciones no puede ser igual al de Obreros.", 7011);
                    if (Cont_Liq.Equals(Cont_Dir))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Liquidaciones no puede ser igual al de Directivos.", 7012);
                    if (Cont_Liq.Equals(Cont_Uti))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Liquidaciones no puede ser igual al de Utilidades.", 7013);
                    if (Cont_Liq.Equals(Cont_Vac))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Liquidaciones no puede ser igual al de Vacaciones.", 7014);
                }
                // Six comparisons, from Cont_Emp through Cont_Liq, with codes 7015 to 7020.
                if (!string.IsNullOrEmpty(Cont_Pres))
                {
                    if (Cont_Pres.Equals(Cont_Emp))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Prestaciones no puede ser igual al de Empleados.", 7015);
                    if (Cont_Pres.Equals(Cont_Obr))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Prestaciones no puede ser igual al de Obreros.", 7016);
                    if (Cont_Pres.Equals(Cont_Dir))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Prestaciones no puede ser igual al de Directivos.", 7017);
                    if (Cont_Pres.Equals(Cont_Uti))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Prestaciones no puede ser igual al de Utilidades.", 7018);
                    if (Cont_Pres.Equals(Cont_Vac))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Prestaciones no puede ser igual al de Vacaciones.", 7019);
                    if (Cont_Pres.Equals(Cont_Liq))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Prestaciones no puede ser igual al de Liquidaciones.", 7020);
                }
                // Seven comparisons, from Cont_Emp through Cont_Pres, with codes 7021 to 7027.
                if (!string.IsNullOrEmpty(Cont_Pago_Int))
                {
                    if (Cont_Pago_Int.Equals(Cont_Emp))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Pago de íntereses no puede ser igual al de Empleados.", 7021);
                    if (Cont_Pago_Int.Equals(Cont_Obr))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Pago de íntereses no puede ser igual al de Obreros.", 7022);
                    if (Cont_Pago_Int.Equals(Cont_Dir))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Pago de íntereses no puede ser igual al de Directivos.", 7023);
                    if (Cont_Pago_Int.Equals(Cont_Uti))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Pago de íntereses no puede ser igual al de Utilidades.", 7024);
                    if (Cont_Pago_Int.Equals(Cont_Vac))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Pago de íntereses no puede ser igual al de Vacaciones.", 7025);
                    if (Cont_Pago_Int.Equals(Cont_Liq))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Pago de íntereses no puede ser igual al de Liquidaciones.", 7026);
                    if (Cont_Pago_Int.Equals(Cont_Pres))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Pago de íntereses no puede ser igual al de Prestaciones.", 7027);
                }
                // Final block: Bono is compared with all eight earlier codes, with codes 7028 to
                // 7035. Passing it means the chain found no duplicate, and control returns to
                // ArmarActualizar.
                if (!string.IsNullOrEmpty(Cont_Bono))
                {
                    if (Cont_Bono.Equals(Cont_Emp))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Bono de alimentación no puede ser igual al de Empleados.", 7028);
                    if (Cont_Bono.Equals(Cont_Obr))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Bono de alimentación no puede ser igual al de Obreros.", 7029);
                    if (Cont_Bono.Equals(Cont_Dir))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Bono de alimentación no puede ser igual al de Directivos.", 7030);
                    if (Cont_Bono.Equals(Cont_Uti))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Bono de alimentación no puede ser igual al de Utilidades.", 7031);
                    if (Cont_Bono.Equals(Cont_Vac))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Bono de alimentación no puede ser igual al de Vacaciones.", 7032);
                    if (Cont_Bono.Equals(Cont_Liq))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Bono de alimentación no puede ser igual al de Liquidaciones.", 7033);
                    if (Cont_Bono.Equals(Cont_Pres))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Bono de alimentación no puede ser igual al de Prestaciones.", 7034);
                    if (Cont_Bono.Equals(Cont_Pago_Int))
                        throw new DrararaBusinessException("ValidarContratos", "El contrato de Bono de alimentación no puede ser igual al de Pago de íntereses.", 7035);
                }
            }

        #endregion
    }
}
