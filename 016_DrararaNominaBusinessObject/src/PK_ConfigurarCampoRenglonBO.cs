/*
 * Holds the two-part key of a configuration line: a 12-character code and a line number. Unlike
 * the other key classes, it derives from the non-generic ProfitPlusPkBaseBO and carries no table
 * attribute.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.BusinessObject;


namespace Drarara.Nomina.BusinessObject
{
    [Serializable()]
    public class PK_ConfigurarCampoRenglonBO : ProfitPlusPkBaseBO, IPKConfigurarCampoRenglonBO
    {
        #region Atributos

        private string pk_Co_ConfVa;
        private int pk_Reng_Num;

        #endregion Atributos

        #region Constructores

        public PK_ConfigurarCampoRenglonBO()
        {
        }

        public PK_ConfigurarCampoRenglonBO(ConfigurarCampoRenglonBO objConfigurarCampoRenglonBO)
            : base(objConfigurarCampoRenglonBO)
        { }

        #endregion Constructores

        #region Propiedades

        [DatabaseColumnAttribute("Co_ConfVa", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 8)]
        public string Pk_Co_ConfVa
        {
            get { return pk_Co_ConfVa; }
            set
            {
                if (pk_Co_ConfVa != value)
                {
                    this.pk_Co_ConfVa = value;
                }
            }
        }

        /// <summary>
        /// The number is bound only to the Reng_NumOri column, flagged as key.
        /// </summary>
        [DatabaseColumnAttribute("Reng_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = 8)]
        public int Pk_Reng_Num
        {
            get { return pk_Reng_Num; }
            set
            {
                // Both setters assign only on change and notify no listeners.
                if (pk_Reng_Num != value)
                {
                    this.pk_Reng_Num = value;
                }
            }
        }

        #endregion Propiedades

        #region Sobrecargas

        public override void ValoresPorDefectoPk()
        {
            // Defaults give an empty code and a zero number instead of null and an unset value.
            Pk_Co_ConfVa = String.Empty;
            Pk_Reng_Num = 0;
        }

        #endregion Sobrecargas
    }
}
