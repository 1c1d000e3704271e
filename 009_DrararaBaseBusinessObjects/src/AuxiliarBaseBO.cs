using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Data;
using System.Drawing.Printing;
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Linq;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Compresor;
using Drarara.Seguridad;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Serialization, SQL-text and screen helpers. Serialization errors surface as
    /// FaultException&lt;DrararaBusinessExcepcion&gt; so they can cross a WCF boundary. Static
    /// state such as the cached server time is not part of the serialized instance.
    /// </summary>
    [Serializable]
    public class AuxiliarBaseBO
    {
        /// <summary>
        /// Reentrancy guard for FechaServidor. While a refresh is running, a nested read skips
        /// refreshing and returns the cached value.
        /// </summary>
        private static short contadorRec = 0;
        /// <summary>
        /// Default source of server time, resolved by name at runtime. It finds a loaded assembly
        /// named Drarara.Base.Data that defines LicenciamientoD and builds that type with its first
        /// constructor, called without arguments. It then calls FechaServidor with a token holding
        /// an empty EmpresaBO. If no such assembly is loaded, FirstOrDefault yields
        /// DateTime.MinValue. Replace it through FuncObtFechaServ.
        /// </summary>
        private static Func<DateTime> funcObtFechaServ = () => AppDomain.CurrentDomain.GetAssemblies().Where(a => a.FullName.Contains("Drarara.Base.Data,") && a.GetTypes().Count(b => b.FullName == "Drarara.Base.Data.LicenciamientoD") > 0).Select(a => a.GetType("Drarara.Base.Data.LicenciamientoD").GetMethod("FechaServidor")).Select(a => (DateTime)a.Invoke(a.DeclaringType.GetConstructors().First().Invoke(null), new object[] { new DrararaTokenBO() { Empresa = new EmpresaBO() } })).FirstOrDefault();
        /// <summary>
        /// Columns treated as images. Their values must be byte[] or DBNull, because SerializarImg
        /// casts them.
        /// </summary>
        private string[] NombreCamposImg = { "picture", "picture1", "picture2", "picture3", "picture4" };
        
        /// <summary>
        /// Pairs source text with the parameters to compile it with. The constructor takes them in
        /// the opposite order to the field declarations.
        /// </summary>
        [Serializable]
        public struct DatosCompilador
        {
            public string ClaseACompilar;
            public CompilerParameters ParametrosParaCompilacion;
            
            public DatosCompilador(CompilerParameters pParametros, string pCodigoClase)
            {
                this.ParametrosParaCompilacion = pParametros;
                this.ClaseACompilar = pCodigoClase;
            }
        }

        /// <summary>
        /// Returns Base64 of gzip-compressed BinaryFormatter output, without encryption. Read it
        /// back with DeserializarStr.
        /// </summary>
        public string SerializarAStr(object obj)
        {
            using (MemoryStream bufferSerializacion = new MemoryStream())
            {
                try
                {
                    BinaryFormatter binF = new BinaryFormatter();
                    binF.Serialize(bufferSerializacion, obj);

                    bufferSerializacion.Seek(0, SeekOrigin.Begin);
                    byte[] buffer = bufferSerializacion.ToArray();

                    byte[] comprimido; GZip.IniciarCompresion(buffer, out comprimido);

                    return Convert.ToBase64String(comprimido);                    
                }
                catch (OutOfMemoryException ex)
                {
                    throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionSerializacion, ex), "Excepción WCF en Serializar()");
                }
                catch (Exception ex)
                {
                    throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionSerializacion, ex), "Excepción WCF en Serializar()");
                }
            }
        }

        public object[] Serializar(object obj)
        {
            using (MemoryStream bufferSerializacion = new MemoryStream())
            {
                try
                {
                    BinaryFormatter binF = new BinaryFormatter();

                    // The binary remoting format makes a DataSet serialize its contents as binary
                    // instead of XML, which gives a smaller payload.
                    if (obj is DataSet)
                        ((DataSet)obj).RemotingFormat = SerializationFormat.Binary;

                    binF.Serialize(bufferSerializacion, obj);

                    bufferSerializacion.Seek(0, SeekOrigin.Begin);
                    byte[] buffer = bufferSerializacion.ToArray();

                    byte[] comprimido; GZip.IniciarCompresion(buffer, out comprimido);

                    object imgEncriptado = Drarara.Seguridad.Encripta.Encriptar(Convert.ToBase64String(comprimido));

                    // Two-item package: [uncompressed length, encrypted Base64 of the gzip data].
                    // Deserializar needs the length to size its decompression buffer.
                    object[] res = new object[]{buffer.Length, imgEncriptado};

                    bufferSerializacion.Close();

                    GC.Collect();

                    return res;
                }
                catch (OutOfMemoryException ex)
                {
                    // Fallback for DataSets whose first table has an image column: retry with the
                    // images split off and deduplicated. Any other object, or a DataSet without
                    // image columns, gets the capacity message below.
                    if (obj is DataSet && NombreCamposImg.Select(a => ((DataSet)obj).Tables[0].Columns.Contains(a)).Contains(true))
	                {
                        try
                        {
                            return this.SerializarImg(obj as DataSet);
                        }
                        catch (OutOfMemoryException ex2)
                        {
                            throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionSerializacion, ex2), "La consulta realizada excede la capacidad del equipo. Debe aplicar filtros para minimizarla.");
                        }
                        catch (Exception ex2)
                        {
                            throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionSerializacion, ex2), "Excepción WCF en Serializar()");
                        }
	                }
			        // Also reached when the out-of-memory error happens on an object without image
			        // columns.
			        throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionSerializacion, ex), "La consulta realizada excede la capacidad del equipo. Debe aplicar filtros para minimizarla.");
                }
                catch (Exception ex)
                {
                    throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionSerializacion, ex), "Excepción WCF en Serializar()");
                }
            }
            
        }
        
        /// <summary>
        /// Out-of-memory fallback. It sends the rows with their image columns blanked, and the
        /// images as a separate, deduplicated package. Only the first table is processed.
        /// </summary>
        private object[] SerializarImg(DataSet obj)
        {
            GC.Collect();
            // One entry per row for the "picture" column: ri is the row index and Data is the
            // image as Base64, or null for DBNull. Without that column every entry is null and is
            // dropped later.
            var datos = obj.Tables[0].Rows.OfType<DataRow>().Select((a, b) => obj.Tables[0].Columns.Contains("picture") ? new { ri = b, r = a, Data = (a["picture"] is DBNull ? null : Convert.ToBase64String((byte[])a["picture"])), c = "picture" } : null).ToList();
            foreach (var item in NombreCamposImg.Where(a => !a.Equals("picture")))
            {
                var obtData = obj.Tables[0].Rows.OfType<DataRow>().Select((a, b) => !obj.Tables[0].Columns.Contains(item) ? null : new { ri = b, r = a, Data = (a[item] is DBNull ? null : Convert.ToBase64String((byte[])a[item])), c = item }).ToList();
                // Distinct here only collapses the null placeholders, since real entries differ by
                // ri.
                datos.AddRange(obtData.Distinct());
            }

            datos = datos.Where(a => a != null).ToList();
            // Sentinel entry pointing at row 0; requires at least one row. The (string)null cast
            // keeps it the same anonymous type as the list. Because its column is null,
            // DeserializarImg never applies it.
            datos.Add(new { ri = 0, r = obj.Tables[0].Rows[0], Data = "", c = (string)null });

            // Runs only after the ToList calls above have captured each image as Base64. It
            // overwrites the image columns of the caller's rows with empty byte arrays, so the
            // DataSet passed in loses its images.
            NombreCamposImg.Where(a => obj.Tables[0].Columns.Contains(a)).ToList().ForEach(aa =>
            {
                datos.ForEach(a => a.r[aa] = (new byte[0]));
            });
            GC.Collect();
            // Groups entries with the same Base64 text and column, so an image repeated across
            // rows is sent once. Each item is {Base64 or null, row indexes, column}. For example,
            // the same picture in rows 0 and 3 becomes {data, [0, 3], "picture"}. The list is
            // packed with Serializar into its own [length, encrypted] pair.
            object[] imgEncriptado = this.Serializar(datos.Select(a => new { a.Data, a.c }).Distinct().Select(a => new object[] { a.Data, datos.Where(b => b.Data == a.Data && b.c == a.c).Select(b => b.ri).ToArray(), a.c }).ToList());

            GC.Collect();

            DataSet objTmp = obj.Clone();
            // Row order in objTmp must match the indexes stored in ri. It does, because the first
            // image column present lists every row in order. Distinct keeps first occurrences, so
            // the sentinel's repeat of row 0 is dropped.
            datos.Select(a => a.r).Distinct().ToList().ForEach(r => objTmp.Tables[0].Rows.Add(r.ItemArray));

            object[] paquete = this.Serializar(objTmp);

            // Four-item package: [uncompressed length, encrypted rows, true, image package].
            // Deserializar reads item 3 to put the images back.
            return new object[] { paquete[0], paquete[1], true, imgEncriptado };
        }
                
        /// <summary>
        /// Reverses Serializar: decrypt, gunzip into a buffer of the recorded size, then
        /// BinaryFormatter. Errors are wrapped in FaultException with the deserialization code.
        /// </summary>
        public T Deserializar<T>(object[] paquete)
        {
            try
            {
                BinaryFormatter binF = new BinaryFormatter();

                string textoDesencriptado = Drarara.Seguridad.Encripta.DesEncriptar(paquete[1].ToString());

                {
                    // paquete[0] must be a boxed int, because unboxing any other numeric type
                    // throws. The buffer is preallocated to exactly that length and handed to the
                    // decompressor by ref.
                    byte[] buffer = new byte[(int)paquete[0]];
                    byte[] bzipBytes = buffer;
                    Drarara.Compresor.GZip.IniciarDesCompresion(Convert.FromBase64String(textoDesencriptado), ref bzipBytes);

                    buffer = bzipBytes;

                    using (MemoryStream binMS = new MemoryStream(buffer))
                    {                        
                        T res = (T)binF.Deserialize(binMS);

                        // Images are restored only for a DataSet with at least one table and an
                        // image column, and only when the package carries an image part. Two-item
                        // packages skip this step.
                        if (res is DataSet && (res as DataSet).Tables.Count > 0
                            && NombreCamposImg.Select(a => (res as DataSet).Tables[0].Columns.Contains(a)).Contains(true) && paquete.Length > 2 && paquete[3] != null)
                        {
                            this.DeserializarImg(res as DataSet, paquete);
                        }

                        return res;
                    }
                }
            }
            catch(OutOfMemoryException ex)
            {
                throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionDeserializacion, ex), "La consulta realizada excede la capacidad del equipo. Debe aplicar filtros para minimizarla.");
            }
            catch (Exception ex)
            {
                // The message carries the full exception text as well as the wrapped exception.
                throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionDeserializacion, ex), "Excepción WCF en Deserializar()" + ex);
            }
        }

        /// <summary>
        /// Counterpart of SerializarAStr: Base64, then gunzip, then BinaryFormatter, with no
        /// decryption step.
        /// </summary>
        public T DeserializarStr<T>(string paquete)
        {
            try
            {
                BinaryFormatter binF = new BinaryFormatter();

                {
                    byte[] buffer = Convert.FromBase64String(paquete);
                    // Takes the size from the last four bytes of the data. A gzip footer stores
                    // the uncompressed length there, modulo 2^32, in little-endian order. This
                    // requires the compressed stream to end with that footer.
                    byte[] bzipBytes = new byte[BitConverter.ToInt32(buffer, buffer.Length - 4)];
                    Drarara.Compresor.GZip.IniciarDesCompresion(Convert.FromBase64String(paquete), ref bzipBytes);

                    buffer = bzipBytes;

                    using (MemoryStream binMS = new MemoryStream(buffer))
                    {
                        T res = (T)binF.Deserialize(binMS);
                                                
                        return res;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionDeserializacion, ex), "Excepción WCF en Deserializar()" + ex);
            }
        }

        private void DeserializarImg(DataSet res, object[] paquete)
        {
            // Any failure is ignored. Columns not yet restored keep the empty byte arrays written
            // during serialization.
            try
            {
                // paquete[3] is itself a two-item package holding the list built by SerializarImg.
                List<object[]> infoImg = this.Deserializar<List<object[]>>((object[])paquete[3]);
                foreach (var item in NombreCamposImg)
                {
                    if (!res.Tables[0].Columns.Contains(item))
                        continue;

                    // Entries with fewer than three items carry no column and are applied to every
                    // image column; the others apply only to their own column. Null data restores
                    // DBNull, and the sentinel with a null column is never applied.
                    infoImg.Where(a => a.Length < 3 || item.Equals(a[2])).ToList().ForEach(a => ((int[])a[1]).ToList().ForEach(b => res.Tables[0].Rows[b][item] = (a[0] != null ? Convert.FromBase64String((string)a[0]) : DBNull.Value)));
                }
            }
            catch
            {
            }
        }

        public object Deserializar(object[] paquete)
        {
            return this.Deserializar<object>(paquete);
        }

        /// <summary>
        /// Indica si el rango especificado por parámetro es válido.
        /// </summary>
        /// <param name="sRangoDesde">Primer valor de los dos que conforman el rango.</param>
        /// <param name="sRangoHasta">Segundo valor de los dos que conforman el rango.</param>
        /// <returns>Bool indicando si el rango es bueno o no.</returns>
        public static bool RangoValido(string sRangoDesde, string sRangoHasta)
        {
            bool bRes = false;

            // Both bounds must be non-empty, otherwise the range is invalid. The comparison uses
            // culture-sensitive string order, not numeric order. For example, ("9", "10") is
            // invalid because "10" sorts before "9". Equal bounds are valid.
            if (!string.IsNullOrEmpty(sRangoDesde) && !string.IsNullOrEmpty(sRangoHasta))
            {
                //Hasta de sufrir cualquier cambio, debe chequear requerimiento 9401202559.
                bRes = (sRangoHasta.CompareTo(sRangoDesde) >= 0);
            }

            return bRes;
        }

        /// <summary>
        /// Retorna la fecha pasada por parámetro de forma aceptable por SQL.
        /// </summary>
        /// <param name="dtfecha">Fecha en formato DateTime.</param>
        /// <returns>Fecha en formato de texto apropiato para sql.</returns>
        public static string ObtenerFechaSql(DateTime dtfecha)
        {
            int dia = dtfecha.Day;
            int mes = dtfecha.Month;
            int año = dtfecha.Year;            

            // Style 103 reads day-month-year, so the text does not depend on the server's date
            // format setting. Day 5 of month 3 gives '5-3-' plus the year. The time of day is
            // dropped.
            return "CONVERT(DATETIME,'" + dia + "-" + mes + "-" + año + "',103)";
        }

        /// <summary>
        /// Obtiene a partir de valores de propiedades de un objeto todos los campos que conforman la primary key de ese objeto.
        /// </summary>
        /// <param name="ObjetoBO">Objeto BO correspondiente a una tabla en el modelo lógico.</param>
        /// <returns>String que describe un WHERE para una sentencia SQL (primary key de la tabla).</returns>
        public static string ArmarCodigoPk(object ObjetoBO)
        {
            StringBuilder sb = new StringBuilder(string.Empty);
            Type predicate = ObjetoBO.GetType();
            PropertyInfo[] properties = predicate.GetProperties();
            foreach (PropertyInfo propInfo in properties)
            {
                Attribute[] atributes = Attribute.GetCustomAttributes(propInfo);
                foreach (Attribute atribute in atributes)
                {
                    if (atribute is DatabaseColumnAttribute)
                    {
                        DatabaseColumnAttribute atr = (DatabaseColumnAttribute)atribute;
                        // Only the first matching attribute of each property counts, and only for
                        // key columns whose CRUD flags include Actualizar. Output is
                        // "column=value" pairs separated by commas, e.g. "id=5,suc=2". Values are
                        // trimmed and not quoted, and a null value gives "column=". Property order
                        // comes from GetProperties.
                        if (atr.IsPk && (atr.CRUD & Actualizar) == Actualizar)
                        {
                            sb.Append(atr.ColumnName.ToLower() + "=");
                            object obj = ObjetoBO;
                            string tmp = Convert.ToString(propInfo.GetValue(obj, null));
                            sb.Append(tmp.Trim());
                            sb.Append(",");
                            break;
                        }
                    }
                }
            }
            // Drops the trailing comma. An object with no matching key columns yields an empty
            // string.
            if (sb.Length > 0)
                sb.Remove(sb.Length - 1, 1);

            return sb.ToString();
        }

        #region FechaServidor
        private static DateTime fechaServidor = DateTime.MinValue;
        private static DateTime fechaObtencionSync = DateTime.MinValue;
        
        public static Func<DateTime> FuncObtFechaServ
        {
            set { funcObtFechaServ = value; }
        }
        public static DateTime FechaServidor
        {
            get
            {
                // Refreshes when no value was ever obtained, after 10 minutes, or when the local
                // clock is now earlier than the last sync. A source that returns MinValue leaves
                // the cache empty, so every read retries.
                if (fechaServidor == DateTime.MinValue || fechaObtencionSync.AddMinutes(10) < DateTime.Now || fechaObtencionSync > DateTime.Now)
                {
                    if (contadorRec == 0)
                    {
                        contadorRec++;
                        fechaServidor = funcObtFechaServ();
                        fechaObtencionSync = DateTime.Now;
                        contadorRec--;
                    }
                }

                // Server time plus the local time elapsed since the sync. Example: server 10:00:00
                // is read at local 09:58:00; at local 10:03:00 this returns 10:05:00.
                return fechaServidor.Add(DateTime.Now - fechaObtencionSync);
            }

        }
        #endregion

        #region Funcionalidad
        /// <summary>
        /// Starts from the FuncionalidadPantalla defaults and turns options off for the listed
        /// screen codes; any other code gets the defaults unchanged. The method is virtual, so a
        /// derived class can override the mapping.
        /// </summary>
        public virtual FuncionalidadPantalla ObtenerFuncionalidadPantalla(int pPantalla)
        {
            FuncionalidadPantalla retorno = new FuncionalidadPantalla();
            switch (pPantalla)
            {
                //1 - Pantalla ABML Clientes
                //2 - Pantalla Detalle Cobro
                //3 - Pantalla Detalle Cobro
                //4 - Pantalla ABML Cuentas
                //5 - Pantalla Servicios No Facturados
                //6 - Reporte Resumen Cuenta
                //7 - Reporte Extracto Operaciones
                //8 - Gestion Cobranza
                //9 - Reporte Extracto Operaciones
                //10 - Reporte Servicios Pendientes Iva
                //11 - Reporte Comprobantes Venta
                //12 - ABM Alicuotas
                //13 - ABML Clientes 
                //14 - ABM Provincias
                //15 - ABM Categorias
                //16 - Facturacion
                //17 - Facturacion Virtual
                //18 - ABM Mercaderia
                //19 - Asientos Diarios
                //20 - Asientos Diarios
                //21 - Informe Auxiliar subdiario venta
                //22 - ABM Categoria Mercaderia
                //23 - Clientes x Mercaderia
                //24 - Informe listado mercadería
                //25 - Informe Auxiliar subdiario Web
                //26 - Informe Auxiliar Despacho Pedidos
                //27 - Informe Auxiliar Notas de Pedido
                //28 - Informe Auxiliar Recibos
                //29 - Informe Auxiliar Seguros Recibidos
                //30 - Informe Auxiliar Seguros Emitidos
                //31 - Informe Auxiliar Viajes Emitidos
                //32 - Lista de Precios
                //33 - Actualiza Costos 
                //34 - Consulta de Stock
                //35 - Reporte Comprobantes Venta Analitico
                //36 - Reporte Comprobantes Venta Totales Iva
                //37 - ABML Configuracion IVA Adicional
                //38 - ABM LOTE
                //39 - Configuración de stock
                //40 - Mantenimiento de Ventas
                //41 - Carga de Parámetros
                //42 - Parametro Clientes
                //43 - Parametro Recibos
                //44 - Parametro Notas de Pedido
                //45 - Parametro Cuentas
                //46 - Configuración TGW
                //47 - Post Upgrade
                //48 - Ganancias Impositivas - Legajo
                //49 - ABML Conceptos Ganancias Impositivas
                //50 - ABM Feriados
                //51 - Calculo Costo Diferencia
                //52 - Sueldos
                //53 - ABM Tarjeta Credito/Debito
                //54 - Infomacion Clientes
                //55 - ABM Taller
                //56 - Informe Servicios de Taller
                //57 - ABM Tecnico
                //58 - Reporte Servicios de Taller segun Tecnicos
                //59 - ABM EPS
                //60 - Autenticacion
                //61 - Informe Auxiliar Cajas Recibos
                //62 - ABM Licenciamiento
                //63 - Consulta Resultado Trabajo sin Finalizar
                //64 - ABM Datos Generales
                //65 - Reorganizador de Tablas
                //66 - Mantenimiento
                //67 - Reporte cuenta corriente
                //68 - Reporte de Reentegro
                //69 - NC/ND contable por cliente
                //70 - Calculo Costo Promedio
                //71 - ABM Condicion Iva
                //72 - Control Stock
                //73 - Costos Pactados
                //74 - Costos Pactados Actualizacion
                //75 - ABML Sucursal Clientes
                //76 - Licencias por empleado
                //77 - ABML Proveedores
                //78 - ABM Vendedor
                //79 - ABM Clases de Comprobantes Contables
                //80 - Ctrl Fisico Stock
                //81 - Asientos Compra
                //82 - Informe de Loteo de stock por sucursal
                //83 - Viaticos
                //84 - ActualizadorGeneral
                //85 - Reporte Auxiliar de Cajas
                //86 - Asientos de Cierre
                //87 - Inventario Fisico
                //88 - Aplicación Pagos
                //89 - Ingreso de cheques de terceros
                //90 - ExportarDatosGenericos
                //91 - ImportarDatosGenericos
                //92 - Plan de Cuentas
                //93 - ABM Ingresos Brutos Operativos y Alternativos
                //94 - Presupuestos
                //95 - Diferencias Cambios Ordenes de Pago
                //96 - Revaluacion y Valuaciones
                //97 - Reorganizador Registrador de Comprobantes
                //98 - Inventario Fisico - Medidor de Estado
                //99 - Aplicación Items
                //100 - Reporte Registro de Ventas de Cuentas
                //101 - Reporte Detalle de Ventas de Cuentas
                //102 - Reporte Informe de Ventas
                //103 - Reporte Estadistico de Partidas
                //105 - Vencidos y no Vencidos de Cuentas a Cobrar
                //106 - Vencidos y no Vencidos de Cuentas a Pagar
                //107 - LibroDiario
                //108 - Cotizaciones de Divisas     
                //110 - Consulta de Cliente
                //111 - Consulta Mercaderia
                //112 - Consulta Item
                //113 - Estado de Cuenta cliente
                //114 - Estado de Cuenta Item
                //115 - Estado de Cuenta Proveedor
                //116 - Estado de Cuenta Item
                //117 - Stock Valorizado
                //118 - Cierre de Compras
                //119 - ABML Permisos
                //120 - Verificar Diferencias
                //121 - Asociar Cuentas Contables con Formaciones Analiticas
                //122 - Gestionar Acciones Negocios
                //123 - Gestionar Areas
                //124 - Gestionar Trabajos y Tareas
                //125 - Iniciar/Finalizar TDD
                //126 - Mantenimiento y Recuperación de Fuentes
                //127 - CanalesParticipacionAreaNegocios
                //128 - Comprobantes en Proceso
                //129 - Cobranzas de Seguros
                //130 - Inventario Fisico
                //131 - Comisiones de Cobradores
                //132 - Administracion de Conceptos de Aplicacion Masiva
                //133 - Respaldar Datos
                //134 - Re-Novar
                //135 - Contabilizacion de Conceptos de Aplicacion Masiva
                //137 - Cantidad de Pendientes por Tarea
                //138 - Información de Proveedores
                //139 - Consulta Stock en Depositos
                //140 - MotorEstadistico
                //141 - Mantenimiento de Alertas
                //142 - Netting Clientes
                //143 - Balance
                //144 - ABML Perfil
                //145 - ParametroProveedor
                //146 - Formas de Pago
                //147 - ABM Recibos
                //148 - Consolidacion Balance
                //149 - Ramo
                //150 - Relaciones
                //151 - Reorganizador Analitico
                //153 - Configuracion Bases de Datos
                //154 - Descargar SQLite
                //155 - Asientos no Aprobados
                //156 - ABML Empleados de Infosueldo
                //157 - Licencias
                //158 - Consulta de Preferencias
                //161 - Cierre Cuenta Corriente
                //162 - Ordenes de Pago
                //163 - ABM Eps
                //164 - Configuracion Listados
                //165 - Finalizar TDD
                //166 - TDD Completo
                //167 - Sincronizar Amarras
                //168 - Limpiar Parametros Infosueldo
                //169 - Depositos Bancarios
                //170 - Stock Resguardo
                //171 - Recepcion I Calidad Proveedor
                //172 - Gestion Recepcion
                //173 - Gestion Salida
                //174 - Recepcion Cliente
                //175 - Revalorizar Stock
                //176 - Autorización de Resultado Mecánico
                //177 - Etapa Trabajo
                //178 - Recupero Asientos
                //179 - ABM ExportarTablasInformixAMyS 
                //180 - ABM Estados comprobantes venta,
                //181 - Estados Recibos de Cliente
                case 19:
                case 69:
                case 91:
                case 142:
                case 213:
                    // These codes only lose printing.
                    retorno.Imprimir = false;
                    break;
                case 214:
                    retorno.Imprimir = false;
                    retorno.ExportarRegistro = false;
                    retorno.ProximoCodigo = false;
                    break;
                case 80:
                    retorno.Borrar = false;
                    retorno.Buscar = false;
                    retorno.Primero = false;
                    retorno.Siguiente = false;
                    retorno.Ultimo = false;
                    retorno.Anterior = false;
                    retorno.Nuevo = false;
                    retorno.AgregarRenglon = false;
                    retorno.EliminarRenglon = false;
                    retorno.InfContableReng = false;
                    retorno.Actualizar = false;
                    retorno.Deshacer = false;
                    retorno.ExportarRegistro = false;
                    retorno.ProximoCodigo = false;
                    retorno.InfContable = false;
                    retorno.InfAdmin = false;
                    retorno.InfPuntoVenta = false;
                    retorno.Imprimir = false;
                    break;
                case 122:
                    //Gestionar Acciones Negocios
                    retorno.ProximoCodigo = false;
                    retorno.ExportarRegistro = false;
                    retorno.InfPuntoVenta = false;
                    retorno.Imprimir = false;
                    break;
                case 139:
                    //Consulta Stock en Depositos
                    retorno.Borrar = false;
                    retorno.Buscar = false;
                    retorno.Primero = false;
                    retorno.Siguiente = false;
                    retorno.Ultimo = false;
                    retorno.Anterior = false;
                    retorno.Nuevo = false;
                    retorno.ExportarRegistro = false;
                    retorno.ProximoCodigo = false;
                    // Already true by default; this screen keeps it on.
                    retorno.Actualizar = true;
                    retorno.Imprimir = false;
                    break;
                case 49:
                    //ABML Conceptos Ganancias Impositivas
                    retorno.Borrar = false;
                    retorno.Buscar = false;
                    retorno.Primero = false;
                    retorno.Siguiente = false;
                    retorno.Ultimo = false;
                    retorno.Anterior = false;
                    retorno.Nuevo = false;
                    retorno.AgregarRenglon = false;
                    retorno.EliminarRenglon = false;
                    retorno.InfContableReng = false;
                    retorno.Actualizar = false;
                    retorno.Deshacer = false;
                    retorno.ExportarRegistro = false;
                    retorno.ProximoCodigo = false;
                    retorno.InfContable = false;
                    retorno.InfAdmin = false;
                    retorno.InfPuntoVenta = false;
                    retorno.Imprimir = false;
                    break;
                case 157:
                    retorno.Borrar = false;
                    retorno.Buscar = false;
                    retorno.Primero = false;
                    retorno.Siguiente = false;
                    retorno.Ultimo = false;
                    retorno.Anterior = false;
                    retorno.Nuevo = false;
                    retorno.AgregarRenglon = false;
                    retorno.EliminarRenglon = false;
                    retorno.InfContableReng = false;
                    retorno.Actualizar = false;
                    retorno.Deshacer = false;
                    retorno.ExportarRegistro = false;
                    retorno.ProximoCodigo = false;
                    retorno.InfContable = false;
                    retorno.InfAdmin = false;
                    retorno.InfPuntoVenta = false;
                    retorno.Imprimir = false;
                    break;
                case 119:
                    retorno.Borrar = false;
                    retorno.Buscar = false;
                    retorno.Primero = false;
                    retorno.Siguiente = false;
                    retorno.Ultimo = false;
                    retorno.Anterior = false;
                    retorno.Nuevo = false;
                    retorno.AgregarRenglon = false;
                    retorno.EliminarRenglon = false;
                    retorno.InfContableReng = false;
                    retorno.Actualizar = false;
                    retorno.Deshacer = false;
                    retorno.ExportarRegistro = false;
                    retorno.ProximoCodigo = false;
                    retorno.InfContable = false;
                    retorno.InfAdmin = false;
                    retorno.InfPuntoVenta = false;
                    retorno.Imprimir = false;
                    break;
                // Screen 22 and codes 269 to 298 set every option explicitly. Navigation, new,
                // delete, save, undo and next code are on; rows, reports, export and printing are
                // off.
                case 22:
                case 269:
                case 270:
                case 271:
                case 272:
                case 273:
                case 274:
                case 275:
                case 276:
                case 277:
                case 278:
                case 279:
                case 280:
                case 281:
                case 282:
                case 283:
                case 284:
                case 285:
                case 286:
                case 287:
                case 288:
                case 289:
                case 290:
                case 291:
                case 292:
                case 293:
                case 294:
                case 295:
                case 296:
                case 297:
                case 298:
                    retorno.Borrar = true;
                    retorno.Buscar = true;
                    retorno.Primero = true;
                    retorno.Siguiente = true;
                    retorno.Ultimo = true;
                    retorno.Anterior = true;
                    retorno.Nuevo = true;
                    retorno.AgregarRenglon = false;
                    retorno.EliminarRenglon = false;
                    retorno.InfContableReng = false;
                    retorno.Actualizar = true;
                    retorno.Deshacer = true;
                    retorno.ExportarRegistro = false;
                    retorno.ProximoCodigo = true;
                    retorno.InfContable = false;
                    retorno.InfAdmin = false;
                    retorno.InfPuntoVenta = false;
                    retorno.Imprimir = false;
                    break;
                default: break;
            }
            return retorno;
        }

        public class FuncionalidadPantalla
        {
            public bool Primero { get; set; }
            public bool Ultimo { get; set; }
            public bool Siguiente { get; set; }
            public bool Anterior { get; set; }
            public bool Buscar { get; set; }
            public bool Nuevo { get; set; }
            public bool Borrar { get; set; }
            public bool Actualizar { get; set; }
            public bool Imprimir { get; set; }
            public bool ProximoCodigo { get; set; }
            public bool ExportarRegistro { get; set; }
            public bool AgregarRenglon { get; set; }
            public bool EliminarRenglon { get; set; }
            public bool Deshacer { get; set; }
            public bool InfContable { get; set; }
            public bool InfContableReng { get; set; }
            public bool InfAdmin { get; set; }
            public bool InfPuntoVenta { get; set; }
            /// <summary>
            /// AgregarRenglon, EliminarRenglon, InfContable, InfContableReng and InfAdmin are not
            /// set here, so they stay false unless a screen case sets them.
            /// </summary>
            public FuncionalidadPantalla()
            {
                Primero = true;
                Anterior = true;
                Ultimo = true;
                Siguiente = true;
                Buscar = true;
                Nuevo = true;
                Borrar = true;
                Actualizar = true;
                Imprimir = true;
                ProximoCodigo = true;
                ExportarRegistro = true;
                Deshacer = true;
                InfPuntoVenta = false;
            }
        }
        #endregion
    }
}
