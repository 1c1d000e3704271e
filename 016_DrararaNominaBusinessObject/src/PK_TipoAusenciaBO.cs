using System;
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
    /// Key object for SNTIPOAUS. The absence type code is up to 12 characters, and Columna1 carries
    /// the constant column name co_tipoaus.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNTIPOAUS")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_tipoaus")]
    public class PK_TipoAusenciaBO : ProfitPlusPkBO<PK_TipoAusenciaBO>, IPKTipoAusenciaBO
    {
        #region Constructores
        /// <summary>   
        /// Implementa un nuevo objeto PK_TipoAusenciaBO.
        /// </summary> 
        public PK_TipoAusenciaBO()
            : base()
        {

        }

        /// <summary>
        /// Resets to an empty code and an 8-byte timestamp buffer.
        /// </summary>
        public override void ValoresPorDefectoPk() 
        {
            Pk_Co_TipoAus = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>    
        /// Implementa un nuevo objeto PK_TipoAusenciaBO. Este metodo recibe un objeto
        /// tipo TipoAusenciaBO para pasarlo automaticamente y rellenar los campos de Pk.
        /// </summary> 
        public PK_TipoAusenciaBO(TipoAusenciaBO objTipoAusenciaBO)
            : base(objTipoAusenciaBO)
        {

        }

        #endregion

        #region Variables Protegidas   
        /// <summary>
        /// Representa el Codigo del TipoAusencia en la base de datos.
        /// </summary>
        private string pk_co_tipoaus;

        #endregion

        #region Propiedades
        /// <summary>   
        /// Obtiene o establece el valor de el campo Co_TipoAus.
        /// </summary>    
        [DatabaseColumn("Co_TipoAus", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_TipoAusOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Pk_Co_TipoAus
        {
            // Goes out as Co_TipoAus on select, as Co_TipoAusOri on delete and as CampoClave1
            // otherwise.
            get { return pk_co_tipoaus; }
            set { if (pk_co_tipoaus != value) { pk_co_tipoaus = value; } }
        }
        #endregion
    }
}
