/*
 * Resolves a translator type from a given assembly by code once, at construction, and creates a
 * single instance of it lazily on the first interface call. Calls then follow a chain: each
 * ITraductor method calls InvocaMetodo, which gets the instance from ObjetoTraductor and invokes a
 * method by name. Every private step unwraps InnerException so that the reflection wrapper does
 * not hide the real cause. A FaultException<DrararaBusinessExcepcion> that is already there passes
 * through without being wrapped a second time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Drarara.Base.ExcepcionWCF;
using Drarara.Administrativo.DefinicionBO;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Adapts a translator class loaded by name from an assembly to ITraductor; each interface call
    /// is forwarded by reflection to the loaded instance, and every failure reaches the WCF client
    /// as FaultException&lt;DrararaBusinessExcepcion&gt;.
    /// </summary>
    public sealed class CoordinadorCompiladorS : ITraductor
    {
        #region ATRIBUTOS PRIVADOS
        /// <summary>
        /// Resolved once in the constructor and never recomputed. Reassigning CodigoTraductor later
        /// does not change which class is instantiated.
        /// </summary>
        private readonly Type _claseTraductor;
        private readonly Assembly _traductores;
        /// <summary>
        /// Cached translator instance, null until the first interface call; every later call reuses
        /// it.
        /// </summary>
        private object _objetoTraductor;
        #endregion

        #region CONSTRUCTORES
        public CoordinadorCompiladorS(Assembly traductores, String codigoTraductor)
        {
            // The code must be stored before ObtieneClaseTraductor runs, because that method reads
            // it through the CodigoTraductor getter. A null or empty code therefore makes the
            // constructor itself throw the fault.
            _codigoTraductor = codigoTraductor;
            _traductores = traductores;
            _claseTraductor = ObtieneClaseTraductor();
        }
        #endregion

        private string _codigoTraductor;
        public string CodigoTraductor
        {
            get
            {
                if (string.IsNullOrEmpty(_codigoTraductor))
                    throw new FaultException<DrararaBusinessExcepcion>(
                        new DrararaBusinessExcepcion(default(BusinessExcepcion), "No se proporcionó un código de traductor."),
                        "Excepción WCF en CompiladorServidor.CodigoTraductor { get; }");
                else
                    return _codigoTraductor;
            }
            set
            {
                if (_codigoTraductor == value)
                    return;

                _codigoTraductor = value;
            }
        }
        private Object ObjetoTraductor()
        {
            try
            {
                // GetConstructor(Type.EmptyTypes) needs a public parameterless constructor.
                // Without one it returns null, and the Invoke call throws a
                // NullReferenceException, which the catch below wraps.
                if (_objetoTraductor == null)
                    _objetoTraductor =
                        _claseTraductor.
                            GetConstructor(Type.EmptyTypes).Invoke(null);
                return _objetoTraductor;
            }
            catch (Exception ex)
            {
                // ConstructorInfo.Invoke wraps anything the constructor throws in
                // TargetInvocationException, so the InnerException is what gets reported.
                Exception exInterna = ex.InnerException ?? ex;
                throw new FaultException<DrararaBusinessExcepcion>(
                    new DrararaBusinessExcepcion(default(BusinessExcepcion), exInterna),
                    "Excepción WCF en CoordinadorCompilador.ObjetoTraductor()");
            }

        }

        private Type ObtieneClaseTraductor()
        {
            try
            {
                // The type name is the fixed namespace plus the code, e.g. code "X1" looks up
                // Drarara.Administrativo.Traductores.X1; passing false returns null instead of
                // throwing when it is missing.
                var claseTraductor = _traductores.GetType("Drarara.Administrativo.Traductores." + CodigoTraductor, false);
                if (claseTraductor == null)
                    throw new FaultException<DrararaBusinessExcepcion>(
                        new DrararaBusinessExcepcion(default(BusinessExcepcion), "No se encuentra la clase Drarara.Administrativo.Traductores."
                                                        + CodigoTraductor),
                        "Excepción WCF en CoordinadorCompilador.ObtieneClaseTraductor()");
                // GetInterface matches by the simple name "ITraductor", not by the full namespace.
                if(claseTraductor.GetInterface("ITraductor") == null)
                    throw new FaultException<DrararaBusinessExcepcion>(
                        new DrararaBusinessExcepcion(default(BusinessExcepcion),
                         "La clase en el archivo compilado no implementa la interfáz Drarara.Administrativo.DefinicionBO.ITraductor"),
                        "Excepción WCF en CoordinadorCompilador.ObtieneClaseTraductor()");
                return claseTraductor;
            }
            catch (Exception ex)
            {
                var exInterna = ex.InnerException ?? ex;
                // The faults thrown above, or by the CodigoTraductor getter, land in this catch.
                // Having no InnerException, each is its own exInterna, and the bare throw passes
                // it on unwrapped.
                if (exInterna is FaultException<DrararaBusinessExcepcion>)
                    throw;
                throw new FaultException<DrararaBusinessExcepcion>(
                       new DrararaBusinessExcepcion(default(BusinessExcepcion), exInterna),
                       "Excepción WCF en CoordinadorCompilador.ObtieneClaseTraductor()");                
            }            
        }

        private Object InvocaMetodo(string metodo, object[] parametros)
        {
            try
            {
                var objTraductor = ObjetoTraductor();
                // GetMethod looks the method up by name only, on the instance's runtime type. If
                // the name is missing, the result is null and the Invoke call fails, which the
                // catch below wraps.
                return objTraductor.GetType().GetMethod(metodo).Invoke(objTraductor, parametros);
            }
            catch (Exception ex)
            {
                var exInterna = ex.InnerException ?? ex;
                // A fault from ObjetoTraductor arrives as itself, while a fault thrown inside the
                // translator method arrives inside TargetInvocationException. In both cases the
                // fault itself is rethrown rather than wrapped again.
                if (exInterna is FaultException<DrararaBusinessExcepcion>)
                    throw exInterna;
                throw new FaultException<DrararaBusinessExcepcion>(
                       new DrararaBusinessExcepcion(default(BusinessExcepcion), exInterna),
                       "Excepción WCF en CoordinadorCompilador." + metodo + "()");    
            }
        }

        #region Implementación ITraductor
        public List<IConciliacionDetRenglonBO> Traducir(byte[] archivo)
        {
            // The cast runs after InvocaMetodo returns, outside its catch. A result of another
            // type therefore surfaces as InvalidCastException, not as a fault, and the same holds
            // for the bool casts below.
            return (List<IConciliacionDetRenglonBO>)InvocaMetodo("Traducir", new object[]{ archivo });
        }

        public bool ValidarFechaArchivo(byte[] archivo, DateTime fecha)
        {
            return (bool)InvocaMetodo("ValidarFechaArchivo", new object[] { archivo, fecha });
        }
        
        public bool ValidarArchivo(byte[] archivo)
        {
            return (bool)InvocaMetodo("ValidarArchivo", new object[] { archivo });
        }
        #endregion
    }
}
