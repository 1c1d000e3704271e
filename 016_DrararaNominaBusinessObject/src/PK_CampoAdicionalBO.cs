/*
 * Composite key for SNCAMPADI, made of a field code and a group code, both Char 8. Each key
 * property is bound under three parameter names: the plain column for insert, select and update,
 * the Ori column for update only, and a CampoClave name for next-code lookups. For those lookups
 * the class attributes supply the constant column names co_campadi and co_grupadi as Columna1 and
 * Columna2.
 */
using System;
using System.Xml.Serialization;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.BusinessObjects;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase que representa la PK de SNCAMPADI.
    /// </summary>
    [Serializable]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.Char, Size = 8, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_campadi")]
    [DatabaseColumnAttribute("Columna2", ColumnDomain.Char, Size = 8, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_grupadi")]
    [DatabaseTable("SNCAMPADI")]
    public class PK_CampoAdicionalBO: ProfitPlusPkBO<PK_CampoAdicionalBO>, IPKCampoAdicionalBO
    {
        #region Variables
        /// <summary>
        /// Protected rather than private, so derived classes can read and write the field codes
        /// directly.
        /// </summary>
        protected string pk_co_campadi;
        protected string pk_co_grupadi;


        #endregion Variables

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public PK_CampoAdicionalBO()
        {
        }

        /// <summary>
        /// Constructor con Parámetros CampoAdicionalBO
        /// </summary>
        /// <param name="objCampoAdicionalBO"></param>
        public PK_CampoAdicionalBO(CampoAdicionalBO objCampoAdicionalBO)
            : base(objCampoAdicionalBO)
        {
        }
        /// <summary>
        /// Método para inicializar campos de la PK
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Resets both codes to empty strings through their setters and gives Marca_Tiempo a
            // new eight-byte array.
            Pk_Co_Campadi = string.Empty;
            Pk_Co_Grupadi = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// PK_Co_Campadi
        /// </summary>
        [DatabaseColumnAttribute("Co_Campadi", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update)),
        DatabaseColumnAttribute("Co_CampadiOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Update),
        DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Pk_Co_Campadi
        {
            get { return pk_co_campadi; }
            // No event is raised here; the comparison only skips assigning the same string again.
            set { if (pk_co_campadi!= value) { pk_co_campadi= value; } }
        }


        /// <summary>
        /// PK_Co_Grupadi
        /// </summary>
        [DatabaseColumnAttribute("Co_GrupadiOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Update),
         DatabaseColumnAttribute("CampoClave2", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo),
            DatabaseColumnAttribute("Co_Grupadi", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Grupadi
        {
            get { return pk_co_grupadi; }
            // The group code works like the field code: it is written only when the value differs.
            set { if (pk_co_grupadi!= value) { pk_co_grupadi= value; } }
        }
        #endregion Propiedades
    }
}
