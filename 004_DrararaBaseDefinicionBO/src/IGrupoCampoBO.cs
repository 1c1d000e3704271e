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
    public interface IGrupoCampoBO : ITablaBO, IManejaConcurrenciaBO, IPKGrupoCampoBO {
      
      #region Propiedades del la interfaz

      /// <summary>
      /// Columna Co_AdiGrupo de Tabla dbo.tb_AdiGrupo tipo nvarchar(5).	
      /// </summary>
		[PantalladeBusqueda.IfCombo((short) 0, "Co_AdiGrupo", "Código Grupo Adicional", true)]
		String Pk_Co_AdiGrupo {
			// Primary key column at grid index 0.
			get;
			set;
		}

		/// <summary>
		/// Description column at grid index 1, drawn 350 wide.
		/// </summary>
		[PantalladeBusqueda.IfCombo((short) 1, "des_adigrupo", true, "Descripción Grupo Adicional", (short) 350)]
		String Des_AdiGrupo {
			get;
			set;
		}

      #endregion

    }

}
