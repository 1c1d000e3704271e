using System;
using System.Reflection;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Base de las claves primarias de los objetos de negocio. Una clave nueva toma sus valores por
    /// defecto; construida desde un objeto, copia de él las propiedades del mismo nombre.
    /// </summary>
    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class ProfitPlusPkBaseBO : BaseBO
    {
        public ProfitPlusPkBaseBO()
        {
            ValoresPorDefectoPk();
        }

        public ProfitPlusPkBaseBO(object objObjeto)
            : this()
        {
            ActualizarObjetoPkDesdeObjetoBase(objObjeto);
        }

        public virtual void ValoresPorDefectoPk()
        {
        }

        /// <summary>
        /// Copia de objObjeto cada propiedad pública que esta clave también tiene y puede escribir.
        /// </summary>
        public virtual void ActualizarObjetoPkDesdeObjetoBase(object objObjeto)
        {
            Type tipoPk = GetType();
            foreach (PropertyInfo propiedad in objObjeto.GetType().GetProperties())
            {
                PropertyInfo propiedadPk = tipoPk.GetProperty(propiedad.Name);
                if (propiedadPk != null && propiedadPk.CanWrite && propiedad.CanRead
                    && propiedadPk.PropertyType.IsAssignableFrom(propiedad.PropertyType))
                {
                    propiedadPk.SetValue(this, propiedad.GetValue(objObjeto, null), null);
                }
            }
        }
    }
}
