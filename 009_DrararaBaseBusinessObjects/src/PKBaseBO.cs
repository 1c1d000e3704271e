/*
 * Base for key objects that take their values from a business object by copying same-named public
 * properties through reflection. A derived class declares the key properties, and the constructor
 * taking IBaseBO fills them at once. ConvertirAPaquete hands the object to AuxiliarBaseBO,
 * creating a new helper if the NonSerialized field is null after deserialization.
 */
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.DefinicionBO;
using System;
using System.Reflection;
using System.ServiceModel;

namespace Drarara.Base.BusinessObjects
{
    [Serializable]
    public class PKBaseBO: IPKBaseBO
    {
        [NonSerialized()]
        protected readonly AuxiliarBaseBO _objAuxiliarBaseBOMetodos = new AuxiliarBaseBO();

        public PKBaseBO()
        {

        }

        /// <summary>
        /// Calls a virtual method from the constructor, so an override in a derived class runs
        /// before that class's constructor body.
        /// </summary>
        public PKBaseBO(IBaseBO objObjeto) : this()
        {
            ActualizarObjetoPkDesdeObjetoBase(objObjeto);
        }

        public object[] ConvertirAPaquete()
        {
            return (this._objAuxiliarBaseBOMetodos ?? new AuxiliarBaseBO()).Serializar(this);
        }

        public virtual void ActualizarObjetoPkDesdeObjetoBase(object objObjeto)
        {
            Type tPKClase = GetType();
            Type tEntidadBaseOPersistente = objObjeto.GetType();

            PropertyInfo[] tPKClasePropiedades = tPKClase.GetProperties();

            foreach (PropertyInfo propPKClase in tPKClasePropiedades)
            {
                try
                {
                    // GetProperty returns null when the source lacks the name, and the next line
                    // then throws, so every public key property must exist on the source. Any
                    // failure is rethrown as a FaultException.
                    PropertyInfo propEntidadBaseOPersistente = tEntidadBaseOPersistente.GetProperty(propPKClase.Name);
                    object objValor = propEntidadBaseOPersistente.GetValue(objObjeto, null);
                    PropertyInfo propPropiedadAPoblar = tPKClase.GetProperty(propEntidadBaseOPersistente.Name);
                    propPropiedadAPoblar.SetValue(this, objValor, null);
                }
                catch (Exception ex)
                {
                    throw new FaultException<DrararaBusinessExcepcion>(
                    new DrararaBusinessExcepcion(
                    BusinessExcepcion.ExcepcionBO,
                    ex), "Excepción WCF en ActualizarObjetoPkDesdeObjetoBase()");
                }
            }
        }
    }
}
