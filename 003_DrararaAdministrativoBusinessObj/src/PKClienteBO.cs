using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la clase de negocio de la llave primaria de la entidad Cliente.
    /// Contiene los atributos y métodos de manejo y acceso de
    /// los datos de la llave primaria de la entidad Cliente.
    /// </summary>
    [Serializable]
    [DatabaseTable("saCliente")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_cli")]
    public class PKClienteBO : PKManejaConcurrenciaBO, IPKClienteBO
    {
        #region "constructores"

        /// <summary>
        /// Inicializa a instancia de la clase.
        /// </summary>
        public PKClienteBO()
        {
        }

        /// <summary>
        /// Inicializa a una instancia de la clase PKClienteBO basada en los valores 
        /// de un objeto ClienteBO.
        /// </summary>
        /// <param name="objClienteBO">Objeto del cual se toman los valores.</param>
        public PKClienteBO(IClienteBO objClienteBO)
            : base(objClienteBO)
        {
        }

        #endregion

        #region "atributos"
        /// <summary>
        /// Atributo que guarda la llave primaria de la entidad Cliente.
        /// </summary>
        protected string _pk_Co_Cli;
        #endregion

        #region "propiedades"

        /// <summary>
        /// Propiedad que obtiene o establece el código del cliente, que es
        /// una parte o toda la llave primaria de la entidad Cliente.
        /// Descripción: Número de código del Cliente
        /// UltimoNumero: CLIEN
        /// </summary>
        [DatabaseColumn("Co_Cli", ColumnDomain.Char, IsPk = true, Size = 10, CRUD = 2)]
        [DatabaseColumn("Co_CliOri", ColumnDomain.Char, IsPk = true, Size = 10, CRUD = 4)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, IsPk = true, Size = 10, CRUD = 32)]
        public string Pk_Co_Cli
        {
            // Returns the client code; it may be null until it is assigned, since the default
            // constructor sets nothing.
            get { return _pk_Co_Cli; }
            set
            {
                // The field is protected, so derived key classes can set it directly without going
                // through this setter.
                if (_pk_Co_Cli != value)
                {
                    _pk_Co_Cli = value;
                }
            }
        }
        #endregion
    }
}
