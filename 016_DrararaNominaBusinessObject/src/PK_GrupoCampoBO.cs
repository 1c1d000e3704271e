using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary> 
    /// Clase que se utiliza para  definir la llave primaria de la tabla GrupoCampo
    /// </summary>
    [DatabaseTable("SNGRUPADI")]
    [Serializable]
    [DatabaseColumn("Columna1", DatabaseTableATR.ColumnDomain.Char
           , Size = 8
           , CRUD = DatabaseTableATR.ProximoCodigo
           , ValorCtte = "co_grupadi"
    )]
    public class PK_GrupoCampoBO : ProfitPlusPkBO<PK_GrupoCampoBO>, IPKGrupoCampoBO
    {
        #region Variables y propiedades
        /// <summary>
        /// Variable generico pk_co_grupadi para la llave primaria de tipo char(8)
        /// </summary>
        protected string pk_co_grupadi;

        /// <summary>
        /// Propidad para el campo código Grupadi(char 8)
        /// </summary>
        [DatabaseColumn("CO_GRUPADI", DatabaseTableATR.ColumnDomain.Char
        , Size = 8
        , IsPk = true
        , CRUD = (int)CRUD.Select
       )]
        [DatabaseColumn("CO_GRUPADIOri", DatabaseTableATR.ColumnDomain.Char
        , Size = 8
        , IsPk = true
        , CRUD = (int)CRUD.Delete
       )]
        [DatabaseColumn("CampoClave1", DatabaseTableATR.ColumnDomain.Char
        , Size = 8
        , IsPk = true
        , CRUD = DatabaseTableATR.ProximoCodigo
       )]
        public string Pk_Co_Grupadi
        {
            // The same stored code is read for all three column mappings above, so CO_GRUPADI,
            // CO_GRUPADIOri and CampoClave1 always carry one value.
            get { return pk_co_grupadi; }
            set
            {
                // String inequality here is ordinal, so null and an empty code count as different
                // values.
                if (pk_co_grupadi != value)
                {
                    pk_co_grupadi = value;
                }
            }
        }
        #endregion

        /// <summary> 
        /// Inicializador por defecto. 
        /// </summary>
        public PK_GrupoCampoBO()
            : base()
        {
        }

        /// <summary> 
        /// Constructor que recibe un objeto BO de tipo GrupoCampoBO.
        /// </summary>
        /// <param name="objGrupoCampoBO">Objeto BO de tipo GrupoCampoBO.</param>
        public PK_GrupoCampoBO(GrupoCampoBO objGrupoCampoBO)
            : base(objGrupoCampoBO)
        {
        }

        /// <summary> 
        /// Valores por defecto de las propiedades validadas en el BusinessObject
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Empty rather than null, so after a reset the code can be read without a null check.
            Pk_Co_Grupadi = String.Empty;
            // A new 8-byte array each time, so no two resets share a buffer.
            Marca_Tiempo = new byte[8];
        }
    }
}
