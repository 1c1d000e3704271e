/*
 * Compiles generated rule code at run time and builds the C# source text for integration rules.
 * Two lazily created static instances exist, each guarded by its own lock. Instancia returns one
 * that compiles the shared assembly if none is held yet. CompiladorBO holds another, built without
 * compiling, which GenerarReglaIntegracionCliente reuses for every rule request. The overrides
 * return the assembly references from configuration and extra compiler options.
 * GenerarEstructuraReglasIntegracion turns a DataSet's tables into nested classes that wrap the
 * rule text.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.CodeDom.Compiler;
using Drarara.Base.BusinessObjects;
using System.Windows.Forms;
using System.IO;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    public class CompiladorCliente : Compilador
    {       
        #region Atributos

        /// <summary>
        /// Instance returned by Instancia, created under _bloqueoInstancia.
        /// </summary>
        private static CompiladorCliente _compiladorCliente;
        private static object _bloqueoInstancia = new object();
        /// <summary>
        /// Separate lock used only for the CompiladorBO instance.
        /// </summary>
        private static readonly Object BloquearLlamadaConstructor = new object();
        #endregion

        #region Propieades

        private String RutaArchivos
        {
            // Folder named Traductores under the application base directory.
            get { return AppDomain.CurrentDomain.BaseDirectory + "Traductores"; }
        }
        #endregion

        #region Metodos

        /// <summary>
        ///     Returna la instancia unica para la DLL, incializando los objetos necesarios para la traduccion de XML
        /// </summary>
        /// <returns> una unica instancia de esta DLL</returns>
        public static CompiladorCliente Instancia()
        {            
            // An empty array, so the first call compiles with no generated files. Later calls pass
            // it too, but it is ignored once the instance exists.
            string[] archivosGenerados = new string[] { };

            lock (_bloqueoInstancia)
            {
                // Checked inside the lock, so concurrent first calls create only one instance.
                if (Equals(_compiladorCliente, null))
                {
                    _compiladorCliente = new CompiladorCliente(archivosGenerados);
                }
                return _compiladorCliente;
            }
        }
        /// <summary>
        /// Compiled assembly shared by all instances. It is volatile so a write from one thread is
        /// visible to reads on others.
        /// </summary>
        private static volatile Assembly _nameSpaceCompilado;

        private static CompiladorCliente _compiladorbo;

        private static CompiladorCliente CompiladorBO
        {
            get 
            {
                lock (BloquearLlamadaConstructor)               
                {
                    if (Equals(_compiladorbo, null))
                    {
                        _compiladorbo = new CompiladorCliente();
                    }
                    return _compiladorbo;
                }                
            }
        }
        /// <summary>
        /// CONSTRUCTOR QUE SIMPLEMENTE COMPILA LOS ARCHIVOS GENERADOS POR LA OBserbavleCollecton
        /// </summary>
        /// <param name="archivosTraductores"></param>
        private CompiladorCliente(String[] archivosTraductores)
        {
            // Compiles only when no assembly is held yet, so a later instance built this way
            // reuses the first result.
            if (Equals(_nameSpaceCompilado, null))
                _nameSpaceCompilado = GenerarAsembly(archivosTraductores);
        }
        /// <summary>
        /// CONSTRCUYENTE DEL FORMATO CORRIDO DE LAS REGLAS DE INTEGRACION
        /// </summary>
        private CompiladorCliente()
        {            
        }        

        public static Drarara.Base.BusinessObjects.AuxiliarBaseBO.DatosCompilador GenerarReglaIntegracionCliente(DataTable dtReglas, List<DataSet> listSchema, string pClase, string pPkConcepto,bool isEditor ,IDrararaTokenBO token)
        {
            // Works on the one shared CompiladorBO instance: it builds the rule, then sets the
            // token. The returned DatosCompilador takes the parameters and the rule class text as
            // they stand after this call.
            CompiladorBO.GenerarReglaIntegra(dtReglas,listSchema,pClase,pPkConcepto,isEditor);
            CompiladorBO.ObjDrararaToken = token;
            return new AuxiliarBaseBO.DatosCompilador(CompiladorBO.CompiladorParametros, CompiladorBO.ClaseReglaIntegracion.ToString());
        }

        protected override string[] Referencias
        {
            get
            {
                // Splits the ReferenciasAssembliesTraductor app setting on ';' and drops empty
                // parts, so "a.dll;;b.dll;" gives two references. If the key is absent, Get
                // returns null and Split throws.
                return System.Configuration.ConfigurationManager.AppSettings.Get("ReferenciasAssembliesTraductor").Split(
                    new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        /// <summary>
        /// Assigning CompilerOptions replaces any options already on the parameters rather than
        /// adding to them.
        /// </summary>
        protected override void CargarParametrosAdicionales(ref CompilerParameters compiladorParametros)
        {
            // Adds a reference to Drarara.Administrativo.Objeto.Usuario.dll from the base
            // directory, so the generated rules can use its types.
            compiladorParametros.CompilerOptions = string.Format("/reference:\"{0}\"", AppDomain.CurrentDomain.BaseDirectory + "\\" + "Drarara.Administrativo.Objeto.Usuario.dll");
        }        
        #endregion

        #region GenerarClasesPorRegla

     
        /// <summary>
        /// The first table becomes a class deriving from ReglaIntegracionBase, written after the
        /// usings. Each later table opens a public static class nested inside the one before, since
        /// no class brace closes until the end. For tables A, B and C, C is innermost and gets the
        /// rule text and its own closing brace; the final loop then adds two braces to close B and
        /// A. An empty DataSet gives an empty string.
        /// </summary>
        public static string GenerarEstructuraReglasIntegracion(DataSet ds, string usings,string regla)
        {
            StringWriter stringWriter = new StringWriter();

            // Counts down and reaches 0 at the last table, the only one that gets the rule text.
            int cantidadPublicidad = ds.Tables.Count - 1;
            foreach (DataTable tb in ds.Tables)
            {
                // True only on the first pass. WriteLine always adds a line break, so the writer
                // is non-empty after the first table even when usings is empty.
                if (string.IsNullOrEmpty(stringWriter.ToString()))
                {
                    stringWriter.WriteLine(usings);
                    stringWriter.WriteLine("class " + tb.TableName + " : ReglaIntegracionBase");
                }
                else
                    stringWriter.WriteLine("public static class " + tb.TableName);

                stringWriter.WriteLine("{");
                stringWriter.WriteLine("static " + tb.TableName + "(){}");
                stringWriter.WriteLine("public static void InicializarValores(DataRow dr)");
                stringWriter.WriteLine("{");
                // Each generated class fills its struct's static properties from a DataRow by
                // passing the struct's properties to AsignarValores.
                stringWriter.WriteLine("PropertyInfo[] props = typeof(" + tb.TableName + "Struct).GetProperties();");
                stringWriter.WriteLine("AsignarValores<" + tb.TableName + "Struct>(dr, props);");
                stringWriter.WriteLine("}");
                // The struct's trailing comment is the document type name, looked up in
                // ContabilizacionBO.TiposDocumentos by table name.
                stringWriter.WriteLine("private struct " + tb.TableName + "Struct //" + ContabilizacionBO.TiposDocumentos[tb.TableName].Nombre);
                stringWriter.WriteLine("{");
                foreach (DataColumn col in tb.Columns)
                {
                    // A column whose name starts with dis_cen (case-sensitive) gets the ObjDisCen
                    // type. Other columns use the full CLR type name, so a string column becomes
                    // System.String.
                    stringWriter.WriteLine("public static " + (col.ColumnName.StartsWith("dis_cen") ? "ObjDisCen" : col.DataType.ToString()) + " " + col.ColumnName + "{ get; set; }");
                }
                stringWriter.WriteLine("}");
                if (cantidadPublicidad == 0)
                {
                    stringWriter.WriteLine(regla);
                    stringWriter.WriteLine("}");
                }
                cantidadPublicidad -= 1;
            }
            if (ds.Tables.Count > 1)
            {
                // Writes Count - 1 braces, one for each class still open. A single table needs
                // none, because its brace was written with the rule.
                for (int i = 1; i <= ds.Tables.Count - 1; ++i)
                {
                    stringWriter.WriteLine("}");
                }
            }
            return stringWriter.ToString();
        }
        
        #endregion

    }
}
