/*
 * Holds the three-part key for table SCPRESU: a number plus a year and a month. Year, month and
 * day are all read from and written to one DateTime, so each setter rebuilds the date from the
 * other parts.
 */
using System;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Data.Sql;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.ComponentModel.Design;
using System.Data.SqlClient;

using static Drarara.BusinessObject.DatabaseTableATR;
namespace Drarara.BusinessObject
{
    [DatabaseTable("SCPRESU")]
    [DatabaseColumn("Columna1", ColumnDomain.VarChar, 20, ValorCtte = "anho", CRUD = Read | Find)]
    [DatabaseColumn("Columna2", ColumnDomain.VarChar, 20, ValorCtte = "mes", CRUD = Read | Find)]
    [DatabaseColumn("Columna3", ColumnDomain.VarChar, 20, ValorCtte = "comp_num", CRUD = Read | Find)]

    [Serializable]
    public class PK_ComprobantePresupuestoBO : ProfitPlusPkBO<PK_ComprobantePresupuestoBO>, IPKComprobantePresupuestoBO
    {
        #region Propiedades
        protected int pk_comp_num;
        /// <summary>
        /// The number is mapped three ways: as CampoClave3 for read and find, as COMP_NUM for
        /// create, read and find, and as COMP_NUMOri for update and delete.
        /// </summary>
        [DatabaseColumn("CampoClave3", ColumnDomain.Integer, IsPk = true, CRUD = Read | Find)]
        [DatabaseColumn("COMP_NUM", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read | Find)]
        [DatabaseColumn("COMP_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = Update | Delete)]
        public Int32 Pk_Comp_Num
        {
            get { return this.pk_comp_num; }
            set { this.pk_comp_num = value; }
        }

        protected DateTime pk_fecha_emision;
        /// <summary>
        /// Has no column mapping of its own; the database sees its parts only through Pk_Anho and
        /// Pk_Mes, and the day is not mapped at all.
        /// </summary>
        public DateTime Pk_Fecha_Emision
        {
            get { return this.pk_fecha_emision; }
            set { this.pk_fecha_emision = value; }
        }

        public Int32 Pk_Dia
        {
            get { return Pk_Fecha_Emision.Day; }
            // Keeps year and month as they are, so a day the month lacks, such as 31 in April,
            // throws ArgumentOutOfRangeException.
            set { Pk_Fecha_Emision = new DateTime(Pk_Anho, Pk_Mes, value); }
        }

        [DatabaseColumn("CampoClave2", ColumnDomain.Integer, IsPk = true, CRUD = Read | Find)]
        [DatabaseColumn("MES", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read | Find)]
        [DatabaseColumn("MESOri", ColumnDomain.Integer, IsPk = true, CRUD = Update | Delete)]
        public Int32 Pk_Mes
        {
            get { return Pk_Fecha_Emision.Month; }
            // Keeps the current day, up to the last day of the month: day 31 moved to month 4 gives 30.
            set { Pk_Fecha_Emision = new DateTime(Pk_Anho, value , Math.Min(Pk_Dia, DateTime.DaysInMonth(Pk_Anho, value))); }
        }

        [DatabaseColumn("CampoClave1", ColumnDomain.Integer, IsPk = true, CRUD = Read | Find)]
        [DatabaseColumn("ANHO", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read | Find)]
        [DatabaseColumn("ANHOOri", ColumnDomain.Integer, IsPk = true, CRUD = Update | Delete)]
        public Int32 Pk_Anho
        {
            get { return Pk_Fecha_Emision.Year; }
            // The day is kept as is: from 29 February of a leap year, setting a non-leap year throws.
            set { Pk_Fecha_Emision = new DateTime(value, Pk_Mes, Pk_Dia); }
        }

        #endregion Propiedades


        #region Constructores
        public PK_ComprobantePresupuestoBO()
        {
        }

        public PK_ComprobantePresupuestoBO(ComprobantePresupuestoBO objComprobantePresupuesto): base(objComprobantePresupuesto)
        {
        }
        #endregion Constructores


        #region Operaciones Propias de la Clase

        public override void ValoresPorDefectoPk()
        {
            Pk_Comp_Num = 0;
            // Day 1 is valid in every month, so starting from this default, Pk_Mes and Pk_Anho can
            // be set in either order without throwing.
            Pk_Fecha_Emision = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // A new eight-byte array each time, not shared with any other key object.
            Marca_Tiempo = new byte[8];
        }
        #endregion Operaciones Propias de la Clase
    }
}
