/*
 * Represents one line of a customer quotation, stored in saCotizacionClienteReng and tagged with
 * the CotizacionCliente screen context. It can be built empty or from a key object. It serializes
 * itself by reflection over its public properties except EventRenglonCambio: GetObjectData writes
 * each readable one under its name, and the protected constructor reads back each writable one by
 * that same name.
 */
using System;
using System.Linq;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.ExcepcionWCF;
using System.Reflection;

namespace Drarara.Administrativo.BusinessObjects
{
    // Clase : CotizacionClienteRenglonBO BusinessObject
    [Serializable]
    [DatabaseTable("saCotizacionClienteReng")]
    public class CotizacionClienteRenglonBO : ProcesoVentaRenglonBO, ICotizacionClienteRenglonBO, System.Runtime.Serialization.ISerializable
    {
        #region Atributos

        #endregion

        #region Constructores

        public CotizacionClienteRenglonBO()
        {
            // Contexto is set here so both public constructors carry the quotation context. The
            // key constructor chains to this one before it copies anything.
            Contexto = AuxiliarDefinicionBO.IdPantalla.CotizacionCliente;
        }

        public CotizacionClienteRenglonBO(IPKCotizacionClienteRenglonBO objPK)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPK);
        }
        #endregion

        #region Propiedades
        #endregion

        #region ISerializable Members
        protected CotizacionClienteRenglonBO(System.Runtime.Serialization.SerializationInfo info,
           System.Runtime.Serialization.StreamingContext context)
        {
            // The inherited Desactivar_OnPropertyChanged flag stays true while the setters replay
            // the stored values, and it is cleared only after the loop. This constructor does not
            // run the parameterless one, so Contexto comes back only if it is among the restored
            // properties.
            Desactivar_OnPropertyChanged = true;
            //Solo debolvemos los propiedades que tengan que ver con los renglones y sean Escribibles.
            foreach (PropertyInfo prop in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (prop.CanWrite)
                    prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);
            Desactivar_OnPropertyChanged = false;
        }

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            //Solo guardamos las propiedades que tengan que ver con los renglones y sean Legibles.
            foreach (PropertyInfo prop in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (prop.CanRead)
                    info.AddValue(prop.Name, prop.GetValue(this, null));
        }
        #endregion
    }
}
