/*
 * Turns business objects into one text string and back, and reads database mapping attributes from
 * business-object types. Serializar runs binary formatting, GZip compression, Base64, encryption,
 * a SOAP envelope and Base64 again, and Deserializar undoes those steps in reverse, so the two
 * must change together. Both lock the same per-instance padlock, and the static QuitarEventosUIPC
 * handler is called before most objects are serialized. The static helpers read DatabaseTableATR
 * attributes through reflection to get table, primary-key and description column names, format
 * values for SQL text, and load messages and the tax-unit amount from the database. A nested flag
 * class plus a per-screen switch decide which toolbar actions each screen enables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using System.Reflection;
using System.Data;
using Drarara.Compresor;
using Drarara.Seguridad;
using Drarara.Administrativo.BusinessObject;
using Drarara.Exceptions.Business;



namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Mixes instance members (the serialization pair, which share the padlock) with static helpers
    /// that keep no state, so most callers need no instance.
    /// </summary>
    public class GeneralBOMetodos
    {
        /// <summary>
        /// Public static delegate shared by every instance and caller, so any assignment replaces
        /// it for all of them. Serializar calls it with a null sender and null arguments, so
        /// handlers must not use either.
        /// </summary>
        public static EventHandler QuitarEventosUIPC;

        /// <summary>
        /// Locks per instance only: two instances can serialize at the same time, and the static
        /// QuitarEventosUIPC is not guarded across instances.
        /// </summary>
        private readonly object padlock = new object();


        /// <summary>
        /// Returns Base64 of a SOAP envelope that holds an object[2]: slot 0 is the length of the
        /// uncompressed binary data and slot 1 is the encrypted Base64 of the compressed data. Any
        /// exception from a step leaves the method without a result.
        /// </summary>
        public string Serializar(Object obj)
        {
            string CadSerializada = null;

            lock (padlock)
            {

            //Primero solicito quitar eventos del la clase que invoca.
            if(!object.Equals(QuitarEventosUIPC,null) && !(obj is DrararaTokenBO) && !(obj is GenericoBO))
            {
                // Runs inside the lock and before the graph is captured, so whatever the handler
                // changes is what gets serialized. DrararaTokenBO and GenericoBO instances skip
                // this call.
                QuitarEventosUIPC.Invoke(null,null);
            }
           

            
            MemoryStream ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            
            
         
                
                bf = new BinaryFormatter();
                // BinaryFormatter walks the whole object graph; a type in it that is not marked
                // serializable throws SerializationException, which leaves the method without a
                // result.
                bf.Serialize(ms, obj);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                // ToArray copies the full written content whatever the stream position, and its
                // length is saved in slot 0 below.
                byte[] bytAPreComprimir = ms.ToArray();

                // Realiza la compresion de la informacion serializada!!              
                byte[] bytComprimido;
               // Compressed output comes back through the out parameter.
               GZip.IniciarCompresion(bytAPreComprimir, out bytComprimido);

               Object[] obj2 = new object[2];
                // Deserializar needs the uncompressed size because it sizes its decompression
                // buffer from this value before inflating. For example, 4096 serialized bytes
                // store the boxed int 4096 here.
                obj2[0] = bytAPreComprimir.Length;
                // Encriptar takes a string, so the compressed bytes are made into Base64 text
                // first.
                string sCadAEncriptar = System.Convert.ToBase64String(bytComprimido);

                // Realiza la encriptacion de la informacion serializada!!
                string sCadena = Encripta.Encriptar(sCadAEncriptar); //Encripta la cadena enviada.
                // The binary stream is done; a new stream receives the SOAP output.
                ms.Close();

                // Aqui se serializa de nuevo la cadena encriptada.
                SoapFormatter soapf = new SoapFormatter();
                ms = new MemoryStream();                             
                obj2[1] = sCadena;
                // The envelope holds only an object[], an int and a string, which are the three
                // types BinderSoapRestringido lets back in.
                soapf.Serialize(ms, obj2);
                // Outer Base64 turns the SOAP XML into a single text value; Deserializar opens it
                // with Convert.FromBase64String.
                CadSerializada = Convert.ToBase64String(ms.ToArray());
            }
            return CadSerializada;
        }


        /// <summary>
        /// Used only for the outer SOAP layer of Deserializar. It maps by full type name and
        /// ignores the assembly name. Any type other than object[], string or int throws
        /// SerializationException with the type name as the message, so the envelope stops being
        /// read.
        /// </summary>
        private sealed class BinderSoapRestringido : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Full names such as System.Object[], System.String and System.Int32 are compared
                // exactly.
                if (typeName == typeof(object[]).FullName) return typeof(object[]);
                if (typeName == typeof(string).FullName) return typeof(string);
                if (typeName == typeof(int).FullName) return typeof(int);
                throw new System.Runtime.Serialization.SerializationException(typeName);
            }
        }

        /// <summary>
        /// Reverses Serializar and requires a string it produced. Bad Base64 throws
        /// FormatException, and a stored object that is not a T throws InvalidCastException only at
        /// the final cast.
        /// </summary>
        public T Deserializar<T>(String sDocStructSoap)
        {
            T obj = default(T);

            lock (padlock)
            {
            SoapFormatter LecturaDocStructSoap = new SoapFormatter();
            // The binder must be in place before Deserialize so that the envelope is checked while
            // it is read.
            LecturaDocStructSoap.Binder = new BinderSoapRestringido();
                MemoryStream ms = new MemoryStream(Convert.FromBase64String(sDocStructSoap));


                // Assumes the layout Serializar writes: an object[] with an int in slot 0 and the
                // encrypted string in slot 1.
                Object[] objCadenaEncriptada = (Object[])LecturaDocStructSoap.Deserialize(ms);
                
                BinaryFormatter SerializacionDocStructSegura = new BinaryFormatter();

                // Decryption gives the Base64 text of the compressed bytes, which is decoded on
                // the next lines.
                string CadEncriptada = Encripta.DesEncriptar((string)objCadenaEncriptada[1]);
                // The buffer length comes only from slot 0, so the stored length and the
                // compressed data must come from the same Serializar call.
                byte[] bytCadDescompimida = new byte[(int)objCadenaEncriptada[0]];
                GZip.IniciarDesCompresion(Convert.FromBase64String(CadEncriptada), ref bytCadDescompimida);

                
                ms = new MemoryStream(bytCadDescompimida);
                // The inner binary layer uses no binder; the full graph is rebuilt before the cast
                // to T.
                obj = (T)SerializacionDocStructSegura.Deserialize(ms);
                                               
            }
            return obj;
        }



        /// <summary>
        /// Builds "column=value" pairs joined by commas for every property whose
        /// DatabaseColumnAttribute has IsPk set and bit 1 of CRUD set. Column names are lower-cased
        /// and values trimmed. For example, column CO_EMP holding "A01 " and column LINEA holding 2
        /// give "co_emp=A01,linea=2". Order follows GetProperties, which .NET does not guarantee.
        /// </summary>
        public static string ArmarCodigoPk(Object ObjetoBO)
        {
            StringBuilder ComandoStrBuilder = new StringBuilder(String.Empty);
            
            Type ObjetoBOAtributo = ObjetoBO.GetType();
            Attribute[] attrs = Attribute.GetCustomAttributes(ObjetoBOAtributo);
            PropertyInfo[] PropertyInfoBO = ObjetoBOAtributo.GetProperties();
            foreach(PropertyInfo PropertyInfoBOUnit in PropertyInfoBO)
            {
                // Only attributes placed on the property itself are checked; the type-level array
                // read above is replaced here for each property.
                attrs = System.Attribute.GetCustomAttributes(PropertyInfoBOUnit);
                foreach(Attribute attrbObjetoBOPorAnotar in attrs)
                {
                    if (attrbObjetoBOPorAnotar as DatabaseTableATR.DatabaseColumnAttribute != null)
                    {
                        DatabaseTableATR.DatabaseColumnAttribute DatabaseColumnAttributeObjetoBO = (DatabaseTableATR.DatabaseColumnAttribute)attrbObjetoBOPorAnotar;
                        if (DatabaseColumnAttributeObjetoBO.IsPk && (DatabaseColumnAttributeObjetoBO.CRUD & 1) == 1)
                        {
                            ComandoStrBuilder.Append(DatabaseColumnAttributeObjetoBO.ColumnName.ToLower()+"=");
                            // Convert.ToString returns an empty string for a null value, so a null
                            // key gives "column=" with nothing after it.
                            string ValorPk = System.Convert.ToString(PropertyInfoBOUnit.GetValue(ObjetoBO, null));
                            ComandoStrBuilder.Append(ValorPk.Trim());
                            ComandoStrBuilder.Append(",");
                            // Stops at the first matching attribute, so each property adds at most
                            // one pair.
                            break;
                        }
                    }
                }
            }
            // Drops the trailing comma; when no key property matched the builder is empty and ""
            // is returned.
            if (ComandoStrBuilder.Length > 0)
                ComandoStrBuilder.Remove((ComandoStrBuilder.Length - 1), 1);
            return ComandoStrBuilder.ToString();
        }

        /// <summary>
        /// Returns TableName of the first DatabaseTableAttribute found on the object's runtime
        /// type, or an empty string if there is none. A null argument throws at GetType.
        /// </summary>
        public static string ObtenerTabla(Object ObjetoBO)
        {
            string NombreTabla = String.Empty;
            
            Type ObjetoBOAtributo = ObjetoBO.GetType();
            Attribute[] attrs = Attribute.GetCustomAttributes(ObjetoBOAtributo);

            foreach (Attribute attrbObjetoBOPorAnotar in attrs)
            {
                if (attrbObjetoBOPorAnotar as DatabaseTableATR.DatabaseTableAttribute != null)
                {

                    DatabaseTableATR.DatabaseTableAttribute DatabaseColumnAttributeObjetoBO = (DatabaseTableATR.DatabaseTableAttribute)attrbObjetoBOPorAnotar;
                    NombreTabla = DatabaseColumnAttributeObjetoBO.TableName;
                    break;
                    

                }
            }

            return NombreTabla;
        }

        /// <summary>
        /// Same lookup for callers that hold a Type and no instance.
        /// </summary>
        public static string ObtenerTabla(Type ObjetoBO)
        {
            
                string NombreTabla = String.Empty;
                Attribute[] attrs = Attribute.GetCustomAttributes(ObjetoBO);

                foreach (Attribute attrbObjetoBOPorAnotar in attrs)
                {
                    if (attrbObjetoBOPorAnotar as DatabaseTableATR.DatabaseTableAttribute != null)
                    {

                        DatabaseTableATR.DatabaseTableAttribute DatabaseColumnAttributeObjetoBO = (DatabaseTableATR.DatabaseTableAttribute)attrbObjetoBOPorAnotar;
                        NombreTabla = DatabaseColumnAttributeObjetoBO.TableName;
                        break;
                    }
                }
            
            return NombreTabla;
        }

        /// <summary>
        /// Maps each key column name to its DataType text, using the same IsPk plus CRUD bit 1 test
        /// as ArmarCodigoPk. There is no break here, so every matching attribute is added, and a
        /// repeated column name makes Dictionary.Add throw ArgumentException. ObjetoBOFk changes
        /// only when a matching column has ObjetoForeign; with several, the last one read wins, and
        /// otherwise the caller's value stays.
        /// </summary>
        public static Dictionary<string ,string > ObtenerCampoPk(Object ObjetoBO , ref Type ObjetoBOFk)
        {
            Dictionary<string, string> listaPkQueIntegranObj = new Dictionary<string, string>();
            
            Type ObjetoBOAtributo = ObjetoBO.GetType();
            Attribute[] attrs = Attribute.GetCustomAttributes(ObjetoBOAtributo);
            PropertyInfo[] PropertyInfoBO = ObjetoBOAtributo.GetProperties();
            foreach (PropertyInfo PropertyInfoBOUnit in PropertyInfoBO)
            {
                attrs = System.Attribute.GetCustomAttributes(PropertyInfoBOUnit);
                foreach (Attribute attrbObjetoBOPorAnotar in attrs)
                {
                    if (attrbObjetoBOPorAnotar as DatabaseTableATR.DatabaseColumnAttribute != null)
                    {
                        DatabaseTableATR.DatabaseColumnAttribute DatabaseColumnAttributeObjetoBO = (DatabaseTableATR.DatabaseColumnAttribute)attrbObjetoBOPorAnotar;
                        if (DatabaseColumnAttributeObjetoBO.IsPk && (DatabaseColumnAttributeObjetoBO.CRUD & 1) == 1)
                        {
                            listaPkQueIntegranObj.Add(DatabaseColumnAttributeObjetoBO.ColumnName, DatabaseColumnAttributeObjetoBO.DataType.ToString());

                            if (DatabaseColumnAttributeObjetoBO.ObjetoForeign != null)
                                ObjetoBOFk = DatabaseColumnAttributeObjetoBO.ObjetoForeign;
                        }
                    }
                }
            }
            return listaPkQueIntegranObj;
        }

        /// <summary>
        /// Returns the column name of a property marked IsDescripcion, or an empty string. The
        /// break only exits the attribute loop, so later properties are still checked and the last
        /// marked property wins.
        /// </summary>
        public static string ObtenerCampoDescripcion(Object ObjetoBO)
        {
            string Descripcion = String.Empty;

            Type ObjetoBOAtributo = ObjetoBO.GetType();
            Attribute[] attrs = Attribute.GetCustomAttributes(ObjetoBOAtributo);
            PropertyInfo[] PropertyInfoBO = ObjetoBOAtributo.GetProperties();
            foreach (PropertyInfo PropertyInfoBOUnit in PropertyInfoBO)
            {
                attrs = System.Attribute.GetCustomAttributes(PropertyInfoBOUnit);
                foreach (Attribute attrbObjetoBOPorAnotar in attrs)
                {
                    if (attrbObjetoBOPorAnotar as DatabaseTableATR.DatabaseColumnAttribute != null)
                    {
                        DatabaseTableATR.DatabaseColumnAttribute DatabaseColumnAttributeObjetoBO = (DatabaseTableATR.DatabaseColumnAttribute)attrbObjetoBOPorAnotar;
                        if (DatabaseColumnAttributeObjetoBO.IsDescripcion)
                        {
                            Descripcion = DatabaseColumnAttributeObjetoBO.ColumnName;
                            break;
                        }
                    }
                }
            }
           
            return Descripcion;
        }

        /// <summary>
        /// Same search on a Type, for use without an instance.
        /// </summary>
        public static string ObtenerCampoDescripcion(Type ObjetoBO )
        {
            string Descripcion = String.Empty;

            Type ObjetoBOAtributo = ObjetoBO;
            Attribute[] attrs = Attribute.GetCustomAttributes(ObjetoBOAtributo);
            PropertyInfo[] PropertyInfoBO = ObjetoBOAtributo.GetProperties();
            foreach (PropertyInfo PropertyInfoBOUnit in PropertyInfoBO)
            {
                attrs = System.Attribute.GetCustomAttributes(PropertyInfoBOUnit);
                foreach (Attribute attrbObjetoBOPorAnotar in attrs)
                {
                    if (attrbObjetoBOPorAnotar as DatabaseTableATR.DatabaseColumnAttribute != null)
                    {
                        DatabaseTableATR.DatabaseColumnAttribute DatabaseColumnAttributeObjetoBO = (DatabaseTableATR.DatabaseColumnAttribute)attrbObjetoBOPorAnotar;
                        if (DatabaseColumnAttributeObjetoBO.IsDescripcion)
                        {
                            Descripcion = DatabaseColumnAttributeObjetoBO.ColumnName;
                            break;
                        }
                    }
                }
            }

            return Descripcion;
        }

         /// <summary>
         /// Gives the "1"/"0" text form of a bool.
         /// </summary>
         public static string ConvertirBoolToString(bool b)
        {
            if (b)
                return "1";
            else
                return "0";          
        }


         /// <summary>
         /// Treats a range as valid when either end is null or empty. Otherwise it compares the two
         /// ends as culture-aware text, not as numbers: from "A10" to "A9" counts as valid because
         /// '9' sorts after '1'.
         /// </summary>
         public static bool RangoValido(string sRangoDesde, string sRangoHasta)
         {
             bool bRespuesta = true; //Valor por defecto..
             if ((!string.IsNullOrEmpty(sRangoDesde)) && (!string.IsNullOrEmpty(sRangoHasta)))
             {
                 bRespuesta = (sRangoHasta.CompareTo(sRangoDesde) >= 0);
             }
             
            return bRespuesta;
         }

         /// <summary>
         /// Builds a SQL CONVERT expression from day, month and year with no zero padding and drops
         /// the time part. Day 5 and month 3 give '5-3-' followed by the four-digit year.
         /// </summary>
         public static String ObtenerFechaSql(DateTime dtfecha)
         {
             int iDia = dtfecha.Day;
             int iMes = dtfecha.Month;
             int iAno = dtfecha.Year;

             return "CONVERT(DATETIME,'" + iDia + "-" + iMes + "-" + iAno + "',103)";
         }

         #region [ MENSAJE DEL SISTEMA ]
         /// <summary>
         /// Returns the stored text for the message id, or stMsgPred when there is no row, the
         /// value is empty, or any exception occurs; errors are swallowed.
         /// </summary>
         public static String MensajeSistema(String stMsgPred, String stIdMensaje)
         {
             String stRespuesta = stMsgPred;

             try
             {
                 DataTable BaseDT = null;

                 // Single quotes are doubled inside the literal, and a null id becomes an empty
                 // string, so the query then looks up an empty label.
                 string Comando = " SELECT valor FROM MpIdiomaEtiqueta WHERE producto = 'NOMI' AND co_etiqueta = '" + (stIdMensaje ?? String.Empty).Replace("'", "''") + "'";
                 GenericoBO BaseBO = new GenericoBO(Comando, true);

                 // Only the first column of the first row of the first table is read; more rows
                 // are ignored.
                 BaseDT = (BaseBO.ObtenerDataset().Tables[0]);

                 if (BaseDT.Rows.Count > 0)
                 {
                     if (!String.IsNullOrEmpty(BaseDT.Rows[0][0].ToString()))
                         stRespuesta = BaseDT.Rows[0][0].ToString();
                 }
             }
             catch
             { }
             
             return stRespuesta;             
         }
         #endregion

         #region [ MONTO UNIDAD TRIBUTARIA ]

         /// <summary>
         /// Looks up the tax-unit value by the year of the given date alone. Exactly one row is
         /// required: a failed query, no row or several rows all throw DrararaBusinessException
         /// with code 3000 and a message that goes through MensajeSistema.
         /// </summary>
         public static decimal MontoUnidadTributaria(DateTime fechaPeriodoActual)
         {
             DataTable BaseDT = null;

             string comandoUnidadTributaria = "select valor from scuni_trib where uni_fec = " + fechaPeriodoActual.Year.ToString();

             GenericoBO BaseBO = new GenericoBO(comandoUnidadTributaria, false);

             try
             {
                 BaseDT = (BaseBO.ObtenerDataset().Tables[0]);
             }
             catch (Exception)
             {
                 // The original exception is not attached; the message falls back to the default
                 // text if MensajeSistema cannot reach the database either.
                 DrararaBusinessException sbeNuevaExcepcion = new DrararaBusinessException("GeneralBOMetodos",
                 MensajeSistema("Error consultando la tabla de unidad tributaria", "SE20GENM01"), 3000);
                 throw sbeNuevaExcepcion;
             }

             if (BaseDT.Rows.Count == 1)
             {
                 // A DBNull in valor makes Convert.ToDecimal throw InvalidCastException, which is
                 // not wrapped.
                 return Convert.ToDecimal(BaseDT.Rows[0]["valor"]);
             }
             else
             {
                 DrararaBusinessException sbeNuevaExcepcion = new DrararaBusinessException("GeneralBOMetodos", 
                     MensajeSistema("No se encontraron datos cargados de la unidad tributaria del año seleccionado", "SE20GENM02"), 3000);
                 throw sbeNuevaExcepcion;
             }
             
         }

         #endregion

         /// <summary>
         /// Holds one on/off flag per toolbar or screen action. The constructor sets the defaults,
         /// and obtenerFuncionalidadPantalla changes them per screen.
         /// </summary>
         public class FuncionalidadPantalla
         {
             /// <summary>
             /// Record navigation flags, enabled by default.
             /// </summary>
             private bool primero;
             private bool ultimo;
             private bool siguiente;
             private bool anterior;

             /// <summary>
             /// Record action flags; all are on by default except row add and row remove.
             /// </summary>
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

             /// <summary>
             /// Flags for extra information panels, off by default.
             /// </summary>
             private bool inf_contable;
             private bool inf_contable_reng;
             private bool inf_admin;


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

             public bool Inf_Contable
             {
                 get { return inf_contable; }
                 set { inf_contable = value; }
             }

             public bool Inf_Contable_Reng
             {
                 get { return inf_contable_reng; }
                 set { inf_contable_reng = value; }
             }

             public bool Inf_Admin
             {
                 get { return inf_admin; }
                 set { inf_admin = value; }
             }

             /// <summary>
             /// Default set: navigation, search, new, delete, update, print, next code, export and
             /// undo are on; AgregarRenglon, EliminarRenglon and the three Inf_ flags are off.
             /// </summary>
             public FuncionalidadPantalla()
             {
                 bool bTrue = true;

                 Primero = bTrue;
                 Anterior = bTrue;
                 Ultimo = bTrue;
                 Siguiente = bTrue;
                 Buscar = bTrue;
                 Nuevo = bTrue;
                 Borrar = bTrue;
                 Actualizar = bTrue;
                 Imprimir = bTrue;
                 ProximoCodigo = bTrue;
                 ExportarRegistro = bTrue;
                 AgregarRenglon = !bTrue;
                 EliminarRenglon = !bTrue;
                 Deshacer = bTrue;

                 Inf_Contable = !bTrue;
                 Inf_Contable_Reng = !bTrue;
                 Inf_Admin = !bTrue;
             }
         }

         /// <summary>
         /// Makes a fresh defaults object for each call and changes only the flags a case names.
         /// Screens with empty cases, and any value not in the switch, keep the constructor
         /// defaults.
         /// </summary>
         public static FuncionalidadPantalla obtenerFuncionalidadPantalla(GeneralBO.IdObjetosPantalla pPantalla)
         {
             FuncionalidadPantalla nuevaFuncPantalla = new FuncionalidadPantalla();

             switch (pPantalla)
             {
                 // Leaves only update, print and undo on, turning off navigation, search, new,
                 // delete, export and next code.
                 case GeneralBO.IdObjetosPantalla.ParametrosEmpresa:
                     {
                         nuevaFuncPantalla.Borrar = !true;
                         nuevaFuncPantalla.Buscar = !true;
                         nuevaFuncPantalla.Primero = !true;
                         nuevaFuncPantalla.Siguiente = !true;
                         nuevaFuncPantalla.Ultimo = !true;
                         nuevaFuncPantalla.Anterior = !true;
                         nuevaFuncPantalla.Nuevo = !true;
                         nuevaFuncPantalla.ExportarRegistro = !true;
                         nuevaFuncPantalla.ProximoCodigo = !true;
                         break;
                     }

                 // Adds row add and row remove and turns off next code.
                 case GeneralBO.IdObjetosPantalla.MapeoCuenta:
                     {
                         nuevaFuncPantalla.AgregarRenglon = true;
                         nuevaFuncPantalla.EliminarRenglon = true;
                         nuevaFuncPantalla.ProximoCodigo = !true;
                         break;
                     }

                 case GeneralBO.IdObjetosPantalla.Mapa:
                     {
                         nuevaFuncPantalla.ExportarRegistro = !true;
                         break;
                     }

                 // Turns off print and export.
                 case GeneralBO.IdObjetosPantalla.Usuario:
                     {
                         nuevaFuncPantalla.Imprimir = !true;
                         nuevaFuncPantalla.ExportarRegistro = !true;
                         break;
                     }

                 // Turns off next code and turns on the accounting and administrative panels.
                 case GeneralBO.IdObjetosPantalla.FichaEmpleado:
                     {
                         nuevaFuncPantalla.ProximoCodigo = !true;
                         nuevaFuncPantalla.Inf_Contable = true;
                         nuevaFuncPantalla.Inf_Admin = true;
                         break;
                     }

                 case GeneralBO.IdObjetosPantalla.Contrato:
                     {
                         nuevaFuncPantalla.Inf_Contable = true;
                         nuevaFuncPantalla.Inf_Admin = true;
                         break;
                     }

                 case GeneralBO.IdObjetosPantalla.Departamento:
                     {
                         nuevaFuncPantalla.Inf_Contable = true;
                         nuevaFuncPantalla.Inf_Admin = true;
                         break;
                     }

                 // This case and the next two set the same flags: navigation, search, update and
                 // print stay on. Row flags are set false even though they already default to
                 // false.
                 case GeneralBO.IdObjetosPantalla.RelacionesXContrato:
                     {
                         nuevaFuncPantalla.Borrar = !true;
                         nuevaFuncPantalla.Nuevo = !true;                         
                         nuevaFuncPantalla.ExportarRegistro = !true;
                         nuevaFuncPantalla.ProximoCodigo = !true;                    
                         nuevaFuncPantalla.EliminarRenglon = false;
                         nuevaFuncPantalla.AgregarRenglon = false;
                         nuevaFuncPantalla.Deshacer = !true;                                                                      
                         
                         break;
                     }

                 case GeneralBO.IdObjetosPantalla.RelacionesXGrupo:
                     {
                         nuevaFuncPantalla.Borrar = !true;
                         nuevaFuncPantalla.Nuevo = !true;
                         nuevaFuncPantalla.ExportarRegistro = !true;
                         nuevaFuncPantalla.ProximoCodigo = !true;
                         nuevaFuncPantalla.EliminarRenglon = false;
                         nuevaFuncPantalla.AgregarRenglon = false;
                         nuevaFuncPantalla.Deshacer = !true;        
                         break;
                     }

                 case GeneralBO.IdObjetosPantalla.RelacionesXTrabajador:
                     {
                         nuevaFuncPantalla.Borrar = !true;
                         nuevaFuncPantalla.Nuevo = !true;
                         nuevaFuncPantalla.ExportarRegistro = !true;
                         nuevaFuncPantalla.ProximoCodigo = !true;
                         nuevaFuncPantalla.EliminarRenglon = false;
                         nuevaFuncPantalla.AgregarRenglon = false;
                         nuevaFuncPantalla.Deshacer = !true;        
                         break;
                     }

                 // Allows row editing and turns off next code and export.
                 case GeneralBO.IdObjetosPantalla.TablaValores:
                     {
                         nuevaFuncPantalla.ProximoCodigo = !true;
                         nuevaFuncPantalla.ExportarRegistro = !true;
                         nuevaFuncPantalla.AgregarRenglon = true;
                         nuevaFuncPantalla.EliminarRenglon = true;
                         break;
                     }
                 // Same as TablaValores plus the administrative panel; Borrar and Nuevo are set
                 // true, which they already are by default.
                 case GeneralBO.IdObjetosPantalla.Recibo:
                     {
                         nuevaFuncPantalla.ProximoCodigo = !true;
                         nuevaFuncPantalla.ExportarRegistro = !true;
                         nuevaFuncPantalla.AgregarRenglon = true;
                         nuevaFuncPantalla.EliminarRenglon = true;
                         nuevaFuncPantalla.Inf_Admin = true;
                         nuevaFuncPantalla.Borrar = true;
                         nuevaFuncPantalla.Nuevo = true;
                         break;
                     }
                 // Turns off delete and new along with next code and export; the row and Inf_Admin
                 // flags are set false, the same as their defaults.
                 case GeneralBO.IdObjetosPantalla.ReciboTrabajador:
                     {
                         nuevaFuncPantalla.ProximoCodigo = !true;
                         nuevaFuncPantalla.ExportarRegistro = !true;
                         nuevaFuncPantalla.AgregarRenglon = false;
                         nuevaFuncPantalla.EliminarRenglon = false;
                         nuevaFuncPantalla.Inf_Admin = false;
                         nuevaFuncPantalla.Borrar = false;
                         nuevaFuncPantalla.Nuevo = false;
                         break;
                     }

                 // Turns off next code and export; the row flags are set to their default false.
                 case GeneralBO.IdObjetosPantalla.TransferirAlAdmin:
                     {
                         nuevaFuncPantalla.ProximoCodigo = !true;
                         nuevaFuncPantalla.ExportarRegistro = !true;
                         nuevaFuncPantalla.EliminarRenglon = false;
                         nuevaFuncPantalla.AgregarRenglon = false;
                         break;
                     }

                 // Same changes as ParametrosEmpresa.
                 case GeneralBO.IdObjetosPantalla.VariablesTrabajador:
                     {
                         nuevaFuncPantalla.Borrar = !true;
                         nuevaFuncPantalla.Buscar = !true;
                         nuevaFuncPantalla.Primero = !true;
                         nuevaFuncPantalla.Siguiente = !true;
                         nuevaFuncPantalla.Ultimo = !true;
                         nuevaFuncPantalla.Anterior = !true;
                         nuevaFuncPantalla.Nuevo = !true;
                         nuevaFuncPantalla.ExportarRegistro = !true;
                         nuevaFuncPantalla.ProximoCodigo = !true;
                         break;
                     }
                 // This case and the ones after it change nothing and return the defaults.
                 case GeneralBO.IdObjetosPantalla.Contabilizacion:
                     {                        
                         break;
                     }
                 case GeneralBO.IdObjetosPantalla.GenerarNomina:
                     {
                         break;
                     }
                 case GeneralBO.IdObjetosPantalla.Grupo:
                     {
                         break;
                     }
                 case GeneralBO.IdObjetosPantalla.GrupoAdicional:
                     {
                         break;
                     }
                 case GeneralBO.IdObjetosPantalla.GrupoCampo:
                     {
                         break;
                     }
                 case GeneralBO.IdObjetosPantalla.GrupoFamiliar:
                     {
                         break;
                     }
                 case GeneralBO.IdObjetosPantalla.InformacionAdministrativa:
                     {
                         break;
                     }
                 case GeneralBO.IdObjetosPantalla.ReglaIntegracion:
                     {
                         break;
                     }
                 case GeneralBO.IdObjetosPantalla.RelacionTrabajadorConcepto:
                     {
                         break;
                     }
                 case GeneralBO.IdObjetosPantalla.Reportes:
                     {
                         break;
                     }
                 case GeneralBO.IdObjetosPantalla.Variable:
                     {
                         break;
                     }
             }

             // Each call returns a new instance, so a caller changing it does not affect other
             // screens.
             return nuevaFuncPantalla;
         }

    
    
    }
}
