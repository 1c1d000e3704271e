/*
 * Single-column key for SNCONT holding the contract code, Char 12. The property is bound as
 * Co_Cont for insert, select and update, as Co_ContOri for update, and as CampoClave1 for
 * next-code lookups. Those lookups use the class-level Columna1 constant co_cont.
 */
using System;
using System.Xml.Serialization;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.BusinessObjects;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase que representa la PK de SNCONT.
    /// </summary>
    [Serializable]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_cont")]
    [DatabaseTable("SNCONT")]
    public class PK_ContratoBO: ProfitPlusPkBO<PK_ContratoBO>, IPKContratoBO
    {
        #region Variables
        /// <summary>
        /// Private backing field, so unlike the other key classes here derived types must go
        /// through Pk_Co_Cont.
        /// </summary>
        private string pk_co_cont;
        #endregion Variables

        #region Propiedades

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public PK_ContratoBO()
        {
        }

        /// <summary>
        /// Constructor con parámetros
        /// </summary>
        /// <param name="objContratoBO"></param>
        public PK_ContratoBO(ContratoBO objContratoBO)
            : base(objContratoBO)
        {
        }
        #endregion Constructores


        /// <summary>
        /// PK_Co_Cont
        /// </summary>
        [DatabaseColumnAttribute("Co_ContOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Update),
        DatabaseColumnAttribute("Co_Cont", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update)),
        DatabaseColumnAttribute("CampoClave1", ColumnDomain.VarChar, Size = 12, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Pk_Co_Cont
        {
            get { return pk_co_cont; }
            // The write is skipped when the value is unchanged; nothing else happens in the
            // setter.
            set { if (pk_co_cont != value) { pk_co_cont = value; } }
        }
        #endregion Propiedades

        #region Métodos
        /// <summary>
        ///  Método que inicializa todas las propiedades pk
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Empties the contract code and gives Marca_Tiempo a new eight-byte array.
            Pk_Co_Cont = string.Empty;
            Marca_Tiempo = new byte[8];
        }
        #endregion Métodos
    }
}
