/*
 * Holds the composite key for a row of SNREN_CR. The key has five parts: calendar code, employee
 * code, date, date code and department. Unlike the record classes, its setters only store values
 * and raise no change notification. ValoresPorDefectoPk resets all five parts to empty strings,
 * zero or today's date. Building the key from a FechaCalendarioRotativoBO is left to the base
 * class.
 */
using System;
using System.Xml.Serialization;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [DatabaseTable("SNREN_CR")]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.Char, Size = 12, CRUD = 16, ValorCtte = "co_calen")]
    [DatabaseColumnAttribute("Columna2", ColumnDomain.Char, Size = 17, CRUD = 16, ValorCtte = "cod_emp")]
    public class PK_FechaCalendarioRotativoBO : ProfitPlusPkBaseBO, IPKFechaCalendarioRotativoBO
    {
        private string pk_co_calen;
        /// <summary>
        /// The calendar code is mapped both as the generic CampoClave1 and as Co_Calen, each with
        /// its own CRUD value. Pk_Cod_Emp is mapped the same way, as CampoClave2 and Cod_Emp.
        /// </summary>
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 16)]
        [DatabaseColumnAttribute("Co_Calen", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 10)]
        public string Pk_Co_Calen
        {
            get { return pk_co_calen; }
            set
            {
                if (pk_co_calen != value)
                {
                    pk_co_calen = value;
                }
            }
        }

        private string pk_cod_emp;
        [DatabaseColumnAttribute("CampoClave2", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = 16)]
        [DatabaseColumnAttribute("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = 10)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set
            {
                if (pk_cod_emp != value)
                {
                    pk_cod_emp = value;
                }
            }
        }

        private DateTime pk_fecha;
        /// <summary>
        /// Fecha, Co_Fecha and co_depart each have a single mapping. co_depart is VarChar, while
        /// the other text key parts are Char.
        /// </summary>
        [DatabaseColumnAttribute("Fecha", ColumnDomain.SmallDateTime, IsPk = true, CRUD = 10)]
        public DateTime Pk_Fecha
        {
            get { return pk_fecha; }
            set
            {
                if (pk_fecha != value)
                {
                    pk_fecha = value;
                }
            }
        }

        private int pk_co_fecha;
        [DatabaseColumnAttribute("Co_Fecha", ColumnDomain.Integer, IsPk = true, CRUD = 10)]
        public int Pk_Co_Fecha
        {
            get { return pk_co_fecha; }
            set
            {
                if (pk_co_fecha != value)
                {
                    pk_co_fecha = value;
                }
            }
        }

        private string pk_co_depart;
        [DatabaseColumnAttribute("co_depart", ColumnDomain.VarChar, Size = 12, IsPk = true, CRUD = 10)]
        public string Pk_Co_Depart
        {
            get { return pk_co_depart; }
            set
            {
                if (pk_co_depart != value)
                {
                    pk_co_depart = value;
                }
            }
        }

        public PK_FechaCalendarioRotativoBO()
        { }

        /// <summary>
        /// The body is empty, so filling the key parts from objCalenRotativoBO depends entirely on
        /// the base constructor.
        /// </summary>
        public PK_FechaCalendarioRotativoBO(FechaCalendarioRotativoBO objCalenRotativoBO)
            : base(objCalenRotativoBO)
        { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Calen = string.Empty;
            Pk_Cod_Emp = string.Empty;
            // DateTime.Today gives the current date at midnight, so the default date key carries
            // no time of day.
            Pk_Fecha = DateTime.Today;
            Pk_Co_Depart = string.Empty;            
            Pk_Co_Fecha = 0;
        }
    }
}
