namespace Drarara.Base.DefinicionBO
{
    using System;

    using System.Data.SqlClient;

    using System.Xml.Serialization;


    /// <summary>
    /// Interface de la clase del objeto que es de MasterProfit V20, que difiere de los campos indicados a continuación.
    /// </summary>
    public interface IDataBaseBO : IBaseBO {

        #region Manejador de concurrencia y Registro de Auditoria (Campos_Adicionales)

        /// <summary>
        /// Marca de tiempo del objeto.
        /// </summary>
        byte[] MarcaTiempo
        {
            // Row version used to detect concurrent changes when saving.
            get;
            set;
        }
        /// <summary>
        /// Fecha de inserción en el servidor del registro.
        /// </summary>
        DateTime Fe_Us_In {get;set;}
        /// <summary>
        /// Fecha de modificación del registro en el servidor.
        /// </summary>
        DateTime Fe_Us_Mo { get; set;}
        /// <summary>
        /// Código del usuario que inserto el registro.
        /// </summary>
        String Co_Us_In { get; set; }
        /// <summary>
        /// Código del usuario que modifico el registro.
        /// </summary>
        String Co_Us_Mo { get; set; }
        /// <summary>
        /// Código de la sucursal que inserto el registro.
        /// </summary>
        String Co_Sucu_In { get; set; }
        /// <summary>
        /// Código de la sucursal que modifico el registro.
        /// </summary>
        String Co_Sucu_Mo { get; set;}
        /// <summary>
        /// Rowguid de la tabla
        /// </summary>
        Guid RowGuId { get; set; }

        #endregion

    }

}
