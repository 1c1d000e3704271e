/*
 * Represents a vacation record that a form can bind to. Every mapped property reads and writes a
 * UVacacion instance and raises PropertyChanged when it is set. Loading, navigation and saving
 * each call IniServicios to build a fresh Vacacion service client, send the key or object as XML,
 * and deserialize the XML reply. The date helpers read the contract's tip_vac through GenericoBO
 * queries. When tip_vac is zero they count calendar days; otherwise a stored procedure applies an
 * employee schedule or, for collective vacations, a calendar. Dispose resets the fields with
 * notifications switched off.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting.Metadata;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using Drarara.Nomina.BusinessObject.VacacionServices;
using Drarara.Nomina.Exceptions;
using Drarara.Nomina.Objeto.Usuario;
using Drarara.BusinessObject;
namespace Drarara.Nomina.BusinessObject
{
    [DatabaseTableAttribute("SNVACACI")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Integer, Size = 8, CRUD = 128, ValorCtte = "co_vacaci")]
    [Serializable]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class VacacionBO : TablaBO<PK_VacacionBO, VacacionBO>, IPKVacacionBO, IVacacionBO, IDisposable
    {

        #region Atributos


        /// <summary>
        /// Excluded from serialization. IniServicios rebuilds it before every remote call, so a
        /// deserialized copy does not need it.
        /// </summary>
        [NonSerialized]
        private VacacionServices.Vacacion objServiciosVacacion;

        /// <summary>
        /// Backing store for every mapped property. ObjetoVacacion hands out this same instance,
        /// and ActualizarDiasDesdeFecha and ActualizarHastaDesdeDias(float) write to it directly,
        /// so those paths raise no PropertyChanged.
        /// </summary>
        private readonly Drarara.Nomina.Objeto.Usuario.UVacacion objVacacion = new Drarara.Nomina.Objeto.Usuario.UVacacion(false);
     
        #region Atriutos propiedad no mapeadas
        /// <summary>
        /// Not mapped to a column. ValoresPorDefecto and Dispose reset it to false.
        /// </summary>
        bool calculando;
        DateTime fechaDesdeAnterior;
        public bool Calculando
        {
            get { return calculando; }
            set
            {
                calculando = value;
            }
        }
        /// <summary>
        /// Plain stored values with no column attribute and no notification. Nothing in this class
        /// assigns them.
        /// </summary>
        public DateTime Fecha_Desde_Anterior
        {
            get
            {
                return fechaDesdeAnterior;
            }
            set
            {
                fechaDesdeAnterior = value;
            }
        }
        DateTime fechaHastaAnterior;
        public DateTime Fecha_Hasta_Anterior
        {
            get
            {
                return fechaHastaAnterior;
            }
            set
            {
                fechaHastaAnterior = value;
            }
        }
        
        #endregion
        #endregion

        #region Propiedades de la Clase

        [IfCombo(0, "Número de Vacación")]
        [DatabaseColumnAttribute("Co_vacaciOri", ColumnDomain.Integer, Size = 8, IsPk = true, CRUD = 4, GetObjectOld = true)]
        [DatabaseColumnAttribute("Co_vacaci", ColumnDomain.Integer, Size = 8, IsPk = true, CRUD = 7)]
        public int Pk_Co_vacaci
        {
            get { return objVacacion.Pk_Co_vacaci; }
            set
            {
                // Writes through to objVacacion and raises the event only when the value actually
                // changes, so assigning an equal key is silent. The other properties follow the
                // same pattern, except Campo1 to Campo8.
                if (objVacacion.Pk_Co_vacaci != value)
                {
                    objVacacion.Pk_Co_vacaci = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_vacaci"));
                }
            }
        }

        [DatabaseColumnAttribute("co_calen", ColumnDomain.Char, Size = 8, Nullable = true)]
        public string Co_Calen
        {
            get { return objVacacion.Co_Calen; }
            set
            {
                if (objVacacion.Co_Calen != value)
                {
                    objVacacion.Co_Calen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Calen"));
                }
            }
        }

        [DatabaseColumnAttribute("dia_laborable", ColumnDomain.Boolean, Nullable = false)]
        public bool Dia_Laborable
        {
            get { return objVacacion.Dia_Laborable; }
            set
            {
                if (objVacacion.Dia_Laborable != value)
                {
                    objVacacion.Dia_Laborable = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dia_Laborable"));
                }
            }
        }

        [IfCombo(1, "Motivo")]
        [DatabaseColumnAttribute("Motivo", ColumnDomain.VarChar, Size = 250, Nullable = false, IsDescripcion = true)]
        public string Motivo
        {
            get { return objVacacion.Motivo; }
            set
            {
                if (objVacacion.Motivo != value)
                {
                    objVacacion.Motivo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Motivo"));
                }
            }
        }

        [DatabaseColumnAttribute("Fecha", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fecha
        {
            get { return objVacacion.Fecha; }
            set
            {
                if (objVacacion.Fecha != value)
                {
                    objVacacion.Fecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }
        [DatabaseColumnAttribute("Desde", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Desde
        {
            get { return objVacacion.Desde; }
            set
            {
                // The operands are reversed compared with the other setters, but the comparison is
                // the same.
                if (value != objVacacion.Desde)
                {
                    objVacacion.Desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Desde"));
                }
            }
        }
        [DatabaseColumnAttribute("Hasta", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Hasta
        {
            get { return objVacacion.Hasta; }
            set
            {
                if (value != objVacacion.Hasta)
                {
                    objVacacion.Hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hasta"));
                }
            }
        }

        [DatabaseColumnAttribute("Colectiva", ColumnDomain.Boolean, Nullable = false)]
        public bool Colectiva
        {
            get { return objVacacion.Colectiva; }
            set
            {
                if (objVacacion.Colectiva != value)
                {
                    objVacacion.Colectiva = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Colectiva"));
                }
            }
        }

        [DatabaseColumnAttribute("Cod_Emp", ColumnDomain.Char, Size = 17, Nullable = false)]
        public string Cod_Emp
        {
            get { return objVacacion.Cod_Emp; }
            set
            {
                if (objVacacion.Cod_Emp != value)
                {
                    objVacacion.Cod_Emp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Emp"));
                }
            }
        }

        [DatabaseColumnAttribute("Dias", ColumnDomain.Integer, Nullable = true)]
        public int Dias
        {
            get { return objVacacion.Dias; }
            set
            {
                if (objVacacion.Dias != value)
                {
                    objVacacion.Dias = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dias"));
                }
            }
        }


        [DatabaseColumnAttribute("Autorizado_Por", ColumnDomain.Char, Size = 17, Nullable = false)]
        public string Autorizado_Por
        {
            get { return objVacacion.Autorizado_Por; }
            set
            {
                if (objVacacion.Autorizado_Por != value)
                {
                    objVacacion.Autorizado_Por = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Autorizado_Por"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Cont", ColumnDomain.Char, Size = 12, Nullable = true)]
        public string Co_Cont
        {
            get { return objVacacion.Co_Cont; }
            set
            {
                if (objVacacion.Co_Cont != value)
                {
                    objVacacion.Co_Cont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Depart_Desde", ColumnDomain.Char, Size = 12, Nullable = true)]
        public string Co_Depart_Desde
        {
            get { return objVacacion.Co_Depart_Desde; }
            set
            {
                if (objVacacion.Co_Depart_Desde != value)
                {
                    objVacacion.Co_Depart_Desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Depart_Desde"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Depart_Hasta", ColumnDomain.Char, Size = 12, Nullable = true)]
        public string Co_Depart_Hasta
        {
            get { return objVacacion.Co_Depart_Hasta; }
            set
            {
                if (objVacacion.Co_Depart_Hasta != value)
                {
                    objVacacion.Co_Depart_Hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Depart_Hasta"));
                }
            }
        }

        [DatabaseColumnAttribute("Trabajadores", ColumnDomain.VarChar, Nullable = true)]
        public string Trabajadores
        {
            get { return objVacacion.Trabajadores; }
            set
            {
                if (objVacacion.Trabajadores != value)
                {
                    objVacacion.Trabajadores = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Trabajadores"));
                }
            }
        }

        [DatabaseColumnAttribute("campo1", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo1
        {
            get { return objVacacion.Campo1; }
            set
            {
                // Campo1 to Campo8 store the value and raise PropertyChanged on every assignment,
                // including when the value is unchanged.
                objVacacion.Campo1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Campo1"));
            }
        }

        [DatabaseColumnAttribute("campo2", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo2
        {
            get { return objVacacion.Campo2; }
            set
            {
                objVacacion.Campo2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Campo2"));
            }
        }


        [DatabaseColumnAttribute("campo3", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo3
        {
            get { return objVacacion.Campo3; }
            set
            {
                objVacacion.Campo3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Campo3"));
            }
        }

        [DatabaseColumnAttribute("campo4", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo4
        {
            get { return objVacacion.Campo4; }
            set
            {
                objVacacion.Campo4 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Campo4"));
            }
        }

        [DatabaseColumnAttribute("campo5", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo5
        {
            get { return objVacacion.Campo5; }
            set
            {
                objVacacion.Campo5 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Campo5"));
            }
        }

        [DatabaseColumnAttribute("campo6", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo6
        {
            get { return objVacacion.Campo6; }
            set
            {
                objVacacion.Campo6 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Campo6"));
            }
        }

        [DatabaseColumnAttribute("campo7", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo7
        {
            get { return objVacacion.Campo7; }
            set
            {
                objVacacion.Campo7 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Campo7"));
            }
        }

        [DatabaseColumnAttribute("campo8", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo8
        {
            get { return objVacacion.Campo8; }
            set
            {
                objVacacion.Campo8 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Campo8"));
            }
        }

        #endregion

        #region Constructores

        public VacacionBO() { }
        public VacacionBO(PK_VacacionBO objPk_Vacacion) : base(objPk_Vacacion) { }

        #endregion

        #region Valores por Defecto

        /// <summary>
        /// Fecha is set first so that Desde copies it and Hasta then copies Desde, which leaves all
        /// three on today's date. Co_Calen, Dia_Laborable and Campo1 to Campo8 are not reset here.
        /// The base reset runs last.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_vacaci = 0;
            Motivo = string.Empty;
            Fecha = DateTime.Today;
            Desde = Fecha;
            Hasta = Desde;            
            Dias = 0;
            Colectiva = false;
            Cod_Emp = string.Empty;
            Autorizado_Por = string.Empty;
            Co_Cont = string.Empty;
            Co_Depart_Desde = string.Empty;
            Co_Depart_Hasta = string.Empty;
            Trabajadores = string.Empty;
            Calculando = false;
            base.ValoresPorDefecto();
        }

        #endregion

        #region Metodos Create, Read, Update, Delete

        public PK_VacacionBO ObtenerPk()
        {
            // Builds the key from this object through the PK_VacacionBO constructor. This and the
            // navigation methods depend on that constructor to read the key.
            var objPKVacacionBO = new PK_VacacionBO(this);
            return objPKVacacionBO;
        }

        /// <summary>
        /// Runs at the start of every Armar method, so each call gets a new client and a new token
        /// built from DrararaBO.Instancia. The timeout comes from the TiempoEspera app setting: a
        /// missing setting gives null, which Convert.ToInt32 turns into 0, and non-numeric text
        /// throws FormatException.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosVacacion = new Vacacion();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosVacacion.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosVacacion.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarVacacion", TipoOperacion = Buscar)]
        protected override VacacionBO ArmarObtenerObjeto(PK_VacacionBO ObjPk_Vacacion)
        {
            IniServicios();
            // Returns a new deserialized instance. The current object is not filled in, so the
            // caller must use the return value.
            VacacionBO objResultado = objGeneralBOMetodos.Deserializar<VacacionBO>(objServiciosVacacion.ObtenerObjeto(ObjPk_Vacacion.ConvertirAXml()));
            return objResultado;
        }


        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override VacacionBO ArmarPrimero(ContextoMenu iContextoMenu)
        {
            IniServicios();
            VacacionBO objResultado = objGeneralBOMetodos.Deserializar<VacacionBO>(objServiciosVacacion.ObtenerPrimero());
            return objResultado;
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override VacacionBO ArmarUltimo(ContextoMenu iContextoMenu)
        {
            IniServicios();
            VacacionBO objResultado = objGeneralBOMetodos.Deserializar<VacacionBO>(objServiciosVacacion.ObtenerUltimo());
            return objResultado;
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override VacacionBO ArmarSiguiente(ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The position key is taken from Original rather than from this object's current
            // fields. Navigation therefore moves from the record as held in Original, even if the
            // form has unsaved edits.
            VacacionBO objResultado = objGeneralBOMetodos.Deserializar<VacacionBO>(objServiciosVacacion.ObtenerSiguiente(new PK_VacacionBO(Original).ConvertirAXml()));
            return objResultado;
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override VacacionBO ArmarAnterior(ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Same as ArmarSiguiente, but in the other direction, and again keyed from Original.
            VacacionBO objResultado = objGeneralBOMetodos.Deserializar<VacacionBO>(objServiciosVacacion.ObtenerAnterior(new PK_VacacionBO(Original).ConvertirAXml()));
            return objResultado;
        }

        [DatabaseMethod("pInsertarVacacion", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarVacacion", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarVacacion", TipoOperacion = Eliminar)]
        [DatabaseMethod("pObtenerProximoConsecutivo", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        protected override void ArmarActualizar(ref VacacionBO objVacacionBO)
        {
            IniServicios();
            DataBaseProcBO objResultado = objGeneralBOMetodos.Deserializar<DataBaseProcBO>(objServiciosVacacion.Actualizar(objVacacionBO.ConvertirAXml()));
            // Fields are copied back from the object the service returns. The key is assigned
            // afterwards, so Pk_Objeto wins over any key in that copy, for example a newly
            // generated number after an insert. ReiniciarObjetoViejo runs last, once the object
            // holds its saved state.
            objVacacionBO.ActualizarObjetoBaseDesdeObjeto(objResultado.ObjDataBaseBO, true);
            objVacacionBO.Pk_Co_vacaci = objResultado.Pk_Objeto;
            objVacacionBO.ReiniciarObjetoViejo();
        }

        #endregion


        public UVacacion ObjetoVacacion()
        {
            // Returns the live backing object, not a copy. Changes made through it skip the change
            // checks and the events.
            return objVacacion;
        }

        public void ActualizarDiasDesdeFecha(int iDias)
        {
            // Writes straight to the backing object, so no PropertyChanged is raised for Dias.
            objVacacion.Dias = iDias;
        }
        
        public void ActualizarHastaDesdeDias(float fDias)
        {
            // Unlike the int overloads, this adds the full count with no minus one: from day 10,
            // fDias 5 gives day 15. A fractional count also moves the time of day.
            objVacacion.Hasta = Desde.AddDays(fDias);
        }

        /// <summary>
        /// The parameter named Cod_Emp hides the property of the same name, so the employee query
        /// uses the argument, not the record's own employee. The collective branch still reads the
        /// Co_Cont and Co_Calen properties. The method sets Dia_Laborable and possibly Hasta, and
        /// returns Hasta.
        /// </summary>
        public DateTime ActualizarHastaDesdeCalcular(int fDias, DateTime desde, string uipcCo_calen, string Cod_Emp)
        {
            
            // Stays 0 when no contract row is found, so a missing contract falls back to counting
            // consecutive days.
            int tip_vac = 0;
            
            GenericoBO oGenericoBO = new GenericoBO();
            // For an individual vacation the contract is found through the employee's row. For a
            // collective vacation it is looked up directly by Co_Cont.
            if (!Colectiva)
                oGenericoBO.Query.Append(
                                    @"SELECT c.tip_vac 
                                    FROM sncont c
                                    INNER JOIN snemple e ON (e.co_cont=c.co_cont and e.cod_emp='" + EscaparComillas(Cod_Emp) + "')");
            else
                oGenericoBO.Query.AppendFormat("SELECT tip_vac FROM sncont where co_cont='{0}'", EscaparComillas(Co_Cont));

            DataTable dtContrato = oGenericoBO.ObtenerDataset().Tables[0];

            if (dtContrato.Rows.Count > 0)
                tip_vac = Convert.ToInt32(dtContrato.Rows[0]["tip_vac"]);
            // Any nonzero tip_vac counts as true. Dia_Laborable is also written when no row was
            // found, becoming false.
            Dia_Laborable = Convert.ToBoolean(tip_vac);
                
            if (tip_vac == 0)
            {   //Dias consecutivos
                // The range is inclusive: from day 10 with fDias 5, Hasta becomes day 14. With
                // fDias 0, Hasta becomes the day before desde.
                Hasta = desde.AddDays(fDias - 1);                
            }
            else
            { //Dias laborables

                if (!Colectiva)
                {
                    // The same GenericoBO is reused, so the contract query text must be cleared
                    // before the procedure call is appended.
                    oGenericoBO.Query.Length = 0;
                    oGenericoBO.Query.Append("declare @fecha smalldatetime set @fecha =" + GeneralBOMetodos.ObtenerFechaSql(desde) +" EXEC	[dbo].[pProximaFechaPorDias_Individual] @sdFecha = @fecha,@iDias ="+ fDias + ",@sCod_Emp='" + EscaparComillas(Cod_Emp) + "'");
                    DataTable dt = oGenericoBO.ObtenerDataset().Tables[0];
                    if (dt.Rows.Count > 0 && !(dt.Rows[0][0] is DBNull))
                    {
                        // One day is taken off the procedure's first value to give Hasta. If the
                        // result is empty or DBNull, Hasta keeps whatever value it already had.
                        Hasta = Convert.ToDateTime(dt.Rows[0][0]).AddDays(-1);
                        
                    }
                    
                }
                else
                {
                    oGenericoBO.Query.Length = 0;
                    // The record's own calendar takes precedence. The uipcCo_calen argument is
                    // used only when Co_Calen is null or empty.
                    string Calen = string.IsNullOrEmpty(Co_Calen) ? uipcCo_calen : Co_Calen;

                    oGenericoBO.Query.Append("declare @fecha smalldatetime set @fecha =" + GeneralBOMetodos.ObtenerFechaSql(desde) + " EXEC	[dbo].[pProximaFechaPorDias_Colectiva] @sdFecha = @fecha,@iDias =" + fDias + ",@sCo_Calen='" + EscaparComillas(Calen) + "'");
                    DataTable dt = oGenericoBO.ObtenerDataset().Tables[0];
                    if (dt.Rows.Count > 0 && !(dt.Rows[0][0] is DBNull))
                    {
                        Hasta = Convert.ToDateTime(dt.Rows[0][0]).AddDays(-1);
                    }
                }
            }

            // Returns the property, which may be unchanged from before the call when the procedure
            // returned nothing.
            return Hasta;
        }
        /// <summary>
        /// Actualiza Fecha de Hasta y Dias en funcion de los dias y la fecha desde
        /// </summary>
        /// <param name="fDias"></param>
        /// <param name="desde"></param>
        public void ActualizarHastaDesdeDias(int fDias, DateTime desde, string uipcCo_calen)
        {
            
            // Same calculation as ActualizarHastaDesdeCalcular, with two differences: it uses the
            // record's own Cod_Emp rather than an argument, and it returns nothing.
            int tip_vac = 0;

            GenericoBO oGenericoBO = new GenericoBO();

            // Dias is stored before any query runs, so it is already updated even if a later query
            // throws.
            Dias = fDias;

            if (!Colectiva)
                oGenericoBO.Query.Append(@"SELECT c.tip_vac 
                                    FROM sncont c
                                    INNER JOIN snemple e ON (e.co_cont=c.co_cont and e.cod_emp='" + EscaparComillas(Cod_Emp) + "')");
            else
                oGenericoBO.Query.AppendFormat("SELECT tip_vac FROM sncont where co_cont='{0}'", EscaparComillas(Co_Cont));

            DataTable dtContrato = oGenericoBO.ObtenerDataset().Tables[0];

            if (dtContrato.Rows.Count > 0)
                tip_vac = Convert.ToInt32(dtContrato.Rows[0]["tip_vac"]);
            Dia_Laborable = Convert.ToBoolean(tip_vac);

            if (tip_vac == 0)
            {   //Dias consecutivos
                // Inclusive range as in the other overload: day 10 plus fDias 3 gives Hasta on day
                // 12.
                Hasta = desde.AddDays(fDias - 1);
            }
            else
            { //Dias laborables

                if (!Colectiva)
                {
                    oGenericoBO.Query.Length = 0;
                    oGenericoBO.Query.Append("declare @fecha smalldatetime set @fecha =" + GeneralBOMetodos.ObtenerFechaSql(desde) + " EXEC	[dbo].[pProximaFechaPorDias_Individual] @sdFecha = @fecha,@iDias =" + fDias + ",@sCod_Emp='" + EscaparComillas(Cod_Emp) + "'");
                    DataTable dt = oGenericoBO.ObtenerDataset().Tables[0];
                    if (dt.Rows.Count > 0 && !(dt.Rows[0][0] is DBNull))
                    {
                        // The same minus-one adjustment applies. An empty or DBNull result leaves
                        // Hasta as it was.
                        Hasta = Convert.ToDateTime(dt.Rows[0][0]).AddDays(-1);
                    }
                    
                }
                else
                {
                    oGenericoBO.Query.Length = 0;
                    string Calen = string.IsNullOrEmpty(Co_Calen) ? uipcCo_calen : Co_Calen;

                    oGenericoBO.Query.Append("declare @fecha smalldatetime set @fecha =" + GeneralBOMetodos.ObtenerFechaSql(desde) + " EXEC	[dbo].[pProximaFechaPorDias_Colectiva] @sdFecha = @fecha,@iDias =" + fDias + ",@sCo_Calen='" + EscaparComillas(Calen) + "'");
                    DataTable dt = oGenericoBO.ObtenerDataset().Tables[0];
                    if (dt.Rows.Count > 0 && !(dt.Rows[0][0] is DBNull))
                    {
                        Hasta = Convert.ToDateTime(dt.Rows[0][0]).AddDays(-1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 whenever desde is after hasta. In all other cases it counts every day in the
        /// inclusive range and, for working-day contracts, subtracts the non-working days that the
        /// procedure reports.
        /// </summary>
        public int CalcularDiasLaborables(DateTime desde, DateTime hasta, string uipcCo_calen)
        {
            if (desde <= hasta)
            {
                // Days counts only whole days of the difference, and the plus one makes both ends
                // count. For example, day 10 to day 14 gives 4 plus 1, which is 5.
                var resultado = (hasta.Subtract(desde).Days + 1); //Corrido porque el rango de fechas que se pasó era de dia a dia menos 1
                int dias_no_laborables = 0;
                bool laborables = false;

                GenericoBO oGenericoBO = new GenericoBO();
                if (!Colectiva)
                    oGenericoBO.Query.Append(
                                        @"SELECT c.tip_vac 
                                        FROM sncont c
                                        INNER JOIN snemple e ON (e.co_cont=c.co_cont and e.cod_emp='" + EscaparComillas(Cod_Emp) + "')");
                else
                    oGenericoBO.Query.AppendFormat("SELECT tip_vac FROM sncont where co_cont='{0}'", EscaparComillas(Co_Cont));
                DataTable dtContrato = oGenericoBO.ObtenerDataset().Tables[0];

                // Unlike the other helpers, Dia_Laborable is written only when a contract row
                // exists. With no row, laborables stays false and the full day count is returned.
                if (dtContrato.Rows.Count > 0)
                {
                    laborables = Convert.ToBoolean(dtContrato.Rows[0]["tip_vac"]);
                    Dia_Laborable = laborables; 
                }
                    
                if (!laborables)
                //Dias consecutivos
                    return resultado;
                else
                { //Dias laborables
                    if (!Colectiva)
                    {
                        oGenericoBO.Query.Length = 0;
                        // The individual branch ignores uipcCo_calen and Co_Calen and asks by
                        // employee code only.
                        oGenericoBO.Query.Append("declare @FechaIni smalldatetime declare @FechaFin smalldatetime set @FechaIni=" + GeneralBOMetodos.ObtenerFechaSql(desde) + " set @FechaFin=" + GeneralBOMetodos.ObtenerFechaSql(hasta) + " Exec pObtenerDiasNoLaborables @sCod_Emp = '" + EscaparComillas(Cod_Emp) + "', @sdFechaIni = @FechaIni, @sdFechaFin = @FechaFin");
                    }
                    else
                    {
                        // As above, the record's Co_Calen takes precedence over the argument.
                        string calen = string.IsNullOrEmpty(Co_Calen) ? uipcCo_calen : Co_Calen;
                        oGenericoBO.Query.Length = 0;
                        oGenericoBO.Query.Append("declare @FechaIni smalldatetime declare @FechaFin smalldatetime set @FechaIni=" + GeneralBOMetodos.ObtenerFechaSql(desde) + " set @FechaFin=" + GeneralBOMetodos.ObtenerFechaSql(hasta) + " Exec pObtenerDiasNoLaborablesCalendario @sCo_Calen = '" + EscaparComillas(calen) + "', @sdFechaIni = @FechaIni, @sdFechaFin = @FechaFin");
                    }
                    DataTable dtRangoFecha = oGenericoBO.ObtenerDataset().Tables[0];
                    // With no row returned, nothing is deducted. If two of the five days are
                    // non-working, the result is 5 minus 2, which is 3.
                    if (dtRangoFecha.Rows.Count > 0)
                        dias_no_laborables = Convert.ToInt32(dtRangoFecha.Rows[0][0]);
                    return resultado - dias_no_laborables;
                }
            }
            return 0;
        }

        private static string EscaparComillas(string sValor)
        {
            // Doubles each single quote so the value fits inside a quoted literal in the
            // concatenated SQL. Null is returned as null, and both concatenation and AppendFormat
            // render it as empty text.
            return sValor == null ? null : sValor.Replace("'", "''");
        }

        /// <summary>
        /// Metodo que permite que el sistema borre el espacio ocupado en memoria.
        /// </summary>
        public void Dispose()
        {
            // Notifications are switched off so the resets below raise no PropertyChanged events.
            // They are switched back on as the final step.
            Desactivar_OnPropertyChanged = true;

            #region "Codigo de Dispose VacacionBO"

            Pk_Co_vacaci = 0;
            Motivo = string.Empty;
            Fecha = DateTime.Today;
            // Unlike ValoresPorDefecto, each date is set to today on its own rather than copied in
            // a chain.
            Desde = DateTime.Today;
            Hasta = DateTime.Today;
            Dias = 0;
            Colectiva = false;
            Cod_Emp = string.Empty;
            Autorizado_Por = string.Empty;
            Co_Cont = string.Empty;
            Co_Depart_Desde = string.Empty;
            Co_Depart_Hasta = string.Empty;
            Trabajadores = string.Empty;            
            Calculando = false;
            #endregion
            

            // After the fields, the object is put back into the Nuevo type and Inicial state. The
            // link held by Original is cleared.
            ReiniciarListaAtributos();
            TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
            Original.Original = null;
            Estado = GeneralBO.Estado.Inicial;
            // A new helper instance replaces the old one, so later Armar calls use fresh
            // GeneralBOMetodos state.
            objGeneralBOMetodos = new GeneralBOMetodos();
            Desactivar_OnPropertyChanged = false;
        }
    }
}
