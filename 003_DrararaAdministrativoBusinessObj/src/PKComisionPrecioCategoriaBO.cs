///<summary>
/// BO PKComisionPrecioCategoriaBO Primary Key
///</summary>

using System;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase de clave primaria PKComisionPrecioCategoriaBO, esta clase corresponde a la tabla saComisionPrecioCategoria
    /// </summary>
    [DatabaseTable("saComisionPrecioCategoria")]
    [Serializable()]
    public class PKComisionPrecioCategoriaBO : PKComisionPrecioBO
    {
        #region Constructor
        /// <summary>
        /// Constructor de Clase
        /// </summary>
        public PKComisionPrecioCategoriaBO()
            : base()
        {
            // Resets the commission code inherited from PKComisionPrecioBO so that a new key does
            // not start out null.
            this.Pk_Co_Comip = string.Empty;
        }

        /// <summary>
        /// Constructor de Clase
        /// </summary>
        public PKComisionPrecioCategoriaBO(IComisionPrecioBO obj)
            : base(obj)
        {
            // Runs after the base constructor has already received the object, so values copied
            // here replace anything the base set.
            this.ActualizarObjetoPkDesdeObjetoBase(obj);
        }

        #endregion Constructor
    }
} //Fin de Espacion de nombre
