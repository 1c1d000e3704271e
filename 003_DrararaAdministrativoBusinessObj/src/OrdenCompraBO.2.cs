using System;
using System.Collections.Generic;
using System.Reflection;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.Utilidades;
using Drarara.Base.DatosBD;
using Drarara.Administrativo.BusinessObjects;
using Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO.ProcesoAdministracionDefinicionesBO;
using Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO.ProcesoVentasDefinicionBO;
using Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO.ProcesoCompraDefinicionBO;
#region Extensiones
using Drarara.Administrativo.Extensiones.DocVenta;
using Drarara.Administrativo.Extensiones.ManejaConDocFiscales;
using Drarara.Administrativo.Extensiones.ProcesoCompraVentas;
#endregion



namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Businesobject que representa la persistencia de la tabla de BD saOrdenCompra 
    /// </summary>    
    [Serializable, DatabaseTable("saOrdenCompra")]
    public class OrdenCompraBO<TRenglon> : Drarara.Base.BusinessObjects.TablaConRenglonesBO<TRenglon, IOrdenCompraRenglonBO>, IOrdenCompraBO
        where TRenglon : IOrdenCompraRenglonBO
    {
        #region Constructores
        
        /// <summary>
        /// Constructor que asigna los valores por defecto de la propiedad ocultas de generacion
        /// </summary>
        public OrdenCompraBO()
        {
            // Every purchase order header is tagged with the purchase order screen context.
            this.Contexto = IdPantalla.OrdenCompra;
        }
        
        /// <summary>
        /// Constructor que busca la referencia de la cabecera por su clave primaria
        /// </summary>
        /// <param name="iPKBO">Clave primaria de la cabecera</param>
        public OrdenCompraBO(IPKOrdenCompraBO iPKBO)
            : this()
        {
            // Runs after the default constructor, so the context set there is kept while the key
            // values are copied in.
            this.ActualizarObjetoBaseDesdeObjeto<IPKOrdenCompraBO>(iPKBO);           
        }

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
            // Throws if Renglones was null on the sending side, because "listacambio" is only
            // written when Renglones is present.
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
                info.AddValue("lista", null);
            if (RenglonesEliminados != null)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion
    }
}
