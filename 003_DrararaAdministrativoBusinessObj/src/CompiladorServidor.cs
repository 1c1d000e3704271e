/*
 * Compiles translator source files into an assembly, and compiles a company's integration rules,
 * using the members inherited from Compilador. Translator files are `.cs` files in a Traductores
 * folder under the app domain's relative search path. NameSpaceCompilado records each requested
 * file's last write time in a shared static dictionary. It rebuilds the assembly only when a file
 * is new or its time has changed, and otherwise returns the assembly it stored before.
 * GenerarReglaIntegracionServidor compiles rules through a separate lazily created instance and
 * records, per company, whether compilation failed. Errors reach callers as WCF FaultException
 * values that carry a DrararaBusinessExcepcion.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel;
    using System.Text;

    using Base.BusinessObjects;
    using Base.DefinicionBO;
    using Base.ExcepcionWCF;

    #endregion

    public sealed class CompiladorServidor : Compilador
    {
        /// <summary>
        /// Lazily created instance used only by GenerarReglaIntegracionServidor. It has its own
        /// lock and is a different object from Instancia, so the two paths never share instance
        /// state.
        /// </summary>
        private static CompiladorServidor CompiladorBO
        {
            get
            {
                lock (BloquearLlamadaConstructor)
                {
                    if (Equals(_compiladorbo, null))
                    {
                        _compiladorbo = new CompiladorServidor();
                    }

                    return _compiladorbo;
                }
            }
        }

        protected override string[] Referencias
        {
            get
            {
                // Reads a semicolon-separated list from app settings, so "a.dll;;b.dll" yields two
                // references because empty entries are dropped.
                return ConfigurationManager.AppSettings.Get("ReferenciasAssembliesTraductor").Split(
                    new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        protected override string OpcionesCompilador
        {
            get
            {
                return string.Format("/lib:\"{0}\"", AppDomain.CurrentDomain.RelativeSearchPath);
            }
        }

        /// <summary>
        /// The token is stored on the shared rule instance before generation. Concurrent callers
        /// can therefore overwrite each other's token.
        /// </summary>
        public static bool GenerarReglaIntegracionServidor(
            DataTable dtReglas, List<DataSet> listSchema, IDrararaTokenBO token)
        {
            CompiladorBO.ObjDrararaToken = token;
            CompiladorBO.GenerarReglaIntegra(dtReglas, listSchema, string.Empty, string.Empty, false);

            // This check runs after GenerarReglaIntegra, so generation is still attempted on an
            // empty table before the fault is thrown.
            if (dtReglas.Rows.Count == 0)
            {
                throw new FaultException<DrararaBusinessExcepcion>(
                    new DrararaBusinessExcepcion(
                        BusinessExcepcion.ExcepcionPersonalizadaBO, "No existen reglas de integración para procesar."),
                    "Excepción WCF en CompiladorServidor.GenerarReglaIntegracionServidor()");
            }

            bool exito = CompiladorBO.Compilar();

            // Stores the inverse of the compile result under the company code. A successful
            // compile stores false, and a failed compile stores true. Adding or overwriting keeps
            // exactly one entry per company.
            if (ReglaIntegracionCambio.ContainsKey(token.Empresa.Pk_Cod_Empresa))
            {
                ReglaIntegracionCambio[token.Empresa.Pk_Cod_Empresa] = !exito;
            }
            else
            {
                ReglaIntegracionCambio.Add(token.Empresa.Pk_Cod_Empresa, !exito);
            }

            return exito;
        }

        private static string RutaArchivos
        {
            get
            {
                  return AppDomain.CurrentDomain.RelativeSearchPath + @"\Traductores";
            }
        }

        /// <summary>
        /// Adds the two business-object assemblies only if they are not already referenced, so
        /// repeated compilations do not duplicate them.
        /// </summary>
        protected override void CargarParametrosAdicionales(ref System.CodeDom.Compiler.CompilerParameters compiladorParametros)
        {
            if (!compiladorParametros.ReferencedAssemblies.Contains(AppDomain.CurrentDomain.RelativeSearchPath + @"\Drarara.Administrativo.BusinessObjects.dll"))
            {
                compiladorParametros.ReferencedAssemblies.Add(AppDomain.CurrentDomain.RelativeSearchPath + @"\Drarara.Administrativo.BusinessObjects.dll");
            }

            if (!compiladorParametros.ReferencedAssemblies.Contains(AppDomain.CurrentDomain.RelativeSearchPath + @"\Drarara.Administrativo.BusinessObjectsRules.dll"))
            {
                compiladorParametros.ReferencedAssemblies.Add(AppDomain.CurrentDomain.RelativeSearchPath + @"\Drarara.Administrativo.BusinessObjectsRules.dll");
            }

            // This is an assignment, so any value already in CompilerOptions is replaced by this
            // single reference option.
            compiladorParametros.CompilerOptions = string.Format(@"/reference:""{0}""", 
                AppDomain.CurrentDomain.RelativeSearchPath + @"\Drarara.Administrativo.Objeto.Usuario.dll");
        }

        /// <summary>
        /// Holds the same lock as Instancia, so cache checks and recompilation are serialized
        /// across callers. If nothing changed, or the array is empty, no rebuild happens and the
        /// stored assembly is returned. That is null if no compile has run yet.
        /// </summary>
        public Assembly NameSpaceCompilado(string[] archivosTraductores)
        {
            try
            {
                lock (_bloqueoInstancia)
                {
                    CargarCacheArchivos(archivosTraductores);
                    if (_recompilar) 
                    {
                        // Compiles every file ever recorded in the cache, not only the ones just
                        // passed. For example, a call with ["A"] followed by a call with ["B"]
                        // compiles both A and B on the second call.
                        _nameSpaceCompilado = GenerarAsembly(ObtieneCodigoFuente());
                    }
                }
            }
            catch (Exception e)
            {
                // A FaultException, such as the folder or file errors from CargarCacheArchivos, is
                // rethrown as it is so its message survives; anything else is wrapped as
                // ExcepcionCompilacion.
                if (e is FaultException)
                {
                    throw;
                }
               
                throw new FaultException<DrararaBusinessExcepcion>(
                    new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionCompilacion, e), 
                    "Excepción WCF en CompiladorServidor.NameSpaceCompilado()" );
            }

            return _nameSpaceCompilado;
        }

        /// <summary>
        /// Resets _recompilar and then sets it when any file is new or has a different write time.
        /// A missing folder or file throws before the remaining names are checked, and entries
        /// added earlier in the loop stay in the cache.
        /// </summary>
        private static void CargarCacheArchivos(IEnumerable<string> archivosTraductores)
        {
            if (!Directory.Exists(RutaArchivos))
            {
                throw new FaultException<DrararaBusinessExcepcion>(
                    new DrararaBusinessExcepcion(
                        BusinessExcepcion.ExcepcionCompilacion,
                        "La ruta (\"" + RutaArchivos + "\") de archivos traductores no es válida."),
                    "Excepción WCF en CompiladorServidor.CargarCacheArchivos()");
            }

            string pathCompleto;
            DateTime modificado;
            _recompilar = false;
            foreach (var archivo in archivosTraductores)
            {
                // Each name is treated as a bare file name without its extension. For example,
                // "Ventas" resolves to the Traductores folder plus "\Ventas.cs".
                pathCompleto = RutaArchivos + @"\" + archivo + ".cs";
                if (!File.Exists(pathCompleto))
                {
                    throw new FaultException<DrararaBusinessExcepcion>(
                        new DrararaBusinessExcepcion(
                            BusinessExcepcion.ExcepcionCompilacion,
                            "El archivo: \"" + archivo + ".cs\" no se encontro en el directorio de los archivos traductores"),
                        "Excepción WCF en CompiladorServidor.CargarCacheArchivos()");
                }

                modificado = File.GetLastWriteTime(pathCompleto);
                if (!_archivosCs.ContainsKey(archivo))
                {
                    _archivosCs.Add(archivo, modificado);
                    _recompilar = true;
                }
                else
                {
                    if (ValidaRecompilacion(archivo, modificado))
                    {
                        _recompilar = true;
                        _archivosCs[archivo] = modificado;
                    }
                }
            }
        }      
        
        private static string[] ObtieneCodigoFuente()
        {
            // Builds one source string per cached name, in the order the dictionary enumerates its
            // keys. Encoding.Default is the system's default code page.
            var codigos = new string[_archivosCs.Count];
            var nameSpaces = _archivosCs.Keys.ToArray();
            for (int i = 0; i < nameSpaces.Length; i++)
            {
                codigos[i] = File.ReadAllText(
                    RutaArchivos + @"\" + nameSpaces[i] + ".cs", Encoding.Default);
            }

            return codigos;
        }

        private static bool ValidaRecompilacion(string nombreArchivo, DateTime modificado)
        {
            // Compares for inequality, so a file whose write time moves backwards also triggers a
            // rebuild.
            return _archivosCs[nombreArchivo] != modificado;
        }

        private static readonly object BloquearLlamadaConstructor = new object();

        private CompiladorServidor()
        {
        }

        private static  CompiladorServidor _compiladorbo;

        private static readonly object _bloqueoInstancia = new object();
        private static CompiladorServidor _compiladorServidor;

        private static Assembly _nameSpaceCompilado;
        /// <summary>
        /// Maps each translator file name to the last write time seen. It is shared by all callers
        /// and created by the static constructor.
        /// </summary>
        private static volatile Dictionary<string, DateTime> _archivosCs;
        /// <summary>
        /// Set by CargarCacheArchivos and read immediately afterwards under _bloqueoInstancia in
        /// NameSpaceCompilado.
        /// </summary>
        private static bool _recompilar;

        /// <summary>
        /// Si se obtiene True, indica que la compilacion del codigo no pudo realizarse, de lo contrario se proceso con exito.
        /// Sin embargo no garantiza la existencia de reglas de integracion para cada empresa.
        /// </summary>
        public static Dictionary<string, bool> ReglaIntegracionCambio = new Dictionary<string, bool>();

        public static CompiladorServidor Instancia
        {
            get
            {
                lock (_bloqueoInstancia)
                {
                    if (Equals(_compiladorServidor, null))
                    {
                        _compiladorServidor = new CompiladorServidor();
                    }

                    return _compiladorServidor;
                }
            }
        }

        /// <summary>
        /// Runs once before the first use of the type, so _archivosCs is always non-null when
        /// CargarCacheArchivos runs.
        /// </summary>
        static CompiladorServidor()
        {
            if (_archivosCs == null)
            {
                _archivosCs = new Dictionary<string, DateTime>();
            }
        }
    }
}
