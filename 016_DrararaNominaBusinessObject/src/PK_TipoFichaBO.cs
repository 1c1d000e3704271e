/*
 * PK_TipoFichaBO holds only the key of an SNFICHA record, the code in Pk_Co_Ficha, for lookup,
 * insert and update calls. The single property maps to three columns chosen by CRUD flag:
 * Co_FichaOri for update, Co_Ficha for insert and CampoClave1 for select, each a 6-character Char.
 * It can be built empty or from a TipoFichaBO, and the base class does any copying.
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
    [DatabaseTableAttribute("SNFICHA")]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.Char, CRUD = (int)CRUD.Select, Size = 6, ValorCtte = "co_ficha")]
    public class PK_TipoFichaBO : ProfitPlusPkBO<PK_TipoFichaBO>, IPKTipoFichaBO
    {
        #region Atributos
        protected string pk_co_ficha;
        #endregion Atributos

        #region Constructores
        public PK_TipoFichaBO()
            : base()
        { }

        /// <summary>
        /// Clears the key to an empty string and gives Marca_Tiempo a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Ficha = string.Empty;

            Marca_Tiempo = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
        }

        public PK_TipoFichaBO(TipoFichaBO objFichaBO)
            : base(objFichaBO)
        { }
        #endregion Constructores

        #region Propiedades
        [DatabaseColumnAttribute("Co_FichaOri", ColumnDomain.Char, IsPk = true, CRUD = (int)CRUD.Update, Size = 6)]
        [DatabaseColumnAttribute("Co_Ficha", ColumnDomain.Char, IsPk = true, CRUD = (int)CRUD.Insert, Size = 6)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, IsPk = true, CRUD = (int)CRUD.Select, Size = 6)]
        public string Pk_Co_Ficha
        {
            get
            {
                return this.pk_co_ficha;
            }
            set
            {
                // Only skips a redundant assignment; no PropertyChanged is raised for key changes.
                if (this.pk_co_ficha != value)
                {
                    this.pk_co_ficha = value;
                }
            }
        }
        #endregion Propiedades
    }
}
