using System;
using System.Reflection;
using System.Text;
using Drarara.Nomina.Exceptions;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using Drarara.Compresor;
using Drarara.Seguridad;




namespace Drarara.Nomina.Objeto.Usuario.Funciones
{
    /// <summary>
    /// Base class for user objects: it loads business-object assemblies by reflection, round-trips
    /// objects through a serialize, compress and encrypt chain, and offers date helpers plus string
    /// helpers named after Visual Fox functions.
    /// </summary>
    public class FuncionesBase
    {
        /// <summary>
        /// Used by ConvertirAStringFormato; the exact pattern each value produces is listed there.
        /// </summary>
        public enum TipoFormatoFecha
        {
            DDMMMMAA, AAAAMMDD, MMMMDDAA, DDMMAAAA, MMDDAAAA
        }
        public enum TipoObjetoXml
        {
            CentroCosto,CuentaGasto, CuentaContable, Descripcion, Monto, DistribucionCentros
        }
        #region PRIVATE MEMBERS DECLARATIONS

        /// <summary>
        /// Static field, so the assembly is loaded at most once per process once any instance sets
        /// it, and every instance reuses it.
        /// </summary>
        private static Assembly _objBO;
        /// <summary>
        /// Filled only by IsServer. CrearInstancia with pIsServer true reads it directly, so
        /// IsServer must have returned true before that call.
        /// </summary>
        protected static Assembly objBOR;
        private object _objGenerico;
        /// <summary>
        /// Serializes ObjBO loading and the bodies of Serializar and Deserializar for calls made on
        /// this same instance.
        /// </summary>
        private readonly Object _padlock = new Object();

        #endregion

        #region PUBLIC MEMBERS DECLARATIONS
        public object objDrararaTokenBO = new object();
        /// <summary>
        /// Only the constructor that takes a token sets the separators. The parameterless one
        /// leaves the default NumberFormatInfo values.
        /// </summary>
        protected NumberFormatInfo provider = new NumberFormatInfo();
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// With these separators, 1234.5 formatted with "N2" gives "1,234.50" whatever the thread
        /// culture is.
        /// </summary>
        public FuncionesBase(object objDrararaTokenBo)
        {
            objDrararaTokenBO = objDrararaTokenBo;
            provider.NumberDecimalSeparator = ".";
            provider.NumberGroupSeparator = ",";
        }

        public FuncionesBase()
        {
           
        }
        #endregion
        #region PROPERTIES

        /// <summary>
        /// propiedad donde se obtiene el ensamblado del proyecto  Drarara.Nomina.BusinessObject
        /// </summary>
        protected Assembly ObjBO
        {
            get
            {
                lock (_padlock)
                {
                    if (_objBO == null)
                    {
                        // Loads by display name through normal assembly probing. If the load
                        // fails, the exception reaches the caller and the field stays null.
                        _objBO = Assembly.Load("Drarara.Nomina.BusinessObject");
                    }
                }
                return _objBO;
            }
        }

        /// <summary>
        /// propiedad que obtiene una instancia del objeto GenericoBO
        /// </summary>
        protected Object ObjGenerico
        {
            get
            {
                if (_objGenerico == null)
                {
                    // Resolved as "Drarara.Nomina.BusinessObject.GenericoBO" from the client
                    // assembly. The instance is then reused for every later query on this object,
                    // so Query and TokenActual carry over between calls.
                    _objGenerico = CrearInstancia("GenericoBO", null, true, false);
                }
                return _objGenerico;
            }
        }

        #endregion
        #region METHODS

        /// <summary>
        /// funcion que obtiene un dataset a partir de un elemento de tipo StringBuilder
        /// </summary>
        /// <param name="pConsulta">consulta solicitada (puede ser un StringBuilder o un string)</param>
        /// <returns>DataSet resultante</returns>
        protected DataSet ObtenerDatosGenerico(StringBuilder pConsulta)
        {
            // Query is a public field, not a property. The StringBuilder object itself is stored,
            // not its text.
            ObjGenerico.GetType().GetField("Query").SetValue(ObjGenerico, pConsulta);
            // TokenActual is assigned only when Drarara.Nomina.Data.dll sits in the application
            // base directory. Otherwise it is left as it was.
            if (System.IO.File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Drarara.Nomina.Data.dll")))
            {
                ObjGenerico.GetType().GetProperty("TokenActual").SetValue(ObjGenerico, objDrararaTokenBO, null);
            }
            // Uses the backing field directly. This relies on the ObjGenerico getter above having
            // already created it.
            return (DataSet)_objGenerico.GetType().GetMethod("ObtenerDataset").Invoke(_objGenerico, null);
        }
        /// <summary>
        /// funcion que serializa un objeto pasado como parametro y retorna una cadena de texto codificada en Base64
        /// adicionalmente comprime el texto resultante
        /// </summary>
        /// <param name="obj">Objeto serializable</param>
        /// <returns>texto codificado</returns>
        protected string  Serializar(object obj)
        {            
            // Chain: BinaryFormatter bytes, then GZip, then Base64, then Encripta.Encriptar. The
            // result is packed with the uncompressed length into a two-element array, which is
            // SOAP-serialized and Base64-encoded again. Deserializar expects exactly [0] = int
            // length and [1] = encrypted string, in that order.
            lock(_padlock)
            {                
                //se serializa el objeto colocandolo en un MemoryStream
                MemoryStream ms = new MemoryStream();
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, obj);
                //se establece la posicion del Stream al principio
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                //se obtiene un array a partir del contenido del MemoryStream
                byte[] pbuf = ms.ToArray();
                byte[] outBuff;
                // The uncompressed length pbuf.Length is kept because decompression on the reading
                // side allocates a buffer of exactly that size.
                GZip.IniciarCompresion((byte[])pbuf, out outBuff);
                //se crea un array conteniendo la longitud del objeto decodificado y el buffer codificado con Base64 previamente serializado
                object[] paquete = new object[]{pbuf.Length,Encripta.Encriptar(Convert.ToBase64String(outBuff))};
                //se libera el MemoryStream
                ms.Close();
                //se serializa el array usando un SoapFormatter
                SoapFormatter sf = new SoapFormatter();
                ms = new MemoryStream();
                sf.Serialize(ms, paquete);
                //se retorna el Stream convertido a una cadena de texto codificada con Base64
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    

        /// <summary>
        /// Static copy of Serializar with the same output format but no lock. Its output can be
        /// read by either Deserializar or Deserializar2.
        /// </summary>
        public static String Serializar2(object obj)
        {
            //se serializa el objeto colocandolo en un MemoryStream
            MemoryStream ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(ms, obj);
            //se establece la posicion del Stream al principio
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            //se obtiene un array a partir del contenido del MemoryStream
            byte[] pbuf = ms.ToArray();
            byte[] outBuff;
            GZip.IniciarCompresion((byte[])pbuf, out outBuff);
            //se crea un array conteniendo la longitud del objeto decodificado y el buffer codificado con Base64 previamente serializado
            object[] paquete = new object[] { pbuf.Length, Encripta.Encriptar(Convert.ToBase64String(outBuff)) };
            //se libera el MemoryStream
            ms.Close();
            //se serializa el array usando un SoapFormatter
            SoapFormatter sf = new SoapFormatter();
            ms = new MemoryStream();
            sf.Serialize(ms, paquete);
            //se retorna el Stream convertido a una cadena de texto codificada con Base64
            return Convert.ToBase64String(ms.ToArray());
        }
        /// <summary>
        /// funcion que permite deserializar un objeto
        /// </summary>
        /// <param name="sDocStructSoap">cadena de texto serializada previamente con la funcion Serializar</param>
        /// <returns>objeto apropiado</returns>
        protected object Deserializar(string sDocStructSoap)
        {
            // Undoes Serializar step by step in reverse. Text that is not Base64 throws
            // FormatException, and a package with a different shape fails on the casts of
            // paquete[0] to int and paquete[1] to string.
            lock (_padlock)
            {
                //se usa un SoapFormatter
                SoapFormatter sf = new SoapFormatter();
                //se crea un MemoryStream con la cadena de texto serializada previamente
                MemoryStream ms = new MemoryStream(Convert.FromBase64String(sDocStructSoap));
                //se usa un SoapFormatter para deserializar el array que contiene la longitud del objeto decodificado original
                //y un buffer codificado previamente serializado
                object[] paquete = (object[])sf.Deserialize(ms);
                
                //se crea un BinaryFormatter
                BinaryFormatter bf = new BinaryFormatter();
                
                //se desencripta el buffer
                string strAux = Encripta.DesEncriptar((string)paquete[1]);

                //se declara un array vacio con tamaño igual al de la longitud del buffer original
                //que se obtuvo del array paquete
                byte[] buffOut = new byte[(int)paquete[0]];
                //se obtiene el buffer decodificado
                GZip.IniciarDesCompresion(Convert.FromBase64String(strAux), ref buffOut);
                //con el buffer decodificado se crea un nuevo MemoryStream
                ms = new MemoryStream(buffOut);
                //se usa un metodo Deserialize con parametro del tipo Stream
                //para deserializar el MemoryStream
                return bf.Deserialize(ms);
            }
        }

        /// <summary>
        /// funcion que permite deserializar un objeto
        /// </summary>
        /// <param name="sDocStructSoap">cadena de texto serializada previamente con la funcion Serializar</param>
        /// <returns>objeto apropiado</returns>
        public static object Deserializar2(string sDocStructSoap)
        {
            //se usa un SoapFormatter
            SoapFormatter sf = new SoapFormatter();
            //se crea un MemoryStream con la cadena de texto serializada previamente
            MemoryStream ms = new MemoryStream(Convert.FromBase64String(sDocStructSoap));
            //se usa un SoapFormatter para deserializar el array que contiene la longitud del objeto decodificado original
            //y un buffer codificado previamente serializado
            object[] paquete = (object[])sf.Deserialize(ms);

            //se crea un BinaryFormatter
            BinaryFormatter bf = new BinaryFormatter();

            //se desencripta el buffer
            string strAux = Encripta.DesEncriptar((string)paquete[1]);

            //se declara un array vacio con tamaño igual al de la longitud del buffer original
            //que se obtuvo del array paquete
            byte[] buffOut = new byte[(int)paquete[0]];
            //se obtiene el buffer decodificado
            GZip.IniciarDesCompresion(Convert.FromBase64String(strAux), ref buffOut);
            //con el buffer decodificado se crea un nuevo MemoryStream
            ms = new MemoryStream(buffOut);
            //se usa un metodo Deserialize con parametro del tipo Stream
            //para deserializar el MemoryStream
            return bf.Deserialize(ms);
        }

        /// <summary>
        /// funcion que descomprime y deserializa un objeto DataSet
        /// a partir de un array serializado previamente con la funcion Serializar
        /// </summary>
        /// <param name="paquete">array conteniendo la longitud del objeto original y un buffer</param>
        /// <returns>DataSet resultante</returns>
        protected static DataSet DescomprimiryDeserializarDs(object[] paquete)
        {
            //se declara un array vacio con tamaño igual al de la longitud del buffer original
            //que se obtuvo del array paquete
            byte[] buffOut = new byte[(int)paquete[0]];
            //se obtiene el buffer decodificado
            GZip.IniciarDesCompresion((byte[])paquete[1], ref buffOut);
            //con el buffer decodificado se crea un nuevo MemoryStream
            using(MemoryStream ms=new MemoryStream(buffOut))
            {
                ms.Seek(0, SeekOrigin.Begin);
                // Unlike Deserializar, this expects paquete[1] as raw compressed bytes, with no
                // Base64 or encryption. The bytes must decompress to DataSet XML with an inline
                // schema, because ReadSchema builds the tables from it.
                DataSet ds = new DataSet();
                //se inicializa el DataSet mediante un metodo ReadXML
                ds.ReadXml(ms, XmlReadMode.ReadSchema);
                return ds;
            }
        }
        
        /// <summary>
        /// funcion que crea instancias de un proyecto nomina dependiendo de los parametros pasados
        /// </summary>
        /// <param name="pClase">Clase a instanciar</param>
        /// <param name="pParametros">parametros opcionales que recibe el constructor de la clase</param>
        /// <param name="pCompletar">flag para incluir o no la palabra 'Drarara.Nomina.BusinessObject.' en el nombre de la clase</param>
        /// <param name="pIsServer">flag para indicar si se esta realizando la instancia desde el servidor o bien desde el cliente.
        /// si es true se crea la instancia desde el ensamblado: 'Drarara.Nomina.BusinessObjectRules' de lo contrario, se usa el ensamblado 'Drarara.Nomina.BusinessObject'</param>
        /// <returns>referencia del objeto instanciado</returns>
        protected object CrearInstancia(string pClase, Object[] pParametros = null, bool pCompletar = true, bool pIsServer = false)
        {
            // When pCompletar is false, pClase must already be a full type name. pIsServer selects
            // both the namespace prefix and the assembly. The name match is case-sensitive, and
            // Assembly.CreateInstance returns null when the type is not found.
            string clase;
            if (pCompletar)
            {
                if (pIsServer)
                    clase = "Drarara.Nomina.BusinessObjectRules." + pClase;
                else
                    clase = "Drarara.Nomina.BusinessObject." + pClase;
            }
            else
            {
                clase = pClase;
            }
            if (!pIsServer)
                return ObjBO.CreateInstance(clase, false, BindingFlags.CreateInstance, null, pParametros, null, null);
            else
                return objBOR.CreateInstance(clase, false, BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance, null, pParametros, null, null);
        }
        /// <summary>
        /// funcion que permite invocar un metodo por reflexion de un objeto pasado por parametro
        /// </summary>
        /// <param name="pObj">objeto al que se le invocara el metodo</param>
        /// <param name="pTipos">Tipos requeridos en caso de que el me</param>
        /// <param name="pMetodo">referencia del metodo a invocar</param>
        /// <param name="pParametros">array con los parametros que contendra el metodo a invocar</param>
        /// <returns>objeto resultante</returns>
        protected static object InvocarMetodo(object pObj, Type[] pTipos, string pMetodo, object[] pParametros)
        {
            // The method is found by name only. It must be public and unique by that name. pTipos
            // is used only when the method is generic, and it must match that method's type
            // parameters.
            MethodInfo m = pObj.GetType().GetMethod(pMetodo);
            if(!m.IsGenericMethod)
                return m.Invoke(pObj, pParametros);
            else
            {
                
                MethodInfo m2 =m.MakeGenericMethod(pTipos);
                return m2.Invoke(pObj, pParametros);
            }
        }
        /// <summary>
        /// A successful load of the rules assembly is what counts as running on the server. The
        /// assembly is cached in objBOR for CrearInstancia. Any load error gives false, and the
        /// load is tried again on the next call.
        /// </summary>
        protected static bool IsServer()
        {
            try{
                if(objBOR==null)
                    objBOR = Assembly.Load("Drarara.Nomina.BusinessObjectRules");
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// funcion que obtiene un string a partir de un objeto de tipo DateTime con el formato dd/MM/yyyy
        /// </summary>
        /// <param name="dtfecha">fecha que se desea formatear</param>
        /// <returns>string con formato correspondiente a fecha</returns>
        protected static string ObtenerFechaSql(DateTime dtfecha)
        {
            // Builds a SQL Server CONVERT with style 103 (day/month/year) and no zero padding. For
            // example, day 5 of month 3 gives '5-3-' followed by the year. The time of day is
            // dropped.
            int day = dtfecha.Day;
            int month = dtfecha.Month;
            int year = dtfecha.Year;
            return "CONVERT(DATETIME,'" + day + "-" + month + "-" + year + "',103)";
        }

        /// <summary>
        /// funcion que convierte una cadena con formato dd/MM/yyyy en un objeto DateTime
        /// </summary>
        /// <param name="pFecha">cadena con la fecha</param>
        /// <param name="pConHora">indica si se agrega la hora actual a la fecha</param>
        /// <returns>fecha resultante</returns>
        public DateTime ConvertirAFecha(string pFecha, bool pConHora)
        {
            try
            {
                // Parsed with the es-VE culture, so the result does not depend on the machine's
                // culture.
                IFormatProvider cultura = new CultureInfo("es-VE", false);
                StringBuilder formato = new StringBuilder();
                // The exact pattern comes from the length of each part: "5/3/24" gives "d/M/yy"
                // and "05/03/2024" gives "dd/MM/yyyy". Anything other than three parts is rejected
                // here.
                string[] partes = pFecha.Split('/');
                if (partes.Length == 3)
                {
                    formato.Append((partes[0].Length == 2 ? "dd" : "d") + "/");
                    formato.Append((partes[1].Length == 2 ? "MM" : "M") + "/");
                    formato.Append(partes[2].Length == 4 ? "yyyy" : "yy");
                }
                else
                {
                    throw new Exception("La cadena no tiene un formato valido dd/MM/yyyy");
                }
                if (pConHora)
                    return DateTime.ParseExact(pFecha, formato.ToString(), cultura).AddHours(DateTime.Now.TimeOfDay.TotalHours);
                return DateTime.ParseExact(pFecha, formato.ToString(), cultura);
            }
            catch (Exception ex)
            {
                // Every failure, including a null pFecha, is rethrown as DrararaFunctionException
                // with code 1. Only the inner message is kept.
                throw new DrararaFunctionException("Funciones Contabilizacion", "ConvertirAFecha", ex.Message, 1);
            }
        }

        /// <summary>
        /// funcion que obtiene una fecha como cadena de texto segun el formato y separador indicados
        /// </summary>
        /// <param name="pDia">dia</param>
        /// <param name="pMes">mes</param>
        /// <param name="pAnho">año</param>
        /// <param name="pFormato">formato deseado</param>
        /// <param name="pSeparador">separador entre las partes de la fecha</param>
        /// <returns>fecha formateada</returns>
        public string ConvertirAStringFormato(int pDia, int pMes, int pAnho, TipoFormatoFecha pFormato, string pSeparador)
        {
            try
            {
                // An impossible day, month and year combination throws here and is rethrown with
                // code 2. A null separator is treated as an empty one.
                DateTime fecha = new DateTime(pAnho, pMes, pDia);
                string separador = string.IsNullOrEmpty(pSeparador) ? "" : pSeparador;
                // In .NET custom formats, "/" stands for the culture's date separator and ":" for
                // its time separator, not the literal characters. Month names in MMMM come from
                // the current culture.
                switch (pFormato)
                {
                    case TipoFormatoFecha.DDMMMMAA:
                        // The separator goes right after the month name and before the space. With
                        // "," the pattern becomes "dd MMMM, yyyy".
                        return fecha.ToString("dd MMMM" + separador + " yyyy");
                    case TipoFormatoFecha.AAAAMMDD:
                        return fecha.ToString("yyyy" + separador + "MM" + separador + "dd");
                    case TipoFormatoFecha.MMMMDDAA:
                        // This is the only pattern with a two-digit year.
                        return fecha.ToString("MMMM dd" + separador + " yy");
                    case TipoFormatoFecha.DDMMAAAA:
                        return fecha.ToString("dd" + separador + "MM" + separador + "yyyy");
                    case TipoFormatoFecha.MMDDAAAA:
                        return fecha.ToString("MM" + separador + "dd" + separador + "yyyy");
                    default:
                        return string.Empty;
                }
            }
            catch (Exception ex)
            {
                throw new DrararaFunctionException("Funciones Contabilizacion", "ConvertirAStringFormato", ex.Message, 2);
            }
        }
        #endregion

        #region "Funciones de Visual Fox"
        //Funcion que permite evaluar si un valor se encuentra en un determinado rango, donde
	    //el primer valor es de tipo Caracter, el segundo de tipo Numerico, el tercero de tipo Date
	    //y el cuarto de tipo DateTime y retorna .F. si no pertenece al rango y .T. si esta contenido
	    //dentro del mismo
        public bool Between(object eValor, object eValorInf, object eValorSup)
        {
            // A null value or mismatched runtime types give false. Int32 and Decimal count as
            // different, so Between(5, 1m, 10m) is false. Both bounds are inclusive.
            if (object.Equals(eValor, null) || object.Equals(eValorInf, null) || object.Equals(eValorSup, null)
                    || !eValor.GetType().Equals(eValorInf.GetType())
                    || !eValor.GetType().Equals(eValorSup.GetType()))
            {
                return false;
            }
            // Any type other than String, Int32, Decimal or DateTime always yields false.
            switch (eValor.GetType().Name) 
            {
                case "String":
                    // String.CompareTo compares by the current culture, not ordinally, so the
                    // order can change with the culture.
                    if (((String)eValor).CompareTo((String)eValorInf) >= 0 && ((String)eValor).CompareTo((String)eValorSup) <= 0)
                        return true;
                    break;
                case "Int32":
                    if ((Int32)eValor >= (Int32)eValorInf && (Int32)eValor <= (Int32)eValorSup)
                        return true;
                    break;
                case "Decimal":
                    if ((Decimal)eValor >= (Decimal)eValorInf && (Decimal)eValor <= (Decimal)eValorSup)
                        return true;
                    break;
                case "DateTime":
                    if (((DateTime)eValor).CompareTo((DateTime)eValorInf) >= 0 && ((DateTime)eValor).CompareTo((DateTime)eValorSup) <= 0)
                        return true;
                    break;
            }
            return false;
        }

        //Retorna una cadena de texto que comienza en la posición "nCarac" de la expresión de caracteres "cExpr"
        //y se extiende hacia la izquierda hasta el final de "cExpr". El número de caracteres en el valor de retorno
        //es el mismo que el número en "nCarac". Si "nCarac" es cero, "Right" devuelve una cadena vacía(""). Si
        //"nCarac" es igual o excede la longitud de la expresión, "Right" devuelve toda la expresión.
        public string right(string cExpr, int nCarac)
        {
            // right("abcdef", 2) gives "ef". When nCarac is at or beyond the length, the whole
            // string comes back unchanged.
            if (nCarac >= cExpr.Length)
                return cExpr;
            return cExpr.Substring(cExpr.Length - nCarac, nCarac);
        }

        //Devuelve una cadena de caracteres formada por otra "cCarac", repetida en un número de veces "nCarac".
        public string replicate(int nCarac, string cCarac)
        {
            // nCarac of zero or less returns an empty string. replicate(3, "ab") gives "ababab".
            string cadena = string.Empty;
            for (int i = 0; i < nCarac; i++)
            {
                cadena += cCarac;
            }
            return cadena;
	    }

        // Retorna y permite buscar la cantidad de veces en que se encuentra un substring en otra cadena
        public int occurs(string eBusc, string eExpr) 
        {
	
            int k=0;
             // Overlapping matches are counted: occurs("aa", "aaaa") gives 3. A search string
             // longer than the expression skips the loop and returns 0.
             for (int i = 0; i <= eExpr.Length - eBusc.Length; i++) 
             {
                if (eExpr.Substring(i, eBusc.Length) == eBusc)
                {
                   k++;
                }
            }
            
            return k;
        }
        #endregion
    }

}
