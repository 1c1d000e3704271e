/*
 * Holds the data rules for digital documents and rotating calendars within the partial class
 * ProfitPlusBOR. Extraer compiles a C# source file from the Extractores folder at run time, finds
 * a class by the request's key and calls that class's static Extraer method with an open SQL
 * connection and the request's parameters. The private Armar methods use DataEstatica to load a
 * document or calendar by key, step to the first, last, next or previous record, and save or
 * delete changed objects. Next and previous fall back to the last and first record when the step
 * throws. Calendar saves and holiday deletion run inside a TransactionScope with a timeout of 1
 * hour 50 minutes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using Drarara.Nomina.Exceptions;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Reflection;
using System.Transactions;

using System.DirectoryServices.AccountManagement;
using System.Configuration;
using System.DirectoryServices;
using System.Web;
using Drarara.Nomina.BusinessObjectRules.BusinessProcessComponent;
using System.IO;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Text;

namespace Drarara.Nomina.BusinessObjectRules
{
    /// <summary>
    /// Clase que contiene las operaciones de los documentos digitales
    /// </summary>
    public static partial class ProfitPlusBOR
    {
        private static Type DefClase = typeof(ProfitPlusBOR);

        /// <summary>
        /// Extrae las entidades desde la Base de datos
        /// </summary>
        /// <returns>Resultado devuelto por el extractor.</returns>
        public static object Extraer(ExtraerDatosBO objExtraerDatosBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // ArchivoExtraer names the source file without its extension. For example, "Nomina"
            // gives Extractores\Nomina.cs under the domain's relative search path.
            string carpetaExtractores = AppDomain.CurrentDomain.RelativeSearchPath + @"\Extractores\";
            string pathArchivoCs = carpetaExtractores + objExtraerDatosBO.ArchivoExtraer + ".cs";
            int i;

            // Both paths are resolved to full form, so a name whose ..\ segments lead outside the
            // folder is rejected in the same way as a missing file.
            string carpetaExtractoresCompleta = Path.GetFullPath(carpetaExtractores);
            if (!Path.GetFullPath(pathArchivoCs).StartsWith(carpetaExtractoresCompleta, StringComparison.OrdinalIgnoreCase)
                || !File.Exists(pathArchivoCs))
            {
                throw new FileNotFoundException("No se encontró el archivo \"" + pathArchivoCs + "\"");
            }

            //Creamos la sentencia en forma de cadena 
            string archivoExtracion = File.ReadAllText(pathArchivoCs, Encoding.Default);
            //Creamos la clase proveedora de C#   
            CSharpCodeProvider provider = new CSharpCodeProvider(new Dictionary<string, string>() { {"CompilerVersion", "v3.5"} });
            //para añadir ciertos parámetros utilizados para la compilación para procesar la sentencia. 


            CompilerParameters cp = new CompilerParameters();

            // Referenced assemblies come only from this app setting, so a missing or empty key
            // stops the method before anything is compiled.
            if (string.IsNullOrEmpty(ConfigurationManager.AppSettings.Get("ReferenciasAssembliesExtraer")))
                throw new NullReferenceException("No existe o esta vacia la llave 'ReferenciasAssembliesExtraer' en el archivo de Configuración del Servidor.");
            // The setting is a semicolon-separated list. For example, "System.dll;
            // System.Data.dll;" yields two entries: the trailing empty piece is dropped and the
            // leading space is trimmed below.
            var Referencias = ConfigurationManager.AppSettings["ReferenciasAssembliesExtraer"].Split(new char[1] { ';' }, StringSplitOptions.RemoveEmptyEntries);


            for (i = 0; i < Referencias.Length; i++)
            {
                Referencias[i] = Referencias[i].Trim();
            }

            cp.ReferencedAssemblies.AddRange(Referencias);
            cp.GenerateExecutable = false;
            // The assembly is built as a library in memory. The call does no caching, so the
            // source is compiled again on every call.
            cp.GenerateInMemory = true;

            CompilerResults cr = provider.CompileAssemblyFromSource(cp, archivoExtracion);

            //Esto puede contener errores de compilación además.   
            if (cr.Errors.HasErrors)
            {
                // Every entry in the compiler's collection, warnings included, is joined one per
                // line after a header that names the source file.
                StringBuilder errores = new StringBuilder();
                errores.Append("Error compilando el archivo de extracción (" + pathArchivoCs + "):");
                for (i = 0; i < cr.Errors.Count; i++)
                {
                    if (i > 0)
                        errores.Append(Environment.NewLine);
                    errores.Append(cr.Errors[i].ErrorText);
                }
                throw new Exception(errores.ToString());
            }

            Assembly assembly = cr.CompiledAssembly;

            // The class must be in the Drarara.Nomina.Extraccion namespace and named by the
            // trimmed Pk_Co_ExtDat, not by the file name.
            Type type = assembly.GetType("Drarara.Nomina.Extraccion." + objExtraerDatosBO.Pk_Co_ExtDat.Trim());
            // The type is looked up from the trimmed Pk_Co_ExtDat, not from ArchivoExtraer, so the
            // file name and the class name can differ.
            if (Equals(type, null))
            {
                throw new NullReferenceException("No se encuentra la clase " + "Drarara.Nomina.Extraccion." + objExtraerDatosBO.Pk_Co_ExtDat.Trim());
            }
            // The method must be public and static, because it is looked up by name alone and
            // invoked with no instance. It must also accept the four arguments passed below.
            MethodInfo mi = type.GetMethod("Extraer");
            if (Equals(mi, null))
            {
                throw new NullReferenceException("No se encuentra el metodo Extraer en la clase");
            }
            // The connection is opened only once the class and method have been found.
            SqlConnection objSqlConnection = DataEstatica.ObtenerSqlConnection(ObjDrararaTokenBO);
            // The extractor receives a connection that is already open.
            objSqlConnection.Open();

            object RetObj = null;
            try
            {
                // The arguments are the connection, the extractor parameters, the generator
                // parameters and SqldatabaseSingletonD.SiniCatalogo, in that order.
                RetObj = mi.Invoke(null, new object[] { objSqlConnection, objExtraerDatosBO.ObtenerParametrosExtractor(), objExtraerDatosBO.ObtenerParametrosGenerador(), SqldatabaseSingletonD.SiniCatalogo });
            }
            catch (Exception ex1)
            {
                objSqlConnection.Close();
                string msg1 = "Error al invocar el método Extraer: " + ex1.Message;
                // Invoke wraps exceptions thrown inside the extractor in a
                // TargetInvocationException, so the extractor's own message is in the inner
                // exception and is appended here.
                if (ex1.InnerException != null)
                    msg1 += Environment.NewLine + ex1.InnerException.Message;
                throw new Exception(msg1);
            }
            finally
            {
                // This block runs on both success and failure, disposing the provider and deleting
                // the temporary files left by compilation.
                provider.Dispose();
                cp.TempFiles.Delete();
                cr.TempFiles.Delete();
            }



            // After a successful call the connection is closed here.
            if (!Equals(objSqlConnection, null))
            {
                // The extractor may already have closed the connection, so Close is called only
                // while it is still open.
                if (objSqlConnection.State == ConnectionState.Open)
                    objSqlConnection.Close();
            }
            // Whatever the extractor returned is passed back unchanged, including null.
            return RetObj;
        }

        private static DocumentoDigitalBO ArmarObtenerObjeto(PK_DocumentoDigitalBO objPk_DocumentoDigitalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DocumentoDigitalBO objDocumentoDigitalBO = DataEstatica.ObtenerObjeto<PK_DocumentoDigitalBO, DocumentoDigitalBO>(objPk_DocumentoDigitalBO, ObjDrararaTokenBO);
            return objDocumentoDigitalBO;
        }
        private static DocumentoDigitalBO ArmarObtenerPrimero(PK_DocumentoDigitalBO objPk_DocumentoDigitalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            
                // ObtenerGenerico with the ObtenerPrimero mode resolves the key of the first
                // record, and ObtenerObjeto then loads that record. The reassignment changes only
                // this method's local reference.
                objPk_DocumentoDigitalBO = DataEstatica.ObtenerGenerico<PK_DocumentoDigitalBO, DocumentoDigitalBO, PK_DocumentoDigitalBO>(objPk_DocumentoDigitalBO, Convert.ToInt32(GeneralBO.BusquedaTabla.ObtenerPrimero), ObjDrararaTokenBO);
           
                DocumentoDigitalBO objDocumentoDigitalBO = DataEstatica.ObtenerObjeto<PK_DocumentoDigitalBO, DocumentoDigitalBO>(objPk_DocumentoDigitalBO, ObjDrararaTokenBO);
            
            return objDocumentoDigitalBO;
        }
        private static DocumentoDigitalBO ArmarObtenerUltimo(PK_DocumentoDigitalBO objPk_DocumentoDigitalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Same two-step pattern as ArmarObtenerPrimero, using the ObtenerUltimo mode.
            objPk_DocumentoDigitalBO = DataEstatica.ObtenerGenerico<PK_DocumentoDigitalBO, DocumentoDigitalBO, PK_DocumentoDigitalBO>(objPk_DocumentoDigitalBO, Convert.ToInt32(GeneralBO.BusquedaTabla.ObtenerUltimo), ObjDrararaTokenBO);
            DocumentoDigitalBO objDocumentoDigitalBO = DataEstatica.ObtenerObjeto<PK_DocumentoDigitalBO, DocumentoDigitalBO>(objPk_DocumentoDigitalBO, ObjDrararaTokenBO);
            return objDocumentoDigitalBO;
        }
        private static DocumentoDigitalBO ArmarObtenerSiguiente(PK_DocumentoDigitalBO objPk_DocumentoDigitalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Any exception, whether from the key step or the load, is answered with the last
            // record. A failed step forward therefore lands on the end of the table.
            try
            {
                objPk_DocumentoDigitalBO = DataEstatica.ObtenerGenerico<PK_DocumentoDigitalBO, DocumentoDigitalBO, PK_DocumentoDigitalBO>(objPk_DocumentoDigitalBO, Convert.ToInt32(GeneralBO.BusquedaTabla.ObtenerSiguiente), ObjDrararaTokenBO);
                DocumentoDigitalBO objDocumentoDigitalBO = DataEstatica.ObtenerObjeto<PK_DocumentoDigitalBO, DocumentoDigitalBO>(objPk_DocumentoDigitalBO, ObjDrararaTokenBO);
                return objDocumentoDigitalBO;
            }
            catch (Exception)
            {
                return ArmarObtenerUltimo(objPk_DocumentoDigitalBO, ObjDrararaTokenBO);
            }
        }
        private static DocumentoDigitalBO ArmarObtenerAnterior(PK_DocumentoDigitalBO objPk_DocumentoDigitalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Any exception here is answered with the first record, mirroring
            // ArmarObtenerSiguiente.
            try
            {
                objPk_DocumentoDigitalBO = DataEstatica.ObtenerGenerico<PK_DocumentoDigitalBO, DocumentoDigitalBO, PK_DocumentoDigitalBO>(objPk_DocumentoDigitalBO, Convert.ToInt32(GeneralBO.BusquedaTabla.ObtenerAnterior), ObjDrararaTokenBO);
                DocumentoDigitalBO objDocumentoDigitalBO = DataEstatica.ObtenerObjeto<PK_DocumentoDigitalBO, DocumentoDigitalBO>(objPk_DocumentoDigitalBO, ObjDrararaTokenBO);
                return objDocumentoDigitalBO;
            }
            catch (Exception)
            {
                return ArmarObtenerPrimero(objPk_DocumentoDigitalBO, ObjDrararaTokenBO);
            }
        }
        private static DataBaseBO ArmarActualizar(DocumentoDigitalBO objDocumentoDigitalBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var dbBO = new DataBaseBO();
            // An Eliminado object is deleted by a key built from its Original property and returns
            // an empty DataBaseBO. Any other state is saved, and Salvar fills dbBO by reference.
            if (objDocumentoDigitalBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_DocumentoDigitalBO, DocumentoDigitalBO>(new PK_DocumentoDigitalBO(objDocumentoDigitalBO.Original), ObjDrararaTokenBO);
                return dbBO;
            }
            DataEstatica.Salvar<DocumentoDigitalBO>(objDocumentoDigitalBO, ObjDrararaTokenBO, ref dbBO, true);
            return dbBO;
        }


        public static DataSet ObtenerDocumentosConFiltros(string Cod_emp_d, string Cod_emp_h, string Co_tipo_doc_d, string Co_tipo_doc_h, string Co_doc_dig_d, string Co_doc_dig_h, bool HeaderRep, DrararaTokenBO drararaTokenBO)
        {
            SqlConnection con = DataEstatica.ObtenerSqlConnection(drararaTokenBO);

            SqlCommand command = new SqlCommand();
            //nombre del procedimiento almacenado
            command.CommandText = "RepDocumentoDigital";
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = con;
            //agregando parametros
            command.Parameters.Add("@sCod_emp_d", Cod_emp_d);
            command.Parameters.Add("@sCod_emp_h", Cod_emp_h);
            command.Parameters.Add("@sCo_tipo_doc_d", Co_tipo_doc_d);
            command.Parameters.Add("@sCo_tipo_doc_h", Co_tipo_doc_h);
            command.Parameters.Add("@sCo_doc_dig_d", Co_doc_dig_d);
            command.Parameters.Add("@sCo_doc_dig_h", Co_doc_dig_h);
            command.Parameters.Add("@bHeaderRep", HeaderRep);

            SqlDataAdapter adapter = new SqlDataAdapter(command);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet);

            return dataSet;
        }

        private static DataBaseBO ArmarActualizar(CalendarioRotativoBO objCalendarioRotativoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var dbBO = new DataBaseBO();
            // The header and all child saves share one transaction. If any save throws, the scope
            // is disposed without Complete and every change rolls back.
            using (var scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                // An Eliminado header is not saved here, but its date and worker lists are still
                // walked below.
                if (objCalendarioRotativoBO.Estado != GeneralBO.Estado.Eliminado)
                    DataEstatica.Salvar(objCalendarioRotativoBO, ObjDrararaTokenBO, ref dbBO, false);

                // Child rows left Inicial are unchanged and are skipped.
                foreach (FechaCalendarioRotativoBO objFecha in objCalendarioRotativoBO.Lista_Fechas)
                    if (objFecha.Estado != GeneralBO.Estado.Inicial)
                        ArmarActualizar(objFecha, ObjDrararaTokenBO);

                // As with the dates, only workers whose state has moved from Inicial are passed to
                // their own ArmarActualizar overload.
                foreach (CalendarioTrabajadorBO objCalTrab in objCalendarioRotativoBO.Trabajadores)
                    if (objCalTrab.Estado != GeneralBO.Estado.Inicial)
                        ArmarActualizar(objCalTrab, ObjDrararaTokenBO);

                // The work is committed only when this point is reached after every child save.
                scope.Complete();
            }

            return dbBO;
        }

        private static CalendarioRotativoBO ArmarObtenerObjeto(PK_CalendarioRotativoBO objPk_CalendarioRotativoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Mes and Anho are copied from the key onto the loaded calendar before
            // ObtenerListasDelObjeto, so the list load receives an object with both fields set.
            CalendarioRotativoBO objCalendarioRotativoBO = DataEstatica.ObtenerObjeto<PK_CalendarioRotativoBO, CalendarioRotativoBO>(objPk_CalendarioRotativoBO, ObjDrararaTokenBO);
            objCalendarioRotativoBO.Mes = objPk_CalendarioRotativoBO.Mes;
            objCalendarioRotativoBO.Anho = objPk_CalendarioRotativoBO.Anho;
            objCalendarioRotativoBO = DataEstatica.ObtenerListasDelObjeto<CalendarioRotativoBO>(objCalendarioRotativoBO, ObjDrararaTokenBO);
            // The reset calls and AsignarAListaPkPadre run only when the list load returned an
            // object. Otherwise null is returned to the caller.
            if (objCalendarioRotativoBO != null)
            {
                objCalendarioRotativoBO.ReiniciarObjetoViejo();
                objCalendarioRotativoBO.ReiniciarObjetoViejoLista();
                objCalendarioRotativoBO.AsignarAListaPkPadre();
            }
            return objCalendarioRotativoBO;
        }
        public static Boolean EliminarFeriadosImportados(CalendarioRotativoBO objCalendarioFijoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                GenericoBO objGenericoBO = new GenericoBO();
                objGenericoBO.TokenActual = ObjDrararaTokenBO;
                // Runs pEliminarFeriadosCalendarioLaboral for this calendar's Pk_Co_Calen with the
                // table name snren_cr. The returned DataSet is not used.
                objGenericoBO.EjecutarSpDataSet("pEliminarFeriadosCalendarioLaboral", new ParametroSql("@sCo_Calen", objCalendarioFijoBO.Pk_Co_Calen), new ParametroSql("@sTabla", "snren_cr"));
                scope.Complete();
            }
            // True is returned whenever no exception was thrown. A failure surfaces as an
            // exception, not as false.
            return true;
        }

        private static Boolean EsFeriadoModificadoOEliminado(FeriadoBO feriado)
        {
            // Only the Modificado and Eliminado states count. Every other state returns false.
            return feriado.Estado == GeneralBO.Estado.Modificado || feriado.Estado == GeneralBO.Estado.Eliminado;
        }

        


        private static Boolean EsCampoValoresRenglonModificado(CampoValoresRenglonBO renglon)
        {
            // Only Modificado counts, so Eliminado rows are not reported by this check.
            return renglon.Estado == GeneralBO.Estado.Modificado;
        }

        private static Boolean EsTrabajadorValoresRenglonModificado(TrabajadorValoresRenglonBO renglon)
        {
            return renglon.Estado == GeneralBO.Estado.Modificado;
        }


        /// <summary>
        /// This dictionary is static, so its entries are shared by every caller in the application
        /// domain for the life of the process.
        /// </summary>
        private static Dictionary<string, Drarara.BusinessObject.CuentaContableBO> _Cuentas = new Dictionary<string, Drarara.BusinessObject.CuentaContableBO>();


    }
}
