/*
 * Holds the two key columns, Co_Auto_Con and Mov_Num, that identify a row. Both start empty from
 * the parameterless constructor, or are filled from an IConcBancariaRenglonBO through the
 * inherited ActualizarObjetoPkDesdeObjetoBase. Setters only store the value and raise no change
 * event.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
	[Serializable]
	public sealed class PKConcBancariaRenglonBO : PKRenlgonBO,IPKConcBancariaRenglonBO
	{
        #region Constructor

        public PKConcBancariaRenglonBO()
		{
			this._pk_Co_Auto_Con = string.Empty;
			this._pk_Mov_Num = string.Empty;
		}

        /// <summary>
        /// Fields that ActualizarObjetoPkDesdeObjetoBase does not assign stay null here, not empty
        /// as in the parameterless constructor.
        /// </summary>
        public PKConcBancariaRenglonBO(IConcBancariaRenglonBO objPK)
        {
            this.ActualizarObjetoPkDesdeObjetoBase(objPK);
        }
		#endregion

		#region Atributos

		private string _pk_Co_Auto_Con;
		private string _pk_Mov_Num;
		#endregion 

		#region Propiedades
	
		[DatabaseColumn("Co_Auto_Con", ColumnDomain.Char, Size=6, IsPk=true,CRUD=8)]
		public string Pk_Co_Auto_Con
		{
			get { return _pk_Co_Auto_Con; }
			// The inequality check only skips a redundant assignment, and no event follows either
			// way.
			set { 
				if(  _pk_Co_Auto_Con != value )
				{
					_pk_Co_Auto_Con = value; 
				}
			}
		}

		[DatabaseColumn("Mov_Num", ColumnDomain.Char, Size=20, IsPk=true,CRUD=8)]
		public string Pk_Mov_Num
		{
			get { return _pk_Mov_Num; }
			set{
				if(  _pk_Mov_Num != value )
				{
					_pk_Mov_Num = value; 
				}
			}
		}


		#endregion

        #region Metodos sobre-escritos y virtuales
        #endregion
    }
}
