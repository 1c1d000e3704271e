/*
 * Key object for table saBeneficiario, identified by a beneficiary code of up to 10 characters.
 * The full-object constructor only passes its argument to the base constructor; this class does
 * not set Pk_Cod_Ben itself. The code maps to Cod_Ben for search, CampoClave1 for navigation and
 * Cod_BenOri for update.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saBeneficiario")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "cod_ben")]
    public class PKBeneficiarioBO : PKManejaConcurrenciaBO, IPKBeneficiarioBO
    {
        /// <summary>
        /// Protected, so subclasses can read or change the code without going through the setter.
        /// </summary>
        protected string pk_cod_ben;
        public PKBeneficiarioBO()
        {            
        }
        public PKBeneficiarioBO(IBeneficiarioBO objBeneficiarioBO)
            : base(objBeneficiarioBO)
        {            
        }        
        [DatabaseColumnAttribute("Cod_Ben", ColumnDomain.String, CRUD = Buscar, IsPk = true, Size = 10)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.String, CRUD = Navegar, IsPk = true, Size = 10)]
        [DatabaseColumnAttribute("Cod_BenOri", ColumnDomain.String, CRUD = Actualizar, IsPk = true, Size = 10)]
        public string Pk_Cod_Ben
        {
            get { return pk_cod_ben; }
            set
            {                
                if (pk_cod_ben != value)
                {
                    pk_cod_ben = value;
                }
            }
        }
    }
}
