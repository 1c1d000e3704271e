using System;
using System.Configuration;
using System.Collections.Generic;
using System.ServiceModel;
using System.Diagnostics;
using System.Linq;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.DefinicionError;
using Drarara.Base.Logger;
using System.Data;
using System.Threading;


namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// Clase que coordina la ejecución de Procesos del Cliente WCF
    /// </summary>
    public class Semaforo
    {
        #region Atributos

        /// <summary>
        /// Evento invocado para limpiar la cache de seguridad
        /// </summary>
        public static EventHandler EventLimpiarCacheSeguridad; 

        /// <summary>
        /// Evento invocado para limpiar la cache de procesos activos
        /// </summary>
        public static EventHandler EventLimpiarProcesosActivos;

        /// <summary>
        /// Objeto que bloquea el agregar los procesos activos en la coleccion
        /// </summary>
        private readonly static Object BloquearAgregarColeccionProcesos = new Object();

        /// <summary>
        /// Objeto que bloquea la elminacion de los procesos activos en la coleccion
        /// </summary>
        private readonly static Object BloquearEliminarProceso = new Object();

        /// <summary>
        /// Colección de empresas con su objeto semáforo
        /// </summary>
        private readonly static Dictionary<string, ObjSemaforo> _coleccionEmpresasXSemaforo = new Dictionary<string, ObjSemaforo>();

        /// <summary>
        /// Colección de procesos que están ejecutándose en la capa de Servicio
        /// </summary>
        private readonly static Dictionary<string, Dictionary<int, ObjProceso>> _coleccionProcesosActivosXEmpresas = new Dictionary<string, Dictionary<int, ObjProceso>>();

        /// <summary>
        /// Colección de aplicaciones activas y el respectivo ticket de cada aplicación
        /// </summary>
        private readonly static Dictionary<long, string> _licenciasActivas = new Dictionary<long, string>(); 

        /// <summary>
        /// Número de procesos activos en la coleccion
        /// </summary>
        private volatile static short _numeroProcesosActivos;

        #endregion Atributos

        #region Constructor

        static Semaforo()
        {
            // The cleanup event is wired before the threads start, so the periodic loop never
            // invokes an unset handler.
            EventLimpiarProcesosActivos = LimpiarProcesosActivosInterno;

            // Background threads, so these endless loops do not keep the service process alive on
            // shutdown.
            Thread t = new Thread(LimpiarProcesosActivos)
            {
                Priority = ThreadPriority.AboveNormal,
                IsBackground = true
            };

            // Start method executes the thread.
            t.Start();

            Thread l = new Thread(LimpiarLicenciasActivas)
            {
                Priority = ThreadPriority.AboveNormal,
                IsBackground = true
            };

            // Start method executes the thread.
            l.Start();

            // Creando el thread de limpiar la cache de seguridad
            Thread lc = new Thread(LimpiarCacheSeguridad)
            {
                Priority = ThreadPriority.AboveNormal,
                IsBackground = true
            };

            // Start method executes the thread.
            lc.Start();
        }

        #endregion Constructor

        #region Propiedades

        /// <summary>
        /// Tiempo de Limpieza de la colección de licencias activas o conectadas
        /// </summary>
        private static int TiempoLimpiezaLicenciasActivas
        {
            // Licences reuse the security cache interval; changing TiempoLimpezaCacheSeguridad
            // changes both.
            get { return TiempoLimpezaCacheSegurida; }
        }

        /// <summary>
        /// Tiempo de Limpieza de la colección de procesos activos
        /// </summary>
        private static int TiempodeLimpezaProcesosActivos
        {
            get
            {
                // Read on every cycle, so a configuration change applies at the next sleep; a
                // missing or non-numeric value throws FormatException or ArgumentNullException,
                // which the loop does not catch, ending that thread.
                int t = int.Parse(ConfigurationManager.AppSettings["TiempoLimpezaProcesosActivos"]);
                return t; 
            }
        }

        /// <summary>
        /// Tiempo de Limpieza de la cache de seguridad de los objetos utilizados en el ListadoBo
        /// </summary>
        private static int TiempoLimpezaCacheSegurida
        {
            get
            {
                // Value is in milliseconds, as passed to Thread.Sleep; a negative value other than
                // -1 throws ArgumentOutOfRangeException.
                int t = int.Parse(ConfigurationManager.AppSettings["TiempoLimpezaCacheSeguridad"]);
                return t; 
            }
        }

        #endregion Propiedades

        #region Métodos Públicos

        /// <summary>
        /// Retorna la información del servidor en un DataSet
        /// </summary>
        /// <returns>Devuelve un DataSet</returns>
        public static DataSet ObtenerInformacionServidor()
        {
            DataSet d = new DataSet();

            try
            {                
                DataTable dt;
                DataRow row;
                
                // 1ro. Retornar la informacion de los procesos activos
                dt = new DataTable("Procesos");
                dt.Columns.Add("Nombre", typeof(String));
                dt.Columns.Add("EsCritico", typeof(String));                
                dt.Columns.Add("Empresa", typeof(String));
                dt.Columns.Add("Usuario", typeof(String));
                dt.Columns.Add("Maquina", typeof(String));
                dt.Columns.Add("FechaHora", typeof(DateTime));
                dt.Columns.Add("Activo", typeof(String));

                foreach (KeyValuePair<string,Dictionary<int, ObjProceso>> kp in _coleccionProcesosActivosXEmpresas)
                {
                    foreach (KeyValuePair<int,ObjProceso> p in kp.Value)
                    {
                        row = dt.NewRow();
                        row["Empresa"] = kp.Key;
                        row["Nombre"] = p.Value.NombreProceso;
                        row["EsCritico"] = p.Value.Critico ? "Si" : "No";
                        row["Usuario"] = p.Value.Usuario;
                        row["Maquina"] = p.Value.NombreMaquina;
                        row["FechaHora"] = p.Value.FechaInicioProceso;
                        // Entries stay in the collection after their thread ends, so a process can
                        // be listed with Activo "No" until the cleanup removes it.
                        row["Activo"] = p.Value.Proceso.IsAlive ? "Si" : "No";
                        dt.Rows.Add(row);
                    }
                }

                // 2do. Retornar la informacion de las licencias activas, ticket y maquina
                DataTable l = new DataTable("LicenciasActivas");
                l.Columns.Add("Ticks", typeof(long));                
                l.Columns.Add("Maquina", typeof(String));

                d.Tables.Add(dt);

                foreach (KeyValuePair<long, string> p in _licenciasActivas)
                {
                    row = l.NewRow();
                    row["Ticks"] = p.Key;
                    row["Maquina"] = p.Value;
                    l.Rows.Add(row);
                }


                d.Tables.Add(l);
            }
            catch (Exception e)
            {
                // Any failure, including a collection changed by another thread during
                // enumeration, is returned to the client as a general WCF fault.
                throw new FaultException<DrararaServiceExcepcion>(
                new DrararaServiceExcepcion(ServiceExcepcion.ErrorGeneral, e), "Excepción WCF en ObtenerInformacionServidor()");
            }

            return d;
        }

        /// <summary>
        /// Elimina los proceso pertenecientes a la coleccion y lo aborta
        /// </summary>
        /// <param name="proceso">Key: Codigo de la empresa ; Value 1: Nombre del Proceso; Value 2: Nombre de la Maquina Cliente </param>
        public static void EliminarProceso(KeyValuePair<string, string[]> proceso)
        {
            lock (BloquearEliminarProceso)
            {
                // Company keys are compared trimmed and lowercased, matching how CodEmpresa is
                // normalised.
                var kp =
                    from p in _coleccionProcesosActivosXEmpresas
                    where p.Key.Trim().ToLower().Equals(proceso.Key.Trim().ToLower())
                    select p;

                foreach (var p in kp)
                {
                    var vp =
                        from x in p.Value
                        where x.Value.NombreProceso.Trim().ToLower().Equals(proceso.Value[0].Trim().ToLower()) &&
                        x.Value.NombreMaquina.Trim().ToLower().Equals(proceso.Value[1].Trim().ToLower())
                        select x;

                    foreach (var x in vp)
                    {
                        try
                        {
                            // Locks the process object so EjecutarProceso cannot start it while it
                            // is being aborted.
                            Monitor.Enter(x.Value); // Solo este thread trabaja sobre este objeto

                            // Se elimina sólo si esta vivo
                            x.Value.Proceso.Abort();
                        }
                        catch (ThreadAbortException)
                        {
                            // Removal happens only when a ThreadAbortException reaches this
                            // thread; aborting another thread does not normally raise it here.
                            p.Value.Remove(x.Key);
                        }
                        catch (Exception e)
                        {
                            throw new FaultException<DrararaServiceExcepcion>(
                            new DrararaServiceExcepcion(ServiceExcepcion.ErrorGeneral, e), "Excepción WCF en EliminarProceso()");
                        }
                        finally
                        {
                            if (Monitor.IsEntered(x.Value))
                            {
                                Monitor.Exit(x.Value);
                            }
                        }

                        // Stops after the first matching process, so only one process per company,
                        // name and machine is handled per call.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Validar que la apliacion puede subscribirse al WCF segun la licencia del cliente
        /// </summary>
        /// <param name="objproceso"></param>
        private static void ValidarLicencias(ObjProceso objproceso)
        {
            Monitor.Enter(_licenciasActivas);

            try
            {
                // A ticket already registered is let through without counting it again.
                if (!_licenciasActivas.ContainsKey(objproceso.Ticket))
                {
                    // Zero means no licence limit: every ticket is accepted.
                    if (objproceso.NroMaxUsuarios == 0)
                    {
                        _licenciasActivas.Add(objproceso.Ticket, objproceso.NombreMaquina);
                        return;
                    }

                    // Example: with a limit of 3 and tickets already registered from 3 machines, a
                    // fourth new ticket is refused with NumeroDeLicenciasExcedidas.
                    if (_licenciasActivas.Count < (int)objproceso.NroMaxUsuarios)
                    {
                        _licenciasActivas.Add(objproceso.Ticket, objproceso.NombreMaquina);
                        return;
                    }

                    throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.NumeroDeLicenciasExcedidas, "Excedió el número máximo de licencias permitidas."), "Excepción WCF en ValidarLicencias()");
                }
            }
            catch (Exception e)
            {
                // Licence faults pass through unchanged so the client keeps the specific error
                // code.
                if (e is FaultException<DrararaServiceExcepcion>)
                {
                    throw;
                }

                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.ErrorNegocio, e), "Excepción WCF en ValidarLicencias()");
            }
            finally
            {
                Monitor.Exit(_licenciasActivas);
            }
        }

        /// <summary>
        /// Eliminar las licencias activas en el wcf. Se eliminará cuando un cliente se cierre
        /// </summary>
        /// <param name="tikect"></param>
        public static void EliminarLicenciaActiva(long tikect)
        {
            // Unlike ValidarLicencias this runs without locking _licenciasActivas.
            if (_licenciasActivas.ContainsKey(tikect))
            {
                _licenciasActivas.Remove(tikect);
            }
        }

        /// <summary>
        /// Elimina todoas las licencias activas despues de cierto tiempo que se encuentran activas
        /// </summary>
        /// <param name="inf"></param>
        private static void LimpiarLicenciasActivas(Object inf)
        {
            try
            {
                while (true)
                {
                    // Pausar el thread por el tiempo estipulado
                    Thread.Sleep(TiempoLimpiezaLicenciasActivas);

                    if (_licenciasActivas.Count > 0)
                    {
                        // All tickets are dropped each cycle, so the count starts again from zero
                        // and connected clients register again on their next request.
                        _licenciasActivas.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                Mensaje.Guardar(ex, EventLogEntryType.Error, Capa.Service);
            }
        }

        /// <summary>
        /// Metodo por el cual coordina todos los procesos entrantes
        /// </summary>
        /// <param name="objproceso"></param>
        public void Procesar(ObjProceso objproceso)
        {
            // Licence is checked before anything is registered, so a refused client leaves no
            // company or process entry.
            ValidarLicencias(objproceso);

            try
            {
                #region AgregarProceso
                if (string.IsNullOrEmpty(objproceso.CodEmpresa))
                {
                    // Requests without a company share a single default entry; the setter
                    // lowercases it.
                    objproceso.CodEmpresa = "MasterProfit";
                }

                if (!_coleccionEmpresasXSemaforo.ContainsKey(objproceso.CodEmpresa))
                {
                    _coleccionEmpresasXSemaforo.Add(objproceso.CodEmpresa, new ObjSemaforo(true, false));
                }

                if (!_coleccionProcesosActivosXEmpresas.ContainsKey(objproceso.CodEmpresa))
                {
                    _coleccionProcesosActivosXEmpresas.Add(objproceso.CodEmpresa, new Dictionary<int, ObjProceso>());
                }

                #endregion AgregarProceso

                #region AgregarProcesoNormal

                if (objproceso.Critico)
                {
                    // A critical job closes the gate for the company before the check below, so it
                    // always takes the critical path.
                    _coleccionEmpresasXSemaforo[objproceso.CodEmpresa].Semaforo = false;
                }


                // A process named "consultando" runs even while the gate is closed, and so is
                // never blocked by a critical job.
                if (_coleccionEmpresasXSemaforo[objproceso.CodEmpresa].Semaforo || objproceso.NombreProceso.ToLower() == "consultando")
                {
                    AgregarColeccionProcesos(objproceso);
                    EjecutarProceso(objproceso);
                    // The request thread waits for the work thread, so the client call lasts as
                    // long as the process.
                    objproceso.Proceso.Join();
                    return;
                }

                #endregion AgregarProcesoNormal

                // Only one critical job per company at a time; a second one is refused instead of
                // queued.
                if (_coleccionEmpresasXSemaforo[objproceso.CodEmpresa].ProcesandoProcesoCritico)
                {
                    throw new FaultException<DrararaServiceExcepcion>(
                        new DrararaServiceExcepcion(ServiceExcepcion.ProcesoCriticoException, "Se está ejecutando un proceso crítico, por favor espere."));
                }

                #region AgregarProcesoCritico

                _coleccionEmpresasXSemaforo[objproceso.CodEmpresa].ProcesandoProcesoCritico = true;

                try
                {
                    // Blocks until every registered process of the company has ended; new ordinary
                    // work is refused meanwhile because the gate is closed.
                    if (EsperarCulminarTodoslosProcesosXEmpresa(objproceso.CodEmpresa))
                    {
                        AgregarColeccionProcesos(objproceso);
                        EjecutarProceso(objproceso);
                        objproceso.Proceso.Join();
                    }
                }
                finally
                {
                    // Reopening the gate in finally keeps the company usable even when the
                    // critical job fails.
                    if (_coleccionEmpresasXSemaforo != null && _coleccionEmpresasXSemaforo.ContainsKey(objproceso.CodEmpresa))
                    {
                        _coleccionEmpresasXSemaforo[objproceso.CodEmpresa].Semaforo = true;
                        _coleccionEmpresasXSemaforo[objproceso.CodEmpresa].ProcesandoProcesoCritico = false;
                    }
                }
                #endregion AgregarProcesoCritico
            }

            catch (Exception e)
            {
                if (e is FaultException<DrararaServiceExcepcion>)
                {
                    throw;
                }

                throw new FaultException<DrararaServiceExcepcion>(
                    new DrararaServiceExcepcion(ServiceExcepcion.ErrorGeneral, e), "Excepción WCF en Procesar()");
            }
        }

        #endregion Metodos Publicos

        #region Metodos Privados

        /// <summary>
        /// Dependeindo del caso Ejecuta el proceso y le pasa o no Parámetros
        /// </summary>
        /// <param name="objproceso">Objeto que contiene los datos del Proceso</param>
        private static void EjecutarProceso(ObjProceso objproceso)
        {
            // Held only while starting the thread, which lets EliminarProceso take the same lock.
            Monitor.Enter(objproceso); // Bloquear thread

            try
            {
                // Ejecuta el Proceso
                if (object.Equals(objproceso.Parametro, null))
                {
                    objproceso.Proceso.Start();
                    return;
                }

                objproceso.Proceso.Start(objproceso.Parametro);
            }
            catch (Exception e)
            {
                throw new FaultException<DrararaServiceExcepcion>(
                new DrararaServiceExcepcion(ServiceExcepcion.ErrorGeneral, e), "Excepción WCF en EjecutarProceso()");
            }
            finally
            {
                Monitor.Exit(objproceso); // Desbloquear thread
            }
        }

        /// <summary>
        /// Elimina todos los procesos que estan inactivos y su tiempo de ejccucion es mayor al estipulado. No elimina los procesos Crtiticos
        /// </summary>
        /// <param name="inf"></param>
        private static void LimpiarProcesosActivos(Object inf)
        {
            try
            {
                while (true)
                {
                    // Pausar el thread por el tiempo estipulado
                    Thread.Sleep(TiempodeLimpezaProcesosActivos);

                    bool existeproceso = false;

                    foreach (var procesosactivos in _coleccionProcesosActivosXEmpresas.Values)
                    {
                        IEnumerable<ObjProceso> v =
                            from x in procesosactivos.Values
                            where x.Critico == true
                            select x;

                        // Any critical entry in any company postpones cleanup for the whole cycle,
                        // even a finished one still in the collection.
                        existeproceso = v.Count() > 0;

                        if (existeproceso)
                        {
                            break;
                        }
                    }

                    if (!existeproceso)
                    {
                        EventLimpiarProcesosActivos(null, null);
                    }
                }
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // Only a bad sleep interval is caught; the fault is raised on a background thread
                // with no caller, so the loop ends.
                throw new FaultException<DrararaServiceExcepcion>(
                new DrararaServiceExcepcion(ServiceExcepcion.TimeOut, ex), "Excepción WCF en LimpiarProcesosActivos()");
            }
        }

        /// <summary>
        /// Elimina la colección de procesos activos
        /// </summary>
        private static void LimpiarProcesosActivosInterno(object sender, EventArgs arg)
        {
            try
            {
                foreach (Dictionary<int, ObjProceso> procesosactivos in _coleccionProcesosActivosXEmpresas.Values)
                {
                    bool limpiarproceso = true;

                    while (limpiarproceso)
                    {
                        // Removes one dead entry and then restarts enumeration, since changing the
                        // dictionary while enumerating it throws.
                        foreach (int key in procesosactivos.Keys)
                        {
                            if (!procesosactivos[key].Proceso.IsAlive)
                            {
                                procesosactivos.Remove(key);
                                break;
                            }
                        }

                        if (procesosactivos.Count.Equals(0))
                        {
                            limpiarproceso = false;
                            continue;
                        }

                        // When live processes remain, waits a minute and scans again; this loop
                        // ends only when the company has no entries, so one long-running process
                        // holds up cleanup of every other company.
                        Thread.Sleep(60000);
                    }
                }
            }
            catch (Exception e)
            {
                Mensaje.Guardar(e, EventLogEntryType.Error, Capa.Service);
            }
        }

        /// <summary>
        /// Limpa la cache de seguridad estipulada por el tiempo estimado en el rehenido
        /// </summary>
        /// <param name="inf"></param>
        private static void LimpiarCacheSeguridad(Object inf)
        {
            try
            {
                while (true)
                {
                    // Pausar el thread por el tiempo estipulado
                    Thread.Sleep(TiempoLimpezaCacheSegurida);

                    bool existeproceso = false;

                    foreach (var procesosactivos in _coleccionProcesosActivosXEmpresas.Values)
                    {
                        IEnumerable<ObjProceso> v =
                            from x in procesosactivos.Values
                            where x.Critico == true
                            select x;

                        existeproceso = v.Count() > 0;

                        if (existeproceso)
                        {
                            break;
                        }
                    }

                    if (!existeproceso)
                    {
                        // Throws NullReferenceException if no handler was subscribed, ending this
                        // thread after logging.
                        EventLimpiarCacheSeguridad(null, null);
                    }
                }
            }
            catch (Exception e)
            {
                Mensaje.Guardar(e, EventLogEntryType.Error, Capa.Service);
            }
        }

        /// <summary>
        /// Retorna verdadero si todos los procesos paralelos a ejecutarse han culminado
        /// </summary>
        private static bool EsperarCulminarTodoslosProcesosXEmpresa(string empresa)
        {
            var procesoterminotodo = false;
            // Boxing creates a new object local to this call, so the lock never excludes another
            // caller.
            object bloqueo = procesoterminotodo;
            
            try
            {
                Monitor.Enter(bloqueo); // Bloquear thread

                while (!procesoterminotodo)
                {
                    // Todos los procesos están inactivos
                    procesoterminotodo =
                        _coleccionProcesosActivosXEmpresas[empresa].Values.Where(p => p.Proceso.IsAlive).Count().Equals(0);

                    if (!procesoterminotodo)
                    {
                        // Polls every 100 ms with no time limit.
                        Thread.Sleep(100);
                    }
                }

                return true;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new FaultException<DrararaServiceExcepcion>(
                new DrararaServiceExcepcion(ServiceExcepcion.TimeOut, ex), "Excepción WCF en EsperarCulminarTodoslosProcesosXEmpresa()");
            }
            finally
            {
                if (Monitor.IsEntered(bloqueo))
                {
                    Monitor.Exit(bloqueo); // Desbloquear thread
                }
            }
        }

        /// <summary>
        /// Agrega proceso a la coleccion de procesos en ejecucion
        /// </summary>
        /// <param name="procesos"></param>
        private static void AgregarColeccionProcesos(ObjProceso procesos)
        {
            lock (BloquearAgregarColeccionProcesos)
            {
                try
                {
                    // The counter is a short and never resets; after 32767 it wraps to negative
                    // values. Keys must be unique within a company, so a reused number makes Add
                    // throw.
                    _numeroProcesosActivos++;
                    _coleccionProcesosActivosXEmpresas[procesos.CodEmpresa].Add(_numeroProcesosActivos, procesos);

                }
                catch (Exception e)
                {
                    throw new FaultException<DrararaServiceExcepcion>(
                    new DrararaServiceExcepcion(ServiceExcepcion.ErrorGeneral, e), "Excepción WCF en AgregarColeccionProceso()");
                }
            } 
        }

        #endregion Metodos Privados
    }
}
