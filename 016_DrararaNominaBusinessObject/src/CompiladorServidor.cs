using System;
using System.Collections.Generic;
using System.Linq;
using Drarara.Nomina.BusinessObject;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using Drarara.Nomina.Objeto.Usuario;
using System.Runtime.Serialization.Formatters.Soap;
using System.Web;
using Drarara.Administrativo.BusinessObject;
using System.IO;
namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Server-side compiler for each company's concept and integration-rule libraries. Its
    /// overrides add a reference to BusinessObjectRules and make the generated code take concept
    /// values from CacheConceptosBOR.
    /// </summary>
    public sealed class CompiladorServidor : Compilador
    {
        /// <summary>
        /// Creamos una instancia dentro del metodo para facilitar su implementacion en la funcion EvaluarConcepto
        /// </summary>
        private static CompiladorServidor _compiladorbo;
        /// <summary>
        /// The lock guards only the creation of the single shared instance. Every caller then sets
        /// ObjDrararaToken on that same instance before compiling.
        /// </summary>
        private static readonly object _bloquearLlamadaConstructor = new object();
        /// <summary>
        /// Serializes generation and compilation on the shared instance and access to the change dictionaries.
        /// </summary>
        private static readonly object _bloquearCompilacion = new object();
        private static CompiladorServidor CompiladorBO
        {
            get
            {
                lock (_bloquearLlamadaConstructor)
                {
                    if (object.Equals(_compiladorbo, null))
                        _compiladorbo = new CompiladorServidor();
                    return _compiladorbo;
                }
            }
        }
        /// <summary>
        /// diccionario utilizado para controlar si se realizaron cambios en los conceptos
        /// </summary>
        public static Dictionary<string,bool> ConceptoCambio = new Dictionary<string,bool>();
        /// <summary>
        /// diccionario utilizado para controlar si se realzaron cambios en las constantes
        /// </summary>
        public static Dictionary<string, bool> ConstanteCambio = new Dictionary<string,bool>();
        
        /// <summary>
        /// diccionario utilizado para controlar si se realzaron cambios en las reglas de integracion
        /// </summary>
        public static Dictionary<string, bool> ReglaIntegracionCambio = new Dictionary<string, bool>();

        #region "metodo de Compilacion"
        /// <summary>
        /// Metodo sobrescrito para la custormizacion de las rutas de la DLL
        /// </summary>
        /// <param name="compiladorParametros">Parametros del compilador</param>
        protected override void CargarParametrosAdicionales(ref CompilerParameters compiladorParametros)
        {
            // The Contains check stops the same CompilerParameters from getting a duplicate
            // reference when it is passed in again.
            if (!compiladorParametros.ReferencedAssemblies.Contains(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Drarara.Nomina.BusinessObjectRules.dll")))
            {
                compiladorParametros.ReferencedAssemblies.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Drarara.Nomina.BusinessObjectRules.dll"));
            }
            // This assigns CompilerOptions rather than appending to it, so any options set earlier
            // are replaced.
            compiladorParametros.CompilerOptions = string.Format("/reference:\"{0}\"", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Drarara.Nomina.Objeto.Usuario.dll"));
        }        
        /// <summary>
        /// Metodo que define el cuerpo de la funcion EvaluarConceptoCode
        /// </summary>
        /// <param name="claseBase">Codigo de la DLL</param>
        protected override void ObtenerCuerpoFuncionEvaluarConcepto(ref StringWriter claseBase)
        {
            // These lines are emitted as source text. They rely on CodigoConcepto, the Fecha_*
            // values, ObjUTrabajador, ObjUContrato, funcion, objeto, objDrararaTokenBO and
            // valorConcepto being in scope in the generated method. A rename only fails when the
            // library is compiled.
            claseBase.WriteLine("var cache = new CacheConceptosBOR(CodigoConcepto, Fecha_Ini_Nomina, Fecha_Fin_Nomina, Fecha_Emision_Nomina, ObjUTrabajador, ObjUContrato, funcion);");
            claseBase.WriteLine("valorConcepto = cache.ObtenerValorConcepto(objeto.Name, objDrararaTokenBO);");
        }
        protected override void ObtenerCuerpoFuncionAcumuladosConcepto(ref StringWriter claseBase)
        {
            claseBase.WriteLine("return CacheConceptosBOR.ObtenerTotalAcumuladoXTipoConcep(tipoConcepto.ToString());");
        }
        protected override void ObtenerUsingConceptoBase(ref StringWriter claseBase)
        {
            // Without this using, the generated references to CacheConceptosBOR do not resolve.
            claseBase.WriteLine("using Drarara.Nomina.BusinessObjectRules;");
            //en esta zona se pueden agregar using adicionales a los de la clase base
            base.ObtenerUsingConceptoBase(ref claseBase);
        }
        #endregion

        /// <summary>
        /// Metodo que se encarga de validar la empresa a la que se le va a generar la DLL segun el Token
        /// </summary>
        public static bool GenerarConceptoServidor(DrararaTokenBO token, bool generarSiempre)
        {
            bool compilar;            
            
            // Rebuild when the company has no library yet, when a concept or constant change is
            // flagged, or when generarSiempre is set.
            lock (_bloquearCompilacion)
            {
            if (!DllConceptos.ContainsKey(token.Empresa.Pk_Cod_Empresa) || (ConceptoCambio.ContainsKey(token.Empresa.Pk_Cod_Empresa) && ConceptoCambio[token.Empresa.Pk_Cod_Empresa]) || (ConstanteCambio.ContainsKey(token.Empresa.Pk_Cod_Empresa) && ConstanteCambio[token.Empresa.Pk_Cod_Empresa]) || generarSiempre)
            {
                CompiladorBO.ObjDrararaToken = token;
                CompiladorBO.GenerarConcepto(string.Empty, string.Empty, string.Empty);
                // Both flags store !compilar. Success clears them; failure leaves them true, so
                // the next call retries even if nothing else changed.
                compilar = CompiladorBO.Compilar(true);
                if (ConceptoCambio.ContainsKey(token.Empresa.Pk_Cod_Empresa))
                    ConceptoCambio[token.Empresa.Pk_Cod_Empresa] = !compilar;
                else
                    ConceptoCambio.Add(token.Empresa.Pk_Cod_Empresa, !compilar);
                if (ConstanteCambio.ContainsKey(token.Empresa.Pk_Cod_Empresa))
                    ConstanteCambio[token.Empresa.Pk_Cod_Empresa] = !compilar;
                else
                    ConstanteCambio.Add(token.Empresa.Pk_Cod_Empresa, !compilar);
            }
            else
            {
                // No rebuild needed counts as success.
                compilar = true;
            }
            }
            return compilar;
        }

        /// <summary>
        /// Metodo para generar
        /// </summary>
        /// <param name="token"></param>
        /// <returns>valor bool si genero la DLL o no</returns>
        public static bool GenerarReglaIntegracionServidor(DrararaTokenBO token)
        {              
                // Starts true so that an unchanged company with an existing library reports
                // success.
                bool compilar = true;
                // Unlike concepts, there is no option to force a rebuild. Only a missing library
                // or a raised flag triggers one.
                lock (_bloquearCompilacion)
                {
                if (!DllReglasIntegracion.ContainsKey(token.Empresa.Pk_Cod_Empresa) || (ReglaIntegracionCambio.ContainsKey(token.Empresa.Pk_Cod_Empresa) && ReglaIntegracionCambio[token.Empresa.Pk_Cod_Empresa]))
                {
                    CompiladorBO.ObjDrararaToken = token;
                    CompiladorBO.GenerarReglaIntegra(string.Empty, string.Empty);
                    compilar = CompiladorBO.Compilar(false);
                    if (ReglaIntegracionCambio.ContainsKey(token.Empresa.Pk_Cod_Empresa))
                        ReglaIntegracionCambio[token.Empresa.Pk_Cod_Empresa] = !compilar;
                    else
                        ReglaIntegracionCambio.Add(token.Empresa.Pk_Cod_Empresa, !compilar);
                }
                }
                
                return compilar;
        }
    }
}
