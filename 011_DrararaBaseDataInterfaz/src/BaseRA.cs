using System;
using Drarara.Base.DefinicionBO;
using System.Data.SqlClient;
using Drarara.Base.Data.Interfaz.Interfaz;
using System.Reflection;
using Drarara.Base.ExcepcionWCF;
using System.ServiceModel;
using System.IO;

namespace Drarara.Base.Data.Interfaz
{
    /// <summary>
    /// Descripción breve de BaseRA
    /// </summary>    
    public abstract class BaseRA<PK, OBJ> : IBaseRA<PK, OBJ>
        where PK: IPKBaseBO
        where OBJ: IBaseBO
    {
        /// <summary>
        /// El assembly en donde se encuentra la clase.
        /// </summary>
        protected readonly Assembly _assembly;
        /// <summary>
        /// La instancia de la clase derivada de BaseRA
        /// </summary>
        protected readonly object _instancia;

        /// <summary>
        /// Nombre de la DLL remota que contiene la entidad adicional
        /// Ejemplo: private const string nombreDll = "ReglaAplicacionDataRA.dll" Donde ReglaAplicacionDataRA.dll es el nombre de la Dll
        /// </summary>
        protected abstract string ObtenerDllLocalEntidad();

        /// <summary>
        ///  La otra Data llamada adicional
        ///  NombreProyecto.carpeta.NombreClase 
        ///  Ejemplo: private const string nombreEntidadAdicional = "Drarara.Seguridad.Data.ReglaAplicacionRA";
        ///  Donde Drarara.Seguridad.Data.ReglaAplicacionDataRA es el espacio de nombre que contiene la entidad de la Data
        /// </summary>
        protected abstract string ObtenerEntidadAdicional();

        /// <summary>
        /// Constructor
        /// </summary>
        protected BaseRA()
        {
            // A blank per-entity setting falls back to the shared DllAdicionalData setting, so one
            // rules assembly can serve every entity unless an entity names its own. This
            // constructor calls the abstract getters, which run in the derived class before its
            // own constructor body. Overrides must therefore not rely on derived instance fields.
            string nombreDll = (string.IsNullOrEmpty(ObtenerDllLocalEntidad()) ? ConfiguradorDataInterfazRA.DllAdicionalData : ObtenerDllLocalEntidad());
            // When both settings are blank nothing is loaded, _instancia stays null, and every
            // hook in this class does nothing.
            if (!string.IsNullOrEmpty(nombreDll))
            {
                //Ejemplo: private const string nombreEntidadAdicional = "Drarara.Seguridad.Data.ReglaAplicacionRA";
                //El nombre dde la entitdad que contiene las acciones remotas en este caso:
                //"Drarara.Seguridad.Data.ReglaAplicacionRA" par ppoder instanciar la entidad y acceder a sus componenntes
                // The assembly is looked up under the domain's relative search path, not the
                // working directory, so the file must be deployed beside the application's
                // other private assemblies.
                string path = AppDomain.CurrentDomain.RelativeSearchPath ?? AppDomain.CurrentDomain.BaseDirectory;
                try
                {
                    _assembly = Assembly.LoadFrom(Path.Combine(path, nombreDll));
                    // CreateInstance returns null rather than throwing when the type name is not
                    // found in the assembly. In that case isInstanciable reports false and the
                    // hooks are skipped.
                    _instancia = _assembly.CreateInstance(ObtenerEntidadAdicional());
                }
                catch (Exception ex)
                {
                    // Any load or creation error is swallowed so the data layer keeps working
                    // without rules. The log file is opened without append, so each failure
                    // replaces the previous message.
                    using (StreamWriter w = new StreamWriter(Path.Combine(path, "ErrorCargandoDll.txt")))
                    {
                        // The message names both the assembly and the type because either one may
                        // be the cause.
                        w.WriteLine("Error Cargando la Dll: " + nombreDll + " o Creando la Instancia de la Entidad de Negocio: " + ObtenerEntidadAdicional() + ". " + ex.Message);
                        w.Flush();
                        w.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Metodo para saber si el assembly esta encontratdo 
        /// </summary>
        /// <returns></returns>
        public bool isInstanciable()
        {
            // True only when both the assembly load and the type creation succeeded. It says
            // nothing about which hook interfaces the instance implements.
            return _instancia != null;
        }

        /// <summary>
        /// Este método se encarga de obtener una entidad de negocio, también usa los datos de la Entidad de Negocio para obtener los datos.
        /// </summary> 
        /// <param name="objPk">Clave primaria de la entidad de negocio</param>
        /// <param name="entidad">Entidad de negocio parte para ser buscada desde la base de datos.</param>
        /// <param name="tokenBO"> Interface con la informacion del usuario. </param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        /// <returns>Retorna una entidad de negocio(OBJ extends IBaseBO)</returns>
        public OBJ AntesObtenerObjeto(PK objPk, OBJ entidad, IDrararaTokenBO tokenBO, SqlConnection connection)
        {
            // With no rule component, or one that does not implement IBaseRA for this PK and OBJ
            // pair, callers receive default(OBJ), which is null for these interface types.
            OBJ objReturn = default(OBJ);

            try
            {
                // The instance must implement the interface with exactly these type arguments. A
                // rule class written for a different entity is silently ignored.
                if (!object.Equals(_instancia, null) && _instancia is IBaseRA<PK, OBJ>)
                {
                    objReturn = ((IBaseRA<PK, OBJ>)_instancia).AntesObtenerObjeto(objPk, entidad, tokenBO, connection);
                }
            }
            catch (Exception ex)
            {
                
                // Any exception from the rule component reaches the WCF client as a typed fault
                // carrying EROR_NO_CONTROLADO, with the original exception wrapped inside.
                throw new FaultException<DrararaBusinessRuleExcepcion>(new DrararaBusinessRuleExcepcion(BusinessRuleExcepcion.EROR_NO_CONTROLADO, ex), "Excepcion WCF en AntesObtenerObjeto()");
            }
            return objReturn;
        }

        /// <summary>
        /// Este método se ejecuta después de obtener una entidad de negocio.
        /// </summary> 
        /// <param name="entidad">Entidad de negocio parte para ser buscada desde la base de datos.</param>
        /// <param name="tokenBO"> Interface con la informacion del usuario logueado. </param>
        /// <param name="connection">Conexion sql a la base de datos.</param>
        public void DespuesObtenerObjeto(OBJ entidad, IDrararaTokenBO tokenBO, SqlConnection connection)
        {
            try
            {
                // The same type check as the "before" hook applies. Without a matching instance,
                // nothing runs.
                if (!object.Equals(_instancia, null) && _instancia is IBaseRA<PK, OBJ>)
                {
                    ((IBaseRA<PK, OBJ>)_instancia).DespuesObtenerObjeto(entidad, tokenBO, connection);
                }
            }
            catch (Exception ex)
            {

                // Failures are wrapped the same way as in AntesObtenerObjeto so that clients
                // handle both hooks alike.
                throw new FaultException<DrararaBusinessRuleExcepcion>(new DrararaBusinessRuleExcepcion(BusinessRuleExcepcion.EROR_NO_CONTROLADO, ex), "Excepcion WCF en DespuesObtenerObjeto()");
            }
        }


 
    }
}
