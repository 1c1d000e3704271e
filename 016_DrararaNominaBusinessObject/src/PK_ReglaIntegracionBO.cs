using System;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Win32;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Exceptions;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Key object for SNREGLA_INT. Columna1 carries the key column name co_reg as a constant value,
    /// sized to the same 10 characters as the key.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNREGLA_INT")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 10, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_reg")]
    public class PK_ReglaIntegracionBO : ProfitPlusPkBO<PK_ReglaIntegracionBO>, IPKReglaIntegracionBO
    {
        #region Variables Protegidas

        /// <summary>
        /// Representa la ReglaIntegracion en la base de datos.
        /// </summary>        
        protected string pk_co_reg; 
        
        #endregion

        #region Constructores
       
        /// <summary>
        /// Constructor de la Clase DAO del Objeto PK_ReglaIntegracionBO
        /// </summary>
        public PK_ReglaIntegracionBO(): base()
        {
            // Starts with an empty code and an 8-byte timestamp buffer, the width of a TimeStamp
            // column, so neither is null when the key is first serialized.
            Pk_Co_Reg = string.Empty;
            Marca_Tiempo = new byte[8];
        }
                
        /// <summary>
        /// Constructor sobrecargado de la Clase DAO del Objeto PK_ReglaIntegracionBO. Recibe el ReglaIntegracionBO
        /// </summary>
        /// <param name="objReglaIntegracionBO">ReglaIntegracionBO creado con valores.</param>
        public PK_ReglaIntegracionBO(ReglaIntegracionBO objReglaIntegracionBO):base(objReglaIntegracionBO)
        {
        }

        #endregion
 
        #region Metodos

        /// <summary>
        /// Método para el Manejo de los valores por defecto del Objeto ReglaIntegracionBO
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Same reset as the parameterless constructor; keep the two in step.
            Pk_Co_Reg = string.Empty;
            Marca_Tiempo = new byte[8];
        } 
        
        #endregion

        #region Propiedades

        /// <summary>
        /// Propiedad para el manejo del Codigo de la Regla de Integracion en la base de datos.
        /// </summary>        
        [DatabaseColumn("Co_Reg", ColumnDomain.Char, Size = 10, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_RegOri", ColumnDomain.Char, Size = 10, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 10, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Pk_Co_Reg 
        {
            // The one code goes out as Co_Reg on select, as Co_RegOri on delete and as CampoClave1
            // otherwise.
            get { return pk_co_reg; }
            set { if (pk_co_reg != value)  { pk_co_reg = value; } }
        }

        #endregion
    }
}
