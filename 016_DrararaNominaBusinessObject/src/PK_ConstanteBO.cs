/*
 * Carries the key of a constant record, Pk_Co_Const, built by the default constructor or from a
 * ConstanteBO through the base class; its field is protected, so subclasses can reach it directly.
 */
using System;
using System.Linq;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>  
    /// Descripcion:   
    /// Clase de PK, maneja las propiedades llaves, para acceso a la base de datos.  
    /// </summary>  

    [Serializable]
    [DatabaseColumnAttribute("Columna1", DatabaseTableATR.ColumnDomain.Char, Size = 12, CRUD = (int)CRUD.Select, ValorCtte = "co_const")]
    [DatabaseTableAttribute("SNCONST")]
    public class PK_ConstanteBO : ProfitPlusPkBO<PK_ConstanteBO>, IPKConstanteBO
    {
        protected string pk_co_const;

        public PK_ConstanteBO()
        {
        }

        /// <summary>
        /// Resets the key to an empty string and gives Marca_Tiempo a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Const = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        public PK_ConstanteBO(ConstanteBO objConstanteBO)
        : base(objConstanteBO)
        {
        }

        /// <summary>
        /// The Select mapping, CampoClave1, is declared VarChar of size 20, while the Delete and
        /// Update mappings are Char of size 12.
        /// </summary>
        [DatabaseColumnAttribute("Co_ConstOri", DatabaseTableATR.ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumnAttribute("Co_Const", DatabaseTableATR.ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Const
        {
            get
            {
                return pk_co_const;
            }
            // Stores the value without raising any change event.
            set
            {
                if (pk_co_const != value)
                    pk_co_const = value;
            }
        }
    }
}
