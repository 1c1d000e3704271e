/*
 * Declares a key object for the saAjusteReng table with no fields of its own. Both constructors
 * are empty, and the one taking an IPKSerialesRenglonBO ignores its argument.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
	[Serializable]
    [DatabaseTable("saAjusteReng")]
	public class PKSerialesRenglonBO	: PKRenlgonBO,  IPKSerialesRenglonBO
	{
		#region Constructor

		public PKSerialesRenglonBO()
		{}

		public PKSerialesRenglonBO(IPKSerialesRenglonBO objPk_SerialesBO)
		{}
		#endregion

		
	}
}
