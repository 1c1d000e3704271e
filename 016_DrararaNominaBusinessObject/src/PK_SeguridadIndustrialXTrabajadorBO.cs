/*
 * Maps an employee code key for table SNEMPLE_EXPA onto three columns: Cod_Emp when selecting,
 * CampoClave1 for next-code generation, and Cod_EmpOri when inserting. A class-level column ties
 * Columna1 to the same next-code mode with the constant "cod_emp". The key can be reset to
 * defaults or built from an existing SeguridadIndustrialXTrabajadorBO through the base
 * constructor.
 */
namespace Drarara.Nomina.BusinessObject
{
    using System;

    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;

    [Serializable]
    [DatabaseTable("SNEMPLE_EXPA")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 17, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "cod_emp")]
    public class PK_SeguridadIndustrialXTrabajadorBO :
     ProfitPlusPkBO<PK_SeguridadIndustrialXTrabajadorBO>,
     IPKSeguridadIndustrialXTrabajadorBO
    {
        #region "Constructores"

        public PK_SeguridadIndustrialXTrabajadorBO()
        {
        }

        /// <summary>
        /// Resets the key to an empty employee code and gives Marca_Tiempo a fresh eight-byte
        /// array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Cod_Emp = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        public PK_SeguridadIndustrialXTrabajadorBO(SeguridadIndustrialXTrabajadorBO objSeguridadIndustrialXTrabajadorBO)
            : base(objSeguridadIndustrialXTrabajadorBO)
        {
        }

        #endregion

        #region "Propiedades"

        private string pk_cod_emp;
        /// <summary>
        /// The one value is mapped three times, each mapping with its own column name and CRUD
        /// setting. Changing the property therefore changes the select, next-code and insert
        /// parameters together.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Insert)]
        public string Pk_Cod_Emp
        {
            get
            {
                return pk_cod_emp;
            }
            set
            {
                if (pk_cod_emp != value)
                {
                    pk_cod_emp = value;
                }
            }
        }

        #endregion
    }
}
