/*
 * Holds the single string key of a CondicionBO, and its property carries no DatabaseColumn
 * attribute. ValoresPorDefectoPk empties the key and gives Marca_Tiempo a new eight-byte array.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de CondicionBO.
    /// </summary>
    [Serializable]
    public class PK_CondicionBO : ProfitPlusPkBO<PK_CondicionBO>, IPKCondicionBO
    {
        private string pk_Condicion;

        public PK_CondicionBO()
        {
        }

        public PK_CondicionBO(CondicionBO objCondicionBO)
            : base(objCondicionBO)
        {
        }

        public string Pk_Condicion
        {
            get { return pk_Condicion; }
            set { pk_Condicion = value; }
        }

        public override void ValoresPorDefectoPk()
        {
            Pk_Condicion = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
