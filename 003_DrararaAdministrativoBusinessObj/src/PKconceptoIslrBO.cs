/*
 * Key object for ISLR concept records in saConISLR, with one code of up to 6 characters as its
 * key. The code maps to three key columns with differing CRUD values, and navigation column
 * Columna1 is bound to co_islr.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
	[DatabaseTable("saConISLR")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_islr")]
	[Serializable()]
    public class PKConceptoIslrBO : PKManejaConcurrenciaBO, IPKConceptoIslrBO
	{
        private string _pk_Co_Islr;

		#region Constructores

		/// <summary>
		/// This constructor sets nothing, so the code stays null until it is assigned.
		/// </summary>
		public PKConceptoIslrBO()
		{
		}

		/// <summary>
		/// Constructor con Parametros
		/// </summary>
        /// <param name="objConceptoIslrBO">Interface base del objeto</param>
        public PKConceptoIslrBO(IConceptoIslrBO objConceptoIslrBO)
            : base(objConceptoIslrBO)
		{
		}

		#endregion
		#region Propiedades Publicas

        [DatabaseColumn("Co_IslrOri", ColumnDomain.String, Size=(6), IsPk=true, CRUD=4)]
		[DatabaseColumn("CampoClave1", ColumnDomain.String, Size=(6), IsPk=true, CRUD=32)]
        [DatabaseColumn("Co_Islr", ColumnDomain.String, Size=(6), IsPk=true, CRUD=2)]
        public string Pk_Co_Islr
		{
            get { return _pk_Co_Islr; }
		    set
		    {
		        // Equal values return early, so reassigning the same code has no effect.
		        if (_pk_Co_Islr == value) return;
		        _pk_Co_Islr = value;
		    }
		}

		#endregion
	}
}
