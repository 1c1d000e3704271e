/*
 * Holds the key column of SNTIPODOCDIGITAL as a ProfitPlusPkBO over itself, with a single string
 * key. The class-level DatabaseColumn adds Columna1 with ValorCtte co_tipo_doc under CRUD 16, the
 * same CRUD value as the key's CampoClave1 mapping.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 8, CRUD = 16, ValorCtte = "co_tipo_doc")]
    [DatabaseTable("SNTIPODOCDIGITAL")]
    public class PK_TipoDocumentoDigitalBO : ProfitPlusPkBO<PK_TipoDocumentoDigitalBO>, IPKTipoDocumentoDigitalBO
    {
        protected string pk_co_tipo_doc;

       

        //----------------------------------------------------------------------
        // Constructores
        //----------------------------------------------------------------------

        public PK_TipoDocumentoDigitalBO(): base() 
        { }

        public PK_TipoDocumentoDigitalBO(TipoDocumentoDigitalBO objTipoDocumentoDigitalBO)
            : base(objTipoDocumentoDigitalBO)
        { }


        //----------------------------------------------------------------------
        // Implementacion de Propiedades
        //----------------------------------------------------------------------
        public override void ValoresPorDefectoPk()
        {
            // Goes through the property setter rather than the field, then gives Marca_Tiempo,
            // which this class inherits, a new eight-byte array.
            Pk_Co_tipo_doc = string.Empty;
            Marca_Tiempo = new byte[8];
        }


        /// <summary>
        /// Each attribute gives the key one column name, all with Size 8: CampoClave1 for CRUD 16,
        /// Co_tipo_doc for CRUD 2 and Co_tipo_docOri for CRUD 8.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, IsPk = true, Size = 8, CRUD = 16)]  
        [DatabaseColumn("Co_tipo_doc", ColumnDomain.Char, IsPk = true, Size = 8, CRUD = 2)]
        [DatabaseColumn("Co_tipo_docOri",ColumnDomain.Char, IsPk=true, Size=8, CRUD=8)]
       
               

       public string Pk_Co_tipo_doc
       {
            get
            {
                return this.pk_co_tipo_doc;
            }
            set
            {
                if (this.pk_co_tipo_doc != value)
                {
                    this.pk_co_tipo_doc = value;
                }
            }
        }


       



    }
}
