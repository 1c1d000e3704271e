using System;

using System.Data.SqlClient;
using System.Data;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Bussines Object de la tabla saNotaEntrega
    /// </summary>
    [Serializable, DatabaseTable("saNotaEntregaVenta")]
    [Navegacion("Columna1", SqlDbType.Char, "Doc_Num")]
    public class PKNotaEntregaBO : PKProcesoVentaBO<INotaEntregaBO, INotaEntregaRenglonBO>, IPKNotaEntregaBO
    {
        #region Constructores

        /// <summary>
        /// Bussines Object de la tabla Nota de Entrega
        /// </summary>
        public PKNotaEntregaBO()
        {
            // Every delivery note key is tagged with the delivery note screen context.
            Contexto = IdPantalla.NotaEntrega;
        }

        /// <summary>
        /// Bussines Object de la tabla Nota de Entrega
        /// </summary>
        /// <param name="objNotaEntregaBO">Objeto principal de la cabecera</param>
        public PKNotaEntregaBO(INotaEntregaBO objNotaEntregaBO)
            : base(objNotaEntregaBO)        
        {
            // The context is set again after the base constructor runs, so the key always refers
            // to delivery notes whatever the base set.
            Contexto = IdPantalla.NotaEntrega;
       }
        #endregion
    }
}
