using System;
using System.Reflection;
using Drarara.Nomina.BusinessObject;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Exceptions;

namespace Drarara.Nomina.BusinessObjectRules
{
    /// <summary>
    /// Representa la clase intermediaria para el manejo de ensamblados en la capa de obketos de negocio.
    /// </summary>
    public static class EnsambladoBOR
    {
        /// <summary>
        /// Método que obtiene una instancia del ensamblado de conceptos
        /// </summary>
        /// <param name="objDrararaToken">Token que identifica la aplicación contra la que se trabaja.</param>
        /// <returns>Retorna una instancia del ensamblado de conceptos</returns>
        public static Assembly ObtenerDLLConceptos(DrararaTokenBO objDrararaToken)
        {
            //Verifica si se encuentra en la cache la Dll Conceptos 
            if (Compilador.DllConceptos.ContainsKey(objDrararaToken.Empresa.Pk_Cod_Empresa))
            {
                //Retorna un objeto de la DLL Conceptos
                return Compilador.DllConceptos[objDrararaToken.Empresa.Pk_Cod_Empresa];
            }
            else
            {
                // On a cache miss the assembly is generated on the server, and the result is then
                // read back from Compilador.DllConceptos. This relies on generation having stored
                // it under the same company key; if it did not, the indexer throws
                // KeyNotFoundException rather than the 1000 exception below.
                if (CompiladorServidor.GenerarConceptoServidor(objDrararaToken, false))
                {
                    // The dictionary is read again rather than taking the assembly from the
                    // generator call, because the call only returns a success flag.
                    return Compilador.DllConceptos[objDrararaToken.Empresa.Pk_Cod_Empresa];
                }
                else
                {
                    //Genera una exepción
                    throw new DrararaBORException(typeof(EnsambladoBOR).Name, "No fue posible generar el ensamblado de conceptos.", 1000);
                }
            }
        }

        /// <summary>
        /// Método que obtiene una instancia del ensamblado de reglas de integración
        /// </summary>
        /// <returns>Retorna una instancia del ensamblado de reglas de integración</returns>
        public static Assembly ObtenerDLLReglaIntegracion(DrararaTokenBO objDrararaToken)
        {
            //Verifica si se encuentra en la cache la Dll Reglas de Integración
            if (Compilador.DllReglasIntegracion.ContainsKey(objDrararaToken.Empresa.Pk_Cod_Empresa))
            {
                //Retorna un objeto de la DLL Reglas de Integración
                return Compilador.DllReglasIntegracion[objDrararaToken.Empresa.Pk_Cod_Empresa];
            }
            else
            {

                // Same pattern as for concepts: a miss triggers server generation, and the
                // assembly is then read from Compilador.DllReglasIntegracion under the company
                // key. The 1001 exception is raised only when the generator reports failure.
                if (CompiladorServidor.GenerarReglaIntegracionServidor(objDrararaToken))
                {
                    // A KeyNotFoundException here means generation reported success without
                    // caching the assembly for this company.
                    return Compilador.DllReglasIntegracion[objDrararaToken.Empresa.Pk_Cod_Empresa];
                }
                else
                {
                    //Genera una exepción
                    throw new DrararaBORException(typeof(EnsambladoBOR).Name, "No fue posible generar el ensamblado de reglas de integración.", 1001);
                }
            }
        }

        /// <summary>
        /// Crea una instancia de la clase especificada
        /// </summary>
        /// <param name="pNombreClase">Nombre de la clase a instanciar</param>
        /// <param name="pParametros">Parámetros</param>
        /// <param name="IsConcepto">Indica si se va a trabajar contra conceptos o reglas.</param>
        /// <param name="isStatic">Indica si el método es estático</param>
        /// <param name="objDrararaToken">Token de la Aplicación</param>
        /// <returns>Objeto con la clase a instanciar</returns>
        public static Object CrearInstancia(String pNombreClase, ParametrosConstructorBO pParametros, Boolean IsConcepto, Boolean isStatic, DrararaTokenBO objDrararaToken)
        {
            // CreateInstance with ignoreCase false returns null when no type with that exact full
            // name exists in the assembly, so callers can receive null here. When the type exists
            // but no constructor matches the arguments, it throws MissingMethodException instead.
            Object objectoTemporal;
            //Verificac si se está trabajando contra conceptos o integración
            if (IsConcepto)
            {
                //Verifica si la clase es estática
                objectoTemporal = isStatic ?

                    //Crea una instancia sin invocar al constructor
                    ObtenerDLLConceptos(objDrararaToken).CreateInstance(pNombreClase, false, BindingFlags.CreateInstance, null, pParametros != null ? pParametros.ObtenerParametrosConcepto() : null, null, null)
                    : //En caso contrario

                    //Invoca al contructor con o sin parámetros y crea una instancia del objeto
                    ObtenerDLLConceptos(objDrararaToken).CreateInstance(pNombreClase, false, BindingFlags.CreateInstance, null, pParametros != null ? pParametros.ObtenerParametrosConcepto() : null, null, null);
            }
            else //En caso contrario se está trabajando contra integración
            {
                //Verifica si la clase es estática
                objectoTemporal = ObtenerDLLReglaIntegracion(objDrararaToken).CreateInstance(pNombreClase, false, isStatic ? BindingFlags.SuppressChangeType : BindingFlags.CreateInstance, null, pParametros != null ? pParametros.ObtenerParametrosReglaInt() : null, null, null);
            }
            //Retorna el objeto temporal
            return objectoTemporal;
        }

        /// <summary>
        /// Invoca el métodos de clase dinámica manejando métodos que no devuelven ningún valor.
        /// </summary>
        /// <param name="pNombreMetodo">Nombre del método a invocar</param>
        /// <param name="pObjClase">Objeto que contiene al Método</param>
        public static Object InvocarMetodo(String pNombreMetodo, Object pObjClase)
        {
            // The cast to Object[] selects the three-argument overload. A null argument array
            // means the target method must take no parameters.
            return InvocarMetodo(pNombreMetodo, (Object[])null, pObjClase);
        }

        /// <summary>
        /// Invoca el métodos de clase dinámica manejando métodos que no devuelven ningún valor.
        /// </summary>
        /// <param name="pNombreMetodo">Nombre del método a invocar</param>
        /// <param name="pParametros">Parametros</param>
        /// <param name="pObjClase">Objeto que contiene al Método</param>
        public static Object InvocarMetodo(String pNombreMetodo, Object[] pParametros, Object pObjClase)
        {
            // Overloaded methods with this name make GetMethod throw AmbiguousMatchException. A
            // missing or non-public method gives null and a NullReferenceException. Any exception
            // raised inside the invoked method arrives wrapped in a TargetInvocationException.
            return pObjClase.GetType().GetMethod(pNombreMetodo).Invoke(pObjClase, pParametros);
        }

        /// <summary>
        /// Método que obtiene la propiedad de un objeto espesificado por su nombre
        /// </summary>
        /// <param name="sNombrePropiedad">Nombre de la Propiedad</param>
        /// <param name="oObjBase">objeto base que contiene la propiedad</param>
        /// <returns>Valor de la propiedad</returns>
        public static Object ObtenerPropiedad(String sNombrePropiedad, Object oObjBase)
        {
            // The property must be public and non-indexed. A wrong name makes GetProperty return
            // null, and reading it then throws NullReferenceException.
            return oObjBase.GetType().GetProperty(sNombrePropiedad).GetValue(oObjBase, null);
        }

        /// <summary>
        /// Método que asigna una propiedad de un objeto espesificado por su nombre
        /// </summary>
        /// <param name="sNombrePropiedad">Nombre de la Propiedad</param>
        /// <param name="valor">Valor de la propiedad</param>
        /// <param name="oObjBase">objeto base que contiene la propiedad</param>
        public static void AsignarPropiedad(String sNombrePropiedad, Object valor, Object oObjBase)
        {
            // The value must be assignable to the property's type, because SetValue does no
            // conversion and throws ArgumentException otherwise. The property also needs a public
            // setter.
            oObjBase.GetType().GetProperty(sNombrePropiedad).SetValue(oObjBase, valor, null);
        }
    }
}
