/*
 * Primary key of table SNDEPART, a single department code string built on the generic
 * ProfitPlusPkBO. It is created empty or from a DepartamentoBO through the base constructor.
 * ValoresPorDefectoPk clears the code and gives Marca_Tiempo a fresh zeroed array.
 */
using System;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Xml.Serialization;

using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    #region Departamento

    [Serializable]
    [DatabaseTableAttribute("SNDEPART")]
    [DatabaseColumn("Columna1", ColumnDomain.VarChar, Size = 20, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_depart")]
    public class PK_DepartamentoBO : ProfitPlusPkBO<PK_DepartamentoBO>, IPKDepartamentoBO
    {
        #region Variables Privadas

        /// <summary>
        /// Protected, so subclasses can read and set the code without going through the property.
        /// </summary>
        protected string pk_co_depart;

        #endregion

        #region Constructores

        public PK_DepartamentoBO()
        {

        }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Depart = string.Empty;
            // A new 8-byte array of zeros, not shared with any other key object.
            Marca_Tiempo = new byte[8];
        }

        public PK_DepartamentoBO(DepartamentoBO objDepartamentoBO) : base(objDepartamentoBO)
        {
        }

        #endregion

        #region Propiedades Publicas
        /// <summary>
        /// The next-code mapping CampoClave1 is VarChar 20, like the class-level Columna1, while
        /// Co_Depart and Co_DepartOri are Char 12.
        /// </summary>
        [DatabaseColumn("Co_DepartOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_Depart", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Pk_Co_Depart
        {
            get { return pk_co_depart; }
            set
            {
                if (pk_co_depart != value)
                    pk_co_depart = value;
            }
        }
        #endregion
    }
    #endregion
}
