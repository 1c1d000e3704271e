using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saPedidoVentaReng")]
    /// <summary>
    /// Clase que contiene la definición de las propiedades que pertenecen a la Tabla  PedidoVentaRenglonBO de la Base de Datos del 
    ///  Sistema de Administrativo, además contempla el manejo de las implementaciones de las funciones y operaciones necesarias 
    ///  en los elementos del Modulo de Inventario.
    /// </summary>
    public class PedidoVentaRenglonBO : ProcesoVentaRenglonBO, IPedidoVentaRenglonBO, IProcesoVentaRenglonBO, IProcesoManejoStockBO, IManejoSerialesBO, IManejoLoteBO, IRenglonesBO, IPersistenteBO, IBaseBO, ICloneable, IPKPersistenteBO, IPKPedidoVentaRenglonBO, IPKProcesoVentaRenglonBO, IPKRenglonBO, IPKBaseBO, ISerializable
    {
        /// <summary>
        /// Constructor de la clase que establece el valor de la propiedad Contexto 
        /// </summary>
        public PedidoVentaRenglonBO()
        {
            Contexto = AuxiliarDefinicionBO.IdPantalla.PedidoVenta;
        }

        /// <summary>
        /// This starts from the default constructor so Contexto is set before the key values are
        /// copied in from objPk.
        /// </summary>
        public PedidoVentaRenglonBO(IPKPedidoVentaRenglonBO objPk)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPk);
        }

        /// <summary>
        /// Constructor necesario para soporte serialización.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        /// <remarks></remarks>
        protected PedidoVentaRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Change notification is switched off while properties are restored, so rebuilding the
            // object raises no change events. It is switched back on only after the loop, so a
            // property that throws here leaves notification off.
            Desactivar_OnPropertyChanged = true;
            // Only writable properties are read, and EventRenglonCambio is skipped. This filter
            // must stay identical to the one in GetObjectData, or a name will be missing from the
            // stream and GetValue will fail.
            foreach (PropertyInfo p in from p in GetType().GetProperties() where p.Name != "EventRenglonCambio" where p.CanWrite select p)
            {
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            }
            Desactivar_OnPropertyChanged = false;
        }
        /// <summary>
        /// Implementacion de serialización de la clase.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        /// <remarks></remarks>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Each writable property except EventRenglonCambio is written under its own name. That
            // name is the key the serialization constructor reads back.
            foreach (PropertyInfo p in from p in GetType().GetProperties() where p.Name != "EventRenglonCambio" where p.CanWrite select p)
            {
                info.AddValue(p.Name, p.GetValue(this, null));
            }
        }
    }
}
