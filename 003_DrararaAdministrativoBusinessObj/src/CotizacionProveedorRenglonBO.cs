/*
 * Represents one supplier-quote line stored in saCotizacionProveedorReng, extending the shared
 * purchase-line base and tagging itself with the supplier-quote screen context. It serializes
 * itself by reflecting over its public properties, excluding EventRenglonCambio, writing each
 * value under its property name. The protected constructor reads those values back into writable
 * properties.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Reflection;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTableAttribute("saCotizacionProveedorReng")]

    public class CotizacionProveedorRenglonBO : ProcesoCompraRenglonBO, ICotizacionProveedorRenglonBO, ISerializable
    {
        public CotizacionProveedorRenglonBO()
            : base()
        {
            Contexto = AuxiliarDefinicionBO.IdPantalla.CotizacionProveedor;
        }

        public CotizacionProveedorRenglonBO(CotizacionProveedorRenglonBO objPk_CotizacionProveedorRenglonBO )
            : this()
        {
            this.ActualizarObjetoBaseDesdeObjeto<CotizacionProveedorRenglonBO>(objPk_CotizacionProveedorRenglonBO);
        }

        protected CotizacionProveedorRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Change notifications stay off while properties are restored, so setters raise no
            // events on a half-built object; they are switched back on after the loop.
            base.Desactivar_OnPropertyChanged = true;
            // A writable property missing from info makes GetValue throw.
            foreach (PropertyInfo propertyInfo in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (propertyInfo.CanWrite)
                    propertyInfo.SetValue(this, info.GetValue(propertyInfo.Name, propertyInfo.PropertyType), null);
            base.Desactivar_OnPropertyChanged = false;
        }

        /// <summary>
        /// An empty override, so a quote line passes this check unconditionally.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo propertyInfo in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(propertyInfo.Name, propertyInfo.GetValue(this, null));
        }
    }
}
