using System;
using System.Collections.Generic;
using System.Reflection;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.BusinessObjects;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;



namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Businesobject que representa la persistencia de la tabla de BD saOrdenCompra 
    /// </summary>    
    public partial class OrdenCompraBO
    {
        #region Constructores
        
        /// <summary>       
        /// Constructor que recibe si se asignan los valores por defecto
        /// </summary>
        /// <param name="blnAsignarDefecto">si es verdad se genera por defecto de lo contrario no</param>
        public OrdenCompraBO(bool blnAsignarDefecto)
            : this()
        {
        }

        #endregion

       #region BusinessObjects Serializable

        /// <summary>
        /// Constructor necesario para cuando este objeto es enviado por remoting
        /// </summary>
        protected OrdenCompraBO (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Header properties are restored first, then the lines. The key names "lista",
            // "listacambio" and "lista_eliminados" must match those used in GetObjectData.
            foreach (PropertyInfo pi in this.GetType().GetProperties())
                pi.SetValue(this, info.GetValue(pi.Name, pi.PropertyType), null);
            Renglones.Lista = (List<IOrdenCompraRenglonBO>)info.GetValue("lista", typeof(List<IOrdenCompraRenglonBO>));
            // "listacambio" is written as false when Renglones was null on the sending side.
            Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            RenglonesEliminados.Lista = (List<IOrdenCompraRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IOrdenCompraRenglonBO>));
        }
        /// <summary>
        /// Metodo que pobla el objeto Serializado con los datos del objeto BO
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Writes every public property by name, then the active and deleted line lists.
            foreach (PropertyInfo pi in this.GetType().GetProperties())
                info.AddValue(pi.Name, pi.GetValue(this, null));
            if (Renglones != null)
            {
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else
            {
                info.AddValue("lista", null);
                info.AddValue("listacambio", false);
            }
            if (RenglonesEliminados != null)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion
    }
}
