using System;
using System.Collections.Generic;
using Drarara.Administrativo.DefinicionBO;
using System.Reflection;
using Drarara.Base.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;


namespace Drarara.Administrativo.BusinessObjects
{   
    /// <summary>
    /// Businesobjeto que representa la persistencia de la tabla de BD saPlantillaCompra 
    /// </summary>
    public partial class PlantillaCompraBO
    {            
       # region Constructores
        
        /// <summary>       
        /// Constructor que recibe si se asignan los valores por defecto
        /// </summary>
        /// <param name="blnAsignarDefecto">si es verdad se genera por defecto de lo contrario no</param>
        public PlantillaCompraBO(bool blnAsignarDefecto)
            : this()
        {
        }

       #endregion

       #region BusinessObjects Serializable

        /// <summary>
        /// Constructor necesario para cuando este objeto es enviado por remoting
        /// </summary>
        protected PlantillaCompraBO (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Header properties are restored first, then the lines. The key names must match those
            // used in GetObjectData.
            foreach (PropertyInfo pi in this.GetType().GetProperties())
                pi.SetValue(this, info.GetValue(pi.Name, pi.PropertyType), null);
            // Assumes the base constructor created Renglones and RenglonesEliminados. The lists
            // are deserialized as lists of the interface type, not of TRenglon.
            Renglones.Lista = (List<IPlantillaCompraRenglonBO>)info.GetValue("lista", typeof(List<IPlantillaCompraRenglonBO>));
            // Throws if Renglones was null on the sending side, because "listacambio" is only
            // written when Renglones is present.
            Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            RenglonesEliminados.Lista = (List<IPlantillaCompraRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IPlantillaCompraRenglonBO>));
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
                info.AddValue("lista", null);
            // Deleted lines are sent along with the rest, so they can still be removed on the
            // receiving side.
            if (RenglonesEliminados != null)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion    
    }
}
