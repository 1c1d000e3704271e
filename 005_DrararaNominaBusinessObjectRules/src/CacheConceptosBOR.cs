using System;
using System.Collections.Generic;
using System.Linq;
using Drarara.Exceptions.Business;
using Drarara.Nomina.BusinessObject;
using System.Reflection;
using Drarara.Nomina.Objeto.Usuario;
using Drarara.Nomina.Objeto.Usuario.Funciones;

namespace Drarara.Nomina.BusinessObjectRules
{
    /// <summary>
    /// Clase que administra el Cache de los Concpetos y Reglas de Integración.
    /// </summary>
    public class CacheConceptosBOR
    {
        #region Atributos
        /// <summary>
        /// Parámetros del constructor de los conceptos o reglas de integración.
        /// </summary>
        private readonly ParametrosConstructorBO _parametros;

        /// <summary>
        /// Lista que contienen los valores acumulados de los conceptos.
        /// </summary>
        private static Dictionary<ClaveAcumulados, decimal> ValoresAcumulados = new Dictionary<ClaveAcumulados, decimal>();
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor de la clase CacheConceptosBOR.
        /// </summary>
        public CacheConceptosBOR()
        {
            // ListaConceptos is static, so every instance shares one cache and reuses the existing
            // entries.
        }

        /// <summary>
        /// Constructor de la clase CacheConceptosBOR.
        /// </summary>
        /// <param name="parametros">Parámetros necesarios salvo la constante del concepto o regla de integración.</param>
        public CacheConceptosBOR(ParametrosConstructorBO parametros)
            : this()
        {
            // The parameters object is modified in place below, so the caller's instance is
            // changed as well. A null argument throws NullReferenceException on the next line.
            this._parametros = parametros;


            // Every construction replaces these helper objects and forces IsPrueba to false,
            // overriding whatever the caller had set.
            this._parametros.ObjUVacacion = new UVacacion(true);
            this._parametros.ObjUNovedadesPorDia = new UNovedadesPorDia(true);
            this._parametros.ObjUNovedadesPorHora = new UNovedadesPorHora(true);
            this._parametros.ObjUPrestamoActual = new UPrestamoActual(true);
            this._parametros.ObjUPrestamoDetallado = new UControlPrestamo(true);
            this._parametros.ObjUPrestamoDetalladoCuota = new UControlPrestamoCuota(true);
            this._parametros.ObjUDepartamento = new UDepartamento(true);
            this._parametros.ObjUUbicacion = new UUbicacion();
            this._parametros.IsPrueba = false;
        }

        /// <summary>
        /// Constructor de la clase CacheConceptosBOR.
        /// </summary>
        /// <param name="codigo">Código del concepto o Regla de integración.</param>
        /// <param name="fechaIni">Fecha de inicio.</param>
        /// <param name="fechaFin">Fecha de fin.</param>
        /// <param name="fechaEmis">Fecha de emisión del cálculo.</param>
        /// <param name="trabajador">Trabajador sobre el que se debe realizar el cálculo.</param>
        /// <param name="contrato">Contrato sobre el que se debe realizar el cálculo.</param>
        /// <param name="funcion">Clase que contiene todas las funciones.</param>
        public CacheConceptosBOR(String codigo, DateTime fechaIni, DateTime fechaFin, DateTime fechaEmis, UTrabajador trabajador, UContrato contrato, FuncionesBase funcion)
            : this(new ParametrosConstructorBO(codigo, fechaIni, fechaFin, fechaEmis, trabajador, contrato, funcion))
        {          
        }

        /// <summary>
        /// Constructor de la clase CacheConceptosBOR.
        /// </summary>
        /// <param name="codigo">Código del concepto o Regla de integración.</param>
        /// <param name="fechaIni">Fecha de inicio.</param>
        /// <param name="fechaFin">Fecha de fin.</param>
        /// <param name="fechaEmis">Fecha de emisión del cálculo.</param>
        /// <param name="trabajador">Trabajador sobre el que se debe realizar el cálculo.</param>
        /// <param name="contrato">Contrato sobre el que se debe realizar el cálculo.</param>
        /// <param name="departamento">Departamento sobre el que se debe realizar el cálculo.</param>
        /// <param name="funcion">Clase que contiene todas las funciones.</param>
        public CacheConceptosBOR(String codigo, DateTime fechaIni, DateTime fechaFin, DateTime fechaEmis, UTrabajador trabajador, UContrato contrato, UDepartamento departamento, FuncionesBase funcion) 
            : this(new ParametrosConstructorBO(codigo, fechaIni, fechaFin, fechaEmis, trabajador, contrato, departamento, funcion))
        {          
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Getter y Setter de la lista que contiene los Cacheé de los conceptos.
        /// </summary>
        public static Dictionary<ClaveCache, decimal> ListaConceptos { get; private set; } = new Dictionary<ClaveCache, decimal>();
        #endregion

        #region Métodos

        #region Públicos

        /// <summary>
        /// Método que devuelve el valor de un concpeto específico, sea este Concepto o Regla, si el concepto o regla se encuentra en la cache
        /// lo obtiene de esta sino procede a ejecutarlo.
        /// </summary>
        /// <param name="concepto">Concepto del que se quiere obtener el valor.</param>
        /// <param name="objDrararaTokenBO">Token de la aplicación</param>
        /// <returns>El valor del concepto o Regla.</returns>
        public decimal ObtenerValorConcepto(Object concepto, Object objDrararaTokenBO)
        {
            // The token arrives as Object and is cast directly, so any other type throws
            // InvalidCastException.
            DrararaTokenBO DrararaTokenBO = (DrararaTokenBO)objDrararaTokenBO;
            // The key uses only the class name and the token, so classes with the same simple name
            // in different namespaces share a cache entry.
            ClaveCache claveLocal = new ClaveCache(concepto.GetType().Name, DrararaTokenBO);
            // Only values cached during the current run are returned here.
            // InicializarListaConceptos empties the cache between runs.
            if (ListaConceptos.ContainsKey(claveLocal))
            {
                return ListaConceptos[claveLocal];
            }

            // The concept must expose a public parameterless ValorConcepto method returning
            // decimal. A null return fails the unboxing cast.
            decimal value = (decimal)EnsambladoBOR.InvocarMetodo("ValorConcepto", concepto) ;

            // The attribute is matched by type name and read through its public EnMemoria field. A
            // matching attribute without that field throws NullReferenceException. Only values
            // marked in-memory are cached; all others are recalculated on every call.
            bool isInMemory = concepto.GetType().GetCustomAttributes(true).Where(atri => atri.GetType().Name.Equals("UsarEnMemoria") && Convert.ToBoolean(atri.GetType().GetField("EnMemoria").GetValue(atri))).Count() > 0;

            // Si el atributo de memoria está en true entonces se guarda en el diccionario el nuevo valor
            if (isInMemory)
            {
                // Add throws ArgumentException if the key appeared while ValorConcepto was
                // running, for example when the concept requests its own value.
                ListaConceptos.Add(claveLocal, value);
            }

            return value;
        }

        /// <summary>
        /// Método que devuelve el valor de un concpeto específico, sea este Concepto o Regla, si el concepto o regla se encuentra en la cache
        /// lo obtiene de esta sino procede a ejecutarlo.
        /// </summary>
        /// <param name="nombreClase">Nombre del Concepto o Regla de Integración</param>
        /// <param name="objDrararaTokenBO">Token de la aplicación</param>
        /// <returns>El valor del concpeto o Regla.</returns>
        public decimal ObtenerValorConcepto(string nombreClase, Object objDrararaTokenBO)
        {            
            // The token is cast before the assembly lookup, so a wrong type fails before any
            // instance is created.
            DrararaTokenBO DrararaTokenBO = (DrararaTokenBO)objDrararaTokenBO;
            //Inicializa Concepto estatico
            Object ConceptoEstatico = EnsambladoBOR.ObtenerDLLConceptos(DrararaTokenBO).CreateInstance("ConceptoBase", true);
            // Asigna el código del concepto a ejecutar
            EnsambladoBOR.AsignarPropiedad("CodigoConcepto", nombreClase.Replace("C_", ""), ConceptoEstatico);
            //Instancía el concepto a ejecutar sea concepto o regla de integración.
            object conceptoDin = EnsambladoBOR.CrearInstancia(nombreClase, null, true, true, DrararaTokenBO);

            // The cache key is the class's simple name. A cached value is therefore returned even
            // though a new instance was just created.
            return ObtenerValorConcepto(conceptoDin, objDrararaTokenBO);
        }


        /// <summary>
        /// Método que se encarga de limpiar y realizar las tareas iniciales de la lista de Conceptos.
        /// </summary>
        public static void InicializarListaConceptos() 
        {
            // Both shared tables are emptied together, so cached values and accumulated totals
            // always start from zero for a run.
            ListaConceptos.Clear();
            ValoresAcumulados.Clear();
        }

        /// <summary>
        /// Método se encarga de insertar el valor de un concepto si este no existe o modificar su valor si éste ya existe.
        /// </summary>
        /// <param name="nombreConcepto">Nombre del concepto</param>
        /// <param name="tipo">Tipo de concepto(1: Asig, 4:Dedu, 5:Bene)</param>
        /// <param name="valor">Valor del concepto</param>
        /// <param name="utilizarEn">Diccionario con los tipos de demás conceptos en las que se debe de utilizar este concepto</param>
        public static void ActualizarValoresAcumulados(String nombreConcepto, int tipo, decimal valor, Dictionary<String, Boolean> utilizarEn)
        {
            // The key includes the utilizarEn instance. The same concept accumulates into a single
            // entry only when the same dictionary instance is passed every time.
            ClaveAcumulados clave = new ClaveAcumulados(nombreConcepto, tipo, utilizarEn);
            if (ValoresAcumulados.ContainsKey(clave))
            {
                // Values are added, not replaced. Calling this twice with 100 and 50 leaves 150.
                ValoresAcumulados[clave] = ValoresAcumulados[clave] + valor;               
            }
            else
            {
                ValoresAcumulados.Add(clave, valor);
            }
        }

        /// <summary>
        /// Método que obtiene el total acumulado de un tipo
        /// </summary>
        /// <param name="tipo">Tipo de concepto</param>
        public static decimal ObtenerTotalAcumuladoXTipoConcep(String tipo)
        {
            // With no accumulated entries, the total is 0.
            decimal total = 0;
            foreach (ClaveAcumulados clave in ValoresAcumulados.Keys)
            {
                // If tipo is missing from a key's UtilizarEn, this throws KeyNotFoundException
                // instead of skipping that key.
                if (clave.UtilizarEn[tipo])
                {
                    // Type 1 adds, type 4 contributes nothing, and every other type subtracts. For
                    // example, type 1 at 100, type 5 at 30 and type 4 at 20 give 70.
                    total += (clave.TipoConcepto == 1 ? 1 : clave.TipoConcepto != 4 ? -1 : 0) * ValoresAcumulados[clave];
                }
            }

            return total;
        }

        /// <summary>
        /// Método que obitiene el total acumulado de un concepto
        /// </summary>
        /// <param name="nombreConcepto">Nombre del concepto</param>
        /// <returns>Total acumulado</returns>
        public static decimal ObtenerTotalXConcepto(String nombreConcepto)
        {
            // Returns the value of the first key whose name matches. Other entries with the same
            // name but a different type or utilizarEn are not summed.
            foreach (ClaveAcumulados clave in ValoresAcumulados.Keys)
            {
                if (clave.NombreConcepto == nombreConcepto)
                {
                    return ValoresAcumulados[clave];
                }
            }

            // An unknown concept yields 0 rather than an error.
            return new decimal(0);
        }
        #endregion
        #endregion
    }
}
