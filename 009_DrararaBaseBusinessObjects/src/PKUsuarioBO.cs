/*
 * Carries the key of a user record in MPUSUARIO, with a navigation attribute tying Columna1 to
 * Cod_Usuario. The user code maps to three columns through its attributes, while PASSWORD is
 * mapped with IsPk false and the default CRUD value. Unlike ReporteBO, its setters only assign
 * when the value differs and raise no change notification.
 */
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Base.BusinessObjects
{
    [Serializable()]
    [Navegacion("Columna1", SqlDbType.VarChar, "Cod_Usuario")]
    [DatabaseTableAttribute("MPUSUARIO")]
    public sealed class PKUsuarioBO :  PKPersistenteBO, IPKUsuarioBO
    {
        #region declaracion de variables

        private String _pkCodUsuario;
        private String _pkPassword;

        #endregion

        #region Constructores
        public PKUsuarioBO()
        {
            _pkCodUsuario = String.Empty;

            _pkPassword = String.Empty;

        }

        /// <summary>
        /// Passes the user object to the base constructor and then to
        /// ActualizarObjetoPkDesdeObjetoBase. No field is set to String.Empty here, so each keeps
        /// whatever that call assigns and is null otherwise.
        /// </summary>
        public PKUsuarioBO(IUsuarioBO objUsuario)
            :base(objUsuario)
        {
            ActualizarObjetoPkDesdeObjetoBase(objUsuario);
        }
        #endregion
        #region propidades
       
        /// <summary>
        /// The same value goes to COD_USUARIO on insert, COD_USUARIOOri on edit and CampoClave1 for
        /// next-code operations, each six characters.
        /// </summary>
        [DatabaseColumnAttribute("COD_USUARIO", ColumnDomain.Char, Size = 6, IsPk=true, CRUD= (int)CRUD.Insert)]
        [DatabaseColumnAttribute("COD_USUARIOOri", ColumnDomain.Char, Size = 6, IsPk=true, CRUD = (int)CRUD.Update)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, Size = 6, IsPk=true, CRUD = ProximoCodigo)]
        public String Pk_Cod_Usuario
        {
            get { return _pkCodUsuario; }
            set
            {
                if (_pkCodUsuario != value)
                {
                    _pkCodUsuario = value;
                }
            }
        }
      
        /// <summary>
        /// default(CRUD) is the enum's zero value, so CRUD here is 0 after the cast.
        /// </summary>
        [DatabaseColumnAttribute("PASSWORD", ColumnDomain.Char, Size = 6, IsPk = false, CRUD = (int)default(CRUD))]
        public String Pk_Password
        {
            get { return _pkPassword; }
            set
            {
                if (_pkPassword != value)
                {
                    _pkPassword = value;
                }
            }
        }

        
        #endregion
    }
}
