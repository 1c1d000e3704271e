/*
 * Primary-key object for additional-field records in table SCCAMPADI, keyed by the pair co_campadi
 * and co_grupadi. Each key property maps to three columns chosen by CRUD flag: the current key,
 * the original key with the Ori suffix, and generic CampoClave1/CampoClave2 columns that pair with
 * the class-level Columna1/Columna2 constants naming the key columns. ValoresPorDefectoPk resets
 * both keys and Marca_Tiempo together.
 */
using System;
using System.Xml.Schema;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Clase del Negocio del campo adicional
    /// </summary>
    [Serializable]
    [DatabaseTableATR.DatabaseTableAttribute("SCCAMPADI")]
    [DatabaseTableATR.DatabaseColumnAttribute("Columna1", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, CRUD = 16, ValorCtte = "co_campadi")]
    [DatabaseTableATR.DatabaseColumnAttribute("Columna2", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, CRUD = 16, ValorCtte = "co_grupadi")]
    public class PK_CampoAdicionalBO : ProfitPlusPkBO<PK_CampoAdicionalBO>, IPKCampoAdicionalBO
    {
        //Campos de la clase
        protected string pk_co_campadi;
        protected string pk_co_grupadi;

        #region "Contructor"

        public PK_CampoAdicionalBO()
        {
        }

        public PK_CampoAdicionalBO(object objCampoAdicionalBO)
            : base(objCampoAdicionalBO)
        {
        }

        /// <summary>
        /// Both keys become empty rather than null, and Marca_Tiempo becomes a new eight-byte array
        /// of zeros, so each reset gets its own array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            this.pk_co_campadi = string.Empty;
            this.pk_co_grupadi = string.Empty;
            this.Marca_Tiempo = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
        }

        #endregion

        #region "Metodos"
        /// <summary>
        /// Columna Pk_Co_Campadi de la tabla campadi
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("CO_CAMPADI", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 2)]
        [DatabaseTableATR.DatabaseColumnAttribute("CO_CAMPADIOri", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 8)]
        [DatabaseTableATR.DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 16)]
        public string Pk_Co_Campadi
        {
            // Unlike the LicenciamientoBO setters, these store values untrimmed and accept null,
            // so callers must match the six-character Char column themselves.
            set { this.pk_co_campadi = value; }
            get { return this.pk_co_campadi; }
        }

        /// <summary>
        /// Columna Pk_Co_Grupadi de la tabla campadi
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("CO_GRUPADI", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 2)]
        [DatabaseTableATR.DatabaseColumnAttribute("CO_GRUPADIOri", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 8)]
        [DatabaseTableATR.DatabaseColumnAttribute("CampoClave2", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 16)]
        public string Pk_Co_Grupadi
        {
            set { this.pk_co_grupadi = value; }
            get { return this.pk_co_grupadi; }
        }
        #endregion
    }
}
