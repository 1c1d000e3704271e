using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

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
	[DatabaseTable("saTransporte")]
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
        [DatabaseColumn("Co_Tran", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("Co_TranOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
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
