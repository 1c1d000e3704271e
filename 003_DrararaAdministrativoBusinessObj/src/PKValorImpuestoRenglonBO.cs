/*
 * Holds two key values, cod_impuestoOri and fecha_regisOri, in a key object. Neither constructor
 * sets them, so they start as null and DateTime.MinValue. The constructor taking an
 * IValorImpuestoRenglonBO ignores its argument, and setters store values without raising change
 * events.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
	[Serializable]
	public class PKValorImpuestoRenglonBO : PKRenlgonBO, IPKValorImpuestoRenglonBO
	{
        #region Constructores.

        public PKValorImpuestoRenglonBO()
		{   
		}

		public PKValorImpuestoRenglonBO(IValorImpuestoRenglonBO objValorImpRenglonBO )
		{  

		}

		#endregion
	
		#region Atributos.

		private string _pk_cod_impuesto;
		private DateTime _pk_fecha_regis;

	    #endregion 

		#region Propiedades.

        [DatabaseColumn("cod_impuestoOri", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 8)]
		public string Pk_Cod_Impuesto
		{
			get { return _pk_cod_impuesto; }
			set { 
				if(  _pk_cod_impuesto != value )
				{
					_pk_cod_impuesto = value; 
				}
			}
		}

		/// <summary>
		/// DateTime inequality compares ticks and ignores Kind, so a value that differs only in
		/// Kind counts as equal and is not stored.
		/// </summary>
		[DatabaseColumn("fecha_regisOri", ColumnDomain.DateTime, IsPk = true, CRUD = 8)]
		public DateTime Pk_Fecha_Regis
		{
			get { return _pk_fecha_regis; }
			set{
				if(  _pk_fecha_regis != value )
				{
					_pk_fecha_regis = value; 
				}
			}
		}

		#endregion

		#region Métodos  sobre-escritos y virtuales.
		#endregion



	}
}
