/*
 * User record of table MPUSUARIO, read and saved through the persistent base with PK_UsuarioBO as
 * its key. The code and password setters raise a change notice only when the value differs, while
 * the timestamp setter raises none. ValoresPorDefecto fills the fields directly before the base
 * takes its Original snapshot.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Usuario de MasterProfit con el que se firma el token del sistema administrativo.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("MPUSUARIO")]
    public class UsuarioBO : ProfitPlusPersistenteBO<PK_UsuarioBO, UsuarioBO>, IPKUsuarioBO
    {
        private string pk_cod_usuario;
        private string pk_password;
        private byte[] marca_tiempo;

        public UsuarioBO()
        {
        }

        /// <summary>
        /// The base sets defaults and then copies each public property of the key that matches a
        /// writable property here. Because the copy goes through the setters, a copied code that
        /// differs from the empty default raises a change notice.
        /// </summary>
        public UsuarioBO(PK_UsuarioBO objPk_Usuario)
            : base(objPk_Usuario)
        {
        }

        [DatabaseColumn("COD_USUARIO", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        [DatabaseColumn("COD_USUARIOOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        public string Pk_Cod_Usuario
        {
            get { return pk_cod_usuario; }
            set
            {
                if (pk_cod_usuario != value)
                {
                    pk_cod_usuario = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Usuario"));
                }
            }
        }

        [DatabaseColumn("PASSWORD", ColumnDomain.VarChar, Size = 15, CRUD = (int)(CRUD.Insert | CRUD.Update))]
        public string Pk_Password
        {
            get { return pk_password; }
            set
            {
                if (pk_password != value)
                {
                    pk_password = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Password"));
                }
            }
        }

        [DatabaseColumn("VALIDADOR", ColumnDomain.TimeStamp, CRUD = (int)CRUD.Select)]
        public byte[] Marca_Tiempo
        {
            get { return marca_tiempo; }
            set { marca_tiempo = value; }
        }

        /// <summary>
        /// The fields are written directly so that no change notice fires. They must be set before
        /// base.ValoresPorDefecto, because that call clones the object into Original; swapping the
        /// order would leave Original without these defaults.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            pk_cod_usuario = string.Empty;
            pk_password = string.Empty;
            marca_tiempo = new byte[8];
            base.ValoresPorDefecto();
        }
    }
}
