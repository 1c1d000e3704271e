using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;



namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Key for saAjuste. Navigation pages on ajue_num as a VarChar value.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saAjuste")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "ajue_num")]
    public class PKAjusteEntradaSalidaBO : PKManejaConcurrenciaBO, IPKAjusteEntradaSalidaBO
    {
        #region Atributos
        protected string _pk_Ajue_Num;
        #endregion

        #region Constructores

        public PKAjusteEntradaSalidaBO()
        {

        }

        public PKAjusteEntradaSalidaBO(IAjusteEntradaSalidaBO objAjusteEntradaSalidaBO)
            : base(objAjusteEntradaSalidaBO)
        {

        }

        #endregion

        #region Atributos Públicos
        /// <summary>
        /// One value is mapped three ways: listed read-only as Ajue_Num, inserted once as
        /// CampoClave1 and never updated, and matched against the old key through Ajue_NumOri.
        /// </summary>
        [DatabaseColumn("Ajue_Num", ColumnDomain.Varchar, Size = 20, IsPk = true, CRUD = CRUD.ListaSoloLeer)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Varchar, Size = 20, IsPk = true, CRUD = CRUD.InsertNoUpdate)]
        [DatabaseColumn("Ajue_NumOri", ColumnDomain.Varchar, Size = 20, IsPk = true, CRUD = CRUD.SoloMatchPk)]
        public string Pk_Ajue_Num
        {
            get
            {
                return this._pk_Ajue_Num;
            }
            set
            {
                if (_pk_Ajue_Num != value)
                {
                    _pk_Ajue_Num = value;
                }
            }
        }


        #endregion

    }
}
