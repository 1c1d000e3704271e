/*
 * Gathers shared helpers for the payroll business layer: an object serialization pipeline,
 * reflection over database mapping attributes, small formatting and range checks, lookups through
 * GenericoBO queries, a seniority calculator and per-screen action flags. Serializar turns an
 * object into binary form, compresses it with the GZip helper, Base64-encodes and encrypts that
 * text, then wraps the uncompressed length and the encrypted text in a two-element array that is
 * SOAP-serialized and Base64-encoded again; Deserializar undoes each step in reverse order.
 * serializarAdmin stops before the SOAP layer and hands back the two-element array itself. The
 * attribute helpers read DatabaseTableAttribute on a type and DatabaseColumnAttribute on its
 * public properties to derive table names, key strings, key column types and description columns.
 * obtenerFuncionalidadPantalla starts from the defaults set by the FuncionalidadPantalla
 * constructor and overrides flags per screen identifier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Reflection;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Windows.Forms;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Exceptions;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Serializar is the one member that reads instance state, the QuitarEventosUIPC field; the
    /// other instance methods and every static helper depend only on their arguments, the database
    /// or DrararaBO.Instancia.
    /// </summary>
    public class GeneralBOMetodos
    {
        /// <summary>
        /// Optional hook that Serializar invokes with a null sender and null arguments right before
        /// binary serialization; when it is null the call is skipped. Because it is a public field,
        /// any caller can replace or clear it, and it runs on the thread doing the serialization.
        /// </summary>
        public EventHandler QuitarEventosUIPC;

        #region SERIALIZAR MÉTODOS ADMINISTRATIVO

        /// <summary>
        /// Produces the same two-element payload that Serializar builds internally but returns the
        /// array directly instead of SOAP-wrapping it: element 0 is the uncompressed byte count as
        /// an int and element 1 is the encrypted Base64 text of the GZip-compressed binary form. To
        /// read it back with Deserializar, a caller must first SOAP-serialize and Base64-encode the
        /// array, because Deserializar expects that outer layer. Unlike Serializar, this method
        /// never invokes QuitarEventosUIPC.
        /// </summary>
        public object[] serializarAdmin(object obj)
        {
            // The using block disposes the stream on the return path and also when the catch below
            // rethrows.
            using (MemoryStream ms = new MemoryStream())
            {
                try
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // BinaryFormatter writes obj and every object it references; any
                    // non-serializable member in that graph makes Serialize throw, which the catch
                    // turns into a generic exception.
                    bf.Serialize(ms, obj);
                    ms.Seek(0, SeekOrigin.Begin);
                    // ToArray copies the whole buffer regardless of the current position, so the
                    // array holds exactly the serialized bytes.
                    byte[] memoria = ms.ToArray();
                    byte[] memoriaCompresa;
                    // The compressor returns its output through the out parameter; the
                    // uncompressed array is kept because its length goes into element 0 and
                    // Deserializar needs it to size its target buffer.
                    Drarara.Compresor.GZip.IniciarCompresion(memoria, out memoriaCompresa);
                    // The compressed bytes are turned into Base64 text first because the
                    // encryption helper takes and returns strings.
                    string resultadoCompresoEncriptado = Convert.ToBase64String(memoriaCompresa);
                    resultadoCompresoEncriptado = Drarara.Seguridad.Encripta.Encriptar(resultadoCompresoEncriptado);
                    object[] vector = new object[2];
                    // Element 0 holds the length before compression, not after; Deserializar
                    // allocates exactly this many bytes and unboxes the value with an (int) cast,
                    // so it must stay an int.
                    vector[0] = memoria.Length;
                    ms.Close();
                    vector[1] = resultadoCompresoEncriptado;
                    // Forces a full, blocking garbage collection before returning, so each call
                    // pays that pause on top of the serialization work.
                    GC.Collect();
                    return vector;
                }
                catch (Exception ex)
                {
                    // Any failure in the pipeline surfaces as a plain System.Exception whose
                    // message is the fixed prefix followed by the original exception's text; the
                    // original is not attached as InnerException, so callers can only inspect the
                    // message.
                    throw new System.Exception("Excepción WCF en Serializar()" + ex);
                }
            }
        }
        #endregion

        #region SERIALIZAR/DESERIALIZAR



        /// <summary>
        /// Returns Base64 text of a SOAP document holding object[]{ uncompressed length, encrypted
        /// Base64 of the GZip-compressed binary form }. Deserializar must receive this exact string
        /// to rebuild the object, and both ends must use the same encryption helper. The hook runs
        /// before serialization so anything it changes is reflected in the bytes produced;
        /// DrararaTokenBO and GenericoBO instances bypass it. There is no try/catch, so
        /// serialization, compression or encryption errors reach the caller with their original
        /// type.
        /// </summary>
        public string Serializar(object obj)
        {
            //EVITO QUE PID ENCRIPTE DOS VECES...
            if (QuitarEventosUIPC != null &&
                !(obj is DrararaTokenBO) && !(obj is GenericoBO))
            {

                // Passing null for both sender and arguments means subscribers cannot learn from
                // the call itself which object is about to be serialized.
                QuitarEventosUIPC(null, null);

            }
            //OBTENGO EL COMPRIMIDO/DESCOMPRIMIDO...
            MemoryStream ms1 = new MemoryStream();
            BinaryFormatter bf1 = new BinaryFormatter();
            // Same binary step as in serializarAdmin: the whole object graph is written, so a
            // non-serializable referenced object throws here.
            bf1.Serialize(ms1, obj);
            ms1.Seek(0, SeekOrigin.Begin);
            byte[] memoria1 = ms1.ToArray();
            byte[] outByte;
            object[] datosAmbosPid = new object[2];
            // The compressed bytes land in outByte, while memoria1 keeps the uncompressed array
            // whose length is stored next.
            Drarara.Compresor.GZip.IniciarCompresion(memoria1, out outByte);

            // Stored as an int so that Deserializar's (int) unboxing cast succeeds; boxing any
            // other numeric type here would make that cast throw InvalidCastException.
            datosAmbosPid[0] = memoria1.Length;
            string resultadoCompresoEncriptado1 = Convert.ToBase64String(outByte);

            // Encrypting the Base64 text makes element 1 an opaque string that only the matching
            // DesEncriptar call turns back into Base64.
            resultadoCompresoEncriptado1 = Drarara.Seguridad.Encripta.Encriptar(resultadoCompresoEncriptado1);
            // The first stream is closed and the variable is pointed at a new, empty stream for
            // the SOAP pass, so the outer layer contains only the two-element array.
            ms1.Close();
            //OBTENGO LA SERIALIZACION DEL OBJETO EN XML...
            SoapFormatter serialize = new SoapFormatter();
            // A new stream is required here because the closed one can no longer be written to.
            ms1 = new MemoryStream();
            datosAmbosPid[1] = resultadoCompresoEncriptado1;
            // The SoapFormatter writes the two-element array as XML; its int and string elements
            // are primitive types that SOAP serialization handles directly.
            serialize.Serialize(ms1, datosAmbosPid);
            // Base64-encoding the XML bytes yields one printable string that can travel as plain
            // text; Deserializar begins by reversing exactly this step.
            string stEncriptado = Convert.ToBase64String(ms1.ToArray());
            return stEncriptado;

        }


        /// <summary>
        /// Reverses Serializar: Base64 to bytes, SOAP to object[], decrypt element 1, Base64 to
        /// compressed bytes, decompress into a buffer of element-0 bytes, then binary-deserialize
        /// and cast to T. Malformed Base64 throws FormatException, an outer object that is not
        /// object[] throws InvalidCastException, and a payload whose type is not T throws
        /// InvalidCastException at the final cast. Nothing is caught, so each failure reaches the
        /// caller unchanged.
        /// </summary>
        public T Deserializar<T>(string sDocStructSoap)
        {
            SoapFormatter serialize = new SoapFormatter();
            // The outer Base64 must be exactly what Serializar produced; truncated or altered text
            // makes FromBase64String throw before SOAP parsing starts.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Convert.FromBase64String(sDocStructSoap));
            // The array order is fixed by Serializar: element 0 is the uncompressed length and
            // element 1 the encrypted text.
            object[] vector = (object[])serialize.Deserialize(ms);
            //deserializar objeto con BinaryFormatter
            BinaryFormatter bf = new BinaryFormatter();

            // Decryption must happen before Base64 decoding, because Serializar encrypted the
            // Base64 text rather than the raw compressed bytes.
            string resultadoCompresoEncriptado = Drarara.Seguridad.Encripta.DesEncriptar((string)vector[1]);

            // The buffer is sized from the stored uncompressed length; for example, a payload
            // recorded as 1024 gets a 1024-byte array, which the decompressor fills through the
            // ref parameter. A negative stored length makes this allocation throw
            // OverflowException.
            byte[] memoria = new byte[(int)vector[0]];
            Drarara.Compresor.GZip.IniciarDesCompresion(Convert.FromBase64String(resultadoCompresoEncriptado), ref memoria);
            // A fresh stream over the decompressed bytes replaces the SOAP stream, and the binary
            // formatter reads it from the start.
            ms = new MemoryStream(memoria);
            
            // The cast succeeds only when the stored object is a T, so callers must request the
            // type passed to Serializar or one of its base types.
            return (T)bf.Deserialize(ms);

        }
        #endregion

        // METODOS UTILIZADOS PARA EL PID

        #region METODOS DE ARMAR CODIGO CLAVE

        #region METODOS A EXTRAER UN OBJETO

        #region GENERAR CODIGO DE CLAVE PRIMARIA
        /// <summary>
        /// Metodo que pasando como parametro un objeto BO,
        /// 
        /// si el campo de la propiedad es primarira key, lo une al String codigoPrimarykey.
        /// 
        /// retorna el codigo para las busquedas dentro de los procesos, Ej:
        /// "nrocasos=000000,lote=16161,agencia=000001"
        /// </summary>
        /// <param name="ObjetoBO">Objeto DB</param>
        /// <returns>string codigo del objeto Keys.</returns>
        public static string ArmarCodigoPk(object ObjetoBO)
        {
            // Builds comma-separated pairs of lowercased column name, an equals sign and the
            // trimmed property value, taking only public properties whose DatabaseColumnAttribute
            // has IsPk set and bit value 2 of CRUD on. For example, key columns NroCasos and Lote
            // holding "000000" and " 16161 " give "nrocasos=000000,lote=16161". With no qualifying
            // property the result is an empty string. Pairs follow the order in which
            // GetProperties returns the properties.
            StringBuilder codigoPrimarykey = new StringBuilder(string.Empty);

            // GetType yields the runtime type, so properties declared on a derived class are
            // included even when the argument is typed as a base class; a null argument throws
            // NullReferenceException here.
            Type theType = ObjetoBO.GetType();
            // get all the properties
            PropertyInfo[] props = theType.GetProperties();
            // for each property. Gets the value of the propiedad

            foreach (PropertyInfo prop in props)
            {

                // All attributes on the property are returned; the inner loop keeps the first
                // DatabaseColumnAttribute that passes the key test.
                Attribute[] atributos = Attribute.GetCustomAttributes(prop);
                foreach (Attribute atributo in atributos)
                {
                    if (!(atributo is DatabaseTableATR.DatabaseColumnAttribute))
                    {
                        continue;
                    }
                    DatabaseColumnAttribute dba = (DatabaseTableATR.DatabaseColumnAttribute)atributo;
                    // CRUD is treated as a bit set and bit value 2 must be on: CRUD 2 or 3 passes,
                    // 0 or 1 is skipped. ObtenerCampoPk tests bit value 1 instead, so the two
                    // methods can pick different key columns for the same type.
                    if (!dba.IsPk || (dba.CRUD & 2) != 2)
                    {
                        continue;
                    }
                    // Only the column name is lowercased; the value keeps its case and is only
                    // trimmed.
                    codigoPrimarykey.Append(dba.ColumnName.ToLower() + "=");
                    Object ob = (Object)ObjetoBO;
                    // Convert.ToString turns a null property value into an empty string, so a null
                    // key still produces its column name followed by an equals sign, such as
                    // "lote=".
                    string ss = Convert.ToString(prop.GetValue(ob, null));
                    codigoPrimarykey.Append(ss.Trim());
                    codigoPrimarykey.Append(",");
                    // Leaves only the attribute loop, so each property contributes at most one
                    // pair even if it carries several qualifying attributes.
                    break;
                }
            }
            // Every appended pair ends with a comma, so the last one is dropped; the length check
            // keeps an empty builder from a Remove call at index -1, which would throw
            // ArgumentOutOfRangeException.
            if (codigoPrimarykey.Length > 0)
            {
                //remover la coma al final del codigo Klave
                codigoPrimarykey.Remove(codigoPrimarykey.Length - 1, 1);
            }
            return codigoPrimarykey.ToString();
        }
        #endregion

        #region OBTENER NOMBRE DE TABLA
        /// <summary>
        /// 
        /// Metodo que pasando como parametro un objeto BO,
        /// retorna el Tabla Nombre de la db
        /// </summary>
        /// <param name="ObjetoBO">Objeto DB</param>
        /// <returns>string codigo del objeto Keys.</returns>
        public static string ObtenerTabla(object ObjetoBO)
        {
            // Returns the TableName of the first DatabaseTableAttribute on the argument's runtime
            // type, or an empty string when the type has none; a null argument throws
            // NullReferenceException at GetType.
            string nombreTabla = string.Empty;

            Attribute[] atributos = Attribute.GetCustomAttributes(ObjetoBO.GetType());
            foreach (Attribute atributo in atributos)
            {
                if (!(atributo is DatabaseTableAttribute))
                {
                    continue;
                }
                DatabaseTableAttribute dba = (DatabaseTableAttribute)atributo;
                nombreTabla = dba.TableName;
                // Only the first DatabaseTableAttribute found is used; any further ones are
                // ignored.
                break;
            }
            return nombreTabla;
        }

        /// <summary>
        /// Same lookup as the object overload, applied to a Type the caller already has, so no
        /// instance is needed; ObtenerTabla(obj) and ObtenerTabla(obj.GetType()) return the same
        /// name.
        /// </summary>
        public static string ObtenerTabla(Type ObjetoBO)
        {
            string nombreTabla = string.Empty;


            Attribute[] atributos = Attribute.GetCustomAttributes(ObjetoBO);
            foreach (Attribute atributo in atributos)
            {
                if (!(atributo is DatabaseTableAttribute))
                {
                    continue;
                }
                DatabaseTableAttribute dba = (DatabaseTableAttribute)atributo;
                nombreTabla = dba.TableName;
                break;
            }
            return nombreTabla;
        }
        #endregion

        #region OBTENER CAMPO PRIMARY-KEY
        /// <summary>
        /// Metodo que pasando como parametro un objeto BO,
        /// retorna el Campo que es Primary Key en la tabla.
        /// </summary>
        /// <param name="ObjetoBO">Objeto DB</param>
        /// <param name="ObjetoBOFk"></param>
        /// <returns>Dictionary<string, string></returns>
        public static Dictionary<string, string> ObtenerCampoPk(object ObjetoBO,
            ref Type ObjetoBOFk)
        {
            // Maps each key column name to the text of its DataType, taking property attributes
            // with IsPk set and bit value 1 of CRUD on. The attribute loop has no break, so every
            // qualifying attribute is added, and a second entry for the same column name makes
            // Dictionary.Add throw ArgumentException. An empty dictionary means the type declares
            // no such key.
            Dictionary<string, string> dataKlave = new Dictionary<string, string>();

            // As in ArmarCodigoPk, the runtime type is scanned, so the result depends on the
            // object's actual class rather than the declared parameter type.
            Type theType = ObjetoBO.GetType();
            // get all the properties
            PropertyInfo[] props = theType.GetProperties();
            // for each property. Gets the value of the propiedad
            foreach (PropertyInfo prop in props)
            {

                Attribute[] atributos = Attribute.GetCustomAttributes(prop);
                foreach (Attribute atributo in atributos)
                {
                    if (!(atributo is DatabaseTableATR.DatabaseColumnAttribute))
                    {
                        continue;
                    }
                    DatabaseColumnAttribute dba = (DatabaseTableATR.DatabaseColumnAttribute)atributo;
                    // CRUD 1 or 3 passes and CRUD 2 is skipped, the reverse of ArmarCodigoPk's
                    // outcome for CRUD 2.
                    if (!dba.IsPk || (dba.CRUD & 1) == 0)
                    {
                        continue;
                    }
                    // The value stored is the DataType's string form, not the property's value, so
                    // the dictionary describes the key's schema rather than one record.
                    dataKlave.Add(dba.ColumnName, dba.DataType.ToString());
                    // ObjetoBOFk is overwritten by each qualifying key column that names a foreign
                    // object, so with several the last one scanned wins; when none does, the
                    // caller's value is left as it was.
                    if (dba.ObjetoForeign != null)
                        ObjetoBOFk = dba.ObjetoForeign;
                }
            }

            return dataKlave;
        }
        #endregion

        #region CAMPO DESCRIPCION
        /// <summary>
        /// Metodo que pasando como parametro un objeto BO,
        /// 
        /// retorna el campo de la DB que es para describir el objeto.
        /// </summary>
        /// <param name="ObjetoBO">Objeto DB</param>
        /// <returns>internamente retorna un string</returns>
        public static string ObtenerCampoDescripcion(object ObjetoBO)
        {
            // Returns the column name of a property whose DatabaseColumnAttribute has
            // IsDescripcion set, or an empty string when none is marked. The break only leaves the
            // attribute loop while the property loop keeps going, so when several properties are
            // marked the last one scanned is returned.
            string nombreCampoDescDB = string.Empty;

            Type theType = ObjetoBO.GetType();
            // get all the properties
            PropertyInfo[] props = theType.GetProperties();
            // for each property. Gets the value of the propiedad

            foreach (PropertyInfo prop in props)
            {

                Attribute[] atributos = Attribute.GetCustomAttributes(prop);
                foreach (Attribute atributo in atributos)
                {
                    if (!(atributo is DatabaseTableATR.DatabaseColumnAttribute))
                    {
                        continue;
                    }
                    DatabaseColumnAttribute dba = (DatabaseTableATR.DatabaseColumnAttribute)atributo;
                    if (!dba.IsDescripcion)
                    {
                        continue;
                    }
                    nombreCampoDescDB = dba.ColumnName;
                    break;
                }
            }

            return nombreCampoDescDB;
        }

        /// <summary>
        /// Metodo que pasando como parametro un objeto BO,
        /// 
        /// retorna el campo de la DB que es para describir el objeto.
        /// </summary>
        /// <param name="ObjetoBO">Objeto DB</param>
        /// <returns>internamente retorna un string</returns>
        public static string ObtenerCampoDescripcion(Type ObjetoBO)
        {
            // Same scan as the object overload but performed on a Type, so no instance is needed;
            // for a given BO type both overloads return the same column.
            string nombreCampoDescDB = string.Empty;

            Type theType = ObjetoBO;
            // get all the properties
            PropertyInfo[] props = theType.GetProperties();
            // for each property. Gets the value of the propiedad

            foreach (PropertyInfo prop in props)
            {

                Attribute[] atributos = Attribute.GetCustomAttributes(prop);
                foreach (Attribute atributo in atributos)
                {
                    if (!(atributo is DatabaseTableATR.DatabaseColumnAttribute))
                    {
                        continue;
                    }
                    DatabaseColumnAttribute dba = (DatabaseTableATR.DatabaseColumnAttribute)atributo;
                    if (!dba.IsDescripcion)
                    {
                        continue;
                    }
                    nombreCampoDescDB = dba.ColumnName;
                    break;
                }
            }

            return nombreCampoDescDB;
        }
        #endregion
        #endregion

        #endregion

        #region OTROS METODOS
        /// <summary>
        /// Permite convertir los valores booleanos True y False en 1 y 0 respectivamente
        /// </summary>
        /// <param name="b">Valor booleano a convertir</param>
        /// <returns></returns>
        public static string ConvertirBoolToString(bool b)
        {
            // True gives "1" and false gives "0"; no other output is possible.
            return b ? "1" : "0";
        }
        #endregion

        #region VALIDACIONES RANGOS

        /// <summary>
        /// Metodo que evalua que el rango digitado sea valido para realizar la consulta.
        /// </summary>
        /// <param name="sRangoDesde"></param>
        /// <param name="sRangoHasta"></param>
        /// <returns></returns>
        public static bool RangoValido(string sRangoDesde, string sRangoHasta)
        {
            // A null or empty bound on either side leaves the result true, so an open-ended range
            // always counts as valid.
            bool resultado = true;
            // CompareTo compares text using the current culture, not numbers: zero-padded codes
            // behave as expected, e.g. desde "000002" with hasta "000010" is valid, but unpadded
            // desde "10" with hasta "9" is also valid because "9" sorts after "10". Equal bounds
            // pass because the test is >= 0.
            if (!String.IsNullOrEmpty(sRangoDesde) && !String.IsNullOrEmpty(sRangoHasta))
                resultado = sRangoHasta.CompareTo(sRangoDesde) >= 0;
            return resultado;
        }
        #endregion

        #region METODOS TRANSFORMAR FECHAS PAR EJECUTAR EN SQL
        /// <summary>
        /// Builds a SQL Server CONVERT expression from day, month and year without zero padding;
        /// style 103 makes the server read the text as day first, so day 5 of month 3 becomes
        /// '5-3-' followed by the year. The time of day in dtfecha is dropped, so the SQL value is
        /// midnight of that day.
        /// </summary>
        public static string ObtenerFechaSql(DateTime dtfecha)
        {
            int dia = dtfecha.Day;
            int mes = dtfecha.Month;
            int anio = dtfecha.Year;
            return "CONVERT(DATETIME,'" + dia + "-" + mes + "-" + anio + "',103)";
        }
        #endregion
        #region METODOS
        #region INFORMACION ADMINISTRATIVA

        /// <summary>
        /// Value-type holder of nine fields, eight strings and one bool, exposed through plain
        /// get/set wrappers. Being a struct, each assignment copies it, so changing a copy's
        /// property leaves the original untouched; a default instance has every string null and
        /// ManejaNumCheqTransf false.
        /// </summary>
        public struct InfoAdministrativaLocal
        {
            string _Forma_Pag;
            string _Co_Ingr;
            string _Cod_Suc;
            string _Cod_Ben;
            string _Cod_Cta;
            string _Cod_Caja;
            string _Cheq_Num;
            bool _ManejaNumCheqTransf;
            string _Transf_num;

            public string Forma_Pag { set { _Forma_Pag = value; } get { return _Forma_Pag; } }
            public string Co_Ingr { set { _Co_Ingr = value; } get { return _Co_Ingr; } }
            public string Cod_Suc { set { _Cod_Suc = value; } get { return _Cod_Suc; } }
            public string Cod_Ben { set { _Cod_Ben = value; } get { return _Cod_Ben; } }
            public string Cod_Cta { set { _Cod_Cta = value; } get { return _Cod_Cta; } }
            public string Cod_Caja { set { _Cod_Caja = value; } get { return _Cod_Caja; } }
            public string Cheq_Num { set { _Cheq_Num = value; } get { return _Cheq_Num; } }
            public bool ManejaNumCheqTransf { set { _ManejaNumCheqTransf = value; } get { return _ManejaNumCheqTransf; } }
            public string Transf_num { set { _Transf_num = value; } get { return _Transf_num; } }
        }
        #endregion

        #region DatosCompilador
        /// <summary>
        /// Pairs a class's source text with the CompilerParameters used to compile it. The
        /// Serializable mark lets BinaryFormatter, as used by Serializar, accept the struct;
        /// serialization still throws if the parameters object itself cannot be serialized.
        /// </summary>
        [Serializable]
        public struct DatosCompilador
        {
            public string ClaseACompilar;
            public System.CodeDom.Compiler.CompilerParameters ParametrosParaCompilacion;

            /// <summary>
            /// Both fields are assigned as given; nothing is checked, so null parameters or null
            /// source text are stored unchanged.
            /// </summary>
            public DatosCompilador(System.CodeDom.Compiler.CompilerParameters pParametros, string pCodigoClase)
            {
                ParametrosParaCompilacion = pParametros;
                ClaseACompilar = pCodigoClase;
            }

        }
        #endregion

        #region Metodos Estaticos

         #region Obtener Mensajes de Etiquetas

        //Obtiene el mensaje desde la etiqueta del idioma cargado que se pasa por parametro
        public static string MensajeSistema(string stMsgPred, string stIdMensaje)
        {
            //variable de retorno y asignando al mensaje predeterminado local
            string stMsgEtiqueta = stMsgPred;

            // Try-Catch por si ocurre un error de base de datos
            try
            {
                //condiciones si el idioma no esta asignado
                if (String.IsNullOrEmpty(DrararaBO.Instancia.Mapa.Co_Idioma))
                    return stMsgPred;

                //asignando consulta
                String stQuery = "SELECT valor FROM MpIdiomaEtiqueta " +
                    "WHERE producto = 'NOMI' AND co_idioma = '" + DrararaBO.Instancia.Mapa.Co_Idioma.Replace("'", "''") + "' AND co_etiqueta = '" + (stIdMensaje ?? string.Empty).Replace("'", "''") + "'";

                //creando objeto de la base de datos generica
                GenericoBO goGenericoBO = new GenericoBO(stQuery, true);

                //obteniendo el dataset
                DataTable dtMsgEtiqueta = goGenericoBO.ObtenerDataset().Tables[0];

                //si obtuvo una fila
                if (dtMsgEtiqueta.Rows.Count > 0)
                {
                    //se valida que la columna no venga vacio
                    if (!String.IsNullOrEmpty(dtMsgEtiqueta.Rows[0][0].ToString()))
                        //se asigna el mensaje obtenido desde la db
                        stMsgEtiqueta = dtMsgEtiqueta.Rows[0][0].ToString();
                }
            }
            catch
            {
                //si hubo algun tipo de exepcion o error, simplemente retorna
                //el mensaje por defecto
            }

            //retorna el mensaje
            return stMsgEtiqueta;
        }


        /// <summary>
        /// Metodo para obtener Monto de la Unidad Tributaria del año correspondiente a la fecha parametro
        /// </summary>
        /// <param name="fechaPeriodoActual">Fecha actual del periodo</param>
        /// <returns></returns>
        public static decimal MontoUnidadTributaria(DateTime fechaPeriodoActual)
        {
            // Returns the valor column of the scuni_trib row whose uni_fec equals the year of the
            // given date, as a decimal. Exactly one row is required: zero or several rows raise
            // DrararaBusinessException with message id SE20GENM02, and a failed query raises one
            // with SE20GENM01, both with code 3000 and text resolved through MensajeSistema, which
            // falls back to the Spanish default when no translation is found. The original query
            // exception is discarded.
            DataTable dt;
            //Asigno valor a variable de consulta
            StringBuilder sbQuery = new StringBuilder("select valor from scuni_trib where uni_fec = " + fechaPeriodoActual.Year);
            // Only the year enters the query, as an integer, so any date within the same year
            // returns the same amount.
            GenericoBO goGenericoBO = new GenericoBO(sbQuery.ToString(), false);
            try
            {
                // Only the query sits inside the try; the row-count check and conversion below run
                // outside it, so a DBNull valor surfaces as InvalidCastException from
                // Convert.ToDecimal rather than as a business exception.
                dt = goGenericoBO.ObtenerDataset().Tables[0];
            }
            catch (Exception)
            {
                throw new DrararaBusinessException("GeneralBOMetodos", MensajeSistema("Error consultando la tabla de unidad tributaria", "SE20GENM01"), 3000);
            }

            //Si se obtuvo informacion
            if (dt.Rows.Count == 1)
                return Convert.ToDecimal(dt.Rows[0]["valor"]);
            else
                //En caso contrario, se lanza una excepcion
                throw new DrararaBusinessException("GeneralBOMetodos", MensajeSistema("No se encontraron datos cargados de la unidad tributaria del año seleccionado", "SE20GENM02"), 3000);
        }

        /// <summary>
        /// Splits the span from fecha_ingreso to fecha_egreso, or today when it is null, into whole
        /// years, then months, then days, counting both end days inclusively. Each loop grows its
        /// unit while the day before the next step still falls on or before the end. Example:
        /// ingreso on day 15 of month 1 and egreso on day 20 of month 3 a year later gives 1 year,
        /// 2 months (day 14 of month 3 is not after day 20) and 6 days (day 15 through day 20).
        /// </summary>
        public static void CalcularAntiguedad(DateTime fecha_ingreso, DateTime? fecha_egreso,
            out int anios_antiguedad, out int meses_antiguedad, out int dias_antiguedad)
        {
            if (fecha_egreso == null)
            {
                // Today carries no time part, so a fecha_ingreso with a time of day can drop the
                // last day from the count: ingreso on day 15 at 10:00 and egreso on day 20 counts
                // 5 days instead of 6.
                fecha_egreso = DateTime.Today;
            }
            // Out parameters must be assigned before the method returns, and the loops increment
            // them directly, so all three start at zero.
            dias_antiguedad = 0;
            meses_antiguedad = 0;
            anios_antiguedad = 0;

            DateTime aux = fecha_ingreso;

            // Each loop has an empty body and does its work in the header increment. When
            // fecha_egreso is before fecha_ingreso none of the loops advance and all results stay
            // zero; equal dates give 0 years, 0 months and 1 day.
            for (; aux.AddYears(anios_antiguedad + 1).AddDays(-1) <= fecha_egreso; anios_antiguedad++) ;
            // aux moves forward by the years counted so the month loop measures from the last
            // anniversary; the order years, months, days matters because each loop starts where
            // the previous one stopped.
            aux = aux.AddYears(anios_antiguedad);
            // AddMonths clamps to the last day of a shorter month, so an anchor on day 31 is
            // compared against day 30 or the month's final day while months are counted.
            for (; aux.AddMonths(meses_antiguedad + 1).AddDays(-1) <= fecha_egreso; meses_antiguedad++) ;
            aux = aux.AddMonths(meses_antiguedad);
            // aux.AddDays(k + 1).AddDays(-1) equals aux plus k days, so this counts every calendar
            // day from aux up to fecha_egreso, both included.
            for (; aux.AddDays(dias_antiguedad + 1).AddDays(-1) <= fecha_egreso; dias_antiguedad++) ;
        }
        #endregion
        #endregion

        #region METODOS COMUNES A TODAS LAS PANTALLAS

        /// <summary>
        /// Runs the given query text through GenericoBO and returns the first table of the result,
        /// or null when the result holds no tables, so callers must handle a null return.
        /// </summary>
        public static System.Data.DataTable ObtenerDatos(string query)
        {
            GenericoBO genericoBO = new GenericoBO(query, false);

            return genericoBO.ObtenerDataset().Tables.Count > 0 ? genericoBO.ObtenerDataset().Tables[0] : null;
        }

        #endregion

        #region ESTRUCTURA FUNCIONALIDAD PANTALLA

        /// <summary>
        /// Mutable set of seventeen boolean action switches for a screen;
        /// obtenerFuncionalidadPantalla creates one and changes only the flags a screen needs, so
        /// the constructor's values stand for everything a case does not assign.
        /// </summary>
        public class FuncionalidadPantalla
        {
            bool _Primero, _Ultimo, _Siguiente, _Anterior, _Buscar, _Nuevo, _Borrar,
                _Actualizar, _Imprimir, _ProximoCodigo, _ExportarRegistro, _AgregarRenglon,
                _EliminarRenglon, _Deshacer, _Inf_Contable, _Inf_Contable_Reng, _Inf_Admin;

            public bool Primero { get { return _Primero; } set { _Primero = value; } }
            public bool Ultimo { get { return _Ultimo; } set { _Ultimo = value; } }
            public bool Siguiente { get { return _Siguiente; } set { _Siguiente = value; } }
            public bool Anterior { get { return _Anterior; } set { _Anterior = value; } }
            public bool Buscar { get { return _Buscar; } set { _Buscar = value; } }
            public bool Nuevo { get { return _Nuevo; } set { _Nuevo = value; } }
            public bool Borrar { get { return _Borrar; } set { _Borrar = value; } }
            public bool Actualizar { get { return _Actualizar; } set { _Actualizar = value; } }
            public bool Imprimir { get { return _Imprimir; } set { _Imprimir = value; } }
            public bool ProximoCodigo { get { return _ProximoCodigo; } set { _ProximoCodigo = value; } }
            public bool ExportarRegistro { get { return _ExportarRegistro; } set { _ExportarRegistro = value; } }
            public bool AgregarRenglon { get { return _AgregarRenglon; } set { _AgregarRenglon = value; } }
            public bool EliminarRenglon { get { return _EliminarRenglon; } set { _EliminarRenglon = value; } }
            public bool Deshacer { get { return _Deshacer; } set { _Deshacer = value; } }
            public bool Inf_Contable { get { return _Inf_Contable; } set { _Inf_Contable = value; } }
            public bool Inf_Contable_Reng { get { return _Inf_Contable_Reng; } set { _Inf_Contable_Reng = value; } }
            public bool Inf_Admin { get { return _Inf_Admin; } set { _Inf_Admin = value; } }

            /// <summary>
            /// Twelve flags start true (the four navigation flags, Buscar, Nuevo, Borrar,
            /// Actualizar, Imprimir, ProximoCodigo, ExportarRegistro and Deshacer) and five start
            /// false (AgregarRenglon, EliminarRenglon and the three Inf_ flags). Changing a default
            /// here changes every screen that does not override that flag.
            /// </summary>
            public FuncionalidadPantalla()
            {
                _Primero = true;
                _Anterior = true;
                _Ultimo = true;
                _Siguiente = true;
                _Buscar = true;
                _Nuevo = true;
                _Borrar = true;
                _Actualizar = true;
                _Imprimir = true;
                _ProximoCodigo = true;
                _ExportarRegistro = true;
                _AgregarRenglon = false;
                _EliminarRenglon = false;
                _Deshacer = true;
                _Inf_Contable = false;
                _Inf_Contable_Reng = false;
                _Inf_Admin = false;
            }
        }
        #endregion

        #region METODO PARA VALIDAR LAS PANTALLAS SEGUN SU FUNCIONALIDAD
        /// <summary>
        /// Returns a new FuncionalidadPantalla for the given screen: defaults first, then the
        /// matching case's assignments in order, so a flag set twice within a case keeps its last
        /// value. Each call builds a fresh object, so a caller can modify the result without
        /// affecting any other screen.
        /// </summary>
        public static FuncionalidadPantalla obtenerFuncionalidadPantalla(GeneralBO.IdObjetosPantalla pPantalla)
        {
            FuncionalidadPantalla estructura = new FuncionalidadPantalla();
            // There is no default branch, so a screen identifier without a case leaves the switch
            // with the constructor values untouched.
            switch (pPantalla)
            {
                // Only export and next code change; the row flags, Inf_Contable_Reng and
                // Actualizar are set to values they already hold by default.
                case GeneralBO.IdObjetosPantalla.ARI:
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.Actualizar = true;
                    break;
                // Inf_Admin is switched on and export off; Inf_Contable is already false by
                // default.
                case GeneralBO.IdObjetosPantalla.BeneficioSocial:
                    estructura.Inf_Admin = true;
                    estructura.Inf_Contable = false;
                    estructura.ExportarRegistro = false;
                    break;
                // Navigation, update, print and undo stay enabled while creating, deleting,
                // searching, next code and export are blocked.
                case GeneralBO.IdObjetosPantalla.CampoValores:
                    estructura.Borrar = false;
                    estructura.Nuevo = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Buscar = false;
                    break;
                case GeneralBO.IdObjetosPantalla.CerrarNomina:
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Deshacer = false;
                    break;
                // Leaves Actualizar and Imprimir as the two enabled flags; Imprimir is not
                // assigned here and keeps its default true. EvaluacionPreEmpleo assigns the same
                // values and ends with the same set.
                case GeneralBO.IdObjetosPantalla.Condicion:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.Actualizar = true;
                    estructura.Deshacer = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    break;
                case GeneralBO.IdObjetosPantalla.ConfigurarCampo:
                    estructura.ExportarRegistro = false;
                    estructura.Imprimir = false;
                    break;
                // Contrato, Departamento, Ubicacion and Trabajador all switch on both Inf_Contable
                // and Inf_Admin and leave every other flag at its default.
                case GeneralBO.IdObjetosPantalla.Contrato:
                    estructura.Inf_Contable = true;
                    estructura.Inf_Admin = true;
                    break;
                // The row flags are assigned false and later true, and the later assignments win,
                // so rows can be added and removed while export and next code end disabled;
                // TablaValores and TarifaISLR end with the same set.
                case GeneralBO.IdObjetosPantalla.ControlPoliza:
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    break;
                // Every one of the seventeen flags is assigned; the enabled set is Borrar, Nuevo,
                // Actualizar and Imprimir, with navigation, search and undo off.
                case GeneralBO.IdObjetosPantalla.Curriculum:
                    estructura.Borrar = true;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = true;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.Actualizar = true;
                    estructura.Deshacer = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    estructura.Imprimir = true;
                    break;
                // Every assignment here matches a constructor default, so Curso ends with the same
                // flags as a screen that has no case.
                case GeneralBO.IdObjetosPantalla.Curso:
                    estructura.Borrar = true;
                    estructura.Buscar = true;
                    estructura.Primero = true;
                    estructura.Siguiente = true;
                    estructura.Ultimo = true;
                    estructura.Anterior = true;
                    estructura.Nuevo = true;
                    estructura.Actualizar = true;
                    estructura.Deshacer = true;
                    estructura.ExportarRegistro = true;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    break;
                case GeneralBO.IdObjetosPantalla.Departamento:
                    estructura.Inf_Contable = true;
                    estructura.Inf_Admin = true;
                    break;
                // Blocks record creation, deletion, search, navigation, next code and export but
                // allows adding and removing rows, with update, print and undo still on.
                // Entrevista, EvaluacionDesempenoXTrabajador, ExpAcademicaXTrabajador,
                // ExpLaboralXTrabajador, GrupoFamiliar, PolizaFamiliar, PolizaTrabajador,
                // SeguridadIndustrialXTrabajador and TrabajadorXCurso end with this same set, so a
                // change meant for all of them must be repeated in each case.
                case GeneralBO.IdObjetosPantalla.DotacionXTrabajador:
                    estructura.Nuevo = false;
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    estructura.Deshacer = true;
                    estructura.Inf_Admin = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Contable_Reng = false;
                    break;
                // All seventeen flags are set false, leaving no action enabled; HojaDeTiempo,
                // AjusteDeValorXCampo, ExtraerDatos, Consecutivo, Reportes and ListaReportes end
                // with the same all-false set.
                case GeneralBO.IdObjetosPantalla.Etiqueta:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.Actualizar = false;
                    estructura.Deshacer = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    estructura.Imprimir = false;
                    break;
                case GeneralBO.IdObjetosPantalla.Entrevista:
                    estructura.Nuevo = false;
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    estructura.Deshacer = true;
                    estructura.Actualizar = true;
                    estructura.Imprimir = true;
                    estructura.Inf_Admin = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Contable_Reng = false;
                    break;
                case GeneralBO.IdObjetosPantalla.EvaluacionDesempenoXTrabajador:
                    estructura.Nuevo = false;
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    estructura.Deshacer = true;
                    estructura.Inf_Admin = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Contable_Reng = false;
                    break;
                case GeneralBO.IdObjetosPantalla.EvaluacionPreEmpleo:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.Actualizar = true;
                    estructura.Deshacer = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    break;
                case GeneralBO.IdObjetosPantalla.ExpAcademicaXTrabajador:
                    estructura.Nuevo = false;
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    estructura.Deshacer = true;
                    estructura.Inf_Admin = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Contable_Reng = false;
                    break;
                case GeneralBO.IdObjetosPantalla.ExpLaboralXTrabajador:
                    estructura.Nuevo = false;
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    estructura.Deshacer = true;
                    estructura.Inf_Admin = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Contable_Reng = false;
                    break;
                // Navigation, new, delete, update, print and undo remain; search, next code,
                // export, row editing and both Inf_ flags are off.
                case GeneralBO.IdObjetosPantalla.FichaEmpleado:
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Buscar = false;
                    break;
                // Inf_Admin is switched on while export, next code and row editing stay off.
                case GeneralBO.IdObjetosPantalla.GenBeneficioSocial:
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Admin = true;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Contable_Reng = false;
                    break;
                // Undo, export and next code are disabled; the Inf_ assignments repeat their
                // defaults.
                case GeneralBO.IdObjetosPantalla.GenerarNomina:
                    estructura.Deshacer = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    break;
                case GeneralBO.IdObjetosPantalla.GrupoFamiliar:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    break;
                case GeneralBO.IdObjetosPantalla.Mapa:
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    break;
                // Row add and remove are enabled on top of the defaults and next code is disabled,
                // while export keeps its default true.
                case GeneralBO.IdObjetosPantalla.MapeoCuenta:
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    estructura.ProximoCodigo = false;
                    break;
                case GeneralBO.IdObjetosPantalla.NovedadesPorDia:
                    estructura.ProximoCodigo = false;
                    break;
                case GeneralBO.IdObjetosPantalla.NovedadesPorHora:
                    estructura.ProximoCodigo = false;
                    break;
                // Navigation, search, creation, deletion, export, next code and printing are
                // disabled; Actualizar stays on and Deshacer keeps its default true.
                case GeneralBO.IdObjetosPantalla.ParametrosEmpresa:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Actualizar = true;
                    estructura.Imprimir = false;
                    break;
                case GeneralBO.IdObjetosPantalla.PolizaFamiliar:
                    estructura.Nuevo = false;
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    estructura.Deshacer = true;
                    estructura.Inf_Admin = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Contable_Reng = false;
                    break;
                case GeneralBO.IdObjetosPantalla.PolizaTrabajador:
                    estructura.Nuevo = false;
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    estructura.Deshacer = true;
                    estructura.Inf_Admin = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Contable_Reng = false;
                    break;
                // The one case that enables Inf_Contable_Reng; with row editing and both other
                // Inf_ flags on, export and next code end as its only disabled flags. Inf_Admin is
                // assigned true twice with no different effect.
                case GeneralBO.IdObjetosPantalla.Recibo:
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    estructura.Inf_Admin = true;
                    estructura.Inf_Contable = true;
                    estructura.Inf_Contable_Reng = true;
                    estructura.Borrar = true;
                    estructura.Nuevo = true;
                    estructura.Inf_Admin = true;
                    break;
                // Navigation, search and printing keep their defaults and stay enabled; every
                // other flag ends false.
                case GeneralBO.IdObjetosPantalla.ReciboTrabajador:
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Admin = false;
                    estructura.Borrar = false;
                    estructura.Nuevo = false;
                    estructura.Deshacer = false;
                    estructura.Actualizar = false;
                    break;
                // RelacionesXContrato, RelacionesXGrupo and RelacionesXTrabajador assign identical
                // values: navigation, search, update and print stay on, while creation, deletion,
                // undo, export, next code and row editing are off.
                case GeneralBO.IdObjetosPantalla.RelacionesXContrato:
                    estructura.Borrar = false;
                    estructura.Nuevo = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.EliminarRenglon = false;
                    estructura.AgregarRenglon = false;
                    estructura.Deshacer = false;
                    break;
                case GeneralBO.IdObjetosPantalla.RelacionesXGrupo:
                    estructura.Borrar = false;
                    estructura.Nuevo = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.EliminarRenglon = false;
                    estructura.AgregarRenglon = false;
                    estructura.Deshacer = false;
                    break;
                case GeneralBO.IdObjetosPantalla.RelacionesXTrabajador:
                    estructura.Borrar = false;
                    estructura.Nuevo = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.EliminarRenglon = false;
                    estructura.AgregarRenglon = false;
                    estructura.Deshacer = false;
                    break;
                case GeneralBO.IdObjetosPantalla.RequisicionPersonal:
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    break;
                case GeneralBO.IdObjetosPantalla.SeguridadIndustrialXTrabajador:
                    estructura.Nuevo = false;
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    estructura.Deshacer = true;
                    estructura.Inf_Admin = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Contable_Reng = false;
                    break;
                case GeneralBO.IdObjetosPantalla.TablaValores:
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    break;
                case GeneralBO.IdObjetosPantalla.Trabajador:
                    estructura.Inf_Admin = true;
                    estructura.Inf_Contable = true;
                    break;
                // Navigation, update, print and undo remain; search, creation, deletion, row
                // editing, export, next code and the Inf_ flags are off.
                case GeneralBO.IdObjetosPantalla.TrabajadorValores:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Nuevo = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    break;
                case GeneralBO.IdObjetosPantalla.TrabajadorXCurso:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    estructura.Inf_Contable_Reng = false;
                    estructura.Actualizar = true;
                    estructura.Deshacer = true;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    estructura.Imprimir = true;
                    break;
                // Export, next code and row editing end off; the row flags are already false by
                // default, so export and next code are the effective changes.
                case GeneralBO.IdObjetosPantalla.TransferirAlAdmin:
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.EliminarRenglon = false;
                    estructura.AgregarRenglon = false;
                    break;
                case GeneralBO.IdObjetosPantalla.TarifaISLR:
                    estructura.ProximoCodigo = false;
                    estructura.ExportarRegistro = false;
                    estructura.AgregarRenglon = true;
                    estructura.EliminarRenglon = true;
                    break;
                case GeneralBO.IdObjetosPantalla.Ubicacion:
                    estructura.Inf_Contable = true;
                    estructura.Inf_Admin = true;
                    break;
                // ProximoCodigo = true repeats the default, so the effective changes are printing
                // and export turned off.
                case GeneralBO.IdObjetosPantalla.Usuario:
                    estructura.Imprimir = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = true;
                    break;
                case GeneralBO.IdObjetosPantalla.UnidadTributaria:
                    estructura.ProximoCodigo = false;
                    break;
                case GeneralBO.IdObjetosPantalla.Vacacion:
                    estructura.ProximoCodigo = false;
                    break;
                // Inf_Contable is the one flag enabled beyond the defaults; Inf_Admin stays false.
                case GeneralBO.IdObjetosPantalla.Concepto:
                    estructura.Inf_Contable = true;
                    break;
                case GeneralBO.IdObjetosPantalla.HojaDeTiempo:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.Actualizar = false;
                    estructura.Deshacer = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    estructura.Imprimir = false;
                    break;
                case GeneralBO.IdObjetosPantalla.AjusteDeValorXCampo:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.Actualizar = false;
                    estructura.Deshacer = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    estructura.Imprimir = false;
                    break;
                case GeneralBO.IdObjetosPantalla.ExtraerDatos:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.Actualizar = false;
                    estructura.Deshacer = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    estructura.Imprimir = false;
                    break;
                // PrestamoActual and PrestamoDetallado end with the same flags: defaults with
                // export and next code disabled, since their other assignments match the defaults.
                case GeneralBO.IdObjetosPantalla.PrestamoActual:
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    break;
                case GeneralBO.IdObjetosPantalla.PrestamoDetallado:
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    break;
                // ProximoCodigo is not assigned here and keeps its default true, and every other
                // assignment matches a default except export, which ends disabled.
                case GeneralBO.IdObjetosPantalla.Contabilizacion:
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.ExportarRegistro = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    break;
                case GeneralBO.IdObjetosPantalla.Consecutivo:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.Actualizar = false;
                    estructura.Deshacer = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    estructura.Imprimir = false;
                    break;
                case GeneralBO.IdObjetosPantalla.Reportes:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.Actualizar = false;
                    estructura.Deshacer = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    estructura.Imprimir = false;
                    break;
                case GeneralBO.IdObjetosPantalla.ListaReportes:
                    estructura.Borrar = false;
                    estructura.Buscar = false;
                    estructura.Primero = false;
                    estructura.Siguiente = false;
                    estructura.Ultimo = false;
                    estructura.Anterior = false;
                    estructura.Nuevo = false;
                    estructura.AgregarRenglon = false;
                    estructura.EliminarRenglon = false;
                    estructura.Inf_Contable_Reng = false;
                    estructura.Actualizar = false;
                    estructura.Deshacer = false;
                    estructura.ExportarRegistro = false;
                    estructura.ProximoCodigo = false;
                    estructura.Inf_Contable = false;
                    estructura.Inf_Admin = false;
                    estructura.Imprimir = false;
                    break;
            }
            // The returned object reflects the defaults plus whatever the matching case changed,
            // or the defaults alone for an identifier without a case.
            return estructura;
        }
        #endregion
        #endregion
    }
}
