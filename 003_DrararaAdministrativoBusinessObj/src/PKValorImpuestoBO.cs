/*
 * Key object for tax values in saImpuesto, holding the tax code as its one key part of up to 6
 * characters, with navigation column Columna1 bound to cod_impuesto.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTable("saImpuesto")]
	[Navegacion("Columna1",SqlDbType.VarChar, "cod_impuesto")]
	[Serializable()]
    public class PKValorImpuestoBO : PKManejaConcurrenciaBO, IPKValorImpuestoBO
	{
		// Variables del objeto		
		private string _pk_cod_impuesto;

		#region Constructores

		public PKValorImpuestoBO()
		{
			// Inicializar Variables
			_pk_cod_impuesto = string.Empty;
		}

        public PKValorImpuestoBO(IValorImpuestoBO objValorImpBO)
		{
            // The code is copied directly from the value object's Pk_Cod_Impuesto, with no base
            // constructor or helper involved; a null argument throws NullReferenceException here.
            _pk_cod_impuesto = objValorImpBO.Pk_Cod_Impuesto;
		}

		#endregion

		#region Propiedades Publicas
        /// <summary>
        /// Of the three columns, only this one carries GetObjectOld = true.
        /// </summary>
        [DatabaseColumn("cod_impuestoOri", ColumnDomain.VarChar, Size = (6), IsPk = true, GetObjectOld = true, CRUD = 4)]
		[DatabaseColumn("cod_impuesto", ColumnDomain.VarChar, Size = (6), IsPk=true, CRUD = 2)]
		[DatabaseColumn("CampoClave1", ColumnDomain.String, Size = (6), IsPk=true, CRUD = 32)]
		public string Pk_Cod_Impuesto
		{
			get { return _pk_cod_impuesto; }
			set 
			{ 
				if(_pk_cod_impuesto != value)
				{
					_pk_cod_impuesto = value;
				}	
			}	
		}
		#endregion
	}
}
