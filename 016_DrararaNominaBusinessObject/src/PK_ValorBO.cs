using System;

using Drarara.BusinessObject;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Conjunto de propiedades y métodos asociados a la tabla SNTABLA.
    /// </summary>    
    [Serializable]    
    [DatabaseTableATR.DatabaseTable("SNTABLA")]
    [DatabaseTableATR.DatabaseColumn("Columna1", DatabaseTableATR.ColumnDomain.VarChar, Size = 20,
        CRUD = 16, ValorCtte = "co_tabla")]
    public class PK_ValorBO : ProfitPlusPkBO<PK_ValorBO>, IPKValorBO
    {
        /// <summary>
        /// Holds the table code that identifies the lookup entry in SNTABLA.
        /// </summary>
        protected string pk_co_tabla;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <remarks/>
        public PK_ValorBO() : base() { }

        /// <summary>
        /// Método encargado de inicializar o dar los valores por defecto a los atributos de PK de la clase.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Resets the key to an empty code and the stamp to a fresh 8-byte array, so the key
            // never starts null.
            this.Pk_Co_Tabla = string.Empty;
            this.Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="objValorBO">Objeto de negocios ValorBO de donde se copiaran las propiedades del objeto.</param>
        /// <remarks/>
        public PK_ValorBO(ValorBO objValorBO) : base((object)objValorBO) { }

        /// <summary>        
        /// Obtiene o establece la propiedad pk_co_tabla
        /// </summary>        
        /// <remarks/>
        [DatabaseTableATR.DatabaseColumn("CampoClave1", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 16)]
        [DatabaseTableATR.DatabaseColumn("Co_Tabla", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 2)]
        [DatabaseTableATR.DatabaseColumn("Co_TablaOri", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 8)]
        public string Pk_Co_Tabla
        {
            get
            {
                return this.pk_co_tabla;
            }
            set
            {
                // String comparison is by value, so assigning an equal code leaves the field
                // unchanged.
                if (this.pk_co_tabla != value)
                {
                    this.pk_co_tabla = value;
                }
            }
        }
    }
}
