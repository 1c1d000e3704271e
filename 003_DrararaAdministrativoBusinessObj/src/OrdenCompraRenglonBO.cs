using System;
using System.Linq;
using System.Windows.Forms;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Administrativo.BusinessObjects;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;


#region Extensiones
#endregion



namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase de businessobject que representa la tabla de base de datos saOrdenCompraReng
    /// </summary>    
    [Serializable]
    [DatabaseTable("saOrdenCompraReng")]
    public class OrdenCompraRenglonBO : ProcesoCompraRenglonBO, IOrdenCompraRenglonBO
    {
        #region Constructores
        /// <summary>
        /// Clase de businessobject que representa la tabla de base de datos saOrdenCompraReng
        /// </summary>
        public OrdenCompraRenglonBO() : base()
        {
            // Tags every order line with the purchase order screen context, so shared line logic
            // can tell an order line from a template line.
            Contexto = IdPantalla.OrdenCompra;
            // Starts as an empty string instead of null, so the value read or sent for a new line
            // is never null.
            Dis_Cen = string.Empty;
            // New lines always start with the transaction type character '0'.
            Tipo_Trans = '0';
        }
        /// <summary>
        /// Clase de businessobject que representa la tabla de base de datos saOrdenCompraReng
        /// </summary>
        public OrdenCompraRenglonBO(IPKOrdenCompraRenglonBO objPKOrdenCompraRenglonBO)
            : this()
        {
            // Runs after the default constructor, so the key values copied from the primary key
            // object overwrite the defaults set there.
            base.ActualizarObjetoBaseDesdeObjeto<IPKOrdenCompraRenglonBO>(objPKOrdenCompraRenglonBO);
        }
        #endregion

        #region Serializable
        /// <summary>
        /// Constructor necesario para cuando este objeto es enviado por remoting
        /// </summary>
        protected OrdenCompraRenglonBO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Property change notifications are switched off while properties are restored, so
            // loading values does not raise change events as if a user edited them.
            Desactivar_OnPropertyChanged = true;
            // Only writable properties are restored. Every name read here must have been written
            // by GetObjectData, or GetValue throws.
            foreach (var pi in this.GetType().GetProperties()
                .Where(p => p.Name != "EventRenglonCambio"))
                if (pi.CanWrite)
                    pi.SetValue(this, info.GetValue(pi.Name, pi.PropertyType), null);
            // Notifications are switched back on only after every property is restored. An
            // exception before this line leaves them switched off.
            Desactivar_OnPropertyChanged = false;
        }

        /// <summary>
        /// Metodo que pobla el objeto Serializado con los datos del objeto BO
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Writes every readable property except the change event, under its own name. This
            // list must stay in step with the writable properties the deserialization constructor
            // reads.
            foreach (var pi in this.GetType().GetProperties()
                .Where(p => p.Name != "EventRenglonCambio")) 
                if (pi.CanRead) info.AddValue(pi.Name, pi.GetValue(this, null));
        }

        #endregion

    }
}
