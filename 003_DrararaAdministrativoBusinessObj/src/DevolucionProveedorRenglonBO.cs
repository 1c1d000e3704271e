/*
 * Holds one supplier-return line for table saDevolucionProveedorReng on top of
 * ProcesoCompraRenglonBO, with fixed defaults and serialization done by reflection. The
 * serialization constructor sets every writable public property from SerializationInfo under its
 * own name, and GetObjectData stores every readable one, so both sides must see the same property
 * set.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Reflection;


namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
    /// Este objeto almacena una devolucion renglon, registrada en la tabla: saDevolucionProveedorReng, en la base de datos de tipo SQL
	/// </summary>
	[Serializable]
	[DatabaseTableAttribute("saDevolucionProveedorReng")]
    public class DevolucionProveedorRenglonBO : ProcesoCompraRenglonBO, IDevolucionProveedorRenglonBO
 	{        
        public DevolucionProveedorRenglonBO()
			: base()
		{
			Contexto = AuxiliarDefinicionBO.IdPantalla.DevolucionProveedor;
			Dis_Cen = string.Empty;
            Tipo_Trans = '1';
        }

        /// <summary>
        /// Chains to the empty constructor first, so its defaults are in place before
        /// ActualizarObjetoBaseDesdeObjeto receives the key object.
        /// </summary>
        public DevolucionProveedorRenglonBO(IPKDevolucionProveedorRenglonBO objPKDevolucionProveedorRenglonBO)
            : this()
		{
            ActualizarObjetoBaseDesdeObjeto(objPKDevolucionProveedorRenglonBO); 
		}
		
		#region SerializationMethods
		/// <summary>
		/// Does not chain to this(), so the defaults come only from stored values. info.GetValue
		/// throws if a writable property was never stored, and EventRenglonCambio is skipped here
		/// and when saving.
		/// </summary>
		protected DevolucionProveedorRenglonBO(SerializationInfo info, StreamingContext context)
		{
            Desactivar_OnPropertyChanged = true;
            foreach (PropertyInfo p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (p.CanWrite)
                    p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            Desactivar_OnPropertyChanged = false;
		}
		
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
        	foreach (PropertyInfo p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (p.CanRead)
            	    info.AddValue(p.Name, p.GetValue(this, null));
		}

		#endregion

	}
}
