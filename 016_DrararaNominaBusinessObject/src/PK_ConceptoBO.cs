/*
 * Single-column key for SNCONCEP holding the concept code. Its one property is bound as Co_Conce
 * (Char 8) for insert, select and update, and as Co_ConceOri for update only. It is also bound as
 * CampoClave1 (VarChar 20) for next-code lookups, which pair with the class-level Columna1
 * constant co_conce.
 */
using System;
using System.Xml.Serialization;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.BusinessObjects;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase que representa la PK de SNCONCEP.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNCONCEP")]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.VarChar, Size = 20, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_conce")]
    public class PK_ConceptoBO : ProfitPlusPkBO<PK_ConceptoBO>, IPKConceptoBO
    {
        #region Variables
        protected string pk_co_conce;

        #endregion Variables

        #region Constructores
        /// <summary>
        /// Constructor
        /// </summary>
        public PK_ConceptoBO()
        {

        }
        /// <summary>
        /// Inicializar todos los valores para la Cláusula Where y Set.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Clears the concept code through its setter and assigns a new eight-byte Marca_Tiempo
            // array.
            Pk_Co_Conce = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Constructor con Parámetros
        /// </summary>
        /// <param name="objConceptoBO"></param>
        public PK_ConceptoBO(ConceptoBO objConceptoBO): base(objConceptoBO)
        { }
        
        #endregion Constructores
        
        #region Propiedades
        
        /// <summary>
        /// Pk_Co_Conce
        /// </summary>
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo),
        DatabaseColumnAttribute("Co_Conce", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update)),
        DatabaseColumnAttribute("Co_ConceOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Conce
        {
            get { return pk_co_conce; }
            // Writes only when the code changes; no notification follows.
            set { if (pk_co_conce != value) { pk_co_conce = value; } }
        }
        #endregion Propiedades
    }
}
