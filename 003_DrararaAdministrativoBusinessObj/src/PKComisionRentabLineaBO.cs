///<summary>
/// BO PKComisionRentabLineaBO Primary Key
///</summary>

using System;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase de clave primaria PKComisionRentabLineaBO, esta clase corresponde a la tabla saComisionRentabLinea
    /// </summary>
    [DatabaseTable("saComisionRentabLinea")]
    [Serializable()]
    public class PKComisionRentabLineaBO : PKComisionRentabilidadBO
    {
        #region Constructor
        /// <summary>
        /// Constructor de Clase
        /// </summary>
        public PKComisionRentabLineaBO()
            : base()
        {
            // Resets the inherited commission code so that a new key starts out empty.
            this.Pk_Co_Comir = string.Empty;
        }

        /// <summary>
        /// Constructor de Clase
        /// </summary>
        public PKComisionRentabLineaBO(IComisionRentabilidadBO obj)
            : base(obj)
        {
            // Copies the key fields from the source object after the base constructor has run.
            this.ActualizarObjetoPkDesdeObjetoBase(obj);
        }

        #endregion Constructor
    }
} //Fin de Espacion de nombre
