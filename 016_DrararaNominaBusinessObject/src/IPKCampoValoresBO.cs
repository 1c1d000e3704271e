/*
 * Three-part key: the strings Pk_Co_Var and Pk_Co_Tipo with an Int32 Pk_Tipo, all read-write, and
 * no Marca_Tiempo.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKCampoValoresBO
    {
        #region LLaves Primarias

        string Pk_Co_Var
        {
            get;
            set;
        }

        string Pk_Co_Tipo
        {
            get;
            set;
        }

        Int32 Pk_Tipo
        {
            get;
            set;
        }

        #endregion
    }
}
