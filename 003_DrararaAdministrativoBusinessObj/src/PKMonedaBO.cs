using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la clase de negocio de la llave primaria de la entidad Moneda.
    /// Contiene los atributos y métodos de manejo y acceso de
    /// los datos de la llave primaria de la entidad Moneda.
    /// </summary>
    [Serializable]
    [DatabaseTable("saMoneda")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_mone")]
    public class PKMonedaBO : PKManejaConcurrenciaBO, IPKMonedaBO
    {
        #region "constructores"

        /// <summary>
        /// Inicializa a instancia de la clase.
        /// </summary>
        public PKMonedaBO()
        {
        }

        /// <summary>
        /// Inicializa a una instancia de la clase PKMonedaBO basada en los valores 
        /// de un objeto monedaBO.
        /// </summary>
        /// <param name="objMonedaBO">Objeto del cual se toman los valores.</param>
        public PKMonedaBO(IMonedaBO objMonedaBO) : base(objMonedaBO)
        {
        }

        #endregion

        #region "atributos"
        /// <summary>
        /// Atributo que guarda la llave primaria de la entidad Moneda.
        /// </summary>
        private string _pk_Co_Mone;

        #endregion

        #region "propiedades"

        /// <summary>
        /// Propiedad que obtiene o establece el código de la Moneda, que es una parte o
        /// toda la llave primaria de la entidad moneda.
        /// Describe: Codigo que el usuario coloca para identificar la moneda
        /// </summary>
        [DatabaseColumn("Co_Mone", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = 2)]
        [DatabaseColumn("Co_MoneOri", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = 4)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = 32)]
        public string Pk_Co_Mone
        {
            // The setter only stores a changed value and raises no notification, because a key
            // object is a plain carrier of key values.
            get { return _pk_Co_Mone; }
            set
            {
                // Assigning the same value leaves the field untouched.
                if (_pk_Co_Mone != value)
                {
                    _pk_Co_Mone = value;
                }
            }
        }

        #endregion
    }
}
