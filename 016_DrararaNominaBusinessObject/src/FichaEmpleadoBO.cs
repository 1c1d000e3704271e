/*
 * Holds the three-part key of an employee-record row in table SNFIC_EM, as a key object for
 * ProfitPlusPkBO. Each key value is a plain string behind one property. That property carries
 * several DatabaseColumn mappings, so the same value is bound under a different column or
 * parameter name depending on the CRUD code of each mapping. Instances are filled either by
 * ValoresPorDefectoPk or by copying the keys of an existing FichaEmpleadoBO.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using Drarara.Nomina.Exceptions;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The class-level DatabaseColumn entries name the columns cod_emp, co_ficha and co_ficem
    /// through ValorCtte, with sizes 17, 6 and 4 that match the three key properties below.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNFIC_EM")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 17, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "cod_emp")]
    [DatabaseColumn("Columna2", ColumnDomain.Char, Size = 6, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_ficha")]
    [DatabaseColumn("Columna3", ColumnDomain.Char, Size = 4, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_ficem")]
    public class PK_FichaEmpleadoBO : ProfitPlusPkBO<PK_FichaEmpleadoBO>, IPKFichaEmpleadoBO
    {
        #region Atributos
        /// <summary>
        /// Backing fields for the key; they stay null until ValoresPorDefectoPk or the copy
        /// constructor assigns them.
        /// </summary>
        private string pk_co_ficem;
        private string pk_co_ficha;
        private string pk_co_emp;
        #endregion //Fin de Atributos
        #region Propiedades

        /// <summary>
        /// One value, three bindings: CampoClave3 under the ProximoCodigo code, Co_FicEm for select
        /// and Co_FicEmOri for update, all four characters wide.
        /// </summary>
        [DatabaseColumn("CampoClave3", ColumnDomain.Char, Size = 4, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Co_FicEm", ColumnDomain.Char, Size = 4, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_FicEmOri", ColumnDomain.Char, Size = 4, IsPk = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_FicEm
        {
            get { return pk_co_ficem; }
            set
            {
                // Same-value assignments are skipped, and none of the three key setters raises a
                // change notification.
                if (pk_co_ficem != value)
                {
                    pk_co_ficem = value;
                }
            }
        }

        [DatabaseColumn("Co_Ficha", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_FichaOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumn("CampoClave2", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Pk_Co_Ficha
        {
            get { return pk_co_ficha; }
            set
            {
                if (pk_co_ficha != value)
                {
                    pk_co_ficha = value;
                }
            }
        }

        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        public string Pk_Co_Empleado
        {
            get { return pk_co_emp; }
            set
            {
                if (pk_co_emp != value)
                {
                    pk_co_emp = value;
                }
            }
        }
        #endregion

        
        #region Métodos
        public PK_FichaEmpleadoBO()
        {
        }
        
        /// <summary>
        /// Establece los valores por defecto para la tabla
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_FicEm = string.Empty;
            Pk_Co_Ficha = string.Empty;
            Pk_Co_Empleado = string.Empty;
            // Marca_Tiempo is inherited; it gets a fresh eight-byte array.
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// The base constructor receives the full business object first, then the three key strings
        /// are copied from it.
        /// </summary>
        public PK_FichaEmpleadoBO(FichaEmpleadoBO objFichaEmpleadoBO)
            : base(objFichaEmpleadoBO)
        {
            Pk_Co_Empleado = objFichaEmpleadoBO.Pk_Co_Empleado;
            Pk_Co_FicEm = objFichaEmpleadoBO.Pk_Co_FicEm;
            Pk_Co_Ficha = objFichaEmpleadoBO.Pk_Co_Ficha;
        }
        #endregion //Fin Métodos
    }
}
