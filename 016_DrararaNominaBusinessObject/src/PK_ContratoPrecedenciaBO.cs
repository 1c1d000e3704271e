/*
 * Holds the key column of SNCONT_PREC as a ProfitPlusPkBO over itself, with one string key. The
 * class-level DatabaseColumn adds a Columna1 entry whose ValorCtte is co_cont under CRUD 16, and
 * the key property is mapped under a column name picked by CRUD value.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Xml.Serialization;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [DatabaseTable("SNCONT_PREC")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 12, CRUD = 16, ValorCtte = "co_cont")]
    public class PK_ContratoPrecedenciaBO : ProfitPlusPkBO<PK_ContratoPrecedenciaBO>, IPKContratoPrecedenciaBO
    {
        private string pk_co_cont;

        public PK_ContratoPrecedenciaBO(): base() 
        {}

        public PK_ContratoPrecedenciaBO(ContratoPrecedenciaBO objGrupoBO) : base(objGrupoBO){}

        [DatabaseColumn("CampoClave1", ColumnDomain.Char, IsPk = true, Size = 12, CRUD = 16)]
        [DatabaseColumn("Co_Cont", ColumnDomain.Char, IsPk = true, Size = 12, CRUD = 2)]
        public string Pk_Co_Cont
        {
            get
            {
                return this.pk_co_cont;
            }
            set
            {
                // Unlike the setters of the row objects, this one calls no change notification; it
                // only skips the write when the value is equal.
                if (this.pk_co_cont != value)
                {
                    this.pk_co_cont = value;
                }
            }
        }

        /// <summary>
        /// Resets the key through its setter to String.Empty and gives Marca_Tiempo a new
        /// eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            this.Pk_Co_Cont = string.Empty;
            this.Marca_Tiempo = new byte[8];
        }


    }
}
