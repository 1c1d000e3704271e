/*
 * Builds C# source text for a per-company library of either payroll concepts or integration rules.
 * It compiles that source in memory with CSharpCodeProvider and keeps the resulting assembly in a
 * static dictionary keyed by company code. A subclass calls GenerarConcepto or GenerarReglaIntegra
 * to fill ClaseConceptos, then calls Compilar, which reads CompiladorParametros, compiles, empties
 * the buffer, and either stores the assembly or throws. Generation is serialized by one static
 * lock shared by every instance, while each dictionary is locked on its own when written. Virtual
 * hooks let subclasses add references or change the generated bodies of EvaluarConcepto and
 * AcumuladosConcepto.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Base de los compiladores de nómina. Arma en ClaseConceptos el fuente de la librería de
    /// conceptos (ConceptoBase y una clase C_código por concepto de SNCONCEP) o de la de reglas de
    /// integración (ReglaIntegracionBase y una clase R_código por regla de SNREGLA_INT), lo compila
    /// en memoria y guarda el ensamblado por empresa en DllConceptos o DllReglasIntegracion.
    /// ConceptoBase.InicializarValores recibe ParametrosConstructorBO.ObtenerParametrosConcepto() y
    /// ReglaIntegracionBase.InicializarValores, ObtenerParametrosReglaInt(), en ese orden.
    /// </summary>
    public abstract class Compilador
    {
        /// <summary>
        /// This dictionary is static, so compiled libraries are shared by every Compilador instance
        /// in the process. The key is the company code from ObtenerEmpresaActual, and a later
        /// compile for the same company replaces the entry.
        /// </summary>
        private static readonly Dictionary<string, Assembly> dllConceptos = new Dictionary<string, Assembly>();
        private static readonly Dictionary<string, Assembly> dllReglasIntegracion = new Dictionary<string, Assembly>();
        /// <summary>
        /// One lock covers all instances and both kinds of library, so two generations never run at
        /// once, even on different compiler objects.
        /// </summary>
        private static readonly object BloquearLlamadaCompilador = new object();

        /// <summary>
        /// This buffer belongs to each instance. The two Generar methods clear it before writing,
        /// and Compilar clears it after compiling.
        /// </summary>
        private readonly StringBuilder _claseConceptos = new StringBuilder();
        /// <summary>
        /// The parameters start with mscorlib only, and the CompiladorParametros getter adds the
        /// rest. This one instance is reused across compiles, so the flags set in Compilar stay on
        /// it.
        /// </summary>
        private CompilerParameters _compiladorparametros = new CompilerParameters(new[] { "mscorlib.dll" });
        private DrararaTokenBO _objDrararaToken;

        public static Dictionary<string, Assembly> DllConceptos
        {
            get { return dllConceptos; }
        }

        public static Dictionary<string, Assembly> DllReglasIntegracion
        {
            get { return dllReglasIntegracion; }
        }

        /// <summary>
        /// Token de la empresa para la que se compila (en el servidor); sin él se usa la sesión.
        /// </summary>
        public DrararaTokenBO ObjDrararaToken
        {
            get { return _objDrararaToken; }
            set { _objDrararaToken = value; }
        }

        /// <summary>
        /// Fuente de la librería en armado; Compilar lo vacía.
        /// </summary>
        public StringBuilder ClaseConceptos
        {
            get { return _claseConceptos; }
        }

        public CompilerParameters CompiladorParametros
        {
            get
            {
                // The Contains checks keep repeated reads of the property from adding a reference
                // twice. CargarParametrosAdicionales also runs on every read, which is why
                // CompiladorCliente checks Contains before it adds anything.
                foreach (string referencia in new[] { "System.dll", "System.Data.dll", "System.Xml.dll", "System.Core.dll" })
                    if (!_compiladorparametros.ReferencedAssemblies.Contains(referencia))
                        _compiladorparametros.ReferencedAssemblies.Add(referencia);
                CargarParametrosAdicionales(ref _compiladorparametros);
                return _compiladorparametros;
            }
        }

        /// <summary>
        /// This method is empty by default. Overrides receive the shared parameter object by
        /// reference and add assembly references to it.
        /// </summary>
        protected virtual void CargarParametrosAdicionales(ref CompilerParameters compiladorParametros)
        {
        }

        /// <summary>
        /// Cuerpo de ConceptoBase.EvaluarConcepto(Type objeto): deja en valorConcepto el valor del
        /// concepto de la clase objeto.
        /// </summary>
        protected virtual void ObtenerCuerpoFuncionEvaluarConcepto(ref StringWriter claseBase)
        {
            // Looks up a public static method ValorConcepto on the concept class and invokes it
            // with no instance and no arguments. The result must be a boxed decimal or the cast
            // throws. If the class lacks that method, GetMethod returns null and the Invoke call
            // throws NullReferenceException.
            claseBase.WriteLine("valorConcepto = (decimal)objeto.GetMethod(\"ValorConcepto\").Invoke(null, null);");
        }

        /// <summary>
        /// Cuerpo de ConceptoBase.AcumuladosConcepto(tipoConcepto).
        /// </summary>
        protected virtual void ObtenerCuerpoFuncionAcumuladosConcepto(ref StringWriter claseBase)
        {
            // The generated AcumuladosConcepto forwards to the FuncionesNomina instance set by
            // InicializarValores, so calling it before that method throws NullReferenceException.
            claseBase.WriteLine("return funcion.dummy_concepto_variable(tipoConcepto);");
        }

        /// <summary>
        /// These directives open the library, so concept classes can name the user objects and
        /// payroll functions without qualification. ParsearLibreria later inserts more directives
        /// at the very front.
        /// </summary>
        protected virtual void ObtenerUsingConceptoBase(ref StringWriter claseBase)
        {
            claseBase.WriteLine("using System;");
            claseBase.WriteLine("using System.Globalization;");
            claseBase.WriteLine("using Drarara.Nomina.Objeto.Usuario;");
            claseBase.WriteLine("using Drarara.Nomina.Objeto.Usuario.Funciones;");
            claseBase.WriteLine("using Drarara.Nomina.Objeto.Usuario.Funciones.Nomina;");
        }

        protected string ObtenerEmpresaActual()
        {
            // A token set on the instance takes precedence, and otherwise the company of the
            // current session singleton is used. The result is the key into DllConceptos and
            // DllReglasIntegracion.
            if (!Object.Equals(ObjDrararaToken, null))
                return ObjDrararaToken.Empresa.Pk_Cod_Empresa;
            return DrararaBO.Instancia.Empresa.Pk_Cod_Empresa;
        }

        /// <summary>
        /// Lleva al inicio del fuente las líneas using del encabezado de una clase y las quita del
        /// encabezado.
        /// </summary>
        protected void ParsearLibreria(ref string encabezado)
        {
            // Splits the header on semicolons and treats every piece containing the text using as
            // a directive. For the header "using System.Linq;public class C_01 : ConceptoBase {",
            // the piece "using System.Linq" is inserted at position 0 as "using System.Linq;"
            // unless it is already present, and the header becomes "public class C_01 :
            // ConceptoBase {". The move is needed because C# accepts using directives only before
            // type declarations.
            foreach (string d in encabezado.Split(';').Where(s => s.Contains("using")))
            {
                if (ClaseConceptos.ToString().IndexOf(d.Trim() + ";") < 0)
                    ClaseConceptos.Insert(0, d + ";");
                encabezado = encabezado.Replace(d + ";", "");
            }
        }

        /// <summary>
        /// Writes ConceptoBase, whose static properties hold the worker, contract, loan and other
        /// user objects for the current evaluation. All classes in the compiled assembly see this
        /// one set of values until InicializarValores is called again.
        /// </summary>
        private void GenerarConceptoBase()
        {
            StringWriter claseBase = new StringWriter();
            ObtenerUsingConceptoBase(ref claseBase);
            claseBase.WriteLine("[AttributeUsage(AttributeTargets.Class)]");
            claseBase.WriteLine("public class UsarEnMemoria : Attribute { public bool EnMemoria; public UsarEnMemoria(bool pEnMemoria) { EnMemoria = pEnMemoria; } }");
            claseBase.WriteLine("public class ConceptoBase {");
            claseBase.WriteLine("public static string CodigoConcepto { get; set; }");
            claseBase.WriteLine("public static bool IsPrueba { get; set; }");
            claseBase.WriteLine("public static DateTime Fecha_Ini_Nomina { get; set; }");
            claseBase.WriteLine("public static DateTime Fecha_Fin_Nomina { get; set; }");
            claseBase.WriteLine("public static DateTime Fecha_Emision_Nomina { get; set; }");
            claseBase.WriteLine("public static UTrabajador ObjUTrabajador { get; set; }");
            claseBase.WriteLine("public static UContrato ObjUContrato { get; set; }");
            claseBase.WriteLine("public static UVacacion ObjUVacacion { get; set; }");
            claseBase.WriteLine("public static UNovedadesPorDia ObjUNovedadesPorDia { get; set; }");
            claseBase.WriteLine("public static UNovedadesPorHora ObjUNovedadesPorHora { get; set; }");
            claseBase.WriteLine("public static UPrestamoActual ObjUPrestamoActual { get; set; }");
            claseBase.WriteLine("public static UControlPrestamo ObjUPrestamoDetallado { get; set; }");
            claseBase.WriteLine("public static UControlPrestamoCuota ObjUPrestamoDetalladoCuota { get; set; }");
            claseBase.WriteLine("public static UDepartamento ObjUDepartamento { get; set; }");
            claseBase.WriteLine("public static UUbicacion ObjUUbicacion { get; set; }");
            claseBase.WriteLine("public static FuncionesNomina funcion { get; set; }");
            claseBase.WriteLine("public static object objDrararaTokenBO { get { return funcion.objDrararaTokenBO; } }");
            claseBase.WriteLine("public static decimal? Valor_Auxiliar_Numerico { get; set; }");
            claseBase.WriteLine("public static string Valor_Auxiliar_Alfanumerico { get; set; }");
            claseBase.WriteLine("public static DateTime? Fecha_Ini_Pago { get; set; }");
            claseBase.WriteLine("public static DateTime? Fecha_Fin_Pago { get; set; }");
            // Six integer accumulator properties are generated from this list with their names
            // unchanged. InicializarValores does not set them, so they start at 0 and keep
            // whatever was last assigned.
            foreach (string acumulado in new[] { "Acum_Dias_Reposo", "Acum_Otros1", "Acum_Otros2", "Acum_Otros3", "Acum_Otros4", "Acum_Otros5" })
                claseBase.WriteLine("public static int " + acumulado + " { get; set; }");
            claseBase.WriteLine("public static void InicializarValores(string pCodigoConcepto, bool pIsPrueba, DateTime pFechaIni, DateTime pFechaFin, DateTime pFechaEmis, UTrabajador pObjUTrabajador, UContrato pObjUContrato, UVacacion pObjUVacacion, UNovedadesPorDia pObjUNovedadesPorDia, UNovedadesPorHora pObjUNovedadesPorHora, UPrestamoActual pObjUPrestamoActual, UControlPrestamo pObjUPrestamoDetallado, UControlPrestamoCuota pObjUPrestamoDetalladoCuota, UDepartamento pObjUDepartamento, UUbicacion pObjUUbicacion, FuncionesBase pObjFunciones)");
            claseBase.WriteLine("{");
            claseBase.WriteLine("CodigoConcepto = pCodigoConcepto; IsPrueba = pIsPrueba; Fecha_Ini_Nomina = pFechaIni; Fecha_Fin_Nomina = pFechaFin; Fecha_Emision_Nomina = pFechaEmis;");
            claseBase.WriteLine("ObjUTrabajador = pObjUTrabajador; ObjUContrato = pObjUContrato; ObjUVacacion = pObjUVacacion; ObjUNovedadesPorDia = pObjUNovedadesPorDia; ObjUNovedadesPorHora = pObjUNovedadesPorHora;");
            claseBase.WriteLine("ObjUPrestamoActual = pObjUPrestamoActual; ObjUPrestamoDetallado = pObjUPrestamoDetallado; ObjUPrestamoDetalladoCuota = pObjUPrestamoDetalladoCuota; ObjUDepartamento = pObjUDepartamento; ObjUUbicacion = pObjUUbicacion;");
            // Each InicializarValores call builds a new FuncionesNomina from the same arguments
            // plus pObjFunciones. objDrararaTokenBO reads through that instance, so it also
            // depends on this call having run.
            claseBase.WriteLine("funcion = new FuncionesNomina(pCodigoConcepto, pIsPrueba, pFechaIni, pFechaFin, pFechaEmis, pObjUTrabajador, pObjUContrato, pObjUVacacion, pObjUNovedadesPorDia, pObjUNovedadesPorHora, pObjUPrestamoActual, pObjUPrestamoDetallado, pObjUPrestamoDetalladoCuota, pObjUDepartamento, pObjUUbicacion, pObjFunciones);");
            claseBase.WriteLine("}");
            claseBase.WriteLine("public static decimal EvaluarConcepto(Type objeto)");
            claseBase.WriteLine("{");
            claseBase.WriteLine("decimal valorConcepto;");
            // The hook writes between the declaration and the return. An override must therefore
            // assign valorConcepto, or the generated code fails the definite-assignment check and
            // does not compile.
            ObtenerCuerpoFuncionEvaluarConcepto(ref claseBase);
            claseBase.WriteLine("return valorConcepto;");
            claseBase.WriteLine("}");
            claseBase.WriteLine("public static decimal AcumuladosConcepto(FuncionesNomina.UtilizarEn tipoConcepto)");
            claseBase.WriteLine("{");
            // This hook writes the whole method body, so an override has to return a decimal on
            // every path.
            ObtenerCuerpoFuncionAcumuladosConcepto(ref claseBase);
            claseBase.WriteLine("}");
            claseBase.WriteLine("}");
            ClaseConceptos.Append(claseBase.ToString());
        }

        /// <summary>
        /// Arma el fuente de la librería de conceptos. pClase, si se da, es el fuente (sin la llave
        /// final) del concepto pkConcepto, que reemplaza al guardado; claseConceptos, si se da, es el
        /// fuente ya armado de los demás conceptos, que entonces no se leen de SNCONCEP.
        /// </summary>
        protected void GenerarConcepto(string pClase, string pkConcepto, string claseConceptos)
        {
            lock (BloquearLlamadaCompilador)
            {
                // Clearing first drops any source left by an earlier failed run, and the base
                // class is always written before any concept.
                ClaseConceptos.Remove(0, ClaseConceptos.Length);
                GenerarConceptoBase();
                // Replacement needs both the code and the new source. With only one of them, every
                // stored concept is kept and nothing extra is appended.
                bool reemplazar = !string.IsNullOrEmpty(pkConcepto) && !string.IsNullOrEmpty(pClase);

                // Ready-made source is appended as given and SNCONCEP is not read. If pClase is
                // also given, that text must already leave out the replaced concept, or the class
                // would be declared twice.
                if (!string.IsNullOrEmpty(claseConceptos))
                    ClaseConceptos.Append(claseConceptos);
                else
                    foreach (DataRow row in ObtenerTabla("SELECT co_conce, encabezado, aplica, expresion, auxiliar, comentario FROM SNCONCEP").Rows)
                    {
                        // Both sides are trimmed before comparing, so a code read from a
                        // space-padded char column such as "C01   " still matches "C01".
                        if (reemplazar && row["co_conce"].ToString().Trim() == pkConcepto.Trim())
                            continue;
                        AgregarClase(row, "aplica", "expresion", "auxiliar", "comentario");
                    }

                if (reemplazar)
                {
                    ParsearLibreria(ref pClase);
                    // The new source arrives without its closing brace, which is added here. It is
                    // placed last, after all the stored concepts.
                    ClaseConceptos.Append(pClase + "}");
                }
            }
        }

        /// <summary>
        /// Arma el fuente de la librería de reglas de integración; pClase, si se da, es el fuente
        /// (sin la llave final) de la regla pkRegla, que reemplaza a la guardada.
        /// </summary>
        protected void GenerarReglaIntegra(string pClase, string pkRegla)
        {
            lock (BloquearLlamadaCompilador)
            {
                ClaseConceptos.Remove(0, ClaseConceptos.Length);
                StringWriter claseBase = new StringWriter();
                claseBase.WriteLine("using System;");
                claseBase.WriteLine("using Drarara.Nomina.Objeto.Usuario;");
                claseBase.WriteLine("using Drarara.Nomina.Objeto.Usuario.Funciones;");
                claseBase.WriteLine("using Drarara.Nomina.Objeto.Usuario.Funciones.Contabilizacion;");
                claseBase.WriteLine("public class ReglaIntegracionBase {");
                claseBase.WriteLine("public static string CodigoRegla { get; set; }");
                claseBase.WriteLine("public static UNomina ObjUNomina { get; set; }");
                claseBase.WriteLine("public static URecibo ObjURecibo { get; set; }");
                claseBase.WriteLine("public static UConcepto ObjUConcepto { get; set; }");
                claseBase.WriteLine("public static UContrato ObjUContrato { get; set; }");
                claseBase.WriteLine("public static UTrabajador ObjUTrabajador { get; set; }");
                claseBase.WriteLine("public static UUbicacion ObjUUbicacion { get; set; }");
                claseBase.WriteLine("public static UDepartamento ObjUDepartamento { get; set; }");
                claseBase.WriteLine("public static FuncionesContabilizacion Info_Doc { get; set; }");
                claseBase.WriteLine("public static void InicializarValores(string pCoRegla, UNomina pObjUNomina, URecibo pObjURecibo, UConcepto pObjUConcepto, UContrato pObjUContrato, UTrabajador pObjUTrabajador, UUbicacion pObjUUbicacion, UDepartamento pObjUDepartamento, FuncionesBase pObjFunciones)");
                claseBase.WriteLine("{");
                claseBase.WriteLine("CodigoRegla = pCoRegla; ObjUNomina = pObjUNomina; ObjURecibo = pObjURecibo; ObjUConcepto = pObjUConcepto; ObjUContrato = pObjUContrato;");
                claseBase.WriteLine("ObjUTrabajador = pObjUTrabajador; ObjUUbicacion = pObjUUbicacion; ObjUDepartamento = pObjUDepartamento;");
                claseBase.WriteLine("Info_Doc = new FuncionesContabilizacion(pObjUNomina, pObjURecibo, pObjUConcepto, pObjUContrato, pObjFunciones);");
                claseBase.WriteLine("}");
                claseBase.WriteLine("}");
                ClaseConceptos.Append(claseBase.ToString());

                // Unlike GenerarConcepto, there is no ready-made source option, so SNREGLA_INT is
                // always read.
                bool reemplazar = !string.IsNullOrEmpty(pkRegla) && !string.IsNullOrEmpty(pClase);
                foreach (DataRow row in ObtenerTabla("SELECT co_reg, encabezado, aplica, monto, gasto, distri, descrip, cuenta FROM SNREGLA_INT").Rows)
                {
                    if (reemplazar && row["co_reg"].ToString().Trim() == pkRegla.Trim())
                        continue;
                    // Each rule row contributes its header and six method columns, written in this
                    // order.
                    AgregarClase(row, "aplica", "monto", "gasto", "distri", "descrip", "cuenta");
                }

                if (reemplazar)
                {
                    ParsearLibreria(ref pClase);
                    ClaseConceptos.Append(pClase + "}");
                }
            }
        }

        /// <summary>
        /// Agrega la clase guardada en la fila: su encabezado (que abre la clase), sus métodos en
        /// las columnas dadas y la llave que la cierra.
        /// </summary>
        private void AgregarClase(DataRow row, params string[] columnas)
        {
            // ToString turns a DBNull header into an empty string, so a row without a header is
            // skipped along with all its other columns.
            string encabezado = row["encabezado"].ToString();
            if (string.IsNullOrEmpty(encabezado))
                return;
            ParsearLibreria(ref encabezado);
            // The header, with its directives removed, opens the class. Each column is written on
            // its own line and the final brace closes the class, so the stored header has to leave
            // the class open.
            ClaseConceptos.AppendLine(encabezado);
            foreach (string columna in columnas)
                ClaseConceptos.AppendLine(row[columna].ToString());
            ClaseConceptos.AppendLine("}");
        }

        private DataTable ObtenerTabla(string sQuery)
        {
            // Only the first table of the returned dataset is used, and the instance token is
            // passed to GenericoBO.
            return new GenericoBO(sQuery, false, ObjDrararaToken).ObtenerDataset().Tables[0];
        }

        /// <summary>
        /// Compila ClaseConceptos y guarda el ensamblado de la empresa actual en DllConceptos
        /// (esConcepto) o en DllReglasIntegracion. Los errores de compilación se lanzan.
        /// </summary>
        protected bool Compilar(bool esConcepto)
        {
            CompilerResults resultados;
            using (Microsoft.CSharp.CSharpCodeProvider codeProvider = new Microsoft.CSharp.CSharpCodeProvider())
            {
                // Reading the property adds the references. The flags set here change the shared
                // instance, so every later compile also runs in memory.
                CompilerParameters parametros = CompiladorParametros;
                parametros.GenerateExecutable = false;
                parametros.GenerateInMemory = true;
                parametros.IncludeDebugInformation = false;
                resultados = codeProvider.CompileAssemblyFromSource(parametros, ClaseConceptos.ToString());
            }
            // The buffer is emptied whether or not compilation succeeded, so after an error the
            // source has to be generated again before another Compilar.
            ClaseConceptos.Remove(0, ClaseConceptos.Length);
            resultados.TempFiles.Delete();

            // Warnings are ignored. Only errors go into the exception message, one per line, and
            // in that case no assembly is stored.
            if (resultados.Errors.HasErrors)
            {
                StringBuilder sb = new StringBuilder();
                foreach (CompilerError err in resultados.Errors.Cast<CompilerError>().Where(err => !err.IsWarning))
                    sb.AppendFormat("{0}\n", err.ErrorText);
                throw new Exception("Error compilando la expresión: " + sb);
            }

            Dictionary<string, Assembly> dlls = esConcepto ? DllConceptos : DllReglasIntegracion;
            // The dictionary itself is locked for the write because Compilar runs outside the
            // generation lock.
            lock (dlls)
                dlls[ObtenerEmpresaActual()] = resultados.CompiledAssembly;
            return true;
        }
    }
}
