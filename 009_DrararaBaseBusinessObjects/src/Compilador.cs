/*
 * Turns integration-rule text into a runnable assembly. GenerarReglaIntegra fills the per-instance
 * ClaseReglaIntegracion builder with the generated ReglaIntegracionBase class, the caller's rule
 * class and one class per table of each schema DataSet. Compilar then writes that text to a file,
 * compiles it in memory, clears the builder and stores the assembly in the static
 * DllReglasIntegracion under the current company code, so generation must come before compilation
 * on the same instance. ParsearLibreria moves using directives from rule fragments to the front of
 * the builder. GenerarAsembly separately compiles given source strings against subclass
 * references. One static lock serialises generation, the source file and the dictionary.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Reflection;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Subclasses must supply Referencias for GenerarAsembly and may widen compilation through
    /// CargarParametrosAdicionales and OpcionesCompilador.
    /// </summary>
    public abstract class Compilador
    {
        /// <summary>
        /// Token del Usuario
        /// </summary>
        private Drarara.Base.DefinicionBO.IDrararaTokenBO _objDrararaToken;
        private readonly StringBuilder _claseReglaIntegracion = new StringBuilder();
        /// <summary>
        /// Lives as long as the instance and is reused by every Compilar call; it starts with
        /// mscorlib.dll, and the CompiladorParametros getter adds the rest, checking Contains first
        /// so repeated reads do not duplicate entries.
        /// </summary>
        private CompilerParameters _compiladorparametros = new CompilerParameters(new[] { "mscorlib.dll" });
        private readonly Exception _error;
        /// <summary>
        /// Static, so every instance and subclass shares it: GenerarReglaIntegra holds it while
        /// building text, and Compilar takes it twice, once around the file write and compile and
        /// once around the dictionary update.
        /// </summary>
        private static readonly object BloquearLlamadaCompilador = new object();

        protected Compilador()
        {
        }

        /// <summary>
        /// Used only by the one-argument GenerarAsembly; a null or empty array makes GenerarAsembly
        /// throw before compiling.
        /// </summary>
        protected abstract string[] Referencias { get; }
        /// <summary>
        /// Keyed by company code; a later compilation for the same company replaces the earlier
        /// assembly. Plain Dictionary with no lock of its own; Compilar writes to it inside
        /// BloquearLlamadaCompilador.
        /// </summary>
        private static readonly Dictionary<string, Assembly> DllreglasIntegracion = new Dictionary<string, Assembly>();

        /// <summary>
        /// Returns the shared static dictionary itself, so code that reads or changes it through
        /// this property does so without BloquearLlamadaCompilador.
        /// </summary>
        public static Dictionary<string, Assembly> DllReglasIntegracion
        {
            get { return Compilador.DllreglasIntegracion; }
        }

        /// <summary>
        /// Parametros de compilacion
        /// </summary>
        public CompilerParameters CompiladorParametros
        {
            get
            {
                // Every read of this property runs these checks and then
                // CargarParametrosAdicionales. Compilar reads it seven times per call, so the hook
                // runs seven times and should add a reference only when it is not already present.
                if (!_compiladorparametros.ReferencedAssemblies.Contains("System.dll"))
                    _compiladorparametros.ReferencedAssemblies.Add("System.dll");
                if (!_compiladorparametros.ReferencedAssemblies.Contains("System.Data.dll"))
                    _compiladorparametros.ReferencedAssemblies.Add("System.Data.dll");
                if (!_compiladorparametros.ReferencedAssemblies.Contains("System.Xml.dll"))
                    _compiladorparametros.ReferencedAssemblies.Add("System.Xml.dll");
                if (!_compiladorparametros.ReferencedAssemblies.Contains("System.Core.dll"))
                    _compiladorparametros.ReferencedAssemblies.Add("System.Core.dll");
                if (!_compiladorparametros.ReferencedAssemblies.Contains("WindowsBase.dll"))
                    _compiladorparametros.ReferencedAssemblies.Add("WindowsBase.dll");

                // The parameters object is passed by ref, so an override that assigns a new
                // CompilerParameters replaces the field for every later read.
                CargarParametrosAdicionales(ref _compiladorparametros);
                return _compiladorparametros;
            }
        }

        protected virtual void CargarParametrosAdicionales(ref CompilerParameters compiladorParametros)
        {
        }


        /// <summary>
        /// Objeto que tiene los valores  del token del usuario
        /// </summary>
        public Drarara.Base.DefinicionBO.IDrararaTokenBO ObjDrararaToken
        {
            get { return _objDrararaToken; }
            set { _objDrararaToken = value; }
        }

        /// <summary>
        /// StirngBUilder que corresponde a la Reglaintegracionbase
        /// </summary>
        public StringBuilder ClaseReglaIntegracion
        {
            get { return _claseReglaIntegracion; }
        }

        /// <summary>
        /// Read only by GenerarAsembly; the default empty string leaves CompilerOptions null there.
        /// </summary>
        protected virtual string OpcionesCompilador
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// The user token's company takes precedence; the global DrararaBO instance is used only
        /// when no token is set. This decides which key of DllReglasIntegracion receives the
        /// compiled assembly.
        /// </summary>
        protected string ObtenerEmpresaActual()
        {
            if (!Object.Equals(ObjDrararaToken, null))
                return ObjDrararaToken.Empresa.Pk_Cod_Empresa;
            return DrararaBO.Instancia.Empresa.Pk_Cod_Empresa;
        }
        /// <summary>
        /// Metodo que parsea el contenido del encabezado de lashlibrerias
        /// </summary>
        /// <param name="encabezado"></param>
        protected void ParsearLibreria(ref string encabezado)
        {

            // Splits on ';' and keeps every piece containing the text using. Each piece, with its
            // ';', is inserted at position 0 of the builder unless its trimmed form followed by
            // ';' already appears anywhere in the builder, and it is removed from encabezado
            // either way. For "using System.Linq; class R {" the builder gains "using
            // System.Linq;" at the front and encabezado becomes " class R {". Because each insert
            // goes to position 0, several new directives end up in reverse order.
            string[] strArregloLib = encabezado.Split(';');
            var clase = this.ClaseReglaIntegracion;
            var linqLibreria = from string s in strArregloLib where s.Contains("using") select s;
            foreach (string d in linqLibreria)
            {
                if (clase.ToString().IndexOf(d.Trim() + ";") < 0)
                    clase.Insert(0, d + ";");
                //se borra esa linea del encabezado de la clase principal
                encabezado = encabezado.Replace(d + ";", "");
            }
        }

        /// <summary>
        /// Appends rather than replaces, so it relies on GenerarReglaIntegra having cleared the
        /// builder. The emitted class exposes static Info_Doc and CodigoRegla, which its
        /// InicializarValores sets, and the helpers AsignarValores and cargarDisCenCarpeta that the
        /// per-table classes use.
        /// </summary>
        protected void GenerarReglaIntegracionBase()
        {
            StringWriter objEspacioNombre = new StringWriter();

            objEspacioNombre.WriteLine("using Drarara.Administrativo.Objeto.Usuario;");
            objEspacioNombre.WriteLine("using Drarara.Administrativo.Objeto.Usuario.Funciones.Contabilizacion;");
            objEspacioNombre.WriteLine("using System.Data;");
            objEspacioNombre.WriteLine("using System.Reflection;");
            objEspacioNombre.WriteLine("using System.Collections.Generic;");
            objEspacioNombre.WriteLine("using System.Xml;");
            objEspacioNombre.WriteLine("using System.Text;");
            objEspacioNombre.WriteLine("using System.Globalization;");

            objEspacioNombre.WriteLine("public class ReglaIntegracionBase{");
            objEspacioNombre.WriteLine("private static FuncionesContabilizacion _info_doc;");

            objEspacioNombre.WriteLine("public static FuncionesContabilizacion Info_Doc ");
            objEspacioNombre.Write("{ set {_info_doc = value;} get{ return ");
            objEspacioNombre.WriteLine(" _info_doc;");
            objEspacioNombre.WriteLine("}}");

            objEspacioNombre.WriteLine("private static string _codigoRegla;");
            objEspacioNombre.WriteLine("public static string CodigoRegla ");
            objEspacioNombre.Write("{ set {_codigoRegla = value;} get{ return ");
            objEspacioNombre.WriteLine(" _codigoRegla;");
            objEspacioNombre.WriteLine("}}");

            objEspacioNombre.WriteLine("static System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();");

            objEspacioNombre.WriteLine("static ReglaIntegracionBase(){}");
            objEspacioNombre.WriteLine("public static void InicializarValores(string pCoRegla, FuncionesBase objBase)");
            objEspacioNombre.WriteLine("{");
            objEspacioNombre.WriteLine("CodigoRegla = pCoRegla;");
            objEspacioNombre.WriteLine("Info_Doc = new FuncionesContabilizacion(objBase);");
            objEspacioNombre.WriteLine("provider.NumberDecimalSeparator = \".\";");
            objEspacioNombre.WriteLine("provider.NumberGroupSeparator = \",\";");
            objEspacioNombre.WriteLine("}");

            objEspacioNombre.WriteLine("/// <summary>");
            objEspacioNombre.WriteLine("/// Metodo que asigna los valores al objeto");
            objEspacioNombre.WriteLine("/// </summary>");
            objEspacioNombre.WriteLine("/// <typeparam name=\"T\"></typeparam>");
            objEspacioNombre.WriteLine("/// <param name=\"row\">row</param>");
            objEspacioNombre.WriteLine("/// <param name=\"props\">Propiedades del Objeto</param>");
            objEspacioNombre.WriteLine("/// <returns>T</returns>");
            // In the emitted AsignarValores, column i of the row is written to props[i], so the
            // property array must list at least as many properties as the row has columns, in the
            // same order. String properties receive ToString(), which turns DBNull into an empty
            // string, while DBNull for any other type leaves the property untouched.
            objEspacioNombre.WriteLine("protected static T AsignarValores<T>(DataRow row, PropertyInfo[] props)");
            objEspacioNombre.WriteLine("{");
            objEspacioNombre.WriteLine("T obj = default(T);");
            objEspacioNombre.WriteLine("{");
            objEspacioNombre.WriteLine("obj = Activator.CreateInstance<T>();");
            objEspacioNombre.WriteLine("for (int i = 0; i < row.Table.Columns.Count; i++)");
            objEspacioNombre.WriteLine("{");
            objEspacioNombre.WriteLine("PropertyInfo prop = props[i];");
            objEspacioNombre.WriteLine("try");
            objEspacioNombre.WriteLine("{");
            // A property whose type is named ObjDisCen gets an object built from the cell's XML,
            // one DisCen for each folder from Carpeta01 to Carpeta10; an empty cell yields an
            // ObjDisCen with no folder loaded.
            objEspacioNombre.WriteLine("if (!prop.PropertyType.Name.Equals(\"ObjDisCen\"))");
            objEspacioNombre.WriteLine("{");
            objEspacioNombre.WriteLine("object value =  prop.PropertyType.FullName.Equals(\"System.String\") ? row[i].ToString() : row[i];");
            objEspacioNombre.WriteLine("if (value != System.DBNull.Value)");
            objEspacioNombre.WriteLine("prop.SetValue(obj, value, null);");
            objEspacioNombre.WriteLine("}");
            objEspacioNombre.WriteLine("else");
            objEspacioNombre.WriteLine("{");
            objEspacioNombre.WriteLine("var objTemp = new ObjDisCen();");
            objEspacioNombre.WriteLine("if (!String.IsNullOrEmpty(row[i].ToString()))");
            objEspacioNombre.WriteLine("{");
            objEspacioNombre.WriteLine("objTemp.Carpeta01 = cargarDisCenCarpeta(row[i].ToString(), \"Carpeta01\");");
            objEspacioNombre.WriteLine("objTemp.Carpeta02 = cargarDisCenCarpeta(row[i].ToString(), \"Carpeta02\");");
            objEspacioNombre.WriteLine("objTemp.Carpeta03 = cargarDisCenCarpeta(row[i].ToString(), \"Carpeta03\");");
            objEspacioNombre.WriteLine("objTemp.Carpeta04 = cargarDisCenCarpeta(row[i].ToString(), \"Carpeta04\");");
            objEspacioNombre.WriteLine("objTemp.Carpeta05 = cargarDisCenCarpeta(row[i].ToString(), \"Carpeta05\");");
            objEspacioNombre.WriteLine("objTemp.Carpeta06 = cargarDisCenCarpeta(row[i].ToString(), \"Carpeta06\");");
            objEspacioNombre.WriteLine("objTemp.Carpeta07 = cargarDisCenCarpeta(row[i].ToString(), \"Carpeta07\");");
            objEspacioNombre.WriteLine("objTemp.Carpeta08 = cargarDisCenCarpeta(row[i].ToString(), \"Carpeta08\");");
            objEspacioNombre.WriteLine("objTemp.Carpeta09 = cargarDisCenCarpeta(row[i].ToString(), \"Carpeta09\");");
            objEspacioNombre.WriteLine("objTemp.Carpeta10 = cargarDisCenCarpeta(row[i].ToString(), \"Carpeta10\");");
            objEspacioNombre.WriteLine("}");
            objEspacioNombre.WriteLine("prop.SetValue(obj, objTemp, null);");
            objEspacioNombre.WriteLine("}");
            objEspacioNombre.WriteLine("}");
            objEspacioNombre.WriteLine("catch (Exception ex)");
            objEspacioNombre.WriteLine("{");
            // Any failure while setting a value, including a bad cast from the cell type, is
            // rethrown as a plain Exception that carries only the original message.
            objEspacioNombre.WriteLine("throw new Exception(string.Concat(\"Ha ocurrido un error al intentar asignar los valores a la clase. Error: \", ex.Message));");
            objEspacioNombre.WriteLine("}");
            objEspacioNombre.WriteLine("}");
            objEspacioNombre.WriteLine("}");
            objEspacioNombre.WriteLine("return obj;");
            objEspacioNombre.WriteLine("}");


            // The emitted cargarDisCenCarpeta prepends an XML declaration to strDisCen, so
            // ChildNodes.Item(1) is the root element; strDisCen must therefore be a single root
            // element with no declaration of its own. Only the root's children named after the
            // requested folder are read.
            objEspacioNombre.WriteLine("private static ObjDisCen.DisCen cargarDisCenCarpeta(String strDisCen, String carpeta)");
            objEspacioNombre.WriteLine("{");
            objEspacioNombre.WriteLine("var objTemp = new ObjDisCen.DisCen();");
            objEspacioNombre.WriteLine("var xmlDoc = new XmlDocument();");
            objEspacioNombre.WriteLine("var xmlArch = new StringBuilder();");

            objEspacioNombre.WriteLine("xmlArch.Append(\"<?xml version=\\\"1.0\\\"?>\");");
            objEspacioNombre.WriteLine("xmlArch.Append(strDisCen);");
            objEspacioNombre.WriteLine("xmlDoc.LoadXml(xmlArch.ToString());");

            // Monto and the percentages below are parsed with this culture, so they accept '.'
            // as the decimal separator on any machine.
            objEspacioNombre.WriteLine("CultureInfo innerCulture = new CultureInfo(CultureInfo.CurrentCulture.LCID);");
            objEspacioNombre.WriteLine("innerCulture.NumberFormat.NumberDecimalSeparator = \".\";");

            objEspacioNombre.WriteLine("foreach (XmlNode nodo in xmlDoc.ChildNodes.Item(1).ChildNodes)");
            objEspacioNombre.WriteLine("{");
            objEspacioNombre.WriteLine("if (nodo.Name.Equals(carpeta))");
            objEspacioNombre.WriteLine("foreach (XmlNode dato in nodo.ChildNodes)");
            objEspacioNombre.WriteLine("{");
            objEspacioNombre.WriteLine("switch (dato.Name)");
            objEspacioNombre.WriteLine("{");
            objEspacioNombre.WriteLine("case \"CuentaContable\":");
            objEspacioNombre.WriteLine("objTemp.CuentaContable = dato.InnerText;");
            objEspacioNombre.WriteLine("break;");
            objEspacioNombre.WriteLine("case \"CuentaGasto\":");
            objEspacioNombre.WriteLine("objTemp.CuentaGasto = dato.InnerText;");
            objEspacioNombre.WriteLine("break;");
            objEspacioNombre.WriteLine("case \"Descripcion\":");
            objEspacioNombre.WriteLine("objTemp.Descripcion = dato.InnerText;");
            objEspacioNombre.WriteLine("break;");
            objEspacioNombre.WriteLine("case \"Monto\":");
            // An empty Monto becomes 0 instead of failing the parse.
            objEspacioNombre.WriteLine("objTemp.Monto = String.IsNullOrEmpty(dato.InnerText) ? 0 : Decimal.Parse(dato.InnerText,innerCulture);");
            objEspacioNombre.WriteLine("break;");
            objEspacioNombre.WriteLine("case \"DistribucionCentros\":");
            objEspacioNombre.WriteLine("foreach (XmlNode cc in dato.ChildNodes)");
            objEspacioNombre.WriteLine("{");
            // A cost-centre entry is taken only when it has exactly two child nodes, code then
            // percentage, and both are non-empty. For example, children A1 and 50.5 add
            // CodigoCentro A1 with Porcentaje 50.5; any other shape is skipped silently.
            objEspacioNombre.WriteLine("if (cc.ChildNodes.Count != 2) continue;");
            objEspacioNombre.WriteLine("if (!string.IsNullOrEmpty(cc.ChildNodes.Item(0).InnerText) && !string.IsNullOrEmpty(cc.ChildNodes.Item(1).InnerText))");
            objEspacioNombre.WriteLine("objTemp.DistribucionCentros.Add(new ObjDisCen.DisCen.CentroCosto {CodigoCentro = cc.ChildNodes.Item(0).InnerText, Porcentaje = Decimal.Parse(cc.ChildNodes.Item(1).InnerText,innerCulture)});");
            objEspacioNombre.WriteLine("}");
            objEspacioNombre.WriteLine("break;");
            objEspacioNombre.WriteLine("}");
            objEspacioNombre.WriteLine("}");
            objEspacioNombre.WriteLine("}");
            objEspacioNombre.WriteLine("return objTemp;");
            objEspacioNombre.WriteLine("}");
            objEspacioNombre.WriteLine("}");
            ClaseReglaIntegracion.Append(objEspacioNombre.ToString());
        }

        protected void GenerarReglaIntegra(DataTable dtReglas, List<DataSet> listSchema, string pClase, string pkRegla, bool isEditor)
        {
            lock (BloquearLlamadaCompilador)
            {
                // The builder belongs to the instance, so it is emptied first; Compilar consumes
                // the text built below.
                ClaseReglaIntegracion.Remove(0, ClaseReglaIntegracion.Length);

                // The base class is generated on another thread, but the loop spins until that
                // thread ends, so its text is fully appended before anything else and the lock
                // stays held throughout.
                var ss = new System.Threading.Thread(GenerarReglaIntegracionBase);
                ss.Start();
                do
                {
                } while (ss.IsAlive);

                if (_error != null)
                    throw new Exception("Error en GenerarReglaIntegracion", _error.InnerException);

                // The caller's rule class is added only when both pkRegla and pClase are
                // non-empty; its using lines are moved to the front first, and a closing brace
                // follows it.
                if (!string.IsNullOrEmpty(pkRegla) && !string.IsNullOrEmpty(pClase))
                {
                    ParsearLibreria(ref pClase);
                    ClaseReglaIntegracion.Append(pClase + "}");

                }

                foreach (DataSet ds in listSchema)
                {
                    StringWriter objEspacioNombre = new StringWriter();

                    // d counts down from the last table index, so it reaches 0 on the last table
                    // of the DataSet.
                    var d = ds.Tables.Count - 1;
                    foreach (DataTable dt in ds.Tables)
                    {
                        // The writer is empty only before the first table, so only that table
                        // becomes a class deriving from ReglaIntegracionBase. Later tables become
                        // public static classes nested inside the one before, because none of
                        // these classes is closed until the last table. With tables A, B and C, C
                        // is closed when d reaches 0, and the loop after this one writes two more
                        // braces, closing B and then A.
                        objEspacioNombre.WriteLine(string.IsNullOrEmpty(objEspacioNombre.ToString()) == true ? "class " + dt.TableName + " : ReglaIntegracionBase" : "public static class " + dt.TableName);
                        objEspacioNombre.WriteLine("{");

                        objEspacioNombre.WriteLine("static " + dt.TableName + "(){}");
                        objEspacioNombre.WriteLine("public static void InicializarValores(DataRow dr)");
                        objEspacioNombre.WriteLine("{");
                        // The struct's properties are static, so the SetValue calls in
                        // AsignarValores store the row's values in those static properties, and
                        // the returned instance is not needed.
                        objEspacioNombre.WriteLine("PropertyInfo[] props = typeof(" + dt.TableName + "Struct).GetProperties();");
                        objEspacioNombre.WriteLine("AsignarValores<" + dt.TableName + "Struct>(dr, props);");
                        objEspacioNombre.WriteLine("}");
                        objEspacioNombre.WriteLine("private struct " + dt.TableName + "Struct");
                        objEspacioNombre.WriteLine("{");

                        // Columns whose names start with dis_cen are typed ObjDisCen so that
                        // AsignarValores takes its XML branch; every other column uses its
                        // DataType full name, for example System.Decimal.
                        foreach (DataColumn dc in dt.Columns)
                            objEspacioNombre.WriteLine("public static " + (dc.ColumnName.StartsWith("dis_cen") ? "ObjDisCen" : dc.DataType.ToString()) + " " + dc.ColumnName + "{ get; set; }");

                        objEspacioNombre.WriteLine("}");

                        // Outside the editor, rule rows are emitted for every table; in the
                        // editor, only for the last table of the DataSet.
                        if (d == 0 || !isEditor)
                        {
                            // Rules are chosen by a tipo column equal to the table name. Each
                            // contributes, in this order, its encabezado without using lines, the
                            // raw code of aplica, monto, gasto, distri, descrip and cuenta, and a
                            // closing brace only when the remaining encabezado is non-empty.
                            foreach (DataRow rowRule in dtReglas.Select("tipo='" + dt.TableName + "'"))
                            {
                                string encabezado = rowRule["encabezado"].ToString();
                                this.ParsearLibreria(ref encabezado);

                                objEspacioNombre.WriteLine(encabezado);
                                objEspacioNombre.WriteLine(rowRule["aplica"].ToString());
                                objEspacioNombre.WriteLine(rowRule["monto"].ToString());
                                objEspacioNombre.WriteLine(rowRule["gasto"].ToString());
                                objEspacioNombre.WriteLine(rowRule["distri"].ToString());
                                objEspacioNombre.WriteLine(rowRule["descrip"].ToString());
                                objEspacioNombre.WriteLine(rowRule["cuenta"].ToString());
                                objEspacioNombre.WriteLine(string.IsNullOrEmpty(encabezado) ? string.Empty : "}");
                            }
                        }

                        if (d == 0)
                        {
                            objEspacioNombre.WriteLine("}");
                        }
                        d -= 1;
                    }

                    // Closes the Count - 1 outer classes still open; the innermost was already
                    // closed by the d == 0 branch.
                    if (ds.Tables.Count > 1)
                    {
                        for (int i = 1; i <= ds.Tables.Count - 1; i++)
                        {
                            objEspacioNombre.WriteLine("}");
                        }
                    }
                    ClaseReglaIntegracion.Append(objEspacioNombre.ToString());
                }
            }
        }

        /// <summary>
        /// Metodo que parsea el contenido del encabezado de Lashlibrerias
        /// </summary>
        /// <param name="encabezado"></param>
        public static string ObtenerUsingEncabezado(ref string encabezado)
        {
            // Uses the same split and selection as ParsearLibreria, but is static and touches no
            // builder: the using pieces are concatenated with their ';' and returned. For "using
            // A; using B; x" it returns "using A; using B;" and leaves " x" in encabezado.
            string[] strArregloLib = encabezado.Split(';');

            var linqLibreria = from string s in strArregloLib where s.Contains("using") select s;
            string usingLibreria = string.Empty;
            foreach (string d in linqLibreria)
            {
                usingLibreria += d + ";";
                //se borra esa linea del encabezado de la clase principal
                encabezado = encabezado.Replace(d + ";", "");
            }

            return usingLibreria;
        }

        protected bool Compilar()
        {
            // CompilerVersion v3.5 selects the C# compiler used for the generated source.
            var codeProvider = new Microsoft.CSharp.CSharpCodeProvider(new Dictionary<String, String>
			                                                               {
			                                                                   { "CompilerVersion", "v3.5" }
			                                                               });

            // These settings write through the CompiladorParametros getter onto the same
            // persistent parameters object.
            CompiladorParametros.OutputAssembly = AppDomain.CurrentDomain.BaseDirectory + "ReglasIntegracion";
            CompiladorParametros.GenerateExecutable = false;
            CompiladorParametros.GenerateInMemory = true;
            CompiladorParametros.IncludeDebugInformation = false;
            CompiladorParametros.CompilerOptions = "/optimize";

            // The source goes to a fixed "temp" file in the application folder and is overwritten
            // on every call. Runs that happen at the same time share that path, so writing and
            // compiling it is done under BloquearLlamadaCompilador.
            CompilerResults resultados;
            lock (BloquearLlamadaCompilador)
            {
                using (StreamWriter sw = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + "temp", false))
                {
                    sw.WriteLine(this.ClaseReglaIntegracion.ToString());
                }
                resultados = codeProvider.CompileAssemblyFromFile(CompiladorParametros, (AppDomain.CurrentDomain.BaseDirectory) + "temp");
            }
            codeProvider.Dispose();
            // The builder is emptied before the error check, so after a failed compile its text is
            // gone and GenerarReglaIntegra must run again before another Compilar.
            if (!Object.Equals(this.ClaseReglaIntegracion, null))
                this.ClaseReglaIntegracion.Remove(0, this.ClaseReglaIntegracion.Length);

            // Only entries that are not warnings go into the message, one per line, and the
            // assembly is then not registered.
            if (resultados.Errors.HasErrors)
            {
                var sb = new StringBuilder();
                foreach (CompilerError err in resultados.Errors.Cast<CompilerError>().Where(err => !err.IsWarning))
                {
                    sb.AppendFormat("{0}\n", err.ErrorText);
                }
                throw new Exception("Error compilando la expresión: " + sb);
            }

            Assembly assembly = resultados.CompiledAssembly;
            // The assembly is keyed by the company ObtenerEmpresaActual returns at this point; an
            // existing entry for that company is overwritten and other companies' entries are left
            // as they are.
            string empresaObjetivo = ObtenerEmpresaActual();
            lock (BloquearLlamadaCompilador)
            {
                if (DllreglasIntegracion.ContainsKey(empresaObjetivo)) DllreglasIntegracion[empresaObjetivo] = assembly;
                else DllreglasIntegracion.Add(empresaObjetivo, assembly);
            }

            
            codeProvider.Dispose();
            // Temporary files of both parameters and results are deleted only on this success
            // path.
            CompiladorParametros.TempFiles.Delete();
            resultados.TempFiles.Delete();
            return true;
        }

        protected Assembly GenerarAsembly(string[] archivosTraductores)
        {
            return GenerarAsembly(archivosTraductores, this.Referencias);
        }

        protected Assembly GenerarAsembly(string[] archivosTraductores, string[] Referencias)
        {
            // The parameter named Referencias hides the property, so this overload uses only the
            // array passed in.
            string[] referencias = Referencias;
            string opcionesCompilador = OpcionesCompilador;
            if (referencias == null || referencias.Length == 0)
                throw new Exception("Se proporcionó ninguna referencia para el proceso de compilación");

            using (var codeProvider = new Microsoft.CSharp.CSharpCodeProvider(new Dictionary<String, String> { { "CompilerVersion", "v3.5" } }))
            {
                // A fresh parameters object is built per call, unlike in Compilar: no
                // OutputAssembly is set, and the compiled assembly exists only in memory.
                var compilerParameters = new CompilerParameters(referencias)
                {
                    GenerateInMemory = true,
                    IncludeDebugInformation = false,
                    CompilerOptions = !string.IsNullOrEmpty(opcionesCompilador) ? opcionesCompilador : null
                };

                //Se proporcionan los parámetros, los archivos de traducción pre-generados y se realiza la compilacion del assembly de traduccion
                var compilerResults = codeProvider.CompileAssemblyFromSource(compilerParameters, archivosTraductores);

                //Verificar errores de la compilación
                if (compilerResults.Errors.HasErrors)
                {
                    var sb = new StringBuilder();
                    sb.Append("Se ha(n)producido el(los) siguiente(s): error(es) compilando el assembly de traducción:\n");

                    // Every entry of Errors is listed, warnings included, separated by new lines,
                    // whenever at least one real error exists.
                    for (int i = 0; i < compilerResults.Errors.Count; i++)
                    {
                        if (i > 0) sb.Append(Environment.NewLine);

                        sb.Append(compilerResults.Errors[i].ErrorText);
                    }

                    //Eliminar archivos temporales de la compilacion
                    compilerResults.TempFiles.Delete();
                    // Temporary files are deleted before throwing, just as on the success path.
                    compilerParameters.TempFiles.Delete();

                    throw new Exception(sb.ToString());
                }

                //Eliminar archivos temporales de la compilacion
                compilerResults.TempFiles.Delete();
                compilerParameters.TempFiles.Delete();

                //Si no hubo errores, entonces ya se obtuvo el assembly de traducción. 
                return compilerResults.CompiledAssembly;
            }
        }
    }
}
