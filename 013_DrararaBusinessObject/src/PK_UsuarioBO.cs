/*
 * Primary-key object for the MPUSUARIO user table. The UsuarioBO constructor fills the code,
 * password and timestamp by copying same-named properties through the base class.
 * ValoresPorDefectoPk resets them to empty strings and an 8-byte zero timestamp.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del usuario: el código y la contraseña con la que se autentica.
    /// </summary>
    [Serializable]
    [DatabaseTable("MPUSUARIO")]
    public class PK_UsuarioBO : ProfitPlusPkBO<PK_UsuarioBO>, IPKUsuario
    {
        protected string pk_cod_usuario;
        protected string pk_password;

        public PK_UsuarioBO() { }

        public PK_UsuarioBO(UsuarioBO objUsuarioBO) : base(objUsuarioBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Cod_Usuario = string.Empty;
            Pk_Password = string.Empty;
            // Eight bytes is the same width PrincipalBO.ValoresPorDefecto uses, so a fresh key and
            // a fresh record start with matching timestamps.
            Marca_Tiempo = new byte[8];
        }

        [DatabaseColumn("Cod_Usuario", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read)]
        public string Pk_Cod_Usuario
        {
            get { return pk_cod_usuario; }
            set { pk_cod_usuario = value; }
        }

        [DatabaseColumn("PASSWORD", ColumnDomain.VarChar, Size = 15, CRUD = Ninguna)]
        public string Pk_Password
        {
            get { return pk_password; }
            set { pk_password = value; }
        }
    }
}
