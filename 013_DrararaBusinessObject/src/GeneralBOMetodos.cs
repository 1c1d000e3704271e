/*
 * Turns business objects into a transport string and back, reads database mapping attributes by
 * reflection, and holds static helpers for SQL text, translated messages, timing and toolbar
 * setup. Serializar and Deserializar are inverses: the object is binary-serialized,
 * GZip-compressed, Base64-encoded and encrypted, then packed with its uncompressed length into a
 * two-slot array that is SOAP-serialized and Base64-encoded again. Both lock the same per-instance
 * padlock. The reflection helpers scan public properties for DatabaseColumnAttribute, and the type
 * for DatabaseTableAttribute, to build key strings, table names and description column names.
 * Inicio and Culmino share static counters, so Inicio must run before Culmino.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.Reflection;
using System.Runtime.InteropServices;
using static Drarara.BusinessObject.DatabaseTableATR;
using Drarara.Compresor;
using Drarara.Exceptions.Business;
using Drarara.Seguridad;
using Drarara.BusinessObject;
using System.Data;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Clase para los metodos de los objetos BO.
    /// </summary>
    public class GeneralBOMetodos
    {
        /// <summary>
        /// Static event with no arguments beyond a null sender and null args. It is raised at the
        /// start of every Serializar call that has subscribers, and because it is static it is
        /// shared by every GeneralBOMetodos instance.
        /// </summary>
        public static event QuitarEventosUIPCDlg QuitarEventosUIPC;

        /// <summary>
        /// Convierte un objeto en una cadena XML.
        /// </summary>
        /// <param name="obj">Objeto a serializar.</param>
        /// <returns>Docemento XML serializado que representa el objeto pasado como parámetro.</returns>
        public string Serializar(object obj)
        {
            #region Lock
            // Orders Serializar and Deserializar calls made through this one instance. The padlock
            // is an instance field and each BaseBO creates its own GeneralBOMetodos, so calls
            // through different helpers are not ordered against each other.
            lock (padlock)
            {
            #endregion Lock
            #region Serializar
                // Holds the final Base64 text of the SOAP envelope that is returned to the caller.
                string sDocStructSoap = null;

                // Subscribers run before the object graph is written, so whatever they detach or
                // clear is already gone when BinaryFormatter walks the graph.
                if (!Object.Equals(QuitarEventosUIPC, null))
                    QuitarEventosUIPC(null, null);

                /*Serializa el objeto a binario*/
                MemoryStream objMemoryStream = new MemoryStream();
                IFormatter objBFormatter = new BinaryFormatter();
                // BinaryFormatter writes the whole reachable object graph. Fields marked
                // NonSerialized, such as the helper and token fields of BaseBO, are left out and
                // are not restored by Deserializar.
                BinaryFormatter objBinaryFormatter = new BinaryFormatter();
                // The graph is written into the in-memory stream, whose full content is then read
                // with ToArray.
                objBinaryFormatter.Serialize(objMemoryStream, obj);
                objMemoryStream.Seek(0, SeekOrigin.Begin);

                /*Comprimir el objeto serializado*/
                byte[] objBufferObj = objMemoryStream.ToArray(), objBytComprimido;
                // Compresses the full serialized buffer. The uncompressed size is kept separately
                // because Deserializar must size its output array before decompressing.
                GZip.IniciarCompresion(objBufferObj, out objBytComprimido);

                // Two-slot payload: slot 0 holds the uncompressed byte count as an int, slot 1 the
                // encrypted Base64 text of the compressed bytes. For example, a 5000-byte graph
                // stores 5000 in slot 0.
                object[] objArrayCadenas = new object[2];
                objArrayCadenas.SetValue(objBufferObj.Length, 0);

                /*encritar y convertir el binario comprimido en una cadena en base 64*/
                string sCadenaComprimida = Encripta.Encriptar(System.Convert.ToBase64String(objBytComprimido));
                // The binary stream is closed here and the variable is reused for the SOAP output
                // stream.
                objMemoryStream.Close();

                /*Serializa la estructura de los dos objetos a SOAP*/
                SoapFormatter objSoapFormatter = new SoapFormatter();
                objMemoryStream = new MemoryStream();
                objArrayCadenas.SetValue(sCadenaComprimida, 1);
                // The SoapFormatter writes the two-slot array as a SOAP envelope, which
                // Deserializar reads back with the same formatter type.
                objSoapFormatter.Serialize(objMemoryStream, objArrayCadenas);
                // The envelope bytes are Base64-encoded once more, so the returned string is plain
                // ASCII rather than readable XML.
                sDocStructSoap = System.Convert.ToBase64String(objMemoryStream.ToArray());

                return sDocStructSoap;
            #endregion Serializar
            #region Lock
            }
            #endregion Lock
        }


        /// <summary>
        /// Obtiene un objeto desde una cadena XML, cadena serializada.
		/// </summary>
		/// <param name="sDocStructSoap">Documento XML serializado. </param> 
		/// <returns>Objeto a partir de un documento XML serializado.</returns> 
        public object Deserializar(String sDocStructSoap)
        {
            #region Lock
            // Same instance padlock as Serializar, so a serialize and a deserialize on one helper
            // never overlap.
            lock (padlock)
            {
            #endregion Lock
            #region Deserializar
                object objDeserializada = null;
                // A SoapFormatter is needed because the outer layer was written by Serializar with
                // that formatter.
                SoapFormatter objSoapFormatter = new SoapFormatter();

                /*Deserializa la estructura y el objeto comprimido*/
                MemoryStream objMemoryStream = new MemoryStream(System.Convert.FromBase64String(sDocStructSoap));
                // The input must have the two-slot layout produced by Serializar; any other text
                // fails in Base64 decoding, in the SOAP read, or on the cast and indexing below.
                object[] objArrayCadenas = (Object[])objSoapFormatter.Deserialize(objMemoryStream);
                BinaryFormatter objBinaryFormatter = new BinaryFormatter();

                /*Convierte la cadena comprimida en hexadecimal en un binario con formato base 64*/
                string sOtraCadena = Encripta.DesEncriptar((String)objArrayCadenas[1]);
                // The output buffer is sized from slot 0, the length recorded before compression,
                // so decompression fills it exactly.
                byte[] objbytDescmprimido = new byte[(int)objArrayCadenas[0]];
                // The buffer is passed by reference and filled with the decompressed bytes of the
                // original binary stream.
                GZip.IniciarDesCompresion(System.Convert.FromBase64String(sOtraCadena), ref objbytDescmprimido);

                /*Deserializa el objeto binario*/
                objMemoryStream = new MemoryStream(objbytDescmprimido);
                // Rebuilds the graph written by Serializar. The caller casts the result, as
                // BaseBO.EstadoProcesos does to EstadoProcesoBO and the SOAP fault handlers do to
                // Exception.
                objDeserializada = objBinaryFormatter.Deserialize(objMemoryStream);

                // The result is typed as object; its runtime type is whatever type was serialized.
                return objDeserializada;
            #endregion Deserializar
            #region Lock
            }
            #endregion Lock
        }

        /// <summary>
        /// Crea el código de llave primaria u otro tipo de llave con el cual
        /// ObjetoDAC puede crear el índice en BD
        /// </summary>
        /// <param name="ObjetoBO">Representa Mapa o PK del Objeto</param>
        /// <returns>Nombre de la Propiedad que representa la LLave Primaria</returns>
        public static string ArmarCodigoPk(object ObjetoBO)
        {
            // Builds a key text of the form column=value, joined by commas, from the runtime
            // type's public properties. Property order is the order GetProperties returns.
            StringBuilder stbPk = new StringBuilder(string.Empty);
            // Reflection runs on the runtime type, so attributes declared on derived classes are
            // included.
            Type type = ObjetoBO.GetType();
            // Obtener los atributos de una clase.
            Attribute[] atributos = Attribute.GetCustomAttributes(type);

            // Obtiene todas las Propiedades
            PropertyInfo[] propiedades = type.GetProperties();

            // Por todas las propiedades que tiene el objeto
            foreach (PropertyInfo propiedad in propiedades)
            {
                // Obtiene los atributos de las propiedades.
                atributos = Attribute.GetCustomAttributes(propiedad);
                // A property can carry several DatabaseColumnAttribute entries, one per CRUD
                // value, as the PK classes do. The break below stops after the first entry that
                // qualifies, so each property adds at most one pair.
                foreach (Attribute attributo in atributos)
                {
                    // Verifica si el atributo es un atributo de
                    // tipo ColumnDomainAttribute
                    if (attributo is DatabaseColumnAttribute)
                    {
                        // The cast is safe because the is check above already matched this
                        // attribute.
                        DatabaseColumnAttribute dca = (DatabaseColumnAttribute)attributo;
                        // Besides IsPk columns, Fec_Emis joins the key for the two types whose
                        // names are ComprobanteDiarioBO and ComprobantePresupuestoBO, even when it
                        // is not flagged as a key.
                        if (dca.IsPk || 
                            ( (type.Name.Equals("ComprobanteDiarioBO") || type.Name.Equals("ComprobantePresupuestoBO")) && dca.ColumnName.Equals("Fec_Emis") ) )
                        {
                            // Only entries with the lowest CRUD bit set count, and RENG_NUM never
                            // does. Entries with CRUD 2, 8 or 16, like those on PK_AuxiliarBO and
                            // PK_ContabilizacionBO, are passed over.
                            if (!dca.ColumnName.Equals("RENG_NUM") && (dca.CRUD & 1) != 0)
                            {
                                // Column names are lowercased, so CO_AUX appears as co_aux in the
                                // key.
                                stbPk.Append(dca.ColumnName.ToLower()).Append("=");

                                // Holds the text form of the property value before it is trimmed
                                // and appended.
                                string dato = string.Empty;
                                // Dates are written as yyyyMMdd, so the time of day is dropped and
                                // two values on the same day give the same key text.
                                if (propiedad.GetValue(ObjetoBO, null) is DateTime)
                                    dato = ((DateTime)propiedad.GetValue(ObjetoBO, null)).ToString("yyyyMMdd");
                                else
                                    dato = Convert.ToString(propiedad.GetValue(ObjetoBO, null));

                                // Values are trimmed before appending. For example, qualifying
                                // properties CO_A with value "X  " and NUM with value 7 give
                                // co_a=X,num=7, after the trailing comma is removed.
                                stbPk.Append(dato.Trim()).Append(",");
                                break;
                            }

                        }
                    }
                }
            }
            // Drops the trailing comma. At least one qualifying property is required; with none
            // the builder is empty and Remove is called with a negative start index, which throws.
            stbPk.Remove(stbPk.Length - 1, 1);

            return stbPk.ToString();
        }

        /// <summary>
        /// Obtener el Nombre de la DatabaseTable
        /// </summary>
        /// <param name="ObjetoBO">Objeto Mapa o PK</param>
        /// <returns>Nombre de la Tabla de la base de Datos</returns>
        public static string ObtenerTabla(Object ObjetoBO)
        {
            // Stays empty when the type has no DatabaseTableAttribute, so callers get an empty
            // string rather than null.
            string stNombreTabla = string.Empty;

            // Only attributes on the runtime type are read; properties are not inspected.
            Attribute[] atributos = Attribute.GetCustomAttributes(ObjetoBO.GetType());

            foreach (Attribute atributo in atributos)
            {
                if (atributo is DatabaseTableAttribute)
                {
                    DatabaseTableAttribute dta = (DatabaseTableAttribute)atributo;
                    // For PK_AuxiliarBO this yields SCAUX, and for PK_ContabilizacionBO it yields
                    // SCINTEGR.
                    stNombreTabla = dta.TableName;
                    // The first DatabaseTableAttribute found decides the name.
                    break;
                }
            }

            return stNombreTabla;
        }

        /// <summary>
        /// Same lookup as the overload above but on a Type, for callers that have no instance.
        /// </summary>
        public static string ObtenerTabla(Type ObjetoBO)
        {
            string stNombreTabla = string.Empty;

            Attribute[] atributos = Attribute.GetCustomAttributes(ObjetoBO);

            foreach (Attribute atributo in atributos)
            {
                if (atributo is DatabaseTableAttribute)
                {
                    DatabaseTableAttribute dta = (DatabaseTableAttribute)atributo;
                    stNombreTabla = dta.TableName;
                    break;
                }
            }

            return stNombreTabla;
        }

        /// <summary>
        /// Devuelve un Diccionario con el nombre de la columna y su tipo que representan la PK del BO.
        /// </summary>
        /// <param name="ObjetoBO"></param>
        /// <param name="ObjetoBOFk">Por Referencia nos pasa el tipo del objeto FK.</param>
        /// <returns>[NombreColumnaPK | TipoColumnaPK] listado segun la prioridad del parameter</returns>
        public static Dictionary<string, string> ObtenerCampoPk(Object ObjetoBO, ref Type ObjetoBOFk)
        {
            // Maps column name to the text of its DataType for every property entry with IsPk and
            // the lowest CRUD bit set, in the order of GetProperties.
            List<string> stPropiedades = new List<string>();
            Dictionary<string, string> diccionarPropiedades = new Dictionary<string, string>();
            Type type = ObjetoBO.GetType();
            Attribute[] atributos = Attribute.GetCustomAttributes(type);

            // Propiedades del objeto.
            PropertyInfo[] propiedades = type.GetProperties();

            foreach (PropertyInfo propiedad in propiedades)
            {
                // por cada propiedad que tiene el objeto
                atributos = Attribute.GetCustomAttributes(propiedad);

                foreach (Attribute atributo in atributos)
                {
                    if (atributo is DatabaseColumnAttribute)
                    {
                        DatabaseColumnAttribute dca = (DatabaseColumnAttribute)atributo;

                        // Uses the same CRUD bit test as ArmarCodigoPk, but without the RENG_NUM
                        // and Fec_Emis special cases.
                        if (dca.IsPk && (dca.CRUD & 1) != 0)
                        {
                            // Dictionary.Add throws if two qualifying entries share the same
                            // ColumnName. No break follows, so one property can add several
                            // columns.
                            diccionarPropiedades.Add(dca.ColumnName, dca.DataType.ToString());

                            // Each qualifying column that names a foreign object overwrites
                            // ObjetoBOFk, so the last one wins. When none does, the caller's value
                            // is left unchanged.
                            if (dca.ObjetoForeign != null)
                                ObjetoBOFk = dca.ObjetoForeign;
                        }                        
                    }
                }

            }
            return diccionarPropiedades;
        }

        ///<summary>
        ///Obtiene el campo que representa la descripción del objeto.
        ///</summary>
        ///<param name = "ObjetoBO" ></param>
        ///<returns>Nombre del Campo que representa la Descripción del Objeto</returns>
        public static string ObtenerCampoDescripcion(object ObjetoBO)
        {
            // Returns the ColumnName of the IsDescripcion column, or an empty string when no
            // property has one.
            string stCampoDescripcion = string.Empty;
            Type type = ObjetoBO.GetType();
            Attribute[] atributos = Attribute.GetCustomAttributes(type);

            // Propiedades del objeto.
            PropertyInfo[] propiedades = type.GetProperties();

            foreach (PropertyInfo propiedad in propiedades)
            {
                // por cada propiedad que tiene el objeto
                atributos = Attribute.GetCustomAttributes(propiedad);

                foreach (Attribute atributo in atributos)
                {
                    if (atributo is DatabaseColumnAttribute)
                    {
                        DatabaseColumnAttribute dca = (DatabaseColumnAttribute)atributo;

                        if (dca.IsDescripcion)
                        {
                            stCampoDescripcion = dca.ColumnName;
                            // This break only leaves the current property's attribute loop. Later
                            // properties are still scanned, so the last flagged property in
                            // GetProperties order decides the result.
                            break;
                        }
                    }
                }
            }
            return stCampoDescripcion;
        }

        ///<summary>
        ///Obtiene el campo que representa la descripción del objeto.
        ///</summary>
        ///<param name = "ObjetoBO" ></param>
        ///<returns>Nombre del Campo que representa la Descripción del Objeto</returns>
        public static string ObtenerCampoDescripcion(Type ObjetoBO)
        {
            // Same scan as the instance overload, applied directly to a Type. Here too the last
            // flagged property wins.
            string stCampoDescripcion = string.Empty;
            Type type = ObjetoBO;
            Attribute[] atributos = Attribute.GetCustomAttributes(type);

            // Propiedades del objeto.
            PropertyInfo[] propiedades = type.GetProperties();

            foreach (PropertyInfo propiedad in propiedades)
            {
                // por cada propiedad que tiene el objeto
                atributos = Attribute.GetCustomAttributes(propiedad);

                foreach (Attribute atributo in atributos)
                {
                    if (atributo is DatabaseColumnAttribute)
                    {
                        DatabaseColumnAttribute dca = (DatabaseColumnAttribute)atributo;

                        if (dca.IsDescripcion)
                        {
                            stCampoDescripcion = dca.ColumnName;
                            break;
                        }
                    }
                }
            }
            return stCampoDescripcion;
        }

        /// <summary>
        /// Convierte un valor boleano en una cadena representativa a nivel de base
        /// de datos. (Ejem: true = 1).
        /// </summary>
        /// <param name="b">valor boleano</param>
        /// <returns>cadena representativa</returns>
        public static String ConvertirBoolToString(Boolean b)
        {
            // true becomes "1" and false becomes "0", the form stored in the database.
            if (b)
            {
                return "1";
            }
            return "0";
        }

        /// <summary>
        /// Verifica que el campo Rango sea desde menor a hasta.
        /// </summary>
        /// <param name="sRangoDesde"></param>
        /// <param name="sRangoHasta"></param>
        /// <returns></returns>
        public static bool RangoValido(String sRangoDesde, String sRangoHasta)
        {
            // A range with either bound null or empty counts as valid.
            bool Valido = true;

            // The test is an ordinal-looking but culture-sensitive String.CompareTo, not a numeric
            // one. For example "9" to "10" is rejected, because "10" sorts before "9".
            if (!string.IsNullOrEmpty(sRangoDesde) && !string.IsNullOrEmpty(sRangoHasta))
            {
                // 1 = MAYOR QUE , 0 = IGUAL A , -1 = MENOR QUE
                // En este caso sRangoHasta debe ser siempre mayor o igual que sRangoDesde.
                Valido = (sRangoHasta.CompareTo(sRangoDesde) >= 0);
            }
            return Valido;
        }

        /// <summary>
        /// Dado un objeto DateTime, retorna una cadena SQL para colocar en el WHERE de SQL
        /// </summary>
        /// <param name="dtfecha">Fecha a Convertir.</param>
        /// <returns>Fecha SQL</returns>
        public static string ObtenerFechaSql(DateTime dtfecha)
        {
            // Only day, month and year are used; the time of day is dropped.
            int iCodDia = dtfecha.Day;
            int iCodMes = dtfecha.Month;
            int iCodAno = dtfecha.Year;

            // SQL Server style 103 reads the text day first. Parts are not zero-padded, so day 5
            // of month 3 becomes '5-3-' followed by the year.
            return "CONVERT(DATETIME,'" + iCodDia + "-" + iCodMes + "-" + iCodAno + "',103)";
        }

        /// <summary>
        /// Duplica las comillas simples para usar el valor dentro de un literal SQL.
        /// </summary>
        /// <param name="valor">Valor a escapar.</param>
        /// <returns>Valor escapado</returns>
        internal static string EscaparCadenaSql(string valor)
        {
            // null passes through unchanged, so callers that concatenate it get an empty piece.
            if (valor == null)
                return null;
            // Doubling single quotes keeps the value inside the SQL literal; for example a'b
            // becomes a''b.
            return valor.Replace("'", "''");
        }

        /// <summary>
        /// Obtiene en la Tabla de MpIdiomaEtiqueta el mensaje a traducir
        /// </summary>
        /// <param name="stMsgPred">Mensaje Predeterminado</param>
        /// <param name="stIdMensaje">Identificador del Mensaje</param>
        /// <returns>Mensaje traducido</returns>
        public static string MensajeSistema(string stMsgPred, string stIdMensaje)
        {
            // The default message is returned when no language is set, when no row is found, when
            // the stored value is empty, or when anything throws.
            string stRetorno = stMsgPred;

            try
            {
                // The language code comes from the shared DrararaBO.Instancia; with no language
                // set, no query is run at all.
                if (string.IsNullOrEmpty(DrararaBO.Instancia.Mapa.Co_Idioma))
                    return stMsgPred;

                DataTable myDataTable = null;
                // Looks up one label for product CONT in the current language. Both the language
                // code and the message id are escaped before concatenation.
                GenericoBO objGenericoBO = new GenericoBO("SELECT valor FROM MpIdiomaEtiqueta " +
                    "WHERE producto = 'CONT' AND co_idioma = '" + EscaparCadenaSql(DrararaBO.Instancia.Mapa.Co_Idioma) + "' AND co_etiqueta = '" + EscaparCadenaSql(stIdMensaje) + "'", true);

                // Only the first table of the returned data set is read.
                myDataTable = objGenericoBO.ObtenerDataset().Tables[0];

                if (myDataTable.Rows.Count > 0)
                {
                    // Only the first column of the first row is used, and an empty value keeps the
                    // default message.
                    if (!string.IsNullOrEmpty(myDataTable.Rows[0][0].ToString()))
                        stRetorno = myDataTable.Rows[0][0].ToString();
                }
            }
            catch
            {
                //nada que hacer
            }

            // Any exception in the block above is swallowed, so this method never throws and
            // always returns some text.
            return stRetorno;
        }

        /// <summary>
        /// Permite retornar el monto de la unidad tributaria que hay en el año con fecha actual, el año debe venir del sistema
        /// </summary>
        /// <returns></returns>
        public static Decimal MontoUnidadTributaria(DateTime fechaPeriodoActual)
        {
            DataTable myDataTable;
            GenericoBO objGenericoBO;
            // Picks the newest snuni_trib row in the given year whose date is no later than the
            // database server's current date.
            StringBuilder stbQuery = new StringBuilder(
                "SELECT TOP 1 valor FROM dbo.snuni_trib " +
                "WHERE co_fec <= GETDATE() and YEAR(co_fec) = " + fechaPeriodoActual.Year +
                " ORDER BY co_fec DESC");
            // Building the query object does not run it; execution happens in ObtenerDataset
            // inside the try block.
            objGenericoBO = new GenericoBO(stbQuery.ToString(), false);

            try
            {
                myDataTable = objGenericoBO.ObtenerDataset().Tables[0];
            }
            catch (Exception)
            {
                // Any query failure is replaced by a business exception with code 3000 and the
                // translated SE20GENM01 message. The original exception is not kept.
                throw new DrararaBusinessException("GeneralBOMetodos", GeneralBOMetodos.MensajeSistema("Error consultando la tabla de unidad tributaria", "SE20GENM01"), 3000);
            }

            // TOP 1 limits the result to zero or one row. Zero rows, such as for a year with no
            // loaded values, raise the SE20GENM02 error.
            if (myDataTable.Rows.Count == 1)
                return Convert.ToDecimal(myDataTable.Rows[0]["valor"]);
            else
            {
                throw new DrararaBusinessException("GeneralBOMetodos", GeneralBOMetodos.MensajeSistema("No se encontraron datos cargados de la unidad tributaria del año seleccionado", "SE20GENM02"), 3000);
            }

        }

        /// <summary>
        /// Holds one on or off flag per toolbar action of a main screen.
        /// obtenerFuncionalidadPantalla starts from the constructor defaults and changes a few
        /// flags per screen.
        /// </summary>
        public class FuncionalidadPantalla
        {
            #region Propiedades
            private bool primero;
            private bool ultimo;
            private bool siguiente;
            private bool anterior;
            private bool buscar;
            private bool nuevo;
            private bool borrar;
            private bool actualizar;
            private bool imprimir;
            private bool proximoCodigo;
            private bool exportarRegistro;

            private bool agregarRenglon;
            private bool eliminarRenglon;
            private bool deshacer;

            public bool Primero
            {
                get { return primero; }
                set { primero = value; }
            }
            public bool Ultimo
            {
                get { return ultimo; }
                set { ultimo = value; }
            }
            public bool Siguiente
            {
                get { return siguiente; }
                set { siguiente = value; }
            }
            public bool Anterior
            {
                get { return anterior; }
                set { anterior = value; }
            }
            public bool Buscar
            {
                get { return buscar; }
                set { buscar = value; }
            }
            public bool Nuevo
            {
                get { return nuevo; }
                set { nuevo = value; }
            }
            public bool Borrar
            {
                get { return borrar; }
                set { borrar = value; }
            }
            public bool Actualizar
            {
                get { return actualizar; }
                set { actualizar = value; }
            }
            public bool Imprimir
            {
                get { return imprimir; }
                set { imprimir = value; }
            }
            public bool ProximoCodigo
            {
                get { return proximoCodigo; }
                set { proximoCodigo = value; }
            }
            public bool ExportarRegistro
            {
                get { return exportarRegistro; }
                set { exportarRegistro = value; }
            }

            public bool AgregarRenglon
            {
                get { return agregarRenglon; }
                set { agregarRenglon = value; }
            }
            public bool EliminarRenglon
            {
                get { return eliminarRenglon; }
                set { eliminarRenglon = value; }
            }
            public bool Deshacer
            {
                get { return deshacer; }
                set { deshacer = value; }
            }
            #endregion Propiedades
            public FuncionalidadPantalla()
            {
                // Every flag is set from this single value, which makes the defaults all actions
                // on except row add and row delete.
                bool b = true;

                Primero = b;
                Anterior = b;
                Ultimo = b;
                Siguiente = b;
                Buscar = b;
                Nuevo = b;
                Borrar = b;
                Actualizar = b;
                Imprimir = b;
                ProximoCodigo = b;
                ExportarRegistro = b;

                // Row add and row delete start off. They are turned on by the screens that edit
                // detail lines.
                AgregarRenglon = !b;
                EliminarRenglon = !b;
                Deshacer = b;
            }
        }

        /// <summary>
        /// Miembros para el control de velocidad de la CPU
        /// </summary>
        #region variablesCPUPerformance
        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);

        /// <summary>
        /// QueryPerformanceFrequency gives counter ticks per second, which Culmino needs to turn a
        /// tick difference into seconds.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);

        /// <summary>
        /// Instance lock shared by Serializar and Deserializar. Each BaseBO builds its own helper,
        /// so it only orders calls made through the same instance.
        /// </summary>
        private readonly object padlock = new object();

        /// <summary>
        /// Static timing state shared by all callers and threads. Inicio resets it and Culmino
        /// reads it, so overlapping measurements overwrite each other.
        /// </summary>
        private static long startTime, endTime, monitorFrecuency;

        #endregion

        /// <summary>
        /// Inicia la medición del tiempo transcurrido con el contador de alto rendimiento
        /// </summary>
        public static void Inicio()
        {
            #region CPU Performance
            // Clears the previous measurement before the counters are read again.
            startTime = 0;
            endTime = 0;
            monitorFrecuency = 0;

            // The frequency is read first, then the start tick, so the start time is taken as late
            // as possible.
            QueryPerformanceFrequency(out monitorFrecuency);
            QueryPerformanceCounter(out startTime);

            #endregion
        }

        /// <summary>
        /// Devuelve en segundos el tiempo transcurrido desde la llamada a Inicio
        /// </summary>
        /// <returns></returns>
        public static long Culmino()
        {
            #region CPU Performance
            // Reads the end tick; startTime and monitorFrecuency must already be set by Inicio.
            QueryPerformanceCounter(out endTime);
            // Integer division truncates to whole seconds, so a 2.9 second span returns 2. Without
            // a prior Inicio the frequency is zero and the division throws.
            return (endTime - startTime) / monitorFrecuency;
            #endregion
        }

        /// <summary>
        /// Devuelve todo lo configurado para un posible esconder
        /// de los objetos o botones de una pantalla principal
        /// </summary>
        /// <param name="pPantalla"></param>
        /// <returns></returns>
        public static FuncionalidadPantalla obtenerFuncionalidadPantalla(GeneralBO.IdObjetosPantalla pPantalla)
        {
            // Screens not listed in the switch keep the defaults: every action on except row add
            // and row delete.
            FuncionalidadPantalla objFuncionalidadPantalla = new FuncionalidadPantalla();
            switch (pPantalla)
            {
                // Moneda only hides the next code action.
                case GeneralBO.IdObjetosPantalla.Moneda:
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                // Valuar hides the next code and export actions.
                case GeneralBO.IdObjetosPantalla.Valuar:
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    break;
                // ParametrosEmpresa is left with only Actualizar, Imprimir and Deshacer among the
                // defaults, so there is no browsing, search, create or delete.
                case GeneralBO.IdObjetosPantalla.ParametrosEmpresa:
                    objFuncionalidadPantalla.Borrar = false;
                    objFuncionalidadPantalla.Buscar = false;
                    objFuncionalidadPantalla.Primero = false;
                    objFuncionalidadPantalla.Siguiente = false;
                    objFuncionalidadPantalla.Ultimo = false;
                    objFuncionalidadPantalla.Anterior = false;
                    objFuncionalidadPantalla.Nuevo = false;
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;

                // The voucher screens from here on edit detail lines, so they turn on row add and
                // row delete and hide export and next code.
                case GeneralBO.IdObjetosPantalla.ComprobanteDiario:
                    objFuncionalidadPantalla.EliminarRenglon = true;
                    objFuncionalidadPantalla.AgregarRenglon = true;
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                case GeneralBO.IdObjetosPantalla.ComprobanteModelo:
                    objFuncionalidadPantalla.EliminarRenglon = true;
                    objFuncionalidadPantalla.AgregarRenglon = true;
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                case GeneralBO.IdObjetosPantalla.ComprobantePresupuesto:
                    objFuncionalidadPantalla.EliminarRenglon = true;
                    objFuncionalidadPantalla.AgregarRenglon = true;
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                case GeneralBO.IdObjetosPantalla.ComprobanteFiscal:
                    objFuncionalidadPantalla.EliminarRenglon = true;
                    objFuncionalidadPantalla.AgregarRenglon = true;
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                case GeneralBO.IdObjetosPantalla.ComprobanteFinanciero:
                    objFuncionalidadPantalla.EliminarRenglon = true;
                    objFuncionalidadPantalla.AgregarRenglon = true;
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                // Depreciation and integration vouchers also hide Nuevo and Borrar, on top of the
                // voucher settings.
                case GeneralBO.IdObjetosPantalla.ComprobanteDepreciacion:
                    objFuncionalidadPantalla.AgregarRenglon = true;
                    objFuncionalidadPantalla.EliminarRenglon = true;
                    objFuncionalidadPantalla.Nuevo = false;
                    objFuncionalidadPantalla.Borrar = false;
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                case GeneralBO.IdObjetosPantalla.ComprobanteIntegracion:
                    objFuncionalidadPantalla.AgregarRenglon = true;
                    objFuncionalidadPantalla.EliminarRenglon = true;
                    objFuncionalidadPantalla.Nuevo = false;
                    objFuncionalidadPantalla.Borrar = false;
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;

                // TarifaISLR edits rows and hides export and next code.
                case GeneralBO.IdObjetosPantalla.TarifaISLR:
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    objFuncionalidadPantalla.AgregarRenglon = true;
                    objFuncionalidadPantalla.EliminarRenglon = true;
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                // MapeoCuenta edits rows and hides only next code.
                case GeneralBO.IdObjetosPantalla.MapeoCuenta:
                    objFuncionalidadPantalla.AgregarRenglon = true;
                    objFuncionalidadPantalla.EliminarRenglon = true;
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                // CuentaIntegracion hides create, delete and next code.
                case GeneralBO.IdObjetosPantalla.CuentaIntegracion:
                    objFuncionalidadPantalla.Borrar = false;
                    objFuncionalidadPantalla.Nuevo = false;
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                // Mapa sets Actualizar and the two row flags to their default values, and hides
                // export, next code and print.
                case GeneralBO.IdObjetosPantalla.Mapa:
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    objFuncionalidadPantalla.AgregarRenglon = false;
                    objFuncionalidadPantalla.EliminarRenglon = false;
                    objFuncionalidadPantalla.Actualizar = true;
                    objFuncionalidadPantalla.Imprimir = false;
                    break;
                // CuentaContable, IPC and UnidadTributaria each hide only next code.
                case GeneralBO.IdObjetosPantalla.CuentaContable:
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                case GeneralBO.IdObjetosPantalla.IPC:
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                case GeneralBO.IdObjetosPantalla.UnidadTributaria:
                    objFuncionalidadPantalla.ProximoCodigo = false;
                    break;
                // Contabilizar and the three Planilla screens hide only export.
                case GeneralBO.IdObjetosPantalla.Contabilizar:
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    break;
                case GeneralBO.IdObjetosPantalla.PlanillaEPJ28:
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    break;
                case GeneralBO.IdObjetosPantalla.PlanillaDPJ26:
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    break;
                case GeneralBO.IdObjetosPantalla.PlanillaRAR23:
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    break;
                // Usuario hides print and export.
                case GeneralBO.IdObjetosPantalla.Usuario:
                    objFuncionalidadPantalla.Imprimir = false;
                    objFuncionalidadPantalla.ExportarRegistro = false;
                    break;
            }
            // A new object is returned on every call, so callers can change it without affecting
            // other screens.
            return objFuncionalidadPantalla;
        }
    }
}
