/*
 * Holds one purchase-invoice line for table saFacturaCompraReng, built the same way as the
 * supplier-return line but with its own Contexto and Tipo_Trans '0' instead of '1'. Serialization
 * reflects over GetType(), so properties added by any subclass are saved and restored as well.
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
    [Serializable]
    [DatabaseTableAttribute("saFacturaCompraReng")]
    public class FacturaCompraRenglonBO : ProcesoCompraRenglonBO, IFacturaCompraRenglonBO
    {
        public FacturaCompraRenglonBO()
            : base()
        {
            Contexto = AuxiliarDefinicionBO.IdPantalla.FacturaCompra;
            Dis_Cen = string.Empty;
            Tipo_Trans = '0';
        }

        public FacturaCompraRenglonBO(IPKFacturaCompraRenglonBO objPKFacturaCompraRenglonBO)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPKFacturaCompraRenglonBO);
        }

        #region SerializationMethods
        /// <summary>
        /// Desactivar_OnPropertyChanged stays true while the stored values go through the setters
        /// and is reset afterward. A property that is writable but not readable would have no
        /// stored value and make GetValue throw.
        /// </summary>
        protected FacturaCompraRenglonBO(SerializationInfo info, StreamingContext context)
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
