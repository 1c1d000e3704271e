using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Same key layout as the dispatch-note configuration key: one value bound to three columns
    /// chosen by CRUD.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saConfigPlantillaCompra")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigPlantillaCompraBO : PKManejaConcurrenciaBO, IPKConfigPlantillaCompraBO
    {
        protected String _pk_co_config;

        /// <summary>
        /// Método constructor
        /// </summary>
        public PKConfigPlantillaCompraBO()
        { }

        /// <summary>
        /// Metodo Constructor
        /// </summary>
        /// <param name="objConfigPlantillaCompraBO">objeto del tipo ConfigPlantillaCompraBO</param>
        public PKConfigPlantillaCompraBO(IConfigPlantillaCompraBO objConfigPlantillaCompraBO)
            : base((IManejaConcurrenciaBO)objConfigPlantillaCompraBO)
        { }

       /// <summary>
       /// Atributo privado y su respectiva propiedad pública del objeto PK
       /// </summary>
       [DatabaseColumnAttribute("CampoClave1", dataType: ColumnDomain.String, Size = 6, IsPk = true, CRUD = 32)]
       [DatabaseColumnAttribute("Co_ConfigOri", dataType: ColumnDomain.String, Size = 8, IsPk = true, CRUD = 4)]
       [DatabaseColumnAttribute("Co_Config", dataType: ColumnDomain.String, Size = 8, IsPk = true, CRUD = 2)]
       public String Pk_Co_Config
       {
           get { return _pk_co_config; }
           set
           {
               // Only assigns the value; no notification is raised.
               if (_pk_co_config != value)
               {
                   _pk_co_config = value;
               }
           }

       }


    }//Fin de la clase PKConfigPlantillaCompraBO
}//Fin del Namespace DrararaAdministrativo.BusinessObject
