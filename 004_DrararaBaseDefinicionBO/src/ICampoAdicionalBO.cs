namespace Drarara.Base.DefinicionBO
{
    using System;

    using System.Data.SqlClient;

    using System.Xml.Serialization;

    /// <summary>
    /// Propiedades de la interfaz que contiene habilitado el removeproperty, normalmente para objetos MasterProfit V10
    /// 
    /// Campos de Registro de Auditoria y Manejador de Concurrencia (Objetivo:almacenar detalle de fecha y usuario de inserción,validación del objeto en modo concurrente)
    /// </summary>
    public interface ICampoAdicionalBO : ITablaBO, IManejaConcurrenciaBO, IPKCampoAdicionalBO {
      
      #region Propiedades del la interfaz

      /// <summary>
      /// Columna Co_AdiCampo de Tabla dbo.tb_AdiCampo tipo nvarchar(5).	
      /// </summary>
		[PantalladeBusqueda.IfCombo((short) 0, "Co_AdiCampo", "Código Campo Adicional", true)]
		String Pk_Co_AdiCampo {
			// Primary key column shown first in the search grid.
			get;
			set;
		}

		/// <summary>
		/// Additional field group code.
		/// </summary>
		String Co_AdiGrupo {
			get;
			set;
		}

		/// <summary>
		/// Description column of the search grid at index 2; index 1 is left unused.
		/// </summary>
		[PantalladeBusqueda.IfCombo((short) 2, "des_adicampo", true, "Descripción Campo Adicional")]
		String DesAdiCampo {
			get;
			set;
		}

		/// <summary>
		/// Free text note for the field.
		/// </summary>
		String Observacion {
			get;
			set;
		}

		/// <summary>
		/// Type code of the additional field.
		/// </summary>
		Int32 Tipo {
			get;
			set;
		}

                         
  	 	/// <summary>
  	 	/// Only one of the Val properties is expected to hold the value, selected by Tipo.
  	 	/// </summary>
  	 	DateTime ValFecha
  	 	{
  	 		get;
  	 		set;
  	 	}

		/// <summary>
		/// Integer value slot.
		/// </summary>
		Int32 ValEntero {
			get;
			set;
		}

		/// <summary>
		/// Text value slot.
		/// </summary>
		String ValStr {
			get;
			set;
		}

		/// <summary>
		/// Decimal value slot.
		/// </summary>
		Decimal ValDecimal {
			get;
			set;
		}

		/// <summary>
		/// Marks the field as fixed.
		/// </summary>
		Boolean Fijo {
			get;
			set;
		}

      #endregion

    }

}
