/*
 * Key objects for commission price records. PKComisionPrecioBO holds the Co_Comip code, mapped for
 * search, update (as the old value) and navigation, plus an execution context.
 * PKComisionPrecioLineaBO reuses that key for the saComisionPrecioLinea table. The constructors
 * that take an IComisionPrecioBO pass it to the base constructor and then call
 * ActualizarObjetoPkDesdeObjetoBase with it.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;//usado solo en la seccion de atributos en este caso
using System;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [Navegacion("Columna1", System.Data.SqlDbType.Char, "Co_Comip")]
    public class PKComisionPrecioBO : PKManejaConcurrenciaBO, IPKComisionPrecioBO
    {
        //Se supone que no hay dos listas de precio con mismo codigo en maximo corporativo

        #region Atributos
        private string _pk_co_comip;
        /// <summary>
        /// Contexto is flagged IsPk but has CRUD = Ninguna. It travels with the key without being
        /// listed for any of the operations the other columns name.
        /// </summary>
        private ContextoExec _contexto;
        #endregion

        #region Constructores

        public PKComisionPrecioBO()
        {
            // Starts the code as an empty string rather than null, going through the property
            // setter.
            Pk_Co_Comip = string.Empty;
        }

        public PKComisionPrecioBO(IComisionPrecioBO objComisionNivelPrecioBO)
            : base(objComisionNivelPrecioBO)
        {
            // Runs after the base constructor has received the same object.
            ActualizarObjetoPkDesdeObjetoBase(objComisionNivelPrecioBO);
        }

        #endregion

        #region Atributos Públicos
        /// <summary>Propiedad que almacena el código de la transacción NIVPRE.
        /// Este es único por transacción, los códigos no pueden repetirse</summary>
        [DatabaseColumn("Co_ComipOri", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("Co_Comip", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Navegar)]
        public string Pk_Co_Comip
        {
            get
            {
                return this._pk_co_comip;
            }
            set
            {
                if (_pk_co_comip != value)
                    _pk_co_comip = value;
            }
        }

        [DatabaseColumn("Contexto", ColumnDomain.Integer, IsPk = true, CRUD = Ninguna)]
        public ContextoExec Contexto
        {
            get
            {
                return this._contexto;
            }
            // Assigns without comparing, unlike the code setter above.
            set
            {
                this._contexto = value;
            }

        }
        #endregion
    }

    /// <summary>
    /// Inherits the key attributes and the Navegacion mapping from PKComisionPrecioBO, and only
    /// adds the line table name.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saComisionPrecioLinea")]
    public class PKComisionPrecioLineaBO : PKComisionPrecioBO
    {
        #region Constructores

        public PKComisionPrecioLineaBO()
        {
            Pk_Co_Comip = string.Empty;
        }

        public PKComisionPrecioLineaBO(IComisionPrecioBO obj)
            : base(obj)
        {
            // The base constructor has already called the same method with obj, so this call
            // repeats that step from the derived class.
            ActualizarObjetoPkDesdeObjetoBase(obj);
        }

        #endregion
    }
}
