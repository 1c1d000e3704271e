/*
 * Composite key for SNEM_CO, pairing a concept code (Char 12) with an employee code (Char 17).
 * Each property is bound to its plain column for insert, select and update, to its Ori column for
 * update only, and to a CampoClave parameter for next-code lookups.
 */
using System;
using System.Xml.Serialization;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.BusinessObjects;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase que representa la PK de SNEM_CO.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNEM_CO")]
    public class PK_RelacionTrabajadorConceptoBO: ProfitPlusPkBO<PK_RelacionTrabajadorConceptoBO>, IPKRelacionTrabajadorConceptoBO
    {
        #region Variables
        /// <summary>
        /// Concept half of the key; it is private, so derived types must use Pk_Co_Conce.
        /// </summary>
        private string pk_co_conce;
        /// <summary>
        /// Employee half of the key, declared with a size of 17 characters.
        /// </summary>
        private string pk_cod_emp;

        #endregion Variables
        #region Propiedades

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public PK_RelacionTrabajadorConceptoBO()
        {
        }

        /// <summary>
        /// Método  para inicializar los campos de las PK.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Clears both halves of the key through their setters and assigns a new eight-byte
            // Marca_Tiempo.
            Pk_Co_Conce  = string.Empty;
            Pk_Cod_Emp = string.Empty;
            Marca_Tiempo = new byte[8];            
        }

        /// <summary>
        /// Constructor con Parámetros de tipo RelacionTrabajadorConceptoBO.
        /// </summary>
        /// <param name="objRelacionTrabajadorConceptoBO"></param>
        public PK_RelacionTrabajadorConceptoBO(RelacionTrabajadorConceptoBO objRelacionTrabajadorConceptoBO)
            : base(objRelacionTrabajadorConceptoBO)
        {
        }
        #endregion Constructores


        #region Propiedades

        /// <summary>
        /// Pk_Co_Conce
        /// </summary>
        [DatabaseColumnAttribute("Co_ConceOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Update),
         DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo),
            DatabaseColumnAttribute("Co_Conce", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Conce
        {
            get { return pk_co_conce; }
            // Assignment only happens when the concept code actually differs.
            set { if (pk_co_conce != value) { pk_co_conce = value; } }
        }

        /// <summary>
        /// PK_Cod_Emp
        /// </summary>
        [DatabaseColumnAttribute("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update)),
        DatabaseColumnAttribute("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Update),
        DatabaseColumnAttribute("CampoClave2", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            // Same compare-then-assign guard, applied to the employee code.
            set { if (pk_cod_emp != value) { pk_cod_emp = value; } }
        }
        #endregion Propiedades
        #endregion Propiedades
    }
}
