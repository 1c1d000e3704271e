/*
 * Maps payroll business objects to SQL Server stored procedures by reflection, reading attributes
 * by type name instead of referencing their types. Procedure names come from DatabaseMethod
 * attributes on the object's methods. Command parameters and the columns read back come from
 * DatabaseColumn attributes on its properties. Most operations take a new connection from the
 * token, build a stored procedure command, fill it through AgregarParametros and map rows back
 * through ArmarObjetoFromDr, which every load path shares. Missing procedures or rows raise
 * DrararaDataNotFoundException. The user, licence and server helpers instead run fixed procedure
 * names or queries with explicit parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using Drarara.Nomina.BusinessObject;
using Drarara.Exceptions.Data;

namespace Drarara.Nomina.Data
{
    /// <summary>
    /// Data access of the payroll business objects. The stored procedure of each operation is the
    /// one named by the DatabaseMethod attributes of the business object's own method for it
    /// (ArmarObtenerObjeto, ArmarPrimero..., ArmarActualizar, ArmarProximoCodigo), and the parameters
    /// come from the DatabaseColumn attributes: "@" + type prefix + column name. The attributes
    /// are read by name, so the DatabaseTableATR of either base assembly serves.
    /// </summary>
    public static class DataEstatica
    {
        /// <summary>
        /// Operation bits are tested against each column attribute's CRUD mask. Because they are
        /// powers of two, one column can serve several operations. For example, CRUD 6 takes part
        /// in Buscar (2) and Actualizar (4) but not in Crear (1).
        /// </summary>
        private const int Crear = 1, Buscar = 2, Actualizar = 4, Eliminar = 8, Navegar = 16;

        #region Conexion

        /// <summary>
        /// A closed connection to the token's company database; the caller opens it.
        /// </summary>
        public static SqlConnection ObtenerSqlConnection(DrararaTokenBO objDrararaTokenBO)
        {
            // The connection is returned unopened. Every caller in this class opens it inside its
            // own using block, so each connection serves one call and is disposed at its end.
            return SqldatabaseSingletonD.ObtenerSqlConnection(objDrararaTokenBO);
        }

        private static SqlCommand CrearComando(string nombreSp, SqlConnection conexion)
        {
            // The command timeout reuses the connection's ConnectionTimeout. A procedure therefore
            // gets the same number of seconds that connecting is allowed.
            return new SqlCommand(nombreSp, conexion) { CommandType = CommandType.StoredProcedure, CommandTimeout = conexion.ConnectionTimeout };
        }

        #endregion

        #region Atributos

        /// <summary>
        /// Reads a public field of an attribute by name and returns null when the attribute type
        /// has no such field. Convert.ToInt32 and Convert.ToBoolean then turn that null into 0 and
        /// false.
        /// </summary>
        private static object Campo(object atributo, string nombre)
        {
            FieldInfo campo = atributo.GetType().GetField(nombre);
            return campo == null ? null : campo.GetValue(atributo);
        }

        private static IEnumerable<object> Atributos(ICustomAttributeProvider miembro, string nombre)
        {
            // Matches on the simple type name only, inherited attributes included. An attribute of
            // that name from any namespace counts.
            return miembro.GetCustomAttributes(true).Where(a => a.GetType().Name == nombre);
        }

        /// <summary>
        /// Stored procedures named on the methods called metodo of the type, as (name, operation).
        /// </summary>
        private static List<KeyValuePair<string, int>> Procedimientos(Type tipo, string metodo)
        {
            // Collects every method named metodo, whether public or not, instance or static. Each
            // DatabaseMethod attribute on it becomes a pair of StoredProcCommand and
            // TipoOperacion. The callers' FirstOrDefault picks in the order reflection returns
            // them.
            return tipo.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(m => m.Name == metodo)
                .SelectMany(m => Atributos(m, "DatabaseMethodAttribute"))
                .Select(a => new KeyValuePair<string, int>((string)Campo(a, "StoredProcCommand"), Convert.ToInt32(Campo(a, "TipoOperacion"))))
                .ToList();
        }

        /// <summary>
        /// The procedure whose name starts with prefijo, else the one of the operation given.
        /// </summary>
        private static string Procedimiento(Type tipo, string metodo, string prefijo, int operacion)
        {
            var lista = Procedimientos(tipo, metodo);
            // The search runs in three steps. First it looks for a name starting with the prefix
            // (case-insensitive) among header procedures, then for the operation value among
            // header procedures, then for the prefix among all procedures. For example, with
            // pInsertarX and pInsertarXRenglon, the prefix pInsertar gives pInsertarX. An object
            // whose only insert is pInsertarXRenglon still finds it at the third step.
            var sp = lista.FirstOrDefault(p => p.Key.StartsWith(prefijo, StringComparison.OrdinalIgnoreCase) && !EsDeRenglones(p));
            if (sp.Key == null) { sp = lista.FirstOrDefault(p => p.Value == operacion && !EsDeRenglones(p)); }
            // A row object's own procedures name Renglon too.
            if (sp.Key == null) { sp = lista.FirstOrDefault(p => p.Key.StartsWith(prefijo, StringComparison.OrdinalIgnoreCase)); }
            // When nothing matches, FirstOrDefault gives a default pair whose Key is null, which
            // is what this test detects.
            if (sp.Key == null)
            {
                throw new DrararaDataNotFoundException("DataEstatica", metodo, "El objeto '" + tipo.Name + "' no define el procedimiento de " + metodo + ".", 4000);
            }
            return sp.Key;
        }

        private static bool EsDeRenglones(KeyValuePair<string, int> sp)
        {
            // A procedure counts as a rows procedure when its name contains Renglon in any case,
            // or when its operation value is 64 or 1024.
            return sp.Key.IndexOf("Renglon", StringComparison.OrdinalIgnoreCase) >= 0 || sp.Value == 64 || sp.Value == 1024;
        }

        private static string Tabla(Type tipo)
        {
            // Returns the TableName of the first DatabaseTable attribute, or null when the type
            // has none. ObtenerGenerico relies on that null to fall back to the key type's table.
            object atributo = Atributos(tipo, "DatabaseTableAttribute").FirstOrDefault();
            return atributo == null ? null : (string)Campo(atributo, "TableName");
        }

        /// <summary>
        /// The class-level column attribute of that name: its ValorCtte names a database column.
        /// </summary>
        private static string ValorConstante(Type tipo, string columna)
        {
            // Compares columna with ColumnName case-sensitively. No match gives an empty string,
            // not null, so the procedures that use it receive "".
            object atributo = Atributos(tipo, "DatabaseColumnAttribute").FirstOrDefault(a => columna.Equals((string)Campo(a, "ColumnName")));
            return atributo == null ? string.Empty : (string)Campo(atributo, "ValorCtte");
        }

        private static string Prefijo(string dominio)
        {
            // Picks the parameter prefix from the DataType name. Any name not listed, text types
            // included, gets @s. For example, a Decimal column Monto becomes @deMonto.
            switch (dominio)
            {
                case "Integer": case "Int": case "BigInteger": case "BigInt": return "@i";
                case "Decimal": return "@de";
                case "Float": return "@f";
                case "DateTime": return "@d";
                case "SmallDateTime": return "@sd";
                case "Boolean": case "Bit": return "@b";
                case "TimeStamp": return "@ts";
                case "ByteArray": case "VarBinary": return "@ba";
                case "Guid": case "UniqueIdentifier": return "@g";
                case "Xml": return "@x";
                default: return "@s";
            }
        }

        /// <summary>
        /// Adds one parameter for each column attribute of the object's properties whose CRUD has
        /// the operation's bit (with soloPk, key columns only) and, for navigation, the class-level
        /// columns with their constant. GetObjectOld columns take the value of Original.
        /// </summary>
        private static void AgregarParametros(SqlCommand comando, object entidad, int operacion, bool soloPk)
        {
            // For navigation (16) and operation 32, the class-level columns come first. Each one
            // with a non-empty ValorCtte is sent as @s plus its column name, carrying the constant
            // itself, whatever its data type.
            if (operacion == Navegar || operacion == 32)
            {
                foreach (object atributo in Atributos(entidad.GetType(), "DatabaseColumnAttribute"))
                {
                    if (!string.IsNullOrEmpty((string)Campo(atributo, "ValorCtte")))
                    {
                        comando.Parameters.AddWithValue("@s" + Campo(atributo, "ColumnName"), Campo(atributo, "ValorCtte"));
                    }
                }
            }
            // A property may carry several column attributes. Each attribute that passes the
            // filters adds its own parameter.
            foreach (PropertyInfo propiedad in entidad.GetType().GetProperties())
            {
                foreach (object atributo in Atributos(propiedad, "DatabaseColumnAttribute"))
                {
                    int crud = Convert.ToInt32(Campo(atributo, "CRUD"));
                    bool esPk = Convert.ToBoolean(Campo(atributo, "IsPk"));
                    // A column is used only when all bits of the operation are in its CRUD mask.
                    // With soloPk it must also be a key column. For example, operation 4 accepts
                    // CRUD 5 (1 and 4) but skips CRUD 3.
                    if ((crud & operacion) != operacion || (soloPk && !esPk)) { continue; }

                    string nombre = Prefijo(Campo(atributo, "DataType").ToString()) + Campo(atributo, "ColumnName");
                    // The first parameter of a given name wins, including a class-level constant
                    // added above. Later attributes with the same name are skipped. Callers also
                    // check Contains afterwards, to add audit values only when no attribute
                    // supplied them.
                    if (comando.Parameters.Contains(nombre)) { continue; }
                    object origen = entidad;
                    // A GetObjectOld column reads its value from the object held in the Original
                    // property, rather than from the edited object. When there is no Original
                    // property, or it is null, the object itself is used.
                    if (Convert.ToBoolean(Campo(atributo, "GetObjectOld")))
                    {
                        PropertyInfo original = entidad.GetType().GetProperty("Original");
                        if (original != null && original.GetValue(entidad, null) != null) { origen = original.GetValue(entidad, null); }
                    }
                    object valor = propiedad.GetValue(origen, null);
                    // Text is trimmed on the right, so a value of only spaces becomes "". A '\0'
                    // char counts as no value.
                    if (valor is string) { valor = ((string)valor).TrimEnd(); }
                    if (valor is char && (char)valor == '\0') { valor = null; }
                    // Only the empty string case changes here. A Nullable column sends NULL for
                    // "", while a column not marked Nullable sends the empty string. A null value
                    // becomes DBNull in both cases through the ?? below.
                    if (Convert.ToBoolean(Campo(atributo, "Nullable")) && (valor == null || "".Equals(valor)))
                    {
                        valor = null;
                    }
                    // AddWithValue infers the SqlDbType from the CLR type of the value. The prefix
                    // only shapes the parameter's name.
                    comando.Parameters.AddWithValue(nombre, valor ?? DBNull.Value);
                }
            }
        }

        #endregion

        #region Armar objetos

        /// <summary>
        /// Copies each column of the reader's current row to the property whose column attribute
        /// names it and allows reading (with soloPrimaryKey, key properties only). Text is trimmed on
        /// the right; a NULL leaves the property as it was.
        /// </summary>
        public static T ArmarObjetoFromDr<T>(T entidad, IDataReader dr, bool soloPrimaryKey, DrararaTokenBO objDrararaTokenBO)
        {
            // Collects the reader's column names case-insensitively. Attributes naming a column
            // the result set lacks are then skipped, instead of making dr[columna] throw.
            var columnas = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < dr.FieldCount; i++) { columnas.Add(dr.GetName(i)); }

            foreach (PropertyInfo propiedad in entidad.GetType().GetProperties().Where(p => p.CanWrite))
            {
                foreach (object atributo in Atributos(propiedad, "DatabaseColumnAttribute"))
                {
                    string columna = (string)Campo(atributo, "ColumnName");
                    int crud = Convert.ToInt32(Campo(atributo, "CRUD"));
                    // A column is read back only when its CRUD mask is non-zero and has the Buscar
                    // bit.
                    if (crud == 0 || (crud & Buscar) != Buscar || !columnas.Contains(columna)) { continue; }
                    if (soloPrimaryKey && !Convert.ToBoolean(Campo(atributo, "IsPk"))) { continue; }

                    object valor = dr[columna];
                    if (valor is DBNull) { continue; }
                    propiedad.SetValue(entidad, Convertir(valor, propiedad.PropertyType), null);
                    // After the first attribute that sets the property, its remaining column
                    // attributes are ignored. An attribute whose column is NULL lets the next
                    // attribute of the same property try.
                    break;
                }
            }
            return entidad;
        }

        private static object Convertir(object valor, Type tipo)
        {
            // Converts as follows. Nullable<T> targets use T. Text is right-trimmed. A char target
            // takes the first character, and an empty text gives '\0'. An enum target built from
            // text goes through Convert.ToChar, so the text is taken as one character rather than
            // as a member name.
            Type destino = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (valor is string) { valor = ((string)valor).TrimEnd(); }
            if (destino.IsInstanceOfType(valor)) { return valor; }
            if (destino == typeof(char)) { string texto = Convert.ToString(valor); return texto.Length > 0 ? texto[0] : '\0'; }
            if (destino.IsEnum) { return Enum.ToObject(destino, valor is string ? (object)Convert.ToChar(valor) : valor); }
            // Any other mismatch goes through Convert.ChangeType, which throws when the value
            // cannot become the target type.
            return Convert.ChangeType(valor, destino);
        }

        private static string TextoPk(object objPk)
        {
            // Builds the key text for error messages from every non-indexed property with an IsPk
            // column attribute. Values are trimmed, duplicates dropped and the rest joined. For
            // example, "01 " and "A" give "01, A".
            return string.Join(", ", objPk.GetType().GetProperties()
                .Where(p => Atributos(p, "DatabaseColumnAttribute").Any(a => Convert.ToBoolean(Campo(a, "IsPk"))) && p.GetIndexParameters().Length == 0)
                .Select(p => Convert.ToString(p.GetValue(objPk, null)).Trim()).Distinct().ToArray());
        }

        #endregion

        #region Obtener

        /// <summary>
        /// Loads the object of the key with its select procedure; no row raises
        /// DrararaDataNotFoundException.
        /// </summary>
        public static OBJ ObtenerObjeto<PK, OBJ>(PK objPk, DrararaTokenBO objDrararaTokenBO) where OBJ : new()
        {
            // Only the key columns of objPk with the Buscar bit become parameters of the select
            // procedure.
            string sp = Procedimiento(typeof(OBJ), "ArmarObtenerObjeto", "pSeleccionar", Buscar);
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = CrearComando(sp, conexion))
            {
                AgregarParametros(comando, objPk, Buscar, true);
                conexion.Open();
                using (SqlDataReader dr = comando.ExecuteReader())
                {
                    if (!dr.Read())
                    {
                        throw new DrararaDataNotFoundException("DataEstatica", "ObtenerObjeto", "No se encontró valor para el tipo de objeto '" + typeof(OBJ).Name + "' (" + TextoPk(objPk) + ").", 4001);
                    }
                    // Only the first row is mapped, into a new OBJ with all its readable columns.
                    // Any further rows are not read.
                    return ArmarObjetoFromDr(new OBJ(), dr, false, objDrararaTokenBO);
                }
            }
        }

        public static PK ObtenerPrimero<PK, OBJ>(PK objPk, DrararaTokenBO objDrararaTokenBO) where PK : new()
        {
            // The four navigation wrappers pass PK as both the key type sent and the key type
            // returned.
            return ObtenerGenerico<PK, OBJ, PK>(objPk, (int)GeneralBO.BusquedaTabla.ObtenerPrimero, objDrararaTokenBO);
        }

        public static PK ObtenerUltimo<PK, OBJ>(PK objPk, DrararaTokenBO objDrararaTokenBO) where PK : new()
        {
            return ObtenerGenerico<PK, OBJ, PK>(objPk, (int)GeneralBO.BusquedaTabla.ObtenerUltimo, objDrararaTokenBO);
        }

        public static PK ObtenerSiguiente<PK, OBJ>(PK objPk, DrararaTokenBO objDrararaTokenBO) where PK : new()
        {
            return ObtenerGenerico<PK, OBJ, PK>(objPk, (int)GeneralBO.BusquedaTabla.ObtenerSiguiente, objDrararaTokenBO);
        }

        public static PK ObtenerAnterior<PK, OBJ>(PK objPk, DrararaTokenBO objDrararaTokenBO) where PK : new()
        {
            return ObtenerGenerico<PK, OBJ, PK>(objPk, (int)GeneralBO.BusquedaTabla.ObtenerAnterior, objDrararaTokenBO);
        }

        /// <summary>
        /// Navigation: the key of the first, last, next or previous record (tipoBusqueda, a
        /// GeneralBO.BusquedaTabla value) from the table of OBJ; none raises
        /// DrararaDataNotFoundException.
        /// </summary>
        public static PKR ObtenerGenerico<PK, OBJ, PKR>(PK objPk, int tipoBusqueda, DrararaTokenBO objDrararaTokenBO) where PKR : new()
        {
            // tipoBusqueda picks the method whose attributes are searched. Any value other than
            // ObtenerUltimo, ObtenerSiguiente or ObtenerAnterior falls back to ArmarPrimero.
            string metodo = tipoBusqueda == (int)GeneralBO.BusquedaTabla.ObtenerUltimo ? "ArmarUltimo"
                          : tipoBusqueda == (int)GeneralBO.BusquedaTabla.ObtenerSiguiente ? "ArmarSiguiente"
                          : tipoBusqueda == (int)GeneralBO.BusquedaTabla.ObtenerAnterior ? "ArmarAnterior" : "ArmarPrimero";
            string sp = Procedimiento(typeof(OBJ), metodo, "pObtenerTabla", Navegar);
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = CrearComando(sp, conexion))
            {
                // The table comes from OBJ's DatabaseTable attribute, or from PK's when OBJ has
                // none. All Navegar columns of objPk are then added, not only key ones, and the
                // search value itself also goes as @iTipo.
                comando.Parameters.AddWithValue("@sTabla", Tabla(typeof(OBJ)) ?? Tabla(typeof(PK)));
                AgregarParametros(comando, objPk, Navegar, false);
                comando.Parameters.AddWithValue("@iTipo", tipoBusqueda);
                conexion.Open();
                using (SqlDataReader dr = comando.ExecuteReader())
                {
                    if (!dr.Read())
                    {
                        throw new DrararaDataNotFoundException("DataEstatica", metodo, "No se encontraron registros en '" + typeof(OBJ).Name + "'.", 4002);
                    }
                    // Only the key properties of a new PKR are filled from the row.
                    return ArmarObjetoFromDr(new PKR(), dr, true, objDrararaTokenBO);
                }
            }
        }

        /// <summary>
        /// Fills the rows of a document: the rows procedure of the parent's ArmarObtenerObjeto is run
        /// with the parent's key and each row read is added to the parent's list.
        /// </summary>
        public static OBJ ObtenerListaDelObjeto<PKR, OBJR, PK, OBJ>(OBJ objPadre, DrararaTokenBO objDrararaTokenBO) where OBJR : new()
        {
            // Only a rows procedure among ArmarObtenerObjeto's attributes qualifies, so the
            // header's own select procedure is passed over.
            var sp = Procedimientos(typeof(OBJ), "ArmarObtenerObjeto").FirstOrDefault(EsDeRenglones);
            if (sp.Key == null)
            {
                throw new DrararaDataNotFoundException("DataEstatica", "ObtenerListaDelObjeto", "El objeto '" + typeof(OBJ).Name + "' no define el procedimiento de sus renglones.", 4000);
            }
            // Reaches the Renglones property, even when non-public, and its public field lista by
            // reflection. Either being absent throws. Rows read are appended to whatever the list
            // already holds.
            object renglones = typeof(OBJ).GetProperty("Renglones", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objPadre, null);
            IList lista = (IList)renglones.GetType().GetField("lista").GetValue(renglones);
            // ObtenerLista sends the parent's key columns that have the Buscar bit. It maps each
            // row to a new OBJR.
            foreach (OBJR renglon in ObtenerLista<OBJR>(sp.Key, objPadre, objDrararaTokenBO))
            {
                lista.Add(renglon);
            }
            return objPadre;
        }

        /// <summary>
        /// Fills every list property marked with DatabaseList: each one with the procedure whose
        /// operation is the one the DatabaseList names, run with the object's key.
        /// </summary>
        public static OBJ ObtenerListasDelObjeto<OBJ>(OBJ objeto, DrararaTokenBO objDrararaTokenBO)
        {
            // Reads attribute metadata through CustomAttributeData instead of creating attribute
            // instances. Only instance methods are searched, and only attributes with a named
            // TipoOperacion argument can match.
            var procedimientos = typeof(OBJ).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .SelectMany(m => CustomAttributeData.GetCustomAttributes(m))
                .Where(a => a.Constructor.DeclaringType.Name == "DatabaseMethodAttribute").ToList();
            foreach (PropertyInfo propiedad in typeof(OBJ).GetProperties())
            {
                var lista = CustomAttributeData.GetCustomAttributes(propiedad).FirstOrDefault(a => a.Constructor.DeclaringType.Name == "DatabaseListAttribute");
                // A DatabaseList needs at least two constructor arguments, the second being the
                // operation to match. A list with no matching procedure is left as it is.
                if (lista == null || lista.ConstructorArguments.Count < 2) { continue; }
                int operacion = Convert.ToInt32(lista.ConstructorArguments[1].Value);
                var sp = procedimientos.FirstOrDefault(a => a.NamedArguments.Any(n => n.MemberName == "TipoOperacion" && Convert.ToInt32(n.TypedValue.Value) == operacion));
                if (sp == null) { continue; }

                // The row type is the property type's first generic argument. A null list is
                // created from the property type, which needs a parameterless constructor. Unlike
                // ObtenerListaDelObjeto, the list is emptied before it is filled.
                Type tipoRenglon = propiedad.PropertyType.GetGenericArguments().First();
                IList valores = (IList)(propiedad.GetValue(objeto, null) ?? Activator.CreateInstance(propiedad.PropertyType));
                valores.Clear();
                // ObtenerLista is a private generic method, closed with the row type at run time.
                // The procedure name is taken from the DatabaseMethod attribute's first
                // constructor argument.
                MethodInfo obtener = typeof(DataEstatica).GetMethod("ObtenerLista", BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(tipoRenglon);
                foreach (object renglon in (IEnumerable)obtener.Invoke(null, new object[] { (string)sp.ConstructorArguments[0].Value, objeto, objDrararaTokenBO }))
                {
                    valores.Add(renglon);
                }
                // A read-only property that already held a list was filled in place. A read-only
                // property that was null does not receive the list created here.
                if (propiedad.CanWrite) { propiedad.SetValue(objeto, valores, null); }
            }
            return objeto;
        }

        private static List<T> ObtenerLista<T>(string sp, object objPadre, DrararaTokenBO objDrararaTokenBO) where T : new()
        {
            var resultado = new List<T>();
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = CrearComando(sp, conexion))
            {
                // Every row becomes a new T filled with all its readable columns. No rows give an
                // empty list.
                AgregarParametros(comando, objPadre, Buscar, true);
                conexion.Open();
                using (SqlDataReader dr = comando.ExecuteReader())
                {
                    while (dr.Read()) { resultado.Add(ArmarObjetoFromDr(new T(), dr, false, objDrararaTokenBO)); }
                }
            }
            return resultado;
        }

        #endregion

        #region Salvar / Borrar

        /// <summary>
        /// Always asks for the returned row.
        /// </summary>
        public static void Salvar<OBJ>(OBJ objeto, DrararaTokenBO objDrararaTokenBO, ref DataBaseBO objDataBaseBO)
        {
            Salvar(objeto, objDrararaTokenBO, ref objDataBaseBO, true);
        }

        /// <summary>
        /// Inserts a new object (TipoObjeto Nuevo) or updates a stored one with the procedures of its
        /// ArmarActualizar. With bBuscarDatabaseBO the row the procedure returns (stamp and audit
        /// fields) fills objDataBaseBO.
        /// </summary>
        public static void Salvar<OBJ>(OBJ objeto, DrararaTokenBO objDrararaTokenBO, ref DataBaseBO objDataBaseBO, bool bBuscarDatabaseBO)
        {
            PropertyInfo tipoObjeto = objeto.GetType().GetProperty("TipoObjeto");
            // The object is new when it has no TipoObjeto property, or when that property's value
            // reads as the name GeneralBO.TipoObjeto.Nuevo. Any other value means an update. The
            // resulting bit picks both the procedure and the columns sent.
            bool esNuevo = tipoObjeto == null || Convert.ToString(tipoObjeto.GetValue(objeto, null)) == GeneralBO.TipoObjeto.Nuevo.ToString();
            int operacion = esNuevo ? Crear : Actualizar;
            string sp = Procedimiento(objeto.GetType(), "ArmarActualizar", esNuevo ? "pInsertar" : "pActualizar", operacion);
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = CrearComando(sp, conexion))
            {
                AgregarParametros(comando, objeto, operacion, false);
                // The audit user (@sCo_Us_In on insert, @sCo_Us_Mo on update) and @sMaquina are
                // added only when no column attribute supplied them. That is why this step follows
                // AgregarParametros. A token without a machine name sends "".
                string usuario = esNuevo ? "@sCo_Us_In" : "@sCo_Us_Mo";
                if (!comando.Parameters.Contains(usuario)) { comando.Parameters.AddWithValue(usuario, objDrararaTokenBO.Usuario.Pk_Cod_Usuario); }
                if (!comando.Parameters.Contains("@sMaquina")) { comando.Parameters.AddWithValue("@sMaquina", objDrararaTokenBO.NombreMaquina ?? string.Empty); }
                conexion.Open();
                using (SqlDataReader dr = comando.ExecuteReader())
                {
                    if (bBuscarDatabaseBO && dr.Read())
                    {
                        // Only the first returned row is read. It fills the caller's DataBaseBO
                        // when one was passed, otherwise a new one. When bBuscarDatabaseBO is
                        // false or no row comes back, objDataBaseBO keeps its value.
                        objDataBaseBO = ArmarObjetoFromDr(objDataBaseBO ?? new DataBaseBO(), dr, false, objDrararaTokenBO);
                    }
                }
            }
        }

        /// <summary>
        /// Saves one item of a relation list: always an insert.
        /// </summary>
        public static void SalvarLista<OBJ>(OBJ objeto, DrararaTokenBO objDrararaTokenBO, ref DataBaseBO objDataBaseBO)
        {
            // No audit user or machine parameter is added here, and the procedure's result is not
            // read, so objDataBaseBO is left unchanged.
            string sp = Procedimiento(objeto.GetType(), "ArmarActualizar", "pInsertar", Crear);
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = CrearComando(sp, conexion))
            {
                AgregarParametros(comando, objeto, Crear, false);
                conexion.Open();
                comando.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes the record of the key with the delete procedure of OBJ's ArmarActualizar.
        /// </summary>
        public static void Borrar<PK, OBJ>(PK objPk, DrararaTokenBO objDrararaTokenBO)
        {
            // Sends the key object's columns that have the Eliminar bit. The modifying user and
            // the machine are added when absent.
            string sp = Procedimiento(typeof(OBJ), "ArmarActualizar", "pEliminar", Eliminar);
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = CrearComando(sp, conexion))
            {
                AgregarParametros(comando, objPk, Eliminar, false);
                if (!comando.Parameters.Contains("@sCo_Us_Mo")) { comando.Parameters.AddWithValue("@sCo_Us_Mo", objDrararaTokenBO.Usuario.Pk_Cod_Usuario); }
                if (!comando.Parameters.Contains("@sMaquina")) { comando.Parameters.AddWithValue("@sMaquina", objDrararaTokenBO.NombreMaquina ?? string.Empty); }
                conexion.Open();
                comando.ExecuteNonQuery();
            }
        }

        #endregion

        #region Codigos y consecutivos

        /// <summary>
        /// Gives the object the next number of its consecutive column (the class-level "Campo"
        /// column) from the pObtenerProximoConsecutivo procedure of its ArmarActualizar.
        /// </summary>
        public static OBJ ObtenerProximoConsecutivoProc<OBJ>(OBJ objeto, DrararaTokenBO objDrararaTokenBO)
        {
            // The class-level Campo constant names the consecutive column. The procedure is found
            // by the pObtenerProximo prefix, or else by operation 128.
            Type tipo = objeto.GetType();
            string campo = ValorConstante(tipo, "Campo");
            string sp = Procedimiento(tipo, "ArmarActualizar", "pObtenerProximo", 128);
            object valor;
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = CrearComando(sp, conexion))
            {
                comando.Parameters.AddWithValue("@sTabla", Tabla(tipo));
                comando.Parameters.AddWithValue("@sCampo", campo);
                conexion.Open();
                valor = comando.ExecuteScalar();
            }
            // The returned value is converted to each writable property whose column attribute
            // names that column, compared case-insensitively.
            foreach (PropertyInfo propiedad in tipo.GetProperties().Where(p => p.CanWrite))
            {
                if (Atributos(propiedad, "DatabaseColumnAttribute").Any(a => campo.Equals((string)Campo(a, "ColumnName"), StringComparison.OrdinalIgnoreCase)))
                {
                    propiedad.SetValue(objeto, Convertir(valor, propiedad.PropertyType), null);
                }
            }
            return objeto;
        }

        /// <summary>
        /// The row of the object's next-code procedure (its ArmarProximoCodigo, else
        /// pObtenerProximoNumero) for its code column and prefix: { code length (DBNull when no code
        /// starts with the prefix), last code }.
        /// </summary>
        public static object[] ObtenerProximoCodigo<T>(T objeto, string sPrefijo, DrararaTokenBO objDrararaTokenBO)
        {
            return ObtenerProximoCodigo(objeto, sPrefijo, null, objDrararaTokenBO);
        }

        /// <summary>
        /// As ObtenerProximoCodigo, counting only the records whose parent column (the first
        /// class-level column of the key) holds sValorPadre: pObtenerProximoNumeroFijo.
        /// </summary>
        public static object[] ObtenerProximoCodigoCondicional<T>(T objeto, string sPrefijo, string sValorPadre, DrararaTokenBO objDrararaTokenBO)
        {
            return ObtenerProximoCodigo(objeto, sPrefijo, sValorPadre, objDrararaTokenBO);
        }

        private static object[] ObtenerProximoCodigo(object objeto, string sPrefijo, string sValorPadre, DrararaTokenBO objDrararaTokenBO)
        {
            Type tipo = objeto.GetType();
            // Without a parent value, the first procedure on ArmarProximoCodigo is used, else the
            // fixed pObtenerProximoNumero. With a parent value, pObtenerProximoNumeroFijo is
            // always used.
            string sp = sValorPadre == null ? Procedimientos(tipo, "ArmarProximoCodigo").Select(p => p.Key).FirstOrDefault() ?? "pObtenerProximoNumero" : "pObtenerProximoNumeroFijo";
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = CrearComando(sp, conexion))
            {
                comando.Parameters.AddWithValue("@sTabla", Tabla(tipo));
                comando.Parameters.AddWithValue("@sCampo", ValorConstante(tipo, "Campo"));
                comando.Parameters.AddWithValue("@sPrefijo", sPrefijo);
                if (sValorPadre != null)
                {
                    PropertyInfo pk = tipo.GetProperty("Original");
                    // The parent column is the Columna1 constant, read from the type of the
                    // Original property when the object has one, otherwise from the object's own
                    // type.
                    comando.Parameters.AddWithValue("@sCampoFijo", ValorConstante(pk == null ? tipo : pk.PropertyType, "Columna1"));
                    comando.Parameters.AddWithValue("@sValorFijo", sValorPadre);
                }
                conexion.Open();
                using (SqlDataReader dr = comando.ExecuteReader())
                {
                    // When no row comes back, the result is { DBNull, "" }. GetValues copies at
                    // most two columns, so extra columns are dropped and a single column leaves
                    // the empty last code.
                    var valores = new object[] { DBNull.Value, string.Empty };
                    if (dr.Read()) { dr.GetValues(valores); }
                    return valores;
                }
            }
        }

        #endregion

        #region Pistas

        /// <summary>
        /// Writes an audit trail row (pInsertarPista); a database error is not raised, so the
        /// operation that is being traced goes on.
        /// </summary>
        public static void InsertarPista<T>(T objPista, DrararaTokenBO objDrararaTokenBO)
        {
            // Property values are read by reflection, so objPista must have each of the six
            // properties named. Only SqlException is caught, and any other failure still reaches
            // the caller.
            try
            {
                Ejecutar("pInsertarPista", objDrararaTokenBO, false,
                    new SqlParameter("@sUsuario_Id", Valor(objPista, "Usuario_id")), new SqlParameter("@sTablaOri", Valor(objPista, "Pk_Tabla")),
                    new SqlParameter("@sCodigo", Valor(objPista, "Pk_Codigo")), new SqlParameter("@sTipo_Op", Valor(objPista, "Tipo_op")),
                    new SqlParameter("@sMaquina", Valor(objPista, "Maquina")), new SqlParameter("@sCampos", Valor(objPista, "Campos")));
            }
            catch (SqlException ex)
            {
                Logger.Mensaje.Guardar(ex, "DataEstatica", 4003, Logger.Configuracion.TipoMensaje.Error);
            }
        }

        #endregion

        #region Usuarios (base de datos maestra)

        private static object Ejecutar(string sp, DrararaTokenBO objDrararaTokenBO, bool escalar, params SqlParameter[] parametros)
        {
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = CrearComando(sp, conexion))
            {
                comando.Parameters.AddRange(parametros);
                conexion.Open();
                // Gives either the first column of the first row, or the number of affected rows
                // boxed. Only UsuarioAutenticar uses the value.
                return escalar ? comando.ExecuteScalar() : comando.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// True when pAutenticarUsuario finds the user with that password.
        /// </summary>
        public static bool UsuarioAutenticar<PK>(PK objPk, DrararaTokenBO objDrararaTokenBO)
        {
            object resultado = Ejecutar("pAutenticarUsuario", objDrararaTokenBO, true,
                new SqlParameter("@sUsuario", Valor(objPk, "Pk_Cod_Usuario")), new SqlParameter("@sPassword", Valor(objPk, "Pk_Password")));
            // Succeeds only when the scalar is a number above zero. No row (null) or DBNull gives
            // false.
            return resultado != null && !(resultado is DBNull) && Convert.ToInt32(resultado) > 0;
        }

        /// <summary>
        /// Stores the new password; its expiry follows the days of MpSecurityConfig when expiry is on.
        /// </summary>
        public static void UsuarioCambiarContrasenha<PK>(PK objPk, DrararaTokenBO objDrararaTokenBO)
        {
            object dias = DBNull.Value;
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = new SqlCommand("SELECT Dias_venci, Vencimiento FROM MpSecurityConfig", conexion))
            {
                conexion.Open();
                using (SqlDataReader dr = comando.ExecuteReader())
                {
                    // Only the first row of MpSecurityConfig is read. Its Dias_venci is sent only
                    // when Vencimiento is true. Otherwise @sDias goes as NULL.
                    if (dr.Read() && !(dr[1] is DBNull) && Convert.ToBoolean(dr[1])) { dias = dr[0]; }
                }
            }
            Ejecutar("pCambiarContrasenhaUsuario", objDrararaTokenBO, false, new SqlParameter("@sDias", dias),
                new SqlParameter("@sPassword", Valor(objPk, "Pk_Password")), new SqlParameter("@sCod_Usuario", Valor(objPk, "Pk_Cod_Usuario")));
        }

        /// <summary>
        /// The user helpers from here on read Pk_Cod_Usuario by reflection through Valor, so a null
        /// code goes as NULL.
        /// </summary>
        public static void UsuarioActualizarFechaUltimoLogueo<PK>(PK objPk, DrararaTokenBO objDrararaTokenBO)
        {
            Ejecutar("pActualizarFechaUltimoLogueo", objDrararaTokenBO, false, new SqlParameter("@sPkUsuario", Valor(objPk, "Pk_Cod_Usuario")));
        }

        public static void UsuarioActualizarNumeroIntentos<PK>(PK objPk, DrararaTokenBO objDrararaTokenBO, bool reiniciar)
        {
            Ejecutar("pActualizarNumeroIntentos", objDrararaTokenBO, false,
                new SqlParameter("@sPkUsuario", Valor(objPk, "Pk_Cod_Usuario")), new SqlParameter("@sReiniciar", reiniciar));
        }

        public static void UsuarioActualizarEstadoUsuario<PK>(PK objPk, char estado, DrararaTokenBO objDrararaTokenBO)
        {
            Ejecutar("pActualizarEstadoUsuario", objDrararaTokenBO, false,
                new SqlParameter("@sPkUsuario", Valor(objPk, "Pk_Cod_Usuario")), new SqlParameter("@sEstado", estado));
        }

        public static void SalvarUsuarioPerfil(UsuarioBO objUsuarioBO, DrararaTokenBO objDrararaTokenBO)
        {
            // The profile comes from the Co_empresaperfil, Co_mapaperfil and Estadoperfil
            // properties of the user object. The inserting user comes from the token.
            Ejecutar("pInsertarUsuario_Perfil", objDrararaTokenBO, false,
                new SqlParameter("@sCod_Usuario", objUsuarioBO.Pk_Cod_Usuario), new SqlParameter("@sCod_Empresa", objUsuarioBO.Co_empresaperfil),
                new SqlParameter("@sCo_mapa", objUsuarioBO.Co_mapaperfil), new SqlParameter("@sEstado", objUsuarioBO.Estadoperfil),
                new SqlParameter("@sCo_Us_In", objDrararaTokenBO.Usuario.Pk_Cod_Usuario));
        }

        public static void BorrarUsuarioPerfil(UsuarioBO objUsuarioBO, DrararaTokenBO objDrararaTokenBO)
        {
            Ejecutar("pEliminarUsuario_Perfil", objDrararaTokenBO, false,
                new SqlParameter("@sCod_Usuario", objUsuarioBO.Pk_Cod_Usuario), new SqlParameter("@sCod_Empresa", objUsuarioBO.Co_empresaperfil));
        }

        /// <summary>
        /// Records a sign-in of the user in the trail ('A').
        /// </summary>
        public static void InsertarPistaAutenticacion(UsuarioBO objUsuarioBO, DrararaTokenBO objDrararaTokenBO)
        {
            // Unlike InsertarPista, this call has no catch, so a database error in the sign-in
            // trail reaches the caller.
            Ejecutar("pInsertarPista", objDrararaTokenBO, false,
                new SqlParameter("@sUsuario_Id", objUsuarioBO.Pk_Cod_Usuario), new SqlParameter("@sTablaOri", "MPUSUARIO"),
                new SqlParameter("@sCodigo", objUsuarioBO.Pk_Cod_Usuario), new SqlParameter("@sTipo_Op", 'A'),
                new SqlParameter("@sMaquina", objDrararaTokenBO.NombreMaquina ?? string.Empty), new SqlParameter("@sCampos", "Autenticación"));
        }

        /// <summary>
        /// Stores the text of a label in one language (pActualizarInsertarMpIdiomaEtiqueta).
        /// </summary>
        public static void ActualizarIdiomaEtiqueta(EtiquetaBO objEtiquetaBO, DrararaTokenBO objDrararaTokenBO)
        {
            Ejecutar("pActualizarInsertarMpIdiomaEtiqueta", objDrararaTokenBO, false,
                new SqlParameter("@sCo_idioma", objEtiquetaBO.Pk_Co_Idioma), new SqlParameter("@sCo_etiqueta", objEtiquetaBO.Pk_Co_Etiqueta),
                new SqlParameter("@sValor", objEtiquetaBO.Valor), new SqlParameter("@iSize", objEtiquetaBO.Size),
                new SqlParameter("@bItalic", objEtiquetaBO.Italic), new SqlParameter("@bBold", objEtiquetaBO.Bold),
                new SqlParameter("@iMaxlength", objEtiquetaBO.Maxlength));
        }

        private static object Valor(object objeto, string propiedad)
        {
            // A null property value becomes DBNull. A missing property makes GetProperty return
            // null, and the call then throws.
            return objeto.GetType().GetProperty(propiedad).GetValue(objeto, null) ?? DBNull.Value;
        }

        #endregion

        #region Licenciamiento

        /// <summary>
        /// True when the server is SQL Server 2005 (version 9) or later.
        /// </summary>
        public static bool ValidarBD(DrararaTokenBO objDrararaTokenBO)
        {
            try
            {
                string version = Convert.ToString(Consultar("SELECT SERVERPROPERTY('ProductVersion')", objDrararaTokenBO));
                // Only the part before the first dot of ProductVersion is read. For example,
                // "10.50.1600.1" gives 10 and true, while "8.00.194" gives 8 and false. Any
                // failure, such as connecting or parsing, is logged and gives false.
                return Convert.ToInt32(version.Split('.')[0]) >= 9;
            }
            catch (Exception ex)
            {
                Logger.Mensaje.Guardar(ex, "DataEstatica", 4004, Logger.Configuracion.TipoMensaje.Error);
                return false;
            }
        }

        /// <summary>
        /// The server's engine edition (1 desktop, 2 standard, 3 enterprise, 4 express).
        /// </summary>
        public static GeneralBO.EdicionBD ValidarEdicionBD(DrararaTokenBO objDrararaTokenBO)
        {
            // The number is cast directly, so an edition value missing from GeneralBO.EdicionBD
            // still becomes an enum value without error.
            return (GeneralBO.EdicionBD)Convert.ToInt32(Consultar("SELECT SERVERPROPERTY('EngineEdition')", objDrararaTokenBO));
        }

        public static DateTime FechaServidor(DrararaTokenBO objDrararaTokenBO)
        {
            // The date is the database server's clock, not the local machine's.
            return Convert.ToDateTime(Consultar("SELECT GETDATE()", objDrararaTokenBO));
        }

        private static object Consultar(string sql, DrararaTokenBO objDrararaTokenBO)
        {
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = new SqlCommand(sql, conexion))
            {
                conexion.Open();
                return comando.ExecuteScalar();
            }
        }

        /// <summary>
        /// Reads the stored licence of the product; no licence raises DrararaDataNotFoundException.
        /// </summary>
        public static LicenciamientoBO ValidarLicenciamiento(LicenciamientoBO objLicenciamientoBO, DrararaTokenBO objDrararaTokenBO)
        {
            // The procedure comes from LicenciamientoBO's ValidarLicenciamiento method. The object
            // passed in is filled with the row and returned, not a copy.
            string sp = Procedimiento(typeof(LicenciamientoBO), "ValidarLicenciamiento", "pSeleccionar", Buscar);
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = CrearComando(sp, conexion))
            {
                AgregarParametros(comando, objLicenciamientoBO, Buscar, true);
                conexion.Open();
                using (SqlDataReader dr = comando.ExecuteReader())
                {
                    if (!dr.Read())
                    {
                        throw new DrararaDataNotFoundException("DataEstatica", "ValidarLicenciamiento", "Registro no encontrado", 4005);
                    }
                    return ArmarObjetoFromDr(objLicenciamientoBO, dr, false, objDrararaTokenBO);
                }
            }
        }

        /// <summary>
        /// Stores the licence (its insert procedure).
        /// </summary>
        public static void Licenciar<T>(T objLicenciamientoBO, DrararaTokenBO objDrararaTokenBO)
        {
            // Every Crear column of the object is sent to the insert procedure of its Licenciar
            // method.
            string sp = Procedimiento(objLicenciamientoBO.GetType(), "Licenciar", "pInsertar", Crear);
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = CrearComando(sp, conexion))
            {
                AgregarParametros(comando, objLicenciamientoBO, Crear, false);
                conexion.Open();
                comando.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sets Num_Clave, the installation code the licence is issued for, as the base data layer
        /// builds it (010's LicenciamientoD.GenerarClave): the disk's volume serial, the server's
        /// machine name and the database file's GUID, folded into 16 characters.
        /// </summary>
        public static LicenciamientoBO GenerarClave(LicenciamientoBO objLicenciamientoBO, DrararaTokenBO objDrararaTokenBO)
        {
            using (SqlConnection conexion = ObtenerSqlConnection(objDrararaTokenBO))
            using (SqlCommand comando = new SqlCommand("SELECT file_guid FROM sys.master_files WHERE type = 0 AND name = @sBase", conexion))
            {
                conexion.Open();
                // Looks up the data file (type 0) whose logical name equals the connection's
                // database name. When no file matches, the null scalar becomes an empty guid text.
                comando.Parameters.AddWithValue("@sBase", conexion.Database);
                string guid = Convert.ToString(comando.ExecuteScalar()).TrimEnd().ToUpper();
                // The same command is reused with new text. The @sBase parameter stays on it
                // unreferenced.
                comando.CommandText = "SELECT SERVERPROPERTY('ComputerNamePhysicalNetBIOS')";
                string maquina = Convert.ToString(comando.ExecuteScalar());
                objLicenciamientoBO.Num_Clave = Drarara.Base.Data.LicenciamientoD.ConvertirString(
                    Drarara.Base.Data.LicenciamientoD.GetVolumeSerial().TrimEnd() + maquina + guid, 16).TrimEnd().ToUpper();
            }
            return objLicenciamientoBO;
        }

        #endregion
    }
}
