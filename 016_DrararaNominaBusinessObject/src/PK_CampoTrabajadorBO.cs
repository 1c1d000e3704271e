/*
 * PK_CampoTrabajadorBO holds only the key of an SNVARIA record, the code in Pk_Co_Var, for passing
 * to lookup, insert and update calls. Its one property is mapped to three columns picked by CRUD
 * flag: Co_VarOri for update, Co_Var for insert and CampoClave1 for select. It can be built empty
 * or from a CampoTrabajadorBO, whose copying is left to the base class.
 */
#region using

using System;
using Drarara.BusinessObject;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Objeto.Usuario;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Microsoft.Practices.EnterpriseLibrary.Validation;


#endregion

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [DatabaseTableAttribute("SNVARIA")]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.Char, CRUD = (int)CRUD.Select, Size = 12, ValorCtte = "co_var")]
    public class PK_CampoTrabajadorBO : ProfitPlusPkBO<PK_CampoTrabajadorBO>, IPKCampoTrabajadorBO
    {
        #region Atributos
        protected string pk_co_var;
        #endregion Atributos

        #region Constructores
        public PK_CampoTrabajadorBO()
            : base()
        { }

        /// <summary>
        /// Resets the key to an empty string and Marca_Tiempo to a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Var = string.Empty;

            Marca_Tiempo = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
        }

        public PK_CampoTrabajadorBO(CampoTrabajadorBO objVariableBO)
            : base(objVariableBO)
        { }
        #endregion Constructores

        #region Propiedades
        /// <summary>
        /// CampoClave1 is a 20-character VarChar, while the other two mappings are 12-character
        /// Char.
        /// </summary>
        [DatabaseColumnAttribute("Co_VarOri", ColumnDomain.Char, IsPk = true, CRUD = (int)CRUD.Update, Size = 12)]
        [DatabaseColumnAttribute("Co_Var", ColumnDomain.Char, IsPk = true, CRUD = (int)CRUD.Insert, Size = 12)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.VarChar, IsPk = true, CRUD = (int)CRUD.Select, Size = 20)]
        public string Pk_Co_Var
        {
            get
            {
                return this.pk_co_var;
            }
            set
            {
                // No change notification is raised here; the check only skips a redundant
                // assignment.
                if (this.pk_co_var != value)
                {
                    this.pk_co_var = value;
                }
            }
        }
        #endregion Propiedades
    }
}
