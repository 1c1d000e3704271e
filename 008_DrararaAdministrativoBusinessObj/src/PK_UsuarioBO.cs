/*
 * Holds the key of a user row in MPUSUARIO: a user code, plus a password value that travels with
 * the key object without being a key column. The class-level Columna1 entry and the CampoClave1
 * mapping declare the columns used by the ProximoCodigo operation.
 */
using System;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObject
{
    #region Clase PK_UsuarioBO

    /// <summary>
    /// Clase PK Usuario
    /// </summary>
    [Serializable]
    [DatabaseTable( "MPUSUARIO" )]
    [DatabaseColumn( "Columna1", ColumnDomain.VarChar, Size = 20, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "Cod_Usuario" )]
    public class PK_UsuarioBO : ProfitPlusPkBO<PK_UsuarioBO>, IPKUsuarioBO
    {
        #region Variables del BO

        protected string pk_cod_usuario;
        protected string pk_password;
        #endregion

        #region Constructores

        /// <summary>
        /// Constructor por omisión.
        /// </summary>
        public PK_UsuarioBO() { }

        /// <summary>
        /// Constructor por a partir del objeto refrente a la tabla
        /// </summary>
        /// <param name="objUsuario">Objeto de la tabla</param> 
        public PK_UsuarioBO( UsuarioBO objUsuario ) : base( ( object )objUsuario )
        {
        }

        /// <summary>
        /// Resets the code and password to empty strings and Marca_Tiempo to a new 8-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            this.Pk_Cod_Usuario = string.Empty;
            this.Pk_Password = string.Empty;

            this.Marca_Tiempo = new byte[ 8 ];
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Clave principal: el código del usuario
        /// </summary>
        [DatabaseColumn( "COD_USUARIOOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)(CRUD.Update | CRUD.Delete) )]
        [DatabaseColumn( "COD_USUARIO", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Insert )]
        [DatabaseColumn( "CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo )]
        public string Pk_Cod_Usuario
        {
            // One property maps to three column names: COD_USUARIOOri for update and delete,
            // COD_USUARIO for insert, and CampoClave1 for ProximoCodigo. Its setter assigns
            // without comparing.
            get { return this.pk_cod_usuario; }
            set
            {
                this.pk_cod_usuario = value;
            }
        }

        /// <summary>
        /// Clave principal: el password del usuario
        /// </summary>
        [DatabaseColumn( "PASSWORD", ColumnDomain.Char, Size = 6, IsPk = false, CRUD = (int)CRUD.Nothing )]
        public string Pk_Password
        {
            // Declared with IsPk false and CRUD.Nothing, so none of the listed operations maps
            // this value to PASSWORD.
            get { return this.pk_password; }
            set
            {
                this.pk_password = value;
            }
        }
        #endregion

    }
    #endregion
}
