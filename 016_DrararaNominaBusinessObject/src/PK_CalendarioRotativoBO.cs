using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de BO correspondiente a la tabla SNCALENROTA
    /// </summary>
    [DatabaseTableAttribute("SNCALENROTA")]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_calen")]
    [Serializable]
    public class PK_CalendarioRotativoBO : ProfitPlusPkBaseBO, IPKCalendarioRotativoBO
    {
        ///<summary>
        /// Propiedad Pk_Co_Calen
        /// </summary>
        protected string pk_Co_Calen;

        /// <summary>
        /// Propiedad pk_Co_Departamento
        /// </summary>
        protected string pk_Co_Departamento;

        /// <summary>
        /// mes and anho are marked IsPk but mapped only for FILTRO, not for SEARCH, DELETE or
        /// WHERE.
        /// </summary>
        private int mes;

        private int anho;
        /// <summary>
        /// Constructor sin parámetros
        /// </summary>
        public PK_CalendarioRotativoBO()
            : base()
        { }

        /// <summary>
        /// Constructor con parámetro
        /// </summary>
        /// <param name="objCalendarioRotativoBO">Objeto del cual se obtendrá la clave primaria</param>
        public PK_CalendarioRotativoBO(CalendarioRotativoBO objCalendarioRotativoBO)
            : base(objCalendarioRotativoBO)
        { }

        #region Propiedades
        /// <summary>
        /// Propiedad Pk_Co_Calen
        /// </summary>
        [DatabaseColumnAttribute("Co_Calen", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Select | CRUD.Delete))]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.VarChar,Size=20, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Pk_Co_Calen
        {
            // The same code maps as Char 12 for SEARCH and DELETE but as VarChar 20 for
            // CampoClave1 in WHERE. The class-level Columna1 is Char 12.
            set
            {
                if (this.pk_Co_Calen != value)
                {
                    this.pk_Co_Calen = value;
                }
            }
            get { return this.pk_Co_Calen; }
        }

        /// <summary>
        /// Propiedad pk_Co_Departamento
        /// </summary>
        [DatabaseColumnAttribute("Co_Depart", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Departamento
        {
            // The department takes part only in DELETE, together with Co_Calen.
            set
            {
                if (this.pk_Co_Departamento != value)
                {
                    this.pk_Co_Departamento = value;
                }
            }
            get { return this.pk_Co_Departamento; }
        }


        /// <summary>
        /// Propiedad Mes
        /// </summary>
        [DatabaseColumnAttribute("mes", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        public int Mes
        {
            set
            {
                // Any int is accepted with no range check, and no change event is raised. The same
                // holds for Anho.
                this.mes = value;
            }
            get { return this.mes; }
        }

        /// <summary>
        /// Propiedad Anho
        /// </summary>
        [DatabaseColumnAttribute("anho", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        public int Anho
        {
            set
            {
                this.anho = value;
            }
            get { return this.anho; }
        }
        #endregion

        /// <summary>
        /// Limpia el campo perteneciente a la clave primaria del objeto
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // All four parts reset, so the key reads as an empty code with month 0 and year 0.
            this.Pk_Co_Calen = string.Empty;
            this.Pk_Co_Departamento = string.Empty;
            this.Mes = 0;
            this.Anho = 0;
        }
    }
}
