/*
 * Holds the key of a classification record in SCCLASIF: a single code plus the timestamp bytes.
 * Pk_Co_Clasif is mapped to CO_CLASIF for Read, to CO_CLASIFOri for Update and Delete, and to
 * CampoClave1 for Find. The class-level attribute supplies Columna1 with the constant co_clasif on
 * Create.
 */
using System;
using Drarara.BusinessObject;
using static Drarara.BusinessObject.DatabaseTableATR;

//CUSTOM_USING_STATEMENTS - BEGIN - SE7187LABDISCOFTE99

//CUSTOM_USING_STATEMENTS - END - SE7187LABDISCOFTE99
namespace Drarara.BusinessObject
{
    [Serializable]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.VarChar, Size = 20, CRUD = Create, ValorCtte = "co_clasif"),
    DatabaseTableAttribute("SCCLASIF")]
    public class PK_ClasificacionBO : ProfitPlusPkBO<PK_ClasificacionBO>, IPKClasificacionBO
    {
        public PK_ClasificacionBO()
            : base()
        { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Clasif = string.Empty;
            // The code is reset to an empty string, and Marca_Tiempo gets a new 8-byte array.
            Marca_Tiempo = new Byte[8];
        }

        #region Contructores
        public PK_ClasificacionBO(ClasificacionBO objClasificacionBO)
            : base(objClasificacionBO)
        { }
        #endregion

        #region propiedades
        protected string pk_co_clasif;

        [DatabaseColumnAttribute("CO_CLASIF", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Read),
        DatabaseColumnAttribute("CO_CLASIFOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Update | Delete),
        DatabaseColumnAttribute("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Find)]
        public string Pk_Co_Clasif
        {
            get { return pk_co_clasif; }
            set { pk_co_clasif = value; }
        }
        #endregion

    }
}
