/*
 * Carries the key of a grouping record, Pk_Co_Tipo, built either by the default constructor or
 * from an AgrupacionBO through the base class.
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
    [DatabaseTableAttribute("SNTIPO")]
    [DatabaseColumnAttribute("Columna1", DatabaseTableATR.ColumnDomain.Char, Size = 8, CRUD = (int)CRUD.Select, ValorCtte = "co_tipo")]
    public class PK_AgrupacionBO : ProfitPlusPkBO<PK_AgrupacionBO>, IPKAgrupacionBO
    { 
        private string pk_co_tipo;

        public PK_AgrupacionBO()
        {
        }

        /// <summary>
        /// Resets the key to an empty string and gives Marca_Tiempo a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Tipo = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        public PK_AgrupacionBO(AgrupacionBO objTipoBO)
        : base(objTipoBO)
        {
        }

        /// <summary>
        /// Same Char(8) value, mapped as Co_Tipo for Update, CampoClave1 for Select and Co_TipoOri
        /// for Delete.
        /// </summary>
        [DatabaseColumnAttribute("Co_Tipo", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumnAttribute("Co_TipoOri", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Tipo
        {
            get
            {
                return pk_co_tipo;
            }
            // Only stores the value; no property-changed event is raised here, unlike the entity
            // classes.
            set
            {
                if (pk_co_tipo != value)
                {
                    pk_co_tipo = value;
                }
            }
        }
    }
}
