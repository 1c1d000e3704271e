/*
 * Holds the single-column key of a record in SNEM_VA: a 12-character code. The attributes bind
 * this code under three column names, each with its own CRUD flag.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.BusinessObject;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable,
    DatabaseTableAttribute("SNEM_VA"),
    DatabaseColumnAttribute("Columna1", ColumnDomain.Char, Size = 12, CRUD = 16, ValorCtte = "co_var")]
    public class PK_AjusteDeValorXCampoBO : ProfitPlusPkBO<PK_AjusteDeValorXCampoBO>, IPKAjusteDeValorXCampoBO
    {

        #region Atributos

        private string pk_Co_Var;

        #endregion Atributos

        #region Constructores

        public PK_AjusteDeValorXCampoBO()
        {
        }

        public PK_AjusteDeValorXCampoBO(AjusteDeValorXCampoBO objAjusteDeValorXCampoBO)
            : base(objAjusteDeValorXCampoBO)
        { }

        #endregion Constructores

        #region Propiedades

        [DatabaseColumnAttribute("Co_Var",ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 2),
        DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 16),
        DatabaseColumnAttribute("Co_VarOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 8)]
        public string Pk_Co_Var
        {
            get { return pk_Co_Var; }
            set
            {
                // The setter assigns only when the value differs, and it raises no change
                // notification.
                if (pk_Co_Var != value)
                {
                    pk_Co_Var = value;
                }
            }
        }

        #endregion Propiedades

        #region Sobrecargas

        public override void ValoresPorDefectoPk()
        {
            // The default key is an empty string, not null, so the key is never left unset after
            // defaults.
            Pk_Co_Var = string.Empty;
        }

        #endregion Sobrecargas
    }
}
