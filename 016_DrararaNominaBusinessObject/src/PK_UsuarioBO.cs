/*
 * Primary key of UsuarioBO that declares no key property of its own. Its reset only renews the
 * inherited Marca_Tiempo.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de UsuarioBO.
    /// </summary>
    [Serializable]
    public class PK_UsuarioBO : ProfitPlusPkBO<PK_UsuarioBO>, IPKUsuarioBO
    {

        public PK_UsuarioBO()
        {
        }

        public PK_UsuarioBO(UsuarioBO objUsuarioBO)
            : base(objUsuarioBO)
        {
        }

        /// <summary>
        /// Marca_Tiempo is the only value set here.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Marca_Tiempo = new byte[8];
        }
    }
}
