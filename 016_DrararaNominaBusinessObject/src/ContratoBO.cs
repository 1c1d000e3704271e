/*
 * Holds one contract record in a UContrato instance and exposes its columns as change-notifying
 * properties, mapped to table SNCONT by attributes. The record is read and written through a
 * web-service proxy whose XML replies are deserialized back into ContratoBO objects. Each
 * persisted property reads and writes objContrato, so that object and the properties show the same
 * values. The Arma* overrides each call IniServicios first, because the proxy field is excluded
 * from serialization and is rebuilt with a token and a timeout on every call. Fec_Sig and Fec_Ant
 * are not stored: each read runs GenerarFechaSiguienteCierreNomina, which uses
 * GenerarFechaSiguienteInicioContrato to step through payroll periods from the start date
 * according to the contract type. GenerarFechaSiguiente and GenerarFechaSiguienteori are separate
 * static calculators of such dates that these two properties do not call.
 */
using System;
using System.Linq;
using System.Web.Services.Protocols;
using Drarara.Nomina.Exceptions;
using System.Configuration;
using Drarara.Nomina.Objeto.Usuario;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// clase que valida la informacion de la tabla pertinente y de encargarse el acusar el mapeo entre la capa de negocio y la base de datos
    /// </summary>
    [DatabaseTableATR.DatabaseTable("SNCONT")]
    [DatabaseTableATR.DatabaseColumn("Campo", DatabaseTableATR.ColumnDomain.Char, Size = 12, CRUD = 32, ValorCtte = "co_cont")]
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ContratoBO : TablaBO<PK_ContratoBO, ContratoBO>, IPKContratoBO, Drarara.Nomina.Objeto.Usuario.IContratoBO
    {
        #region Campos
        /// <summary>
        /// Excluded from serialization, so the proxy is never carried along with the object. It is
        /// null until IniServicios creates a new one, which every Arma* method does before touching
        /// it.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.ContratoServices.Contrato objServiciosContrato;
        /// <summary>
        /// Backing store for every persisted column except Co_Us_Mo and Fe_Us_Mo. It is created
        /// together with the object, and ObjetoContrato hands out this same reference.
        /// </summary>
        protected Drarara.Nomina.Objeto.Usuario.UContrato objContrato = new Drarara.Nomina.Objeto.Usuario.UContrato();
        public bool _CambioFechaInicio = false;
        #endregion
        #region Constructores
        /// <summary>
        /// Adds no setup beyond the field initializers; the form defaults are assigned in
        /// ValoresPorDefecto.
        /// </summary>
        public ContratoBO()
        {
        }

        /// <summary>
        /// Passes the primary key to the base constructor, which decides what is loaded from it.
        /// </summary>
        public ContratoBO(PK_ContratoBO objPk_Contrato)
            : base(objPk_Contrato)
        {
        }
        #endregion
        #region Propiedades
        #region Campos persistentes
        /// <summary>
        /// The key is declared twice, both as 12-character primary-key columns read from this one
        /// property: once as Co_ContOri, flagged GetObjectOld with CRUD 4, and once as Co_Cont with
        /// CRUD 7.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Co_ContOri", DatabaseTableATR.ColumnDomain.Char, Size = 12, IsPk = true, GetObjectOld = true, CRUD = 4)]
        [DatabaseTableATR.DatabaseColumn("Co_Cont", DatabaseTableATR.ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 7)]
        [PantalladeBusqueda.IfCombo(0, "Código Contrato")]
        public string Pk_Co_Cont
        {
            get { return this.objContrato.Pk_Co_Cont; }
            // Raises a notification on every assignment, even when the code does not change.
            set { this.objContrato.Pk_Co_Cont = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PK_Co_Cont")); }
        }

        /// <summary>
        /// Flagged IsDescripcion, declared Nullable = false, and shown as the second combo column
        /// in search screens, after the code.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("des_cont", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        [PantalladeBusqueda.IfCombo(1, "Descripción")]
        public string Des_Cont
        {
            get { return this.objContrato.Des_Cont; }
            set { this.objContrato.Des_Cont = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Cont")); }
        }

        [DatabaseTableATR.DatabaseColumn("co_calenlaboral", DatabaseTableATR.ColumnDomain.Char, Size = 8, Nullable = true)]
        public string Co_CalenLaboral
        {
            get { return this.objContrato.Co_CalenLaboral; }
            set { this.objContrato.Co_CalenLaboral = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_CalenLaboral")); }
        }

        [DatabaseTableATR.DatabaseColumn("fec_inic", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fec_Inic
        {
            get { return this.objContrato.Fec_Inic; }
            set
            {
                // Only a real change does anything. The new start is stored, the last closing date
                // is reset to the day before it, and only Fec_Inic is announced. Example: setting
                // 2024-03-01 makes Fec_Ult 2024-02-29, so a monthly contract then reads Fec_Sig as
                // 2024-03-31.
                if (this.objContrato.Fec_Inic != value)
                {
                    this.objContrato.Fec_Inic = value;
                    this.objContrato.Fec_Ult = this.objContrato.Fec_Inic.AddDays(-1);
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Inic"));
                }
            }
        }

        /// <summary>
        /// Nullable, unlike Fec_Inic. GenerarFechaSiguienteCierreNomina treats a null here as
        /// "nothing closed yet" and falls back to the start date.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("fec_ult", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Fec_Ult
        {
            get { return this.objContrato.Fec_Ult; }
            set { this.objContrato.Fec_Ult = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Ult")); }
        }

        [DatabaseTableATR.DatabaseColumn("tip_cont", DatabaseTableATR.ColumnDomain.Integer, Nullable = false)]
        public int Tip_Cont
        {
            get { return this.objContrato.Tip_Cont; }
            set { this.objContrato.Tip_Cont = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tip_Cont")); }
        }

        /// <summary>
        /// Recomputed on every read from Tip_Cont, Fec_Inic and Fec_Ult, with pNext true, and
        /// cached into objContrato.Fec_Sig. The empty setter drops any value assigned through the
        /// property. Example: monthly, start 2024-01-10, Fec_Ult 2024-02-09 reads as 2024-03-09.
        /// </summary>
        public DateTime? Fec_Sig
        { get { this.objContrato.Fec_Sig = GenerarFechaSiguienteCierreNomina(objContrato.Tip_Cont, objContrato.Fec_Inic, objContrato.Fec_Ult, true); return this.objContrato.Fec_Sig; } set { } }

        /// <summary>
        /// Same calculation with pNext false. With the example above (monthly, start 2024-01-10,
        /// Fec_Ult 2024-02-09) it reads 2024-01-09, the day before the start, because stepping back
        /// is never allowed to go past the start.
        /// </summary>
        public DateTime? Fec_Ant
        { get { this.objContrato.Fec_Ant = GenerarFechaSiguienteCierreNomina(objContrato.Tip_Cont, objContrato.Fec_Inic, objContrato.Fec_Ult, false); return this.objContrato.Fec_Ant; } set { } }

        [DatabaseTableATR.DatabaseColumn("cod_ben", DatabaseTableATR.ColumnDomain.Char, Size = 10, Nullable = true)]
        public string Cod_Ben
        {
            get { return this.objContrato.Cod_Ben; }
            set { this.objContrato.Cod_Ben = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Ben")); }
        }

        [DatabaseTableATR.DatabaseColumn("co_ingr", DatabaseTableATR.ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Ingr
        {
            get { return this.objContrato.Co_Ingr; }
            set { this.objContrato.Co_Ingr = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Ingr")); }
        }

        [DatabaseTableATR.DatabaseColumn("cod_cta", DatabaseTableATR.ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Cod_Cta
        {
            get { return this.objContrato.Cod_Cta; }
            set { this.objContrato.Cod_Cta = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Cta")); }
        }

        [DatabaseTableATR.DatabaseColumn("cod_caja", DatabaseTableATR.ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Cod_Caja
        {
            get { return this.objContrato.Cod_Caja; }
            set { this.objContrato.Cod_Caja = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Caja")); }
        }

        [DatabaseTableATR.DatabaseColumn("forma_pag", DatabaseTableATR.ColumnDomain.Char, Size = 2, Nullable = true)]
        public string Forma_Pag
        {
            get { return this.objContrato.Forma_Pag; }
            set { this.objContrato.Forma_Pag = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Forma_Pag")); }
        }

        [DatabaseTableATR.DatabaseColumn("dis_cen", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return this.objContrato.Dis_Cen; }
            // Stores and notifies when the current value is null or empty or differs from the new
            // one. Reassigning the same non-empty value does nothing. Equals is called on the
            // stored value, so assigning null is handled.
            set { if (String.IsNullOrEmpty(this.objContrato.Dis_Cen) || !this.objContrato.Dis_Cen.Equals(value)) { this.objContrato.Dis_Cen = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen")); } }
        }

        [DatabaseTableATR.DatabaseColumn("cod_suc", DatabaseTableATR.ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Cod_Suc
        {
            get { return this.objContrato.Cod_Suc; }
            set { this.objContrato.Cod_Suc = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Suc")); }
        }

        /// <summary>
        /// The boolean columns from Tip_Vac through Otro2 are non-nullable and notify on every
        /// assignment, whether or not the value changes.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("tip_vac", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Tip_Vac
        {
            get { return this.objContrato.Tip_Vac; }
            set { this.objContrato.Tip_Vac = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tip_Vac")); }
        }

        [DatabaseTableATR.DatabaseColumn("vacaciones", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Vacaciones
        {
            get { return this.objContrato.Vacaciones; }
            set { this.objContrato.Vacaciones = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Vacaciones")); }
        }

        [DatabaseTableATR.DatabaseColumn("reposos", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Reposos
        {
            get { return this.objContrato.Reposos; }
            set { this.objContrato.Reposos = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Reposos")); }
        }

        [DatabaseTableATR.DatabaseColumn("ina_justif", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Ina_Justif
        {
            get { return this.objContrato.Ina_Justif; }
            set { this.objContrato.Ina_Justif = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ina_Justif")); }
        }

        [DatabaseTableATR.DatabaseColumn("ina_injustif", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Ina_Injustif
        {
            get { return this.objContrato.Ina_Injustif; }
            set { this.objContrato.Ina_Injustif = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ina_Injustif")); }
        }

        [DatabaseTableATR.DatabaseColumn("suspension", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Suspension
        {
            get { return this.objContrato.Suspension; }
            set { this.objContrato.Suspension = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Suspension")); }
        }

        [DatabaseTableATR.DatabaseColumn("otro1", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Otro1
        {
            get { return this.objContrato.Otro1; }
            set { this.objContrato.Otro1 = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otro1")); }
        }

        [DatabaseTableATR.DatabaseColumn("otro2", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Otro2
        {
            get { return this.objContrato.Otro2; }
            set { this.objContrato.Otro2 = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otro2")); }
        }

        /// <summary>
        /// The value is trimmed before it is compared and stored, so " A " over "A" counts as no
        /// change and raises nothing. Null stays null through the ?. operator. Campo2 to Campo8
        /// follow the same rule.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("campo1", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo1
        {
            get { return this.objContrato.Campo1; }
            set { if (this.objContrato.Campo1 != value?.Trim()) { this.objContrato.Campo1 = value?.Trim(); OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo1")); } }
        }

        [DatabaseTableATR.DatabaseColumn("campo2", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo2
        {
            get { return this.objContrato.Campo2; }
            set { if (this.objContrato.Campo2 != value?.Trim()) { this.objContrato.Campo2 = value?.Trim(); OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo2")); } }
        }

        [DatabaseTableATR.DatabaseColumn("campo3", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo3
        {
            get { return this.objContrato.Campo3; }
            set { if (this.objContrato.Campo3 != value?.Trim()) { this.objContrato.Campo3 = value?.Trim(); OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo3")); } }
        }

        [DatabaseTableATR.DatabaseColumn("campo4", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo4
        {
            get { return this.objContrato.Campo4; }
            set { if (this.objContrato.Campo4 != value?.Trim()) { this.objContrato.Campo4 = value?.Trim(); OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo4")); } }
        }

        [DatabaseTableATR.DatabaseColumn("campo5", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo5
        {
            get { return this.objContrato.Campo5; }
            set { if (this.objContrato.Campo5 != value?.Trim()) { this.objContrato.Campo5 = value?.Trim(); OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo5")); } }
        }

        [DatabaseTableATR.DatabaseColumn("campo6", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo6
        {
            get { return this.objContrato.Campo6; }
            set { if (this.objContrato.Campo6 != value?.Trim()) { this.objContrato.Campo6 = value?.Trim(); OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo6")); } }
        }
        [DatabaseTableATR.DatabaseColumn("campo7", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo7
        {
            get { return this.objContrato.Campo7; }
            set { if (this.objContrato.Campo7 != value?.Trim()) { this.objContrato.Campo7 = value?.Trim(); OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo7")); } }
        }
        [DatabaseTableATR.DatabaseColumn("campo8", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo8
        {
            get { return this.objContrato.Campo8; }
            set { if (this.objContrato.Campo8 != value?.Trim()) { this.objContrato.Campo8 = value?.Trim(); OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo8")); } }
        }

        /// <summary>
        /// Co_Us_Mo and Fe_Us_Mo are plain auto-properties kept outside objContrato, so
        /// ObjetoContrato does not carry them. They are declared with CRUD 6 and CRUD 2.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("co_us_mo", DatabaseTableATR.ColumnDomain.Char, Size = 6, CRUD = 6)]
        public string Co_Us_Mo { get; set; }

        [DatabaseTableATR.DatabaseColumn("fe_us_mo", DatabaseTableATR.ColumnDomain.DateTime, CRUD = 2)]
        public DateTime Fe_Us_Mo { get; set; }
        #endregion

        #region Propiedades instanciadas
        /// <summary>
        /// Resets the visible fields to blank, false and today's dates, then lets the base apply
        /// its own defaults last. Campo1 to Campo8, Co_Us_Mo and Fe_Us_Mo are not touched here.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.Pk_Co_Cont = string.Empty;
            this.Des_Cont = string.Empty;
            this.Co_CalenLaboral = string.Empty;
            this.Fec_Inic = DateTime.Today;
            // Fec_Inic's setter moves Fec_Ult only when the date changes. If Fec_Inic already held
            // today, Fec_Ult would keep its old value, so this explicit assignment makes it
            // yesterday in both cases.
            this.Fec_Ult = this.Fec_Inic.AddDays(-1);
            // 1 selects the weekly branch in every date calculator of this class.
            this.Tip_Cont = 1;
            this.Cod_Ben = string.Empty;
            this.Co_Ingr = string.Empty;
            this.Cod_Cta = string.Empty;
            this.Cod_Caja = string.Empty;
            this.Forma_Pag = string.Empty;
            this.Dis_Cen = string.Empty;
            this.Cod_Suc = string.Empty;
            this.Tip_Vac = false;
            this.Vacaciones = false;
            this.Reposos = false;
            this.Ina_Justif = false;
            this.Ina_Injustif = false;
            this.Suspension = false;
            this.Otro1 = false;
            this.Otro2 = false;
            base.ValoresPorDefecto();
        }
        #endregion
        #endregion
        #region Metodos
        /// <summary>
        ///  Metodo que genera la fecha de los siguientes corte de las nominas de un determinado contrato
        /// </summary>
        /// <param name="tipoContrato">Tipo de contrato para calcular la siguiente fecha de corte de nomina</param>
        /// <param name="fechaInicio">Fecha de inicio del contrato</param>
        /// <param name="ultimaFecha">Ultima fecha de corte de nomina generada</param>
        /// <param name="Anterior">Indica si se calcula el corte anterior en lugar del siguiente</param>
        /// <returns>System.DateTime? o NULL</returns>
        public static DateTime? GenerarFechaSiguienteori(Int32 tipoContrato, DateTime fechaInicio, DateTime? ultimaFecha, bool Anterior)
        {
            //variables locales
            int ultimoDia, dia, mes, Siguiente, anio;
            bool bisiesto;
            DateTime fechaActual;
            // A null ultimaFecha is not handled: the .Value read below throws
            // InvalidOperationException. Every switch branch assigns FechaReturn, so the result is
            // never left null.
            DateTime? FechaReturn = null;

            //la ultima fecha nunca puede ser menor que la fecha inicio
            ultimaFecha = (ultimaFecha.Value < fechaInicio) ? fechaInicio : ultimaFecha;

            //se toma el dia de la ultima fecha para identificarlo cuando se trata de un contrato quincenal
            ultimoDia = ((DateTime)ultimaFecha).AddDays(-1).Day;
            // ultimoDia and anio come from the day before ultimaFecha, so a last date of
            // 2024-03-15 gives ultimoDia 14 and a last date of 2024-03-28 gives 27.
            dia = 0;

            //se extrae el año de la ultima fecha de generacion de nomina... es para calcular contrato quincenal
            anio = ((DateTime)ultimaFecha).AddDays(-1).Year;
            // True exactly when anio is divisible by 4. It is used only to size February in the
            // half-month branch, e.g. 2024 gives 29 days.
            bisiesto = anio % 4 == 0 || (anio % 400 == 0 && anio % 100 != 0);

            //si la fecha inicio es mayor a la ultima fecha y no es un contrato semanal se sustrae un dia
            if (!((ultimaFecha.HasValue && !(fechaInicio > ultimaFecha)) || tipoContrato == 1))
                ultimaFecha = ((DateTime)ultimaFecha).AddDays(-1);

            //se extrae la ultima fecha
            fechaActual = (DateTime)ultimaFecha;

            //se calcula si se trata de una sucesion hacia atras o hacia delante de la cantidad de dias a calcular
            Siguiente = (Anterior ? -1 : 1);

            //Se desprenden las reglas de calculos a usar
            switch (tipoContrato)
            {
                /*Para contrato semanal*/
                case 1:
                    //se aumenta al dia especificado del ciclo semanal
                    FechaReturn = ((DateTime)ultimaFecha).AddDays(Siguiente * 7);
                    // Example: ultimaFecha 2024-01-08 gives 2024-01-15, or 2024-01-01 when
                    // Anterior is set.
                    break;

                /*Para contrato quincenal*/
                case 2:
                    //Si el dia es 14 o es igual o mayor que 27 entonces, de lo contrario hay ciertas otras reglas diferentes 
                    if (ultimoDia == 14 || ultimoDia >= 27)
                    {
                        // In this branch ultimoDia is either 14 or 27 to 31, so the "<= 14" tests
                        // mean exactly 14 and the "15 to 31" tests mean 27 to 31. Going back from
                        // a 14th lands on the last day of the month before fechaActual's. Example:
                        // ultimaFecha 2024-03-15 gives dia 29, taken from 2024-02-29.
                        if (Anterior && ultimoDia <= 14)
                        {
                            DateTime fecTmp = new DateTime(fechaActual.Year, fechaActual.Month, 1);
                            fecTmp = fecTmp.AddDays(-1);
                            dia = fecTmp.Day;
                            if (ultimoDia < 14) dia = fechaActual.AddDays(-1 * 15).Day;
                        }
                        // A day from 27 to 31 means the last close ended a month. Going back then
                        // lands on the 15th of fechaActual's month, and going forward lands on the
                        // 15th of the next month.
                        if (Anterior && ultimoDia >= 15 && ultimoDia <= 31)
                        {
                            dia = 15;
                        }
                        // Going forward from a 14th takes the length of fechaActual's month: 31
                        // for the listed months, 29 or 28 for February depending on bisiesto, and
                        // 30 for the rest. Example: ultimaFecha 2024-02-15 gives dia 29.
                        if (!Anterior && ultimoDia <= 14)
                        {
                            if (fechaActual.Month == 1 || fechaActual.Month == 3 || fechaActual.Month == 5 || fechaActual.Month == 7 ||
                                fechaActual.Month == 8 || fechaActual.Month == 10 || fechaActual.Month == 12) dia = 31;
                            if (bisiesto && fechaActual.Month == 2 && dia == 0) dia = 29;
                            if (!bisiesto && fechaActual.Month == 2 && dia == 0) dia = 28;
                            if (dia == 0) dia = 30;
                            if (ultimoDia < 14) dia = fechaActual.AddDays(15).Day;
                        }
                        if (!Anterior && ultimoDia >= 15 && ultimoDia <= 31)
                        {
                            dia = 15;
                        }
                        // Handles the two steps that cross a year. ultimaFecha 2024-01-15 going
                        // back gives 2023, so the result is 2023-12-31. ultimaFecha 2024-12-28
                        // going forward gives 2025, so the result is 2025-01-15.
                        if (fechaActual.Month == 1 && Anterior && ultimoDia <= 14)
                            anio = fechaActual.AddYears(-1).Year;
                        else if (fechaActual.Month == 12 && !Anterior && ultimoDia > 14)
                            anio = fechaActual.AddYears(1).Year;
                        else
                            anio = fechaActual.Year;
                        // Placeholder only: since ultimoDia is 14 or 27 to 31 here, one of the two
                        // tests below always overwrites it.
                        mes = 1;

                        #region Calculo de Mes
                        // Example: ultimaFecha 2024-03-28 (ultimoDia 27) gives month 4, and so
                        // 2024-04-15, going forward. Going back it keeps month 3 and gives
                        // 2024-03-15.
                        if (ultimoDia <= 14)
                            mes = Anterior ? fechaActual.AddMonths(-1).Month : fechaActual.Month;

                        if (ultimoDia > 14 && ultimoDia <= 31)
                            mes = Anterior ? fechaActual.Month : fechaActual.AddMonths(1).Month;
                        #endregion
                    }
                    else
                    {
                        //se toma como base el dia de la fecha inicio y el dia de la quincena siguiente
                        DateTime finicEval = new DateTime(fechaInicio.Year, 4, Math.Min(fechaInicio.Day, 30));
                        // April is used as a fixed 30-day month to pair the start day with its
                        // half-month partner. Start day 10 pairs with 25, start day 20 wraps
                        // to 5, and start day 31 counts as 30, so it pairs with 15.
                        DateTime finicEvalQuincena = new DateTime(finicEval.Year, finicEval.Month, finicEval.AddDays(15).Day);
                        // diaInicio and diaQuincena are the two days of the month that open the
                        // start date's half-month periods. A start on the 10th gives 10 and 25.
                        int diaInicio = finicEval.Day;
                        int diaQuincena = finicEvalQuincena.Day;

                        // Unlike the branch above, the year rollover here tests ultimaFecha's own
                        // day rather than ultimoDia.
                        if (fechaActual.Month == 1 && Anterior && ((DateTime)ultimaFecha).Day <= 14)
                            anio = fechaActual.AddYears(-1).Year;
                        else if (fechaActual.Month == 12 && !Anterior && ((DateTime)ultimaFecha).Day > 14)
                            anio = fechaActual.AddYears(1).Year;
                        else
                            anio = fechaActual.Year;

                        // The month always moves by one: back only when Anterior is set and the
                        // last date falls on diaInicio, forward otherwise. Example with days 10
                        // and 25: ultimaFecha 2024-03-10 gives 2024-04-25 going forward and
                        // 2024-02-25 going back.
                        if (((DateTime)ultimaFecha).Day == diaInicio && Anterior)
                            mes = ((DateTime)ultimaFecha).AddMonths(-1).Month;
                        else
                            mes = ((DateTime)ultimaFecha).AddMonths(1).Month;

                        // A last date that falls on neither boundary day leaves dia at 0, and the
                        // DateTime constructor below then throws ArgumentOutOfRangeException.
                        dia = 0;
                        if (((DateTime)ultimaFecha).Day == diaInicio) dia = diaQuincena;
                        if (((DateTime)ultimaFecha).Day == diaQuincena) dia = diaInicio;
                    }
                    FechaReturn = new DateTime(anio, mes, dia);

                    break;

                /*Para contrato mensual*/
                case 3:
                case 5:
                    FechaReturn = ((DateTime)ultimaFecha).AddMonths(Siguiente);
                    // A start on the 1st snaps the result to the end of its month. Otherwise the
                    // day is ultimoDia, clamped to the month's length. Examples: ultimaFecha
                    // 2024-02-29 with a start on the 1st gives 2024-03-31; ultimaFecha 2024-01-31
                    // with a start on the 31st gives ultimoDia 30, clamped to 2024-02-29.
                    dia = (fechaInicio.Day == 1) ? DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month) : Math.Min(ultimoDia, DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month));
                    FechaReturn = new DateTime(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month, dia);
                    break;

                /*Para contrato Trimestral*/
                case 6:
                    FechaReturn = ((DateTime)ultimaFecha).AddMonths(Siguiente * 3);
                    // Same day rule as the monthly case, stepping three months. The semestral and
                    // annual cases below repeat it with six months and one year.
                    dia = (fechaInicio.Day == 1) ? DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month) : Math.Min(ultimoDia, DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month));
                    FechaReturn = new DateTime(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month, dia);
                    break;

                /*Para contrato semestral*/
                case 7:
                    FechaReturn = ((DateTime)ultimaFecha).AddMonths(Siguiente * 6);
                    dia = (fechaInicio.Day == 1) ? DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month) : Math.Min(ultimoDia, DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month));
                    FechaReturn = new DateTime(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month, dia);
                    break;

                /*Para contrato anual*/
                case 8:
                    FechaReturn = ((DateTime)ultimaFecha).AddYears(Siguiente);
                    dia = (fechaInicio.Day == 1) ? DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month) : Math.Min(ultimoDia, DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month));
                    FechaReturn = new DateTime(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month, dia);
                    break;

                /*Para contrato diario*/
                default:
                    if (fechaInicio.Subtract((DateTime)ultimaFecha).Days >= 1) //Esto para que fechaultimanomina no sea mayor que el fechainicio del contrato para que no se salte fechatiles de pago
                        ultimaFecha = (((DateTime)ultimaFecha).AddDays(fechaInicio.Subtract((DateTime)ultimaFecha).Days - 1));
                    // Any type without its own case, including 4, moves exactly one day. Example:
                    // 2024-01-31 gives 2024-02-01, or 2024-01-30 going back.
                    FechaReturn = ((DateTime)ultimaFecha).AddDays(Siguiente);
                    break;
            }

            return (DateTime?)FechaReturn;
        }
        /// <summary>
        /// Metodo que genera la fecha de los siguientes corte de las nominas de un determinado contrato
        /// </summary>
        /// <param name="tipoContrato">Tipo de contrato para calcular la siguiente fecha de corte de nomina</param>
        /// <param name="fechaInicio">Fecha de inicio del contrato</param>
        /// <param name="ultimaFecha">Ultima fecha de corte de nomina generada</param>
        /// <returns>System.DateTime? o NULL</returns>
        public static DateTime? GenerarFechaSiguiente(Int32 tipoContrato, DateTime fechaInicio, DateTime? ultimaFecha)
        {
            //variables locales
            int ultimoDia, dia, mes, anio;
            bool bisiesto;
            DateTime fechaActual;
            // Forward-only variant. It does not clamp ultimaFecha to fechaInicio first, and a null
            // ultimaFecha makes the first cast below throw InvalidOperationException.
            DateTime? FechaReturn = null;

            //se toma el dia de la ultima fecha para identificarlo cuando se trata de un contrato quincenal
            ultimoDia = ((DateTime)ultimaFecha).AddDays(-1).Day;
            mes = 0;
            dia = 0;

            //se extrae el año de la ultima fecha de generacion de nomina... es para calcular contrato quincenal
            anio = ((DateTime)ultimaFecha).AddDays(-1).Year;
            bisiesto = anio % 4 == 0 || (anio % 400 == 0 && anio % 100 != 0);

            //se extrae la ultima fecha
            fechaActual = (DateTime)ultimaFecha;

            //Se desprenden las reglas de calculos a usar
            switch (tipoContrato)
            {
                /*Para contrato semanal*/
                case 1:
                    //se aumenta al dia especificado del ciclo semanal
                    FechaReturn = ((DateTime)ultimaFecha).AddDays(7);
                    // Example: ultimaFecha 2024-01-08 gives 2024-01-15.
                    break;

                /*Para contrato quincenal*/
                case 2:
                    //Si el dia es 14 o es igual o mayor que 27 entonces, de lo contrario hay ciertas otras reglas diferentes 
                    if (ultimoDia == 14 || ultimoDia >= 27)
                    {
                        // Only ultimoDia 14 reaches this block in this branch. It sets dia and mes
                        // to the last day of fechaActual's month, and the month-length checks
                        // right after keep that value. Example: ultimaFecha 2024-02-15 gives
                        // 2024-02-29.
                        if (ultimoDia <= 14)
                        {
                            DateTime fecTmp = new DateTime(fechaActual.Year, fechaActual.Month, 1);
                            fecTmp = fecTmp.AddMonths(1);
                            fecTmp = fecTmp.AddDays(-1);
                            dia = fecTmp.Day;
                            mes = fecTmp.Month;
                            if (ultimoDia < 14) dia = fechaActual.AddDays(-1 * 15).Day;
                        }
                        if (ultimoDia <= 14)
                        {
                            if (fechaActual.Month == 1 || fechaActual.Month == 3 || fechaActual.Month == 5 || fechaActual.Month == 7 ||
                                fechaActual.Month == 8 || fechaActual.Month == 10 || fechaActual.Month == 12) dia = 31;
                            if (bisiesto && fechaActual.Month == 2 && dia == 0) dia = 29;
                            if (!bisiesto && fechaActual.Month == 2 && dia == 0) dia = 28;
                            if (dia == 0) dia = 30;
                            if (ultimoDia < 14) dia = fechaActual.AddDays(15).Day;
                        }
                        // A last close on the 27th to 31st moves to the 15th of the month after
                        // ultimaFecha's. Example: ultimaFecha 2024-12-28 gives 2025-01-15, the
                        // year coming from the December test below.
                        if (ultimoDia >= 15 && ultimoDia <= 31)
                        {
                            dia = 15;
                            mes = ((DateTime)ultimaFecha).AddMonths(1).Month;
                        }
                        // Both January outcomes keep the year; only December with a day past 14
                        // rolls into the next year.
                        if (fechaActual.Month == 1 && ultimoDia <= 14)
                            anio = fechaActual.Year;
                        else if (fechaActual.Month == 12 && ultimoDia > 14)
                            anio = fechaActual.AddYears(1).Year;
                        else
                            anio = fechaActual.Year;
                    }
                    else
                    {
                        //se toma como base el dia de la quincena siguiente a la fecha inicio
                        DateTime finicEval = new DateTime(fechaInicio.Year, 4, Math.Min(fechaInicio.Day, 30));
                        DateTime finicEvalQuincena = new DateTime(finicEval.Year, finicEval.Month, finicEval.AddDays(15).Day);
                        // When ultimoDia is neither 14 nor 27 or more, the result depends on
                        // fechaInicio alone. It takes the year and month of the start plus 15
                        // days, and the day matched to the start day in April. Examples: start
                        // 2024-03-10 gives 2024-03-25; start 2024-03-20 gives 2024-04-05.
                        anio = fechaInicio.AddDays(15).Year;
                        mes = fechaInicio.AddDays(15).Month;
                        dia = finicEvalQuincena.Day;
                    }
                    FechaReturn = new DateTime(anio, mes, dia);
                    
                    break;

                /*Para contrato mensual*/
                case 3:
                case 5:
                    // The monthly result also ignores ultimaFecha. A start on the 1st gives the
                    // last day of the start month; any other start gives the start plus one month.
                    // Examples: 2024-03-01 gives 2024-03-31; 2024-01-31 gives 2024-02-29.
                    dia = (fechaInicio.Day != 1) ? fechaInicio.AddMonths(1).Day : DateTime.DaysInMonth(fechaInicio.Year, fechaInicio.Month);
                    mes = (fechaInicio.Day != 1) ? Convert.ToInt16(fechaInicio.AddMonths(1).Month) :  Convert.ToInt16(fechaInicio.Month);
                    FechaReturn = new DateTime((fechaInicio.Day != 1) ? fechaInicio.AddMonths(1).Year : fechaInicio.Year, mes, dia);
                    break;

                /*Para contrato Trimestral*/
                case 6:
                    // Steps three months from ultimaFecha and then applies the day rule: a start
                    // on the 1st gives month end, otherwise ultimoDia clamped to the month's
                    // length. Example: start day 15 and ultimaFecha 2024-01-15 give ultimoDia 14,
                    // so the result is 2024-04-14. The six-month and one-year cases below work the
                    // same way.
                    FechaReturn = ((DateTime)ultimaFecha).AddMonths(3);
                    dia = (fechaInicio.Day == 1) ? DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month) : Math.Min(ultimoDia, DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month));
                    FechaReturn = new DateTime(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month, dia);
                    break;

                /*Para contrato semestral*/
                case 7:
                    FechaReturn = ((DateTime)ultimaFecha).AddMonths(6);
                    dia = (fechaInicio.Day == 1) ? DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month) : Math.Min(ultimoDia, DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month));
                    FechaReturn = new DateTime(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month, dia);
                    break;

                /*Para contrato anual*/
                case 8:
                    FechaReturn = ((DateTime)ultimaFecha).AddYears(1);
                    dia = (fechaInicio.Day == 1) ? DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month) : Math.Min(ultimoDia, DateTime.DaysInMonth(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month));
                    FechaReturn = new DateTime(((DateTime)FechaReturn).Year, ((DateTime)FechaReturn).Month, dia);
                    break;

                /*Para contrato diario*/
                default:
                    // When the start is at least a day after ultimaFecha, ultimaFecha first moves
                    // to the day before the start, so the result is the start itself. Example:
                    // start 2024-05-10 with ultimaFecha 2024-05-01 gives 2024-05-10; ultimaFecha
                    // 2024-05-20 gives 2024-05-21.
                    if (fechaInicio.Subtract((DateTime)ultimaFecha).Days >= 1) //Esto para que fechaultimanomina no sea mayor que el fechainicio del contrato para que no se salte fechatiles de pago
                        ultimaFecha = (((DateTime)ultimaFecha).AddDays(fechaInicio.Subtract((DateTime)ultimaFecha).Days - 1));
                    FechaReturn = ((DateTime)ultimaFecha).AddDays(1);
                    break;
            }

            return (DateTime?)FechaReturn;
        }
        /// <summary>
        /// Metodo que genera la fecha de los siguientes corte de las nominas de un determinado contrato
        /// </summary>
        /// <param name="tipoContrato">Tipo de contrato para calcular la siguiente fecha de corte de nomina</param>
        /// <param name="pFechaInicioContrato">Fecha de inicio del contrato</param>
        /// <param name="pCierreUltimaNomina">Ultima fecha de corte de nomina generada</param>
        /// <returns>System.DateTime</returns>
        public static DateTime GenerarFechaSiguienteCierreNomina(Int32 tipoContrato, DateTime pFechaInicioContrato, DateTime? pCierreUltimaNomina, bool pNext)
        {
            DateTime pFechaBase;

            // A last close after the start makes the base the day after it, the first day not yet
            // closed. A close equal to or before the start, or a null close, uses the value as is.
            // A null passes through Convert.ToDateTime as DateTime.MinValue, which the callee then
            // replaces with the start date.
            if (pFechaInicioContrato < pCierreUltimaNomina)
            {
                pFechaBase = pCierreUltimaNomina.Value.AddDays(1);
            }
            else pFechaBase = Convert.ToDateTime(pCierreUltimaNomina);


            // The start-date parameter is reused to hold the period start that comes back.
            pFechaInicioContrato = GenerarFechaSiguienteInicioContrato(tipoContrato,
                pFechaInicioContrato,
                pFechaBase,
                pNext);

            // Subtracting a day turns a period start into the close of the period before it.
            // Example: monthly, start 2024-01-10, last close 2024-02-09. The base is 2024-02-10
            // and the next start 2024-03-10, so 2024-03-09 is returned. With pNext false the start
            // 2024-01-10 comes back, so 2024-01-09 is returned.
            return pFechaInicioContrato.AddDays(-1);
        }

        public static DateTime GenerarFechaSiguienteInicioContrato(Int32 tipoContrato, DateTime pFechaInicio, DateTime pFechaBase, bool pNext)
        {
            // FechaRetorno keeps the base exactly as passed in. The next line clamps only
            // pFechaBase up to the start, and the half-month backward branch still reads this
            // unclamped value.
            DateTime FechaRetorno = pFechaBase;
            if (pFechaInicio > pFechaBase) pFechaBase = pFechaInicio;

            // Counts whole periods from the start date. Each boundary is computed from the start,
            // not from the previous boundary.
            int PosicionCalculo;

            switch (tipoContrato)
            {
                case 1: //Semanal

                    FechaRetorno = pFechaInicio;
                    PosicionCalculo = 0;

                    // Advances week by week until the first boundary strictly after the base.
                    // PosicionCalculo then indexes that boundary. Example: start 2024-01-01 and
                    // base 2024-01-10 pass 2024-01-08 and stop at 2024-01-15, leaving 2.
                    while (FechaRetorno <= pFechaBase)
                        FechaRetorno = pFechaInicio.AddDays((++PosicionCalculo) * 7);

                    // Forward returns that boundary. Backward returns the boundary two steps
                    // earlier, but never earlier than the start. In the example: 2024-01-15
                    // forward, 2024-01-01 back. A base of 2024-01-20 would give 2024-01-08 back.
                    FechaRetorno = pNext ? pFechaInicio.AddDays(PosicionCalculo * 7) : pFechaInicio.AddDays((PosicionCalculo - 2) * 7) > pFechaInicio ? pFechaInicio.AddDays((PosicionCalculo - 2) * 7) : pFechaInicio;

                    break;

                case 2: //Quincenal

                    if (pNext)
                        if (pFechaInicio.Day <= 15)
                        {
                            // Start in the first half and base in the first half: the boundary is
                            // 15 days after the base, capped at the last day of the base's month.
                            // Examples: base 2024-02-10 gives 2024-02-25; base 2024-02-15 gives
                            // 2024-02-29, because 2024-03-01 is past the cap.
                            if (pFechaBase.Day <= 15)
                            {
                                DateTime NextM = new DateTime(pFechaBase.Year, pFechaBase.Month, 1);
                                NextM = NextM.AddMonths(1);

                                DateTime DiaTmp = NextM.AddDays(-1);

                                if (DiaTmp < pFechaBase.AddDays(15))
                                    FechaRetorno = DiaTmp;
                                else FechaRetorno = pFechaBase.AddDays(15);
                            }
                            else
                            {
                                // Base in the second half: the start's day in the following month.
                                // Example: start day 5 and base 2024-02-20 give 2024-03-05. The
                                // start day is at most 15 here, so the constructor always gets a
                                // valid day.
                                FechaRetorno = new DateTime(pFechaBase.Year, pFechaBase.Month, pFechaInicio.Day);
                                FechaRetorno = FechaRetorno.AddMonths(1);
                            }
                        }
                        else
                        {
                            // Start after the 15th and base in the first half: the start's day in
                            // the base's month, clamped to that month's length. Example: start day
                            // 31 and base 2024-02-10 give 2024-02-29.
                            if (pFechaBase.Day <= 15)
                                FechaRetorno = new DateTime(pFechaBase.Year, pFechaBase.Month, Math.Min(pFechaInicio.Day,
                                    DateTime.DaysInMonth(pFechaBase.Year, pFechaBase.Month)));
                            else
                            {
                                // Base in the second half: the day 15 days before the start,
                                // capped at 15, in the month after the base. Example: start
                                // 2024-01-20 gives day 5, so base 2024-02-25 yields 2024-03-05.
                                DateTime NC = pFechaInicio.AddDays(-15);
                                int MinTmp = Math.Min(NC.Day, 15);
                                FechaRetorno = pFechaBase.AddMonths(1);
                                FechaRetorno = new DateTime(FechaRetorno.Year, FechaRetorno.Month, MinTmp);
                            }
                        }
                    else
                    {
                        // Going back reuses the forward rule through recursion. The recursive
                        // calls always pass true, so the recursion is never more than one level
                        // deep.
                        if (pFechaInicio.Day <= 15)
                        {
                            // Base in the first half: the forward boundary from a base one month
                            // earlier. Example: start day 5 and base 2024-03-10 ask from
                            // 2024-02-10 and get 2024-02-25. With the base in the second half the
                            // start's day is placed in the unclamped base's month, e.g. base
                            // 2024-03-20 gives 2024-03-05.
                            if (pFechaBase.Day <= 15)
                                FechaRetorno = GenerarFechaSiguienteInicioContrato(tipoContrato, pFechaInicio, pFechaBase.AddMonths(-1), true);
                            else FechaRetorno = new DateTime(FechaRetorno.Year, FechaRetorno.Month, pFechaInicio.Day);
                        }
                        else
                        {
                            // Start after the 15th and base in the first half: the forward
                            // boundary from one month earlier. Example: start day 20 and base
                            // 2024-03-10 give 2024-02-20.
                            if (pFechaBase.Day <= 15)
                                FechaRetorno = GenerarFechaSiguienteInicioContrato(tipoContrato, pFechaInicio, pFechaBase.AddMonths(-1), true);
                            else
                            {
                                // Base in the second half: the forward boundary, moved back one
                                // month. Example: start 2024-01-20 and base 2024-02-25 give
                                // 2024-03-05, then 2024-02-05.
                                DateTime NextIni = GenerarFechaSiguienteInicioContrato(tipoContrato, pFechaInicio, pFechaBase, true);
                                FechaRetorno = NextIni.AddMonths(-1);
                            }
                        }

                        // A backward result is never earlier than the contract start.
                        FechaRetorno = FechaRetorno > pFechaInicio ? FechaRetorno : pFechaInicio;
                    }
                    

                    break;

                case 3: //Mensual
                // Case 5 shares the monthly rule.
                case 5: //Aperturado

                    FechaRetorno = pFechaInicio;

                    PosicionCalculo = 0;

                    // Each boundary is the start plus n months, so month-end clamping never builds
                    // up. A start on 2024-01-31 gives 2024-02-29, then 2024-03-31, then
                    // 2024-04-30. The forward and two-back selection below matches the weekly
                    // case.
                    while (FechaRetorno <= pFechaBase)
                        FechaRetorno = pFechaInicio.AddMonths(++PosicionCalculo);

                    FechaRetorno = pNext ? pFechaInicio.AddMonths(PosicionCalculo) : pFechaInicio.AddMonths(PosicionCalculo - 2) > pFechaInicio ? pFechaInicio.AddMonths(PosicionCalculo - 2) : pFechaInicio;
                    break;
                case 6: //Trimestral

                    FechaRetorno = pFechaInicio;

                    PosicionCalculo = 0;

                    // Same scheme in steps of three months. Example: start 2024-01-15 and base
                    // 2024-05-01 stop at 2024-07-15 with PosicionCalculo 2, so going back returns
                    // the start.
                    while (FechaRetorno <= pFechaBase)
                        FechaRetorno = pFechaInicio.AddMonths(((++PosicionCalculo) * 3));

                    FechaRetorno = pNext ? pFechaInicio.AddMonths(PosicionCalculo * 3) : pFechaInicio.AddMonths((PosicionCalculo - 2) * 3) > pFechaInicio ? pFechaInicio.AddMonths((PosicionCalculo - 2) * 3) : pFechaInicio;

                    break;
                case 7: //Semestral

                    FechaRetorno = pFechaInicio;

                    PosicionCalculo = 0;

                    // Same scheme in steps of six months.
                    while (FechaRetorno <= pFechaBase)
                        FechaRetorno = pFechaInicio.AddMonths(((++PosicionCalculo) * 6));

                    FechaRetorno = pNext ? pFechaInicio.AddMonths(PosicionCalculo * 6) : pFechaInicio.AddMonths((PosicionCalculo - 2) * 6) > pFechaInicio ? pFechaInicio.AddMonths((PosicionCalculo - 2) * 6) : pFechaInicio;

                    break;
                case 8: //Anual

                    FechaRetorno = pFechaInicio;

                    PosicionCalculo = 0;

                    // Same scheme in whole years. AddYears clamps a 29 February start to 28
                    // February in later years, e.g. 2024-02-29 plus one year gives 2025-02-28.
                    while (FechaRetorno <= pFechaBase)
                        FechaRetorno = pFechaInicio.AddYears(++PosicionCalculo);

                    FechaRetorno = pNext ? pFechaInicio.AddYears(PosicionCalculo) : pFechaInicio.AddYears(PosicionCalculo - 2) > pFechaInicio ? pFechaInicio.AddYears(PosicionCalculo - 2) : pFechaInicio;

                    break;
                default:

                    // Any other type is daily: forward is the day after the base, backward is the
                    // day before it, but not earlier than the start. Example: start 2024-01-10 and
                    // base 2024-01-10 give 2024-01-11 forward and 2024-01-10 back.
                    if (pNext) FechaRetorno = pFechaBase.AddDays(1);
                    else FechaRetorno = pFechaBase.AddDays(-1) > pFechaInicio ? pFechaBase.AddDays(-1) : pFechaInicio;

                    break;
            }

            return FechaRetorno;
        }
        #endregion
        #region Llamados a metodos a serviciosContrato
        /// <summary>
        /// Runs the base setup first, then builds a fresh proxy on every call. The proxy gets a
        /// token wrapping DrararaBO.Instancia, stored in both the inherited field and the proxy.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            this.objServiciosContrato = new Drarara.Nomina.BusinessObject.ContratoServices.Contrato();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosContrato.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // The timeout comes from the TiempoEspera appSetting. A missing key yields null, which
            // Convert.ToInt32 turns into 0, and a non-numeric value throws FormatException.
            this.objServiciosContrato.Timeout = System.Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        #region ArmarObtenerObjeto
        /// <summary>
        /// Manda a llamar metodo con la peticion para traer el objeto completo buscando sus propiedades por su llave primaria: Co_cont
        /// </summary>
        /// <param name="ObjPk_Contrato"></param>
        /// <returns></returns>
        [DatabaseTableATR.DatabaseMethod("pSeleccionarContrato", TipoOperacion = DatabaseTableATR.Buscar)]
        protected override ContratoBO ArmarObtenerObjeto(PK_ContratoBO ObjPk_Contrato)
        {
            this.IniServicios();
            // The key is sent as XML and the reply is deserialized into a new ContratoBO, which is
            // returned. This instance's own values are not changed here.
            ContratoBO ObjContratoBO = objGeneralBOMetodos.Deserializar<ContratoBO>(objServiciosContrato.ObtenerObjeto(ObjPk_Contrato.ConvertirAXml()));
            return ObjContratoBO;
        }
        #endregion
        #region ArmarPrimero
        /// <summary>
        /// Manda a llamar metodo con la peticion para traer Primero
        /// </summary>
        /// <returns></returns>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override ContratoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // Returns a new object deserialized from the service's reply, with no key sent.
            // ArmarUltimo below works the same way.
            ContratoBO ObjContratoBO = objGeneralBOMetodos.Deserializar<ContratoBO>(this.objServiciosContrato.ObtenerPrimero());
            return ObjContratoBO;
        }
        #endregion
        #region ArmarUltimo
        /// <summary>
        /// Manda a llamar metodo con la peticion para traer Ultimo
        /// </summary>
        /// <returns></returns>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override ContratoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            ContratoBO ObjContratoBO = objGeneralBOMetodos.Deserializar<ContratoBO>(this.objServiciosContrato.ObtenerUltimo());
            return ObjContratoBO;
        }
        #endregion
        #region ArmarSiguiente
        /// <summary>
        /// Manda a llamar metodo con la peticion para traer Siguiente
        /// </summary>
        /// <returns></returns>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override ContratoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // The key is built from this.Original, not from the current Pk_Co_Cont, and the
            // service's reply becomes a new ContratoBO.
            PK_ContratoBO pkContrato = new PK_ContratoBO(this.Original);
            ContratoBO ObjContratoBO = objGeneralBOMetodos.Deserializar<ContratoBO>(this.objServiciosContrato.ObtenerSiguiente(pkContrato.ConvertirAXml()));
            return ObjContratoBO;
        }
        #endregion
        #region ArmarAnterior
        /// <summary>
        /// Manda a llamar metodo con la peticion para traer Anterior
        /// </summary>
        /// <returns></returns>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override ContratoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // Same as ArmarSiguiente, except that the service is asked for the record before the
            // one in this.Original.
            PK_ContratoBO pkContrato = new PK_ContratoBO(this.Original);
            ContratoBO ObjContratoBO = objGeneralBOMetodos.Deserializar<ContratoBO>(this.objServiciosContrato.ObtenerAnterior(pkContrato.ConvertirAXml()));
            return ObjContratoBO;
        }
        #endregion
        #region ArmarInsertar
        /// <summary>
        /// Manda a llamar metodo con la peticion para realizar la Insercion del Objeto
        /// </summary>
        /// <param name="ObjContratoBO"></param>
        [DatabaseTableATR.DatabaseMethod("pInsertarContrato", TipoOperacion = DatabaseTableATR.Crear)]
        [DatabaseTableATR.DatabaseMethod("pEliminarContrato", TipoOperacion = DatabaseTableATR.Eliminar)]
        [DatabaseTableATR.DatabaseMethod("pActualizarContrato", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref ContratoBO ObjContratoBO)
        {
            // Serves insert, delete and update alike, as its three DatabaseMethod attributes
            // declare. The whole object goes out as XML. The DataBaseBO reply is copied back onto
            // the passed object, and ReiniciarObjetoViejo is called after that copy, on the
            // updated object.
            this.IniServicios();
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosContrato.Actualizar(ObjContratoBO.ConvertirAXml()));
            ObjContratoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            ObjContratoBO.ReiniciarObjetoViejo();
        }
        #endregion
        #region ArmarProximoCodigo
        /// <summary>
        /// Manda a llamar metodo con la peticion para obtener el proximo nro.
        /// </summary>
        [DatabaseTableATR.DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            // The prefix goes to the service unchanged, and its string reply is returned as the
            // next code.
            this.IniServicios();
            return objServiciosContrato.ObtenerProximoCodigo(sPrefijo);
        }
        #endregion

        public Drarara.Nomina.Objeto.Usuario.UContrato ObjetoContrato()
        {
            // Returns the internal UContrato itself, not a copy. Changes made through it skip the
            // setters and their change notifications, and it does not include Co_Us_Mo or
            // Fe_Us_Mo.
            return this.objContrato;
        }

        #endregion
    }
}
