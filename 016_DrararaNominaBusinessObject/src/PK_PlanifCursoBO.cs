/*
 * Holds the one-part key of a course-planning record in table SNPLANIFCURSO. The class carries a
 * constant-column attribute, and the key property carries three column attributes with different
 * names and CRUD values. As a result, the same key value is bound to whichever column the
 * attribute reader selects for the operation. The constructor that takes a PlanifCursoBO passes it
 * to the generic base. ValoresPorDefectoPk resets the key and the timestamp.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{

    [DatabaseTableAttribute("SNPLANIFCURSO")]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.Char, Size = 8, CRUD = 16, ValorCtte = "co_planifcurso")]
    [Serializable()]
    public class PK_PlanifCursoBO : ProfitPlusPkBO<PK_PlanifCursoBO>, IPKPlanifCursoBO
    {
        #region Atributos
        string pk_co_planifcurso;
        #endregion

        #region Propiedades

        /// <summary>
        /// The three attributes map one value to three column names. Editing one of them without
        /// the others changes only the operation that reads it.
        /// </summary>
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 16)]
        [DatabaseColumnAttribute("Co_PlanifCurso", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 2)]
        [DatabaseColumnAttribute("Co_PlanifCursoOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 8)]
        public string Pk_Co_PlanifCurso
        {
            get { return pk_co_planifcurso; }
            set
            {
                if (pk_co_planifcurso != value)
                {                
                    pk_co_planifcurso = value;
                }
            }
        }
        #endregion

        #region Constructor

        public PK_PlanifCursoBO()
        {
        }

        public PK_PlanifCursoBO(PlanifCursoBO objPlanifCursoBO)
            : base(objPlanifCursoBO)
        {
        }
        #endregion

        #region Metodos
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_PlanifCurso = string.Empty;
            // Marca_Tiempo is replaced with a new eight-byte array rather than cleared in place.
            // Any reference held elsewhere to the old array keeps its contents.
            Marca_Tiempo = new byte[8];
        }
        #endregion
    }
 
}
