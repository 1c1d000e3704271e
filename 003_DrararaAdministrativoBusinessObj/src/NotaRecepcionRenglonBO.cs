/*
 * Line object stored in saNotaRecepcionCompraReng, built on the purchase-process line base.
 * Construction sets the receipt-note screen context, an empty Dis_Cen and Tipo_Trans '0'.
 * Serialization copies public properties by name through reflection on the runtime type, excluding
 * EventRenglonCambio.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{

    #region NotaRecepcionRenglonBO
    [Serializable]
    [DatabaseTable("saNotaRecepcionCompraReng")]
    public class NotaRecepcionRenglonBO : ProcesoCompraRenglonBO, INotaRecepcionRenglonBO, ISerializable
    {
        #region Constructor
        public NotaRecepcionRenglonBO()
        {
            Contexto = AuxiliarDefinicionBO.IdPantalla.NotaRecepcionCompra;
            Dis_Cen = string.Empty;
            Tipo_Trans = '0';
        }

        public NotaRecepcionRenglonBO(IPKNotaRecepcionRenglonBO objPKNotaRecepcionRenglonBO) : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPKNotaRecepcionRenglonBO);
        }
        #endregion

        #region ISerializable Members
        protected NotaRecepcionRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Notifications are switched off while the setters restore values and switched back on
            // afterwards, so loading a line does not report changes.
            Desactivar_OnPropertyChanged = true;
            foreach (PropertyInfo propiedad in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (propiedad.CanWrite)
                    propiedad.SetValue(this, info.GetValue(propiedad.Name, propiedad.PropertyType), null);
            Desactivar_OnPropertyChanged = false;
        }

        /// <summary>
        /// Writes every readable property, while the constructor restores only writable ones, so
        /// read-only values are stored but skipped on load. Because GetType() is used, a derived
        /// line type also writes its own properties.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo propiedad in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (propiedad.CanRead)
                    info.AddValue(propiedad.Name, propiedad.GetValue(this, null));
        }
        #endregion
    }
    #endregion
}
