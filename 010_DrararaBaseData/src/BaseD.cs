using Drarara.Base.DefinicionBO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Diagnostics;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;
using System.ServiceModel;
using System.Collections;
using System.Linq;

namespace Drarara.Base.Data
{
    public abstract class BaseD<PKI, OBJI, OBJ, I, RA> where PKI : IPKBaseBO
                                                       where OBJI : IBaseBO
                                                       where OBJ : BaseBO
                                                       where I : BaseD<PKI, OBJI, OBJ, I, RA>, new()
                                                       where RA : new()
    {
        /// <summary>
        /// Shared lock for the first creation of the singleton. Static fields of a generic class
        /// exist once per closed type, so each combination of type arguments has its own lock and
        /// instance.
        /// </summary>
        private static readonly object PadLock = new object();


        /// <summary>
        /// volatile makes a fully built instance visible to threads that read it outside the lock
        /// in Instancia.
        /// </summary>
        private static volatile I _instancia;
        /// <summary>
        /// Hook object set once in the constructor; the reflection calls in ArmarAntesObtenerObjeto
        /// and ArmarDespuesObtenerObjeto are made on it.
        /// </summary>
        protected readonly RA _reqAdicional;

        #region Instancia Singleton

        /// <summary>
        /// Double-checked locking: the outer test skips the lock once the instance exists, and the
        /// inner test stops two threads that both saw null from each building an instance.
        /// </summary>
        protected static I Instancia
        {
            get
            {
                if (_instancia == null)
                {
                    lock (PadLock)
                    {
                        // Second test under the lock: a thread that waited on PadLock finds the
                        // instance another thread already made and does not replace it.
                        if (_instancia == null)
                        {
                            _instancia = new I();
                        }
                    }
                }
                return _instancia;
            }
        }

        #endregion
        /// <summary>
        /// Returns true when at least one of seven fixed tables has more rows than a threshold. The
        /// threshold starts at 10 and becomes 60000 only when the first par_emp row has the
        /// expected rowguid. SQL errors are logged, not thrown; a failure in the first query keeps
        /// the threshold at 10, and a failure in the second returns false.
        /// </summary>
        public static bool ContarRegistros(IDrararaTokenBO objDrararaTokenBO)
        {
            using (SqlConnection objConexion = SqldatabaseSingleton.GetConexion(objDrararaTokenBO))
            {
                using (SqlCommand objSqlCmd = new SqlCommand())
                {
                    System.Text.StringBuilder strSQL = new System.Text.StringBuilder();

                    objSqlCmd.Connection = objConexion;
                    // The timeout comes from configuration and applies to both queries run on this
                    // command.
                    objSqlCmd.CommandTimeout = Configurador.TiempoEsperaCommand;

                    // Default threshold, kept when par_emp is empty, when its rowguid does not
                    // match, or when the first query fails.
                    int MaxReg = 10;

                    strSQL.Append("select * from par_emp");
                    objSqlCmd.CommandText = strSQL.ToString();
                    try
                    {
                        // Only the first row of par_emp is read. The reader is closed before the
                        // same command object is reused for the count query.
                        SqlDataReader objResul = objSqlCmd.ExecuteReader();
                        if (objResul.HasRows)
                        {
                            objResul.Read();
                            // The rowguid is upper-cased before it is compared, so the comparison
                            // ignores case.
                            if (objResul["rowguid"].ToString().ToUpper().Equals("ENTERPRISE-KEY-PLACEHOLDER"))
                            {
                                MaxReg = 60000;
                            }
                        }
                        // The reader must be closed before ExecuteScalar runs on this connection,
                        // because an open reader would block the next command.
                        if (!objResul.IsClosed)
                        {
                            objResul.Close();
                        }
                    }
                    catch (SqlException ex)
                    {
                        Logger.Mensaje.Guardar(ex, EventLogEntryType.Error, Drarara.Base.DefinicionError.Capa.Data);
                    }
                    // The builder is cleared so the count query does not append to the first
                    // query's text.
                    strSQL.Remove(0, strSQL.Length);
                    // Each inner select has a HAVING clause but no GROUP BY, so the whole table is
                    // one group and gives a row only when its count is above @MaxReg. The outer
                    // count is the number of tables over the threshold. For example, with @MaxReg
                    // 10, saCliente at 15 rows and every other table at 10 or fewer, one row comes
                    // back and the result is 1.
                    strSQL.Append("select count(Cantidad) from (");
                    strSQL.Append("select count(*) as Cantidad from saDocumentoVenta  having count(*) > @MaxReg union all "); ;
                    strSQL.Append("select count(*) from saDocumentoCompra having count(*) > @MaxReg union all ");
                    strSQL.Append("select count(*) from saCliente having count(*) > @MaxReg union all ");
                    strSQL.Append("select count(*) from saMovimientoBanco having count(*) > @MaxReg union all ");
                    strSQL.Append("select count(*) from saMovimientoCaja having count(*) > @MaxReg union all ");
                    strSQL.Append("select count(*) from saBeneficiario having count(*) > @MaxReg union all ");
                    strSQL.Append("select count(*) from saArticulo having count(*) > @MaxReg) A");
                    objSqlCmd.CommandText = strSQL.ToString();
                    // A single parameter feeds all seven HAVING clauses.
                    objSqlCmd.Parameters.AddWithValue("@MaxReg", MaxReg);
                    try
                    {
                        // The outer count(Cantidad) always returns exactly one row, so
                        // ExecuteScalar yields an Int32 here, 0 when no table is over the
                        // threshold.
                        Int32 Result = (Int32)objSqlCmd.ExecuteScalar();
                        if (Result > 0)
                        {
                            return true;
                        }
                    }
                    catch (SqlException ex)
                    {
                        Logger.Mensaje.Guardar(ex, EventLogEntryType.Error, Drarara.Base.DefinicionError.Capa.Data);
                    }
                    // Reached when no table is over the threshold or when the count query failed
                    // and was logged.
                    return false;
                }
            }
        }



        /// <summary>
        /// Metodo que me devuelve la entidad que pasó por parámetro armada con los datos del dataReader
        /// </summary>
        /// <param name="entidad">Entidad de tipo BusinessObject</param>
        /// <param name="dr">DataReader</param>
        /// <param name="soloPrimaryKey">A true cuando solo se requiere asignar la PK ( no asigna los NOT NULL). Util para el EsNoExistente()=false</param>
        /// <returns></returns>
        public T ArmarObjetoFromDr<T>(T entidad, IDataReader dr, bool soloPrimaryKey)
        {
            // Property change notification is switched off during the fill, so loading values from
            // the database is not seen as user edits. It is switched back on at the end.
            if (entidad is IPersistenteBO)
            { ((IPersistenteBO)entidad).Desactivar_OnPropertyChanged = true; }

            // The schema table lists one row per result column. Its lower-cased names let
            // properties whose column is absent from this particular result be skipped instead of
            // failing on dr[name].
            DataTable dt = dr.GetSchemaTable();
            ArrayList COLUMNAS = new ArrayList();

            foreach (DataRow Columna in dt.Rows)
            {
                COLUMNAS.Add(Columna["ColumnName"].ToString().ToLower());
            }

            PropertyInfo[] Propiedades = entidad.GetType().GetProperties();
            foreach (PropertyInfo objPropiedad in Propiedades)
            {
                try
                {
                    // A property can carry several column attributes, and each one is handled in
                    // turn.
                    foreach (DatabaseTableATR.DatabaseColumnAttribute attr in objPropiedad.GetCustomAttributes(true).OfType<DatabaseTableATR.DatabaseColumnAttribute>())
                    {
                        // A CRUD mask of 0 stops handling the rest of this property's attributes,
                        // not the rest of the properties.
                        if (attr.CRUD.Equals(0)) { break; }

                        // Bit 2 of the CRUD mask marks a column that is read.
                        // ArmarSqlCommandFromObject uses the same bit for Buscar and
                        // UpdateEncabezadoRenglones.
                        if ((attr.CRUD & 2) == 2)
                        {
                            // With soloPrimaryKey only key columns are filled. Otherwise every
                            // readable column is filled.
                            if (!soloPrimaryKey || attr.IsPk)
                            {
                                if (COLUMNAS.Contains(attr.ColumnName.ToLower()))
                                {
                                    this.AsignarValorPropiedaddeDr<T>(entidad, objPropiedad, attr, dr);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any error from reflection or from reading the column is wrapped as a data
                    // fault. The fault leaves the loop at the first failing property.
                    throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en ArmarObjetoFromDr()");
                }
            }
            if (entidad is IPersistenteBO)
            { ((IPersistenteBO)entidad).Desactivar_OnPropertyChanged = false; }

            return entidad;
        }

        /// <summary>
        /// Metodo que me cambia el valor de una propiedad y la deja en Original con el valor de la misma
        /// </summary>
        /// <param name="entidad"></param>
        /// <param name="objPropiedad"></param>
        /// <param name="attr"></param>
        /// <param name="dr"></param>
        protected void AsignarValorPropiedaddeDr<T>(T entidad, PropertyInfo objPropiedad, DatabaseTableATR.DatabaseColumnAttribute attr, IDataReader dr)
        {
            // Dispatch on the declared column domain rather than the CLR type of the value.
            // Domains not listed fall to default and leave the property unchanged.
            switch (attr.DataType)
            {
                case DatabaseTableATR.ColumnDomain.Char:
                case DatabaseTableATR.ColumnDomain.VarChar:
                    // A NULL in a nullable text column leaves the property at its current value. A
                    // NULL in a non-nullable text column falls through to the conversions below.
                    if (dr[attr.ColumnName] is DBNull && attr.Nullable) { break; }

                    if (attr.Size == 1)
                    {
                        // Size 1 text columns map to a char property, so Convert.ToChar turns the
                        // one-character value into a char.
                        objPropiedad.SetValue(entidad, Convert.ToChar((dr[attr.ColumnName]) ?? string.Empty), null);
                        break;
                    }
                    else
                    {
                        // A NULL in a non-nullable column becomes an empty string rather than
                        // null.
                        string valor = dr[attr.ColumnName] is DBNull ? string.Empty : (string)dr[attr.ColumnName];

                        // Trailing blanks that fixed-width char columns pad with are removed
                        // first, and only then is the value cut to the declared Size. For example,
                        // "ABC   " with Size 2 becomes "ABC" and then "AB"; a Size of 0 or less
                        // skips the cut.
                        valor = valor.TrimEnd();
                        if (attr.Size > 0 && valor.Length > 0)
                        { valor = valor.Substring(0, Math.Min(valor.Length, attr.Size)); }

                        objPropiedad.SetValue(entidad, valor, null);
                        break;
                    }
                case DatabaseTableATR.ColumnDomain.Decimal:
                case DatabaseTableATR.ColumnDomain.Float:
                case DatabaseTableATR.ColumnDomain.Integer:
                case DatabaseTableATR.ColumnDomain.SmallDateTime:
                case DatabaseTableATR.ColumnDomain.DateTime:
                case DatabaseTableATR.ColumnDomain.Boolean:
                case DatabaseTableATR.ColumnDomain.TimeStamp:
                case DatabaseTableATR.ColumnDomain.ByteArray:
                case DatabaseTableATR.ColumnDomain.Guid:
                case DatabaseTableATR.ColumnDomain.BigInteger:
                    // These domains assign the reader's value as-is, so the property type must
                    // match what the provider returns. A NULL leaves the property's existing value
                    // in place.
                    if (!(dr[attr.ColumnName] is DBNull))
                    { objPropiedad.SetValue(entidad, dr[attr.ColumnName], null); }
                    break;
                case DatabaseTableATR.ColumnDomain.Xml:
                    if (!(dr[attr.ColumnName] is DBNull))
                    { objPropiedad.SetValue(entidad, dr[attr.ColumnName], null); }
                    break;
                default:
                    break;
            }
        }

        #region Armar las query

        #region/*SqlCommand Armado*/

        /// <summary>
        /// Método que arma el nombre de un SP Insertar. (usado en AT)
        /// </summary>
        /// <returns></returns>
        protected virtual string NombreSpInsertar()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Each NombreSp hook returns a procedure name and throws NotImplementedException unless
        /// the derived class overrides it. ArmarSqlCommandFromObject calls the hook that matches
        /// the requested operation, so building a command for an operation whose hook is not
        /// overridden throws.
        /// </summary>
        protected virtual string NombreSpEliminar()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpActualizar()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpActualizarEncabezadoRenglones()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpProximoCodigo()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpBuscar()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpNavegacion()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpBuscarRenglones()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSPproximoConsecutivoPersonalizado1()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSPproximoConsecutivoPersonalizado2()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpPersonalizado1()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpPersonalizado2()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpPersonalizado3()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpPersonalizado4()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpPersonalizado5()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpPersonalizado6()
        {
            throw new NotImplementedException();
        }

        protected virtual string NombreSpPersonalizado7()
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Overload that takes the procedure name from the same operation that selects the
        /// parameters.
        /// </summary>
        protected internal SqlCommand ArmarSqlCommandFromObject<T>(DatabaseTableATR.SqlCommandOperation sqlTypeOperation, T entidad, SqlConnection sqlConexion, bool onlyPrimaryKey)
        {
            // Passing null as the first argument makes the main overload fall back to
            // sqlTypeOperation for the procedure name.
            return ArmarSqlCommandFromObject<T>(null, sqlTypeOperation, entidad, sqlConexion, onlyPrimaryKey);
        }


        /// <summary>
        /// Metodo que me devuelve un SqlCommand armado con los datos del objeto de negocio
        /// </summary>
        /// <param name="sqlTypeOperation">Tipo de Operacion - Sirve para generar el CommandText</param>
        /// <param name="entidad">Objeto de negocio con los datos a mapear en el SQLCommand</param>
        /// <returns>Objeto SqlCommand</returns>
        /// <remarks>Caso especial con la opcion objPersistente.GrabarOriginalWHERE, que por ej en la eliminacion, graba la parte del WHERE correspondiente a los valores Originales. 
        /// La estructura del objeto debe ser: Atributo.Columna = valor Actual y Columna.Original = valor Original.</remarks>
        protected internal SqlCommand ArmarSqlCommandFromObject<T>(DatabaseTableATR.SqlCommandOperation? sqlTypeOperationNombreSP, DatabaseTableATR.SqlCommandOperation sqlTypeOperation, T entidad, SqlConnection sqlConexion, bool onlyPrimaryKey)
        {
            // Builds a stored-procedure command on the caller's connection and leaves it
            // unexecuted. The caller owns the command and disposes it, as ObtenerObjeto does with
            // using.
            SqlCommand objSqlCmd = new SqlCommand()
            {
                CommandType = CommandType.StoredProcedure,
                Connection = sqlConexion,
                CommandTimeout = Configurador.TiempoEsperaCommand
            };

            // Two operations are separated so one procedure can be called with another operation's
            // parameter set. The first picks the name and the second picks which columns become
            // parameters.
            sqlTypeOperationNombreSP = sqlTypeOperationNombreSP ?? sqlTypeOperation;
            // The runtime type name of the entity, not T, decides the fixed procedure names below,
            // so a subtype with another name takes the hook instead.
            string Nombre = entidad.GetType().Name;
            switch (sqlTypeOperationNombreSP)
            {
                // For Insert, Delete and Update, six line-item types get fixed procedure names.
                // Every other type gets the name from the matching virtual hook.
                case DatabaseTableATR.SqlCommandOperation.Insert:
                    if (Nombre.Equals("CobroDocRenglonABO")) { objSqlCmd.CommandText = "pInsertarRenglonesDocCobro"; break; }
                    if (Nombre.Equals("CobroTPRenglonABO")) { objSqlCmd.CommandText = "pInsertarRenglonesTPCobro"; break; }
                    if (Nombre.Equals("PagoDocRenglonABO")) { objSqlCmd.CommandText = "pInsertarRenglonesDocPago"; break; }
                    if (Nombre.Equals("PagoTPRenglonABO")) { objSqlCmd.CommandText = "pInsertarRenglonesTPPago"; break; }
                    if (Nombre.Equals("DistribucionCostoArticuloRenglonABO")) { objSqlCmd.CommandText = "pInsertarRenglonesDistribCostoDestino"; break; }
                    if (Nombre.Equals("DistribucionCostoGastoRenglonABO")) { objSqlCmd.CommandText = "pInsertarRenglonesDistribCostoOrigen"; break; }
                    objSqlCmd.CommandText = this.NombreSpInsertar();
                    break;
                case DatabaseTableATR.SqlCommandOperation.Delete:
                    if (Nombre.Equals("CobroDocRenglonABO")) { objSqlCmd.CommandText = "pEliminarRenglonesDocCobro"; break; }
                    if (Nombre.Equals("CobroTPRenglonABO")) { objSqlCmd.CommandText = "pEliminarRenglonesTPCobro"; break; }
                    if (Nombre.Equals("PagoDocRenglonABO")) { objSqlCmd.CommandText = "pEliminarRenglonesDocPago"; break; }
                    if (Nombre.Equals("PagoTPRenglonABO")) { objSqlCmd.CommandText = "pEliminarRenglonesTPPago"; break; }
                    if (Nombre.Equals("DistribucionCostoArticuloRenglonABO")) { objSqlCmd.CommandText = "pEliminarRenglonesDistribCostoDestino"; break; }
                    if (Nombre.Equals("DistribucionCostoGastoRenglonABO")) { objSqlCmd.CommandText = "pEliminarRenglonesDistribCostoOrigen"; break; }
                    objSqlCmd.CommandText = this.NombreSpEliminar();
                    break;
                case DatabaseTableATR.SqlCommandOperation.Update:
                    if (Nombre.Equals("CobroDocRenglonABO")) { objSqlCmd.CommandText = "pActualizarRenglonesDocCobro"; break; }
                    if (Nombre.Equals("CobroTPRenglonABO")) { objSqlCmd.CommandText = "pActualizarRenglonesTPCobro"; break; }
                    if (Nombre.Equals("PagoDocRenglonABO")) { objSqlCmd.CommandText = "pActualizarRenglonesDocPago"; break; }
                    if (Nombre.Equals("PagoTPRenglonABO")) { objSqlCmd.CommandText = "pActualizarRenglonesTPPago"; break; }
                    if (Nombre.Equals("DistribucionCostoArticuloRenglonABO")) { objSqlCmd.CommandText = "pActualizarRenglonesArticuloDistribCosto"; break; }
                    if (Nombre.Equals("DistribucionCostoGastoRenglonABO")) { objSqlCmd.CommandText = "pActualizarRenglonesGastoDistribCosto"; break; }
                    objSqlCmd.CommandText = this.NombreSpActualizar();
                    break;
                // The remaining operations always ask their hook for the name.
                case DatabaseTableATR.SqlCommandOperation.UpdateEncabezadoRenglones:
                    objSqlCmd.CommandText = this.NombreSpActualizarEncabezadoRenglones();
                    break;
                case DatabaseTableATR.SqlCommandOperation.ProximoCodigo:
                    objSqlCmd.CommandText = this.NombreSpProximoCodigo();
                    break;
                case DatabaseTableATR.SqlCommandOperation.ProximoCodigoPersonalizado1:
                    objSqlCmd.CommandText = this.NombreSPproximoConsecutivoPersonalizado1();
                    break;
                case DatabaseTableATR.SqlCommandOperation.ProximoCodigoPersonalizado2:
                    objSqlCmd.CommandText = this.NombreSPproximoConsecutivoPersonalizado2();
                    break;
                case DatabaseTableATR.SqlCommandOperation.Buscar:
                    objSqlCmd.CommandText = this.NombreSpBuscar();
                    break;
                case DatabaseTableATR.SqlCommandOperation.BuscarRenglones:
                    objSqlCmd.CommandText = this.NombreSpBuscarRenglones();
                    break;
                case DatabaseTableATR.SqlCommandOperation.Navegar:
                    objSqlCmd.CommandText = this.NombreSpNavegacion();
                    break;
                case DatabaseTableATR.SqlCommandOperation.SpPersonalizado1:
                    objSqlCmd.CommandText = this.NombreSpPersonalizado1();
                    break;
                case DatabaseTableATR.SqlCommandOperation.SpPersonalizado2:
                    objSqlCmd.CommandText = this.NombreSpPersonalizado2();
                    break;
                case DatabaseTableATR.SqlCommandOperation.SpPersonalizado3:
                    objSqlCmd.CommandText = this.NombreSpPersonalizado3();
                    break;
                case DatabaseTableATR.SqlCommandOperation.SpPersonalizado4:
                    objSqlCmd.CommandText = this.NombreSpPersonalizado4();
                    break;
                case DatabaseTableATR.SqlCommandOperation.SpPersonalizado5:
                    objSqlCmd.CommandText = this.NombreSpPersonalizado5();
                    break;
                case DatabaseTableATR.SqlCommandOperation.SpPersonalizado6:
                    objSqlCmd.CommandText = this.NombreSpPersonalizado6();
                    break;
                case DatabaseTableATR.SqlCommandOperation.SpPersonalizado7:
                    objSqlCmd.CommandText = this.NombreSpPersonalizado7();
                    break;
                // For an operation with no case here, CommandText stays unset.
                default:
                    break;
            }

            try
            {
                // Navigation and next-code procedures also receive the table name and the
                // navigation columns as parameters, in addition to the column parameters added
                // below.
                if (sqlTypeOperation == DatabaseTableATR.SqlCommandOperation.Navegar ||
                    sqlTypeOperation == DatabaseTableATR.SqlCommandOperation.ProximoCodigo ||
                    sqlTypeOperation == DatabaseTableATR.SqlCommandOperation.ProximoCodigoPersonalizado1 ||
                    sqlTypeOperation == DatabaseTableATR.SqlCommandOperation.ProximoCodigoPersonalizado2)
                {
                    // First() throws InvalidOperationException when the entity type has no
                    // DatabaseTableAttribute; the catch below wraps that as a data fault.
                    DatabaseTableATR.DatabaseTableAttribute objDatabaseTableAttribute = entidad.GetType().GetCustomAttributes(true).OfType<DatabaseTableATR.DatabaseTableAttribute>().First();
                    objSqlCmd.Parameters.Add("@sTabla", SqlDbType.VarChar).Value = objDatabaseTableAttribute.TableName;

                    IEnumerable<DatabaseTableATR.Navegacion> ColNavegacion = entidad.GetType().GetCustomAttributes(true).OfType<DatabaseTableATR.Navegacion>();
                    foreach (DatabaseTableATR.Navegacion attrActual in ColNavegacion)
                    {
                        // Each Navegacion attribute adds a parameter named "@s" plus its parameter
                        // name, with its declared SQL type and the column name as its value.
                        objSqlCmd.Parameters.Add("@s" + attrActual.NombreParametro, attrActual.Tipo).Value = attrActual.NombreColumna;
                    }
                }

                // The entity must be a business object or a key object. Anything else is rejected
                // before any column parameters are added.
                if (!(entidad is IBaseBO || entidad is IPKBaseBO))
                {
                    //'Estamos trabajando con SQLCommand y tiene que recibir un objeto de negocio
                    throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida, "El objeto entidad no corresponde a la operacion de sql seleccionada"), "Excepcion en ArmarSqlCommandFromObject");
                }

                IEnumerable<PropertyInfo> Properties;

                // Keeps only properties with at least one column attribute. With onlyPrimaryKey,
                // only properties with at least one key attribute are kept.
                if (onlyPrimaryKey)
                {
                    Properties = (from lista in entidad.GetType().GetProperties()
                                  where ((from db in lista.GetCustomAttributes(true).OfType<DatabaseTableATR.DatabaseColumnAttribute>()
                                          where db.IsPk
                                          select db).Count()) > 0
                                  select lista);
                }
                else
                {
                    Properties = entidad.GetType().GetProperties().Where(lista => lista.GetCustomAttributes(true).OfType<DatabaseTableATR.DatabaseColumnAttribute>().Count() > 0);
                }

                foreach (PropertyInfo objPropiedad in Properties)
                {
                    foreach (DatabaseTableATR.DatabaseColumnAttribute attrActual in objPropiedad.GetCustomAttributes(true).OfType<DatabaseTableATR.DatabaseColumnAttribute>())
                    {
                        // Each operation requires its own CRUD bit: Insert 1, Buscar and
                        // UpdateEncabezadoRenglones 2, Update 4, Delete 8, Navegar 32,
                        // BuscarRenglones 64. Other operations need no bit. For example, a column
                        // with CRUD 6 gets a parameter for Update (6 & 4 = 4) but not for Insert
                        // (6 & 1 = 0).
                        if ((sqlTypeOperation != DatabaseTableATR.SqlCommandOperation.Insert || (attrActual.CRUD & 1) == 1) &&
                            (sqlTypeOperation != DatabaseTableATR.SqlCommandOperation.Update || (attrActual.CRUD & 4) == 4) &&
                            (sqlTypeOperation != DatabaseTableATR.SqlCommandOperation.UpdateEncabezadoRenglones || (attrActual.CRUD & 2) == 2) &&
                            (sqlTypeOperation != DatabaseTableATR.SqlCommandOperation.Delete || (attrActual.CRUD & 8) == 8) &&
                            (sqlTypeOperation != DatabaseTableATR.SqlCommandOperation.Buscar || (attrActual.CRUD & 2) == 2) &&
                            (sqlTypeOperation != DatabaseTableATR.SqlCommandOperation.Navegar || (attrActual.CRUD & 32) == 32) &&
                            (sqlTypeOperation != DatabaseTableATR.SqlCommandOperation.BuscarRenglones || (attrActual.CRUD & 64) == 64) &&
                            (!onlyPrimaryKey || attrActual.IsPk)
                            )
                        {
                            // GetObjectOld columns take their value from the entity's Original
                            // copy, so a WHERE clause can match the row as it was loaded. This
                            // cast requires the entity to implement IPersistenteBO.
                            if (attrActual.GetObjectOld)
                            {
                                MapearTipoDeDatos(((IPersistenteBO)entidad).Original, objSqlCmd, objPropiedad, attrActual);
                            }
                            else
                            {
                                MapearTipoDeDatos(entidad, objSqlCmd, objPropiedad, attrActual);
                            }
                        }
                    }
                }
            }
            catch (TypeLoadException ex)
            {
                // Only these four exception types are wrapped. Any other exception, such as an
                // invalid cast to IPersistenteBO, passes through as it is.
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en ArmarSqlCommandFromObject()");
            }
            catch (InvalidOperationException ex)
            {
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en ArmarSqlCommandFromObject()");
            }
            catch (ArgumentNullException ex)
            {
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en ArmarSqlCommandFromObject()");
            }
            catch (OverflowException ex)
            {
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en ArmarSqlCommandFromObject()");
            }
            return objSqlCmd;
        }

        private static void MapearTipoDeDatos<T>(T entidad, SqlCommand sqlCmd, PropertyInfo objPropiedad, DatabaseTableATR.DatabaseColumnAttribute attrActual)
        {
            try
            {
                string Prefijo;

                switch (attrActual.DataType)
                {
                    // Char columns of Size 1 hold a char property value. A nullable one sends NULL
                    // for null, whitespace or '\0'. Longer Char columns hold a string that is
                    // trimmed, with empty sent as NULL.
                    case DatabaseTableATR.ColumnDomain.Char:
                        Prefijo = "@s" + attrActual.ColumnName;
                        if (attrActual.Size == 1)
                        {
                            Object Resultado = (objPropiedad.GetValue(entidad, null));
                            if (attrActual.Nullable)
                            {
                                // For example, a nullable single-character column holding ' ' is
                                // sent as NULL, not as a blank.
                                if (Resultado == null || Char.IsWhiteSpace((char)Resultado) || Resultado.Equals('\0'))
                                {
                                    Resultado = Convert.DBNull;
                                }
                            }
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.Char).Value = Resultado;
                        }
                        else
                        {
                            // The value is read three times. A '\0' value or null becomes an empty
                            // string, which the next line turns into NULL.
                            string Resultado = objPropiedad.GetValue(entidad, null) == null || objPropiedad.GetValue(entidad, null).Equals('\0') ? string.Empty : (string)objPropiedad.GetValue(entidad, null);
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.VarChar).Value = string.IsNullOrEmpty(Resultado) ? Convert.DBNull : Resultado.TrimEnd();
                        }
                        break;
                    // VarChar sends NULL for a null or empty string whether or not the column is
                    // nullable, and trims trailing blanks from other values.
                    case DatabaseTableATR.ColumnDomain.VarChar:
                        Prefijo = "@s" + attrActual.ColumnName;
                        string R = (string)(objPropiedad.GetValue(entidad, null));
                        sqlCmd.Parameters.Add(Prefijo, SqlDbType.VarChar).Value = string.IsNullOrEmpty(R) ? Convert.DBNull : R.TrimEnd();
                        break;
                    // Timestamp, ByteArray, Boolean, DateTime, SmallDateTime and Xml send NULL
                    // only when the column is nullable and the value is null. Otherwise the value
                    // is sent as it is.
                    case DatabaseTableATR.ColumnDomain.TimeStamp:
                        Prefijo = "@ts" + attrActual.ColumnName;
                        object o = objPropiedad.GetValue(entidad, null);
                        if (attrActual.Nullable && (object.Equals(o, null)))
                        {
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.Timestamp).Value = Convert.DBNull;
                        }
                        else
                        { sqlCmd.Parameters.Add(Prefijo, SqlDbType.Timestamp).Value = o; }
                        break;
                    // For a nullable decimal column, a value of 0m is sent as NULL, the same as
                    // null. A non-nullable column sends the value unchanged.
                    case DatabaseTableATR.ColumnDomain.Decimal:
                        Prefijo = "@de" + attrActual.ColumnName;
                        object O = (objPropiedad.GetValue(entidad, null));
                        if (attrActual.Nullable)
                        {
                            if (object.Equals(O, null) || O.Equals(0m))
                            { sqlCmd.Parameters.Add(Prefijo, SqlDbType.Decimal).Value = Convert.DBNull; }
                            else { sqlCmd.Parameters.Add(Prefijo, SqlDbType.Decimal).Value = O; }
                        }
                        else
                        { sqlCmd.Parameters.Add(Prefijo, SqlDbType.Decimal).Value = O; }
                        break;
                    case DatabaseTableATR.ColumnDomain.Float:
                        Prefijo = "@f" + attrActual.ColumnName;
                        object oF = (objPropiedad.GetValue(entidad, null));
                        if (attrActual.Nullable)
                        {
                            if (object.Equals(oF, null) || oF.Equals(0))
                            { sqlCmd.Parameters.Add(Prefijo, SqlDbType.Float).Value = Convert.DBNull; }
                            else
                            { sqlCmd.Parameters.Add(Prefijo, SqlDbType.Float).Value = oF; }
                        }
                        else
                        { sqlCmd.Parameters.Add(Prefijo, SqlDbType.Float).Value = oF; }
                        break;
                    // For a nullable integer column, 0 is sent as NULL, so a stored value of zero
                    // and a missing value look the same to the procedure.
                    case DatabaseTableATR.ColumnDomain.Integer:
                        Prefijo = "@i" + attrActual.ColumnName;
                        object Int = (objPropiedad.GetValue(entidad, null));
                        if (attrActual.Nullable)
                        {
                            if (object.Equals(Int, null) || Int.Equals(0))
                            { sqlCmd.Parameters.Add(Prefijo, SqlDbType.Int).Value = Convert.DBNull; }
                            else
                            { sqlCmd.Parameters.Add(Prefijo, SqlDbType.Int).Value = Int; }
                        }
                        else
                        { sqlCmd.Parameters.Add(Prefijo, SqlDbType.Int).Value = Int; }
                        break;
                    // BigInteger uses the same @i prefix as Integer, with SqlDbType.BigInt.
                    case DatabaseTableATR.ColumnDomain.BigInteger:
                        Prefijo = "@i" + attrActual.ColumnName;
                        object bigInt = (objPropiedad.GetValue(entidad, null));
                        if (attrActual.Nullable)
                        {
                            if (object.Equals(bigInt, null) || bigInt.Equals(0))
                            { sqlCmd.Parameters.Add(Prefijo, SqlDbType.BigInt).Value = Convert.DBNull; }
                            else
                            { sqlCmd.Parameters.Add(Prefijo, SqlDbType.BigInt).Value = bigInt; }
                        }
                        else
                        { sqlCmd.Parameters.Add(Prefijo, SqlDbType.BigInt).Value = bigInt; }
                        break;
                    case DatabaseTableATR.ColumnDomain.ByteArray:
                        Prefijo = "@ba" + attrActual.ColumnName;
                        // The cast to byte[] requires the property to hold a byte array or null.
                        byte[] objBin = ((byte[])objPropiedad.GetValue(entidad, null));
                        if (attrActual.Nullable && (object.Equals(objBin, null)))
                        {
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.VarBinary).Value = Convert.DBNull;
                        }
                        else
                        {
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.VarBinary).Value = objBin;
                        }
                        break;
                    case DatabaseTableATR.ColumnDomain.Boolean:
                        Prefijo = "@b" + attrActual.ColumnName;
                        object objBit = (objPropiedad.GetValue(entidad, null));
                        if (attrActual.Nullable && (object.Equals(objBit, null)))
                        {
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.Bit).Value = Convert.DBNull;
                        }
                        else
                        {
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.Bit).Value = objBit;
                        }
                        break;
                    case DatabaseTableATR.ColumnDomain.DateTime:

                        Prefijo = "@d" + attrActual.ColumnName;
                        object objD = (objPropiedad.GetValue(entidad, null));
                        if (attrActual.Nullable && (object.Equals(objD, null)))
                        {
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.DateTime).Value = Convert.DBNull;
                        }
                        else
                        {
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.DateTime).Value = objD;
                        }

                        break;
                    case DatabaseTableATR.ColumnDomain.SmallDateTime:

                        Prefijo = "@sd" + attrActual.ColumnName;
                        object objSD = (objPropiedad.GetValue(entidad, null));
                        if (attrActual.Nullable && (object.Equals(objSD, null)))
                        {
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.SmallDateTime).Value = Convert.DBNull;
                        }
                        else
                        {
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.SmallDateTime).Value = objSD;
                        }
                        break;
                    // For a nullable Guid column, Guid.Empty is sent as NULL, the same as null.
                    case DatabaseTableATR.ColumnDomain.Guid:

                        Prefijo = "@g" + attrActual.ColumnName;
                        object objG = (objPropiedad.GetValue(entidad, null));
                        if (attrActual.Nullable)
                        {
                            if (object.Equals(objG, null) || object.Equals(objG, Guid.Empty))
                            {
                                sqlCmd.Parameters.Add(Prefijo, SqlDbType.UniqueIdentifier).Value = Convert.DBNull;
                            }
                            else
                            {
                                sqlCmd.Parameters.Add(Prefijo, SqlDbType.UniqueIdentifier).Value = objG;
                            }
                        }
                        else
                        {
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.UniqueIdentifier).Value = objG;
                        }
                        break;
                    case DatabaseTableATR.ColumnDomain.Xml:

                        Prefijo = "@x" + attrActual.ColumnName;
                        object objX = (objPropiedad.GetValue(entidad, null));
                        if (attrActual.Nullable && (object.Equals(objX, null)))
                        {
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.Xml).Value = Convert.DBNull;
                        }
                        else
                        {
                            sqlCmd.Parameters.Add(Prefijo, SqlDbType.Xml).Value = objX;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every error while reading a property or adding a parameter is wrapped here, with
                // the message naming the calling method.
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en ArmarSqlCommandFromObject()");
            }
        }

        #endregion//SqlCommand Armado

        /// <summary>
        /// Metodo que me devuelve un objeto
        /// </summary>
        /// <param name="objPK"></param>
        /// <param name="objDraraRaTokenBO"></param>
        /// <returns></returns>
        public static OBJI ObtenerObjeto(IPKBaseBO objPK, IDrararaTokenBO objDraraRaTokenBO)
        {
            // Loads one business object by key: it builds the Buscar command from the key
            // properties only, reads the first row and fills a new OBJ. It throws a not-found
            // fault when there is no row.
            using (SqlConnection sqlConexion = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            {
                using (SqlCommand sqlCmd = BaseD<PKI, OBJI, OBJ, I, RA>.Instancia.ArmarSqlCommandFromObject(DatabaseTableATR.SqlCommandOperation.Buscar, objPK, sqlConexion, true))
                {
                    // A fresh OBJ from its parameterless constructor, used as OBJI. OBJ must
                    // implement OBJI or this cast throws.
                    OBJI ob = (OBJI)typeof(OBJ).GetConstructor(Type.EmptyTypes).Invoke(null);

                    //'Aca se enganchan las clases especializadas en agregar logica antes de la busqueda de un objeto determinado
                    OBJI entidad = BaseD<PKI, OBJI, OBJ, I, RA>.Instancia.ArmarAntesObtenerObjeto(objPK, ob, objDraraRaTokenBO);
                    // The before hook may replace the entity. When it returns null, or when there
                    // is no hook, the empty instance stays.
                    if (!object.Equals(entidad, null))
                    { ob = entidad; }

                    try
                    {
                        using (IDataReader dr = sqlCmd.ExecuteReader())
                        {
                            // Only the first row is used. Any further rows from the procedure are
                            // ignored.
                            if (object.Equals(dr, null) || !dr.Read())
                            {
                                // Builds the key text for the not-found message from every
                                // readable property of the key object except MarcaTiempo, trimmed
                                // and joined with ", ". For example, Codigo "A01 " and Serie null
                                // give "A01, ", because the separator is added before a value is
                                // checked.
                                string PK = string.Empty;
                                foreach (PropertyInfo objP in ((IPKBaseBO)objPK).GetType().GetProperties())
                                {
                                    if (!objP.Name.Equals("MarcaTiempo"))
                                    {
                                        if (!string.IsNullOrEmpty(PK)) { PK += ", "; }
                                        if (!(objP.GetValue(objPK, null) == null))
                                        { PK += objP.GetValue(objPK, null).ToString().Trim(); }
                                    }
                                }
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "No se encontró valor para el tipo de objeto '" + ob.GetType().Name.Trim() + "' (" + PK + ")."), "Excepción WCF en ObtenerObjeto()");
                            }
                            else
                            {
                                // Filling uses soloPrimaryKey false, so every readable column
                                // present in the result is loaded.
                                BaseD<PKI, OBJI, OBJ, I, RA> SingletonConProcedimientosAdicionales = BaseD<PKI, OBJI, OBJ, I, RA>.Instancia;
                                OBJI entidad1 = SingletonConProcedimientosAdicionales.ArmarObjetoFromDr<OBJI>(ob, dr, false);
                                // The after hook runs on the filled entity before it is returned.
                                BaseD<PKI, OBJI, OBJ, I, RA>._instancia.ArmarDespuesObtenerObjeto(entidad1, objDraraRaTokenBO);
                                return entidad1;
                            }
                        }
                    }
                    catch (ArgumentException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en ObtenerObjeto()");
                    }
                    catch (InvalidOperationException ex)
                    {
                        // InvalidOperationException is reported as not found rather than as a
                        // general data error.
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, ex), "Excepción WCF en ObtenerObjeto()");
                    }
                    catch (SqlException ex)
                    {
                        #region Excepciones
                        // SqlException number -2 is a client timeout and is reported as one. Every
                        // other SQL error number is reported as a connection fault.
                        int nroExc = ex.Number;
                        switch (nroExc)
                        {
                            /*Codigo de error -2 (TimeOut)*/
                            case (-2): throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, ex), "Excepción WCF en ObtenerObjeto()");
                            default: throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, ex), "Excepción WCF en ObtenerObjeto()");
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Metodo que recibe el objeto de negocio con la PK cargada y el metodo llama a las funciones type safe que me las arma sobre la base datos op. Seleccionada
        /// </summary>
        /// <param name="objPk"></param>
        /// <param name="entidad">Objeto de Tipo Business para asociar a la PK</param>
        /// <param name="objDrararaTokenBO"></param>
        /// <returns></returns>
        private OBJI ArmarAntesObtenerObjeto(IPKBaseBO objPk, OBJI entidad, IDrararaTokenBO objDrararaTokenBO)
        {
            // Hooks are skipped when RA is object itself. Otherwise RA must expose public methods
            // isInstanciable and AntesObtenerObjeto, because they are found by name with
            // reflection.
            if (!object.Equals(typeof(RA).FullName, "System.Object"))
            {
                RA _RequerimientosAdicionales = _reqAdicional;
                // isInstanciable must return a bool. The hook runs only when it returns true.
                if ((bool)_RequerimientosAdicionales.GetType().GetMethod("isInstanciable").Invoke(_reqAdicional, new object[] { }))
                {
                    // The hook gets its own connection from the token, separate from the one the
                    // search command uses. The connection is disposed when the hook returns.
                    using (SqlConnection objConexion = SqldatabaseSingleton.GetConexion(objDrararaTokenBO))
                    {
                        RA _RequerimientosAdicionales2 = _reqAdicional;
                        // AntesObtenerObjeto receives the key, the empty entity, the token and the
                        // connection. Its result replaces the entity unless it is null.
                        return (OBJI)_RequerimientosAdicionales2.GetType().GetMethod("AntesObtenerObjeto").Invoke(_reqAdicional, new object[] { objPk, entidad, objDrararaTokenBO, objConexion });
                    }
                }
            }
            // No hook ran, so null tells ObtenerObjeto to keep its own instance.
            return default(OBJI);
        }

        /// <summary>
        /// Same checks as ArmarAntesObtenerObjeto, but it calls DespuesObtenerObjeto on the filled
        /// entity and ignores its result.
        /// </summary>
        private void ArmarDespuesObtenerObjeto(OBJI entidad, IDrararaTokenBO objDrararaTokenBO)
        {
            if (!object.Equals(typeof(RA).FullName, "System.Object"))
            {
                RA _RequerimientosAdicionales = _reqAdicional;
                if ((bool)_RequerimientosAdicionales.GetType().GetMethod("isInstanciable").Invoke(_reqAdicional, new object[] { }))
                {
                    using (SqlConnection objConexion = SqldatabaseSingleton.GetConexion(objDrararaTokenBO))
                    {
                        RA _RequerimientosAdicionales2 = _reqAdicional;
                        _RequerimientosAdicionales2.GetType().GetMethod("DespuesObtenerObjeto").Invoke(_reqAdicional, new object[] { entidad, objDrararaTokenBO, objConexion });
                    }
                }
            }
        }

        #endregion //Operaciones CRUD

        /// <summary>
        /// Protected so that only derived classes create instances. In practice this happens
        /// through Instancia's new I().
        /// </summary>
        protected BaseD()
        {
            // When default(RA) is not null, as for a value type, that default is kept. Otherwise
            // an RA is made with its parameterless constructor, so the field is not null when the
            // hooks are called.
            _reqAdicional = (default(RA) != null) ? default(RA) : Activator.CreateInstance<RA>(); //'Comparo que sea distinto de Objet si no debe retornar null
        }

    }


}
