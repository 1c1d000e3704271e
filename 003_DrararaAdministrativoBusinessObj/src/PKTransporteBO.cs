using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{

    /// <summary>
    /// Represents the Pk information layer of a Transporte in the system
    ///
    /// The structure of this class is dinamically generated. 
    /// Visit for template and write your code
    /// </summary>
	[Serializable()]
	[Navegacion("Columna1", SqlDbType.VarChar, "co_tran")]
	[DatabaseTable(TableName = "saTransporte")]
	public class PKTransporteBO : PKManejaConcurrenciaBO, IPKTransporteBO
	{
		/// <summary>
		/// El Co_Tran del objeto principal
		/// </summary>
		protected string pk_co_tran = null;

        #region constructor

        /// <summary>
        /// Initializes a new instance of the PKTransporteBO object.
        /// </summary>
        public PKTransporteBO()
            : base()
        {
        }


        /// <summary>
        /// Initializes a new instance of the PKTransporteBO object with the indicated transporteBO business object.
        /// </summary>
        /// <param name="objTransporteBO">Business object</param>
        public PKTransporteBO(ITransporteBO objTransporteBO)
            : base(objTransporteBO)
        { 
        }
        #endregion

        #region Definicion de Propiedades Publicas

        /// <summary>
        /// Co_Tran
        /// </summary>
        [DatabaseColumn(ColumnName = "Co_Tran", Domain = ColumnDomain.CHAR, Size = 6, IsPk = true, CRUD = (int)(CRUD_ATR.INSERT))]
        [DatabaseColumn(ColumnName = "Co_TranOri", Domain = ColumnDomain.CHAR, Size = 6, IsPk = true, CRUD = (int)(CRUD_ATR.UPDATE_WHERE))]
        [DatabaseColumn(ColumnName = "CampoClave1", Domain = ColumnDomain.CHAR, Size = 6, IsPk = true, CRUD = (int)(CRUD_ATR.SELECT))]
        public String Pk_Co_Tran
		{
			get { return pk_co_tran; }
			set
			{
				// Assigns only on a real change, but raises no event, since this key object does
				// not notify listeners.
				if (pk_co_tran != value)
				{
					pk_co_tran = value;
				}
			}
		}
		#endregion //Definicion de Propiedades Publicas
	}
}
