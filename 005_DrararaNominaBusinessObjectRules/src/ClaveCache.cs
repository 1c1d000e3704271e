using System;
using Drarara.Nomina.BusinessObject;

namespace Drarara.Nomina.BusinessObjectRules
{
    /// <summary>
    /// Clase nombre que maneja la clave que es utilizada en el TagCache que almacena los conceptos
    /// </summary>
    public struct ClaveCache
    {
        /// <summary>
        /// As a struct with no Equals override, dictionary lookups compare all three fields. The
        /// token field is compared through its own Equals, so two keys match only when that
        /// comparison holds for the tokens.
        /// </summary>
        private DrararaTokenBO _empresa;
        private String _nombre;
        /// <summary>
        /// ParametroConstructor takes part in key equality. A key built with parameters never
        /// matches one built without them, even when name and token are equal.
        /// </summary>
        private ParametrosConstructorBO _parametroscontructorbo;

        /// <summary>
        /// Constructor de la clase ClaveCache.
        /// </summary>
        /// <param name="nombre">Nombre del ensamblado</param>
        /// <param name="empresa">Empresa a la que pertenece el ensamblado</param>
        /// <param name="parametrosConstructorBO">Parámetros del constructor</param>
        public ClaveCache(String nombre, DrararaTokenBO empresa, ParametrosConstructorBO parametrosConstructorBO)
        {
            // The fields are stored as given, without copying or null checks. A null name or token
            // is accepted here and compared as null in lookups.
            this._nombre = nombre;
            this._empresa = empresa;
            this._parametroscontructorbo = parametrosConstructorBO;
        }

        /// <summary>
        /// Constructor de la clase ClaveCache.
        /// </summary>
        /// <param name="nombre">Nombre del ensamblado</param>
        /// <param name="empresa">Empresa a la que pertenece el ensamblado</param>
        public ClaveCache(String nombre, DrararaTokenBO empresa) : this(nombre, empresa, null)
        {
           
        }

        /// <summary>
        /// Constructor copia de la clase ClaveCache.
        /// </summary>
        /// <param name="cache">Objeto ClaveCache</param>
        public ClaveCache(ClaveCache cache) : this(cache.Nombre, cache.Empresa, cache.ParametroConstructor)
        {

        }

        /// <summary>
        /// Getter y Setter del nombre del ensamblado.
        /// </summary>
        public String Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        /// <summary>
        /// Getter y Setter de la empresa a la que pertenece el ensamblado.
        /// </summary>
        public DrararaTokenBO Empresa
        {
            get { return _empresa; }
            set { _empresa = value; }
        }

        /// <summary>
        /// Changing this value on a key already stored in a dictionary does not affect the stored
        /// copy, because the struct is copied on insertion.
        /// </summary>
        public ParametrosConstructorBO ParametroConstructor
        {
            get { return _parametroscontructorbo; }
            set { _parametroscontructorbo = value; }
        }
    }
}
