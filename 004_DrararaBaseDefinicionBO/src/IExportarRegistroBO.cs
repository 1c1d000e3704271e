namespace Drarara.Base.DefinicionBO
{
    using System;
    using System.Collections.Generic;

    using System.Data.SqlClient;

    using System.ComponentModel;
    using System.Xml.Serialization;



	/// <summary>
	/// Las propiedades de esta clase NO tienen ningún efecto en el PropertyDescriptor,
	/// es por esto que se omiten los campos Adicionales.
	/// </summary>
    public interface IExportarRegistroBO : IBaseBO {

        #region Manejador de concurrencia y Registro de Auditoria

		/// <summary>
		/// Objeto de negocios que se va exportar.
		/// </summary>
        Object ObjBO {get;set;}

		/// <summary>
		/// Codigo de la Empresa Activa del objeto que se va a exportar.
		/// </summary>
        String Cod_Empresa {get;set;}
        /// <summary>
        /// Tabla de la cual se adquirio el objeto.
        /// </summary>
        String Tabla {get;set;}

        /// <summary>
        /// Variable para almacenar un string 1. Sirve para almacenar la respuesta del proceso en modo asíncrono.
        /// </summary>
        String sStr {get;set;}

        /// <summary>
        /// Variable para almacenar un string 2. Sirve para almacenar filtro.
        /// </summary>
        String sStr2 {get;set;}

        /// <summary>
        /// El SQL para generar el registro.
        /// </summary>
        String SqlReg {get;set;}

        /// <summary>
        /// Verifica si se debe ignorar los registros repetidos o no, para evitar una violación de PK en la base de datos.
        /// </summary>
        Boolean IgnorarRepetido { get; set; }

        /// <summary>
        /// Nombre de los campos Primary Keys.
        /// </summary>
        List<string> CadPkName { get; set; }

        #endregion

    }

}
