using System;
using System.Reflection;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Base de los objetos de llave primaria: sus propiedades se llenan por nombre desde el objeto
    /// de negocio y viajan serializadas a los servicios.
    /// </summary>
    [Serializable]
    public abstract class ProfitPlusPkBaseBO<PK>
    {
        public ProfitPlusPkBaseBO()
        {
        }

        public ProfitPlusPkBaseBO(object objObjeto)
            : this()
        {
            ActualizarObjetoPkDesdeObjetoBase(objObjeto);
        }

        /// <summary>
        /// Coloca los valores por defecto de las propiedades de la llave.
        /// </summary>
        public abstract void ValoresPorDefectoPk();

        public String ConvertirAXml()
        {
            return new GeneralBOMetodos().Serializar(this);
        }

        /// <summary>
        /// Copia a cada propiedad de la llave la propiedad del mismo nombre del objeto recibido;
        /// las que el objeto no tiene conservan su valor.
        /// </summary>
        public void ActualizarObjetoPkDesdeObjetoBase(object objObjeto)
        {
            Type tObjeto = objObjeto.GetType();
            foreach (PropertyInfo propPk in GetType().GetProperties())
            {
                PropertyInfo propObjeto = tObjeto.GetProperty(propPk.Name);
                if (propPk.CanWrite && propObjeto != null && propObjeto.CanRead
                    && propPk.PropertyType.IsAssignableFrom(propObjeto.PropertyType))
                    propPk.SetValue(this, propObjeto.GetValue(objObjeto, null), null);
            }
        }
    }
}
