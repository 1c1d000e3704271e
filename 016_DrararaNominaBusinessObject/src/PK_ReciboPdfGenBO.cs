/*
 * Describes a key for the SNReciboPdfGen table as one eight-character code. The code is kept in a
 * protected field and exposed through Pk_Co_Recibo_Pdf, whose DatabaseColumn attributes give it a
 * different column name for each CRUD operation.
 */
using System;
using System.Linq;
using System.Data;

using Drarara.BusinessObject;


using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using DevExpress.XtraReports.UI;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable()]
    [DatabaseTable("SNReciboPdfGen")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 8, CRUD = (int)CRUD.Update, ValorCtte = "co_Recibo_Pdf")]
     public class PK_ReciboPdfGenBO : ProfitPlusPkBO<PK_ReciboPdfGenBO>, IPKReciboPdfGenBO
    {
        protected string pk_co_Recibo_Pdf;

        #region constructores

        public PK_ReciboPdfGenBO() : base()
        {
        }

        /// <summary>
        /// Sets the key to an empty string and Marca_Tiempo to a new eight-byte array, allocated
        /// again on each call.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Recibo_Pdf = string.Empty;

            Marca_Tiempo = new byte[8];
        }

        public PK_ReciboPdfGenBO( ReciboPdfGenBO objReciboPdfGenBO ) : base( objReciboPdfGenBO )
		{
		}

        #endregion

		#region Propiedades

		/// <summary>
		/// One property carries three Char(8) mappings: CampoClave1 for updates, Co_Recibo_PdfOri
		/// for inserts and Co_Recibo_Pdf for selects.
		/// </summary>
		[DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Update)]
		[DatabaseColumn("Co_Recibo_PdfOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Insert )]
        [DatabaseColumn("Co_Recibo_Pdf", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select )]
		public string Pk_Co_Recibo_Pdf
		{
		    get { return pk_co_Recibo_Pdf; }
		    set
            {
                // An equal string leaves the field untouched; any other value, null included,
                // replaces it.
                if(this.pk_co_Recibo_Pdf != value) 
                {
                    pk_co_Recibo_Pdf = value;
               }
            }
		}

		#endregion
	}
}
