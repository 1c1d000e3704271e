/*
 * Reads combo-list data and field metadata from SQL Server. ObtenerListadoDatos runs a stored
 * procedure with the filter's table, field, value and option, and builds one entity per row.
 * ConsultarNombresCampos and ConsultarDescCampos fill DataTables from stored procedures. Each
 * public method opens its own connection from SqldatabaseSingleton with the caller's token and
 * uses the command timeout from Configurador. Each turns InvalidOperationException and
 * SqlException into FaultException<DrararaDataExcepcion>, treating SqlException number -2 apart
 * from every other number. Private helpers fill entities from raw SQL and call Enumerable methods
 * by reflection, sharing the static TEntidad type and the static filtroAplicable filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Base.DefinicionError;
using Drarara.Base.ExcepcionWCF;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Linq;
using System.Data.SqlTypes;


namespace Drarara.Base.Data
{
    /// <summary>
    /// Acceso a datos para los listados de los IfCombo
    /// </summary>
    public class BaseIFComboD : BaseD<PKBaseBO, IBaseBO,  BaseBO, BaseIFComboD, object>
    {

        /// <summary>
        /// Cached reflection handles on System.Linq.Enumerable, looked up once so the helpers below
        /// only need MakeGenericMethod on each call.
        /// </summary>
        private static readonly Type TEnum = typeof(Enumerable);
        private static readonly MethodInfo MetodoToList = TEnum.GetMethod("ToList");
        /// <summary>
        /// Count has an overload with a predicate and one without; requiring exactly one parameter
        /// picks Count&lt;TSource&gt;(IEnumerable&lt;TSource&gt;).
        /// </summary>
        private static readonly MethodInfo MetodoCount = (from r in TEnum.GetMethods() where r.Name == "Count" && r.GetParameters().Count() == 1 select r).First();


        /// <summary>
        /// Element type that closes every generic Enumerable method below, so any list handed to
        /// those helpers must be usable as IEnumerable&lt;IBaseBO&gt;.
        /// </summary>
        private static Type TEntidad = typeof(IBaseBO);
        /// <summary>
        /// Filter read by ObtenerDistinct and ObtenerWhere; as a static field it is shared by every
        /// instance and thread.
        /// </summary>
        private static IFiltroBO filtroAplicable = null;
        #region Metodos

        /// <summary>
        /// Returns null, not an empty list, when the reader reports zero RecordsAffected; otherwise
        /// it returns one new filtro.Entidad instance per row, filled by ArmarObjetoFromDr.
        /// filtro.Entidad needs a DatabaseTableAttribute and a public parameterless constructor.
        /// </summary>
        public List<IBaseBO> ObtenerListadoDatos(IFiltroBO filtro, IDrararaTokenBO objDraraRaTokenBO)
        {
            var lis = default(List<IBaseBO>);
            // First() throws InvalidOperationException when the entity type has no
            // DatabaseTableAttribute; this runs before the try block, so it leaves the method as a
            // plain exception, not a FaultException.
            var entidad = ((DatabaseTableAttribute)(from a in filtro.Entidad.GetCustomAttributes(false).OfType<DatabaseTableAttribute>() select a).First()).IsMasterProfit;           
            string nombre = SqldatabaseSingleton.GetNameMaster(); 

            using (var conexion = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            {
                using (var cmd = new SqlCommand { Connection = conexion, CommandType = System.Data.CommandType.StoredProcedure, CommandText = "pObtenerListadoDatos", CommandTimeout = Drarara.Base.Data.Configurador.TiempoEsperaCommand })
                {
                    // The IsMasterProfit flag picks the database the procedure searches: the
                    // master name from SqldatabaseSingleton when true, otherwise the database the
                    // connection already uses.
                    cmd.Parameters.AddWithValue("@sDatabase_Name", entidad ? nombre : cmd.Connection.Database);

                    cmd.Parameters.AddWithValue("@sTable_Name", filtro.TablaBusqueda);
                    cmd.Parameters.AddWithValue("@sField_Name", filtro.CampoBusqueda);
                    cmd.Parameters.AddWithValue("@sValor", filtro.ValorBusqueda);
                    cmd.Parameters.AddWithValue("@iOpcion", filtro.OpcionBusqueda);

                    try
                    {
                        using (var dr = cmd.ExecuteReader())
                        {
                            // Returning here leaves lis at its default null, so callers must check
                            // for null rather than for an empty list.
                            if (Equals(dr, null) || dr.RecordsAffected.Equals(0))
                            {
                                return lis;
                            }

                            lis = new List<IBaseBO>();
                            while (dr.Read())
                            {
                                // A fresh instance is built for each row, so list items never
                                // share an object; a type without a parameterless constructor gets
                                // null from GetConstructor and fails here.
                                lis.Add(Instancia.ArmarObjetoFromDr((IBaseBO)filtro.Entidad.GetConstructor(Type.EmptyTypes).Invoke(null), dr, false));
                            }

                        }
                    }
                    catch (ArgumentException ex)
                    {
                        // ArgumentException is reported in the same invalid-operation category as
                        // a timeout below.
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida , ex), "Excepción WCF en ObtenerListadoDatos()");
                    }
                    catch (InvalidOperationException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData , ex), "Excepción WCF en ObtenerListadoDatos()");
                    }
                    catch (SqlException ex)
                    {
                        var valor = ex.Number;
                        switch (valor)
                        {
                            // CUANDO SE AGOTA EL TIEMPO DE ESPERA
                            case -2:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida , ex), "Excepción WCF en ObtenerListadoDatos()");
                            default:

                                // Every SQL error number other than -2 is reported as a connection
                                // fault.
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion  , ex), "Excepción WCF en ObtenerListadoDatos()");
                        }
                    }
                }
              
            }
            // Reached only after the reader has been read to the end, when lis holds one entity
            // per row.
            return lis;
        }

        /// <summary>
        /// Verifica si la propiedad clave del IfCombo de la entidad tiene valor
        /// </summary>
        private static bool AplicaWhere(IBaseBO entidad, out System.Reflection.PropertyInfo pk)
        {
            // Collects properties that carry an IfCombo attribute with EsPk set; it is applied to
            // interfaces, so the key must be declared on an interface the entity implements, not
            // only on the class.
            Func<Type, IEnumerable<PropertyInfo>> listaPropPks = i => i.GetProperties().Where(p => p.GetCustomAttributes(true).OfType<PantalladeBusqueda.IfCombo>().Where(a => a.EsPk).Count() > 0);

            // The First() call below throws InvalidOperationException if no implemented interface
            // declares such a property; when several do, the order returned by GetInterfaces
            // decides.
            IEnumerable<Type> listaInterfazPk = entidad.GetType().GetInterfaces().Where(i => listaPropPks(i).Count() > 0);

            Type intfazPk = listaInterfazPk.First();

            // The key is looked up again by name on the concrete type, so GetValue reads the
            // entity's own implementation.
            pk = entidad.GetType().GetProperty(listaPropPks(intfazPk).First().Name);

            object valorPk = pk.GetValue(entidad, null);
            // Only string, int and DateTime keys are recognised. A non-empty string or a non-zero
            // int counts as set, and any DateTime does; null or another type counts as unset.
            // Example: an int key of 0 gives false, 15 gives true.
            if (valorPk is string)
                return !string.IsNullOrEmpty((string)valorPk);
            else if (valorPk is int)
                return !Equals((int)valorPk, 0);
            else if (valorPk is DateTime)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Runs raw SQL, maps each row onto an object of entidad's type and adds it to lista
        /// through a public Add method found by reflection. The caller's entidad is filled for the
        /// first row; later rows use new instances from the parameterless constructor.
        /// </summary>
        private static void ConsultarQueryBD(object entidad, StringBuilder query, IDrararaTokenBO tokenBO, object lista)
        {
            using (var conexion = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                // CommandType stays at its default, Text, so query must be a complete SQL
                // statement.
                using (var sqlCommand = new SqlCommand()
                {
                    CommandText = query.ToString(),
                    Connection = conexion,
                    CommandTimeout = Drarara.Base.Data.Configurador.TiempoEsperaCommand
                })
                {
                    try
                    {
                        using (var dr = sqlCommand.ExecuteReader())
                        {
                            if (dr != null)
                            {
                                // The column-to-property mapping is resolved only while reading
                                // the first row and reused afterwards, because one reader keeps
                                // its column order.
                                bool apleCamposBd = true;
                                int cantCamposEntidad = dr.FieldCount;
                                System.Reflection.PropertyInfo[] prop = new PropertyInfo[cantCamposEntidad];
                                var constructor = entidad.GetType().GetConstructor(Type.EmptyTypes);

                                while (dr.Read())
                                {
                                    for (int i = 0; i < cantCamposEntidad; i++)
                                    {
                                        if (apleCamposBd)
                                        {
                                            // Each column is matched to a property by the column
                                            // name the reader reports.
                                            prop[i] = ((IBaseBO)entidad).ObtenerPropiedadSegunCampo(dr.GetName(i));
                                        }

                                        PropertyInfo propiedad = prop[i];

                                        // NULL columns are skipped, leaving the property at
                                        // whatever the new instance already holds.
                                        if (!(dr[i] is DBNull))
                                        {
                                            switch (propiedad.PropertyType.FullName)
                                            {
                                                // Strings are right-trimmed: for example, 'ABC   '
                                                // read from a char(6) column becomes 'ABC'.
                                                case "System.String":
                                                    propiedad.SetValue(entidad, Convert.ToString(dr[i]).TrimEnd(), null);
                                                    break;
                                                // Convert.ToChar on a string throws FormatException
                                                // unless the string is exactly one character long.
                                                case "System.Char":
                                                    propiedad.SetValue(entidad, Convert.ToChar(dr[i]), null);
                                                    break;

                                                // Converting explicitly lets smallint or decimal
                                                // columns fill an int property; Convert.ToInt32
                                                // rounds decimals and throws OverflowException for
                                                // values out of range.
                                                case "System.Int32":
                                                    propiedad.SetValue(entidad, Convert.ToInt32(dr[i]), null);
                                                    break;
                                                default:
                                                    // Any other value is assigned as read, so its CLR
                                                    // type must be assignable to the property or
                                                    // SetValue throws ArgumentException.
                                                    propiedad.SetValue(entidad, dr[i], null);
                                                    break;
                                            }
                                        }
                                    }
                                    
                                    // The row is added before the next instance is created, so
                                    // each list element is a separate object.
                                    lista.GetType().GetMethod("Add").Invoke(lista, new object[] { entidad });

                                    entidad = constructor.Invoke(null);

                                    apleCamposBd = false;
                                }
                            }
                            else
                            {
                                // A null reader is reported as a constraint fault saying the
                                // record does not exist.
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint , "El registro no existe"), "Excepción WCF en ObtenerListadoDatos()");
                            }
                        }
                    }
                    catch (InvalidOperationException ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData , ex), "Excepción WCF en ObtenerListadoDatos()");
                    }
                    catch (SqlException ex)
                    {
                        var valor = ex.Number;
                        switch (valor)
                        {
                            // CUANDO SE AGOTA EL TIEMPO DE ESPERA
                            case -2:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida , ex), "Excepción WCF en ObtenerListadoDatos()");
                            default:

                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion , ex), "Excepción WCF en ObtenerListadoDatos()");
                        }
                    }
                }


            }

        }



        #endregion

        #region Métodos reflexivos para Linq
        /// <summary>
        /// Enumerable.Count is static, so Invoke ignores its first argument; the list passed in the
        /// argument array is the extension's source.
        /// </summary>
        private static int ObtenerCountLista(object listaEvaluar)
        {
            var metodo = MetodoCount.MakeGenericMethod(new Type[] { TEntidad });
            return (int)metodo.Invoke(listaEvaluar, new object[] { listaEvaluar });
        }

        private static Type ObtenerInterfazEntidad(IBaseBO entidad)
        {
            // Finds the interface named "I" plus the class name, for example IClienteBO for class
            // ClienteBO; returns null if the entity implements no interface by that name.
            return entidad.GetType().GetInterface("I" + entidad.GetType().Name);
        }

        private static object ObtenerToList(object listaEvaluar)
        {
            // Produces a new List<IBaseBO> from the source sequence, returned as object.
            var metodo = MetodoToList.MakeGenericMethod(new Type[] { TEntidad });
            return metodo.Invoke(listaEvaluar, new object[] { listaEvaluar });
        }

        private static object ObtenerFirst(object listaEvaluar)
        {
            // Picks the First overload that takes only a source; it throws
            // InvalidOperationException when the sequence is empty.
            var metodo = (from r in TEnum.GetMethods() where r.Name == "First" && r.GetParameters().Count() == 1 select r).Where(r => r.Name == "First" && r.GetParameters().Count() == 1).First().MakeGenericMethod(new Type[] { TEntidad });
            return metodo.Invoke(listaEvaluar, new object[] { listaEvaluar });
        }

        private static object ObtenerDistinct(object listaEvaluar)
        {
            // The two-parameter Distinct takes an IEqualityComparer<IBaseBO>, which comes from the
            // shared filter's ObtenerDistinct.
            var metodo = (from r in TEnum.GetMethods() where r.Name == "Distinct" && r.GetParameters().Count() == 2 select r).Where(r => r.Name == "Distinct" && r.GetParameters().Count() == 2).First().MakeGenericMethod(new Type[] { TEntidad });
            return metodo.Invoke(listaEvaluar, new object[] { listaEvaluar, filtroAplicable.ObtenerDistinct() });
        }

        private static object ObtenerFiltroLista(IFiltroBO filtro)
        {
            // Closes the filter's generic ObtenerFiltro over IBaseBO and calls it with no
            // arguments; its result becomes the Where predicate.
            return (filtro.GetType().GetMethod("ObtenerFiltro").MakeGenericMethod(new Type[] { TEntidad })).Invoke(filtro, null);
        }

        private static object ObtenerWhere(object listaEvaluar)
        {
            // Where has two two-parameter overloads, one with an element predicate and one with an
            // element-plus-index predicate. First takes whichever GetMethods lists first, so the
            // predicate from ObtenerFiltroLista must fit that overload.
            var metodo = (from r in TEnum.GetMethods() where r.Name == "Where" && r.GetParameters().Count() == 2 select r).Where(r => r.Name == "Where" && r.GetParameters().Count() == 2).First().MakeGenericMethod(new Type[] { TEntidad });

            return metodo.Invoke(listaEvaluar, new object[] { listaEvaluar, ObtenerFiltroLista(filtroAplicable) });
        }
        #endregion

        #region metodos auxiliares nuevo reporte

        /// <summary>
        /// Consultar nombres de campos
        /// </summary>
        public DataTable ConsultarNombresCampos(string nombreTabla, DrararaTokenBO tokenBO)
        {
            // The DataTable is filled from pSeleccionarNombreCampos for the given table name; a
            // result with no rows yields a table with no rows, not null.
            var tabla = new DataTable();

           

            using (var conexion = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                try
                {
                    using (var sqlCommand = new SqlCommand())
                    {
                        sqlCommand.CommandText = "pSeleccionarNombreCampos";
                        sqlCommand.CommandTimeout = Drarara.Base.Data.Configurador.TiempoEsperaCommand;
                        sqlCommand.Connection = conexion;
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCommand.Parameters.AddWithValue("@sTabla", nombreTabla);

                        using (var sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            // Fill opens the connection itself if it is closed and leaves it in
                            // its previous state afterwards.
                            sqlDataAdapter.Fill(tabla);
                        }


                        // Returning inside the using blocks still disposes the adapter, command
                        // and connection.
                        return tabla;

                    }
                }
                catch (InvalidOperationException ex)
                {
                    throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex),
                                                                   "Excepción WFC en ConsultarNombresCampos()");
                }
                catch (SqlException ex)
                {
                    var valor = ex.Number;
                    switch (valor)
                    {
                        // CUANDO SE AGOTA EL TIEMPO DE ESPERA
                        case -2:
                            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida , ex), "Excepción WFC en ConsultarNombresCampos()");
                        default:

                            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion , ex), "Excepción WFC en ConsultarNombresCampos()");
                    }
                }
            }
        }

        /// <summary>
        /// Consultar descripcion campos
        /// </summary>
        public DataTable ConsultarDescCampos(string nombreTabla, int tblId, int colId, DrararaTokenBO tokenBO)
        {
            // Follows the same flow as ConsultarNombresCampos, calling pSeleccionarDescCampos and
            // passing tblId and colId as @iTblId and @iColId as well.
            var tabla = new DataTable();



            using ( var conexion = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                try
                {                      

                    using (var sqlCommand = new SqlCommand())
                    {
                        sqlCommand.CommandText = "pSeleccionarDescCampos";
                        sqlCommand.CommandTimeout = Drarara.Base.Data.Configurador.TiempoEsperaCommand;
                        sqlCommand.Connection = conexion;
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCommand.Parameters.AddWithValue("@sTabla", nombreTabla);
                        sqlCommand.Parameters.AddWithValue("@iTblId", tblId);
                        sqlCommand.Parameters.AddWithValue("@iColId", colId);

                        using (var sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            sqlDataAdapter.Fill(tabla);
                        }

                        return tabla;
                    }
                }
                catch (InvalidOperationException ex)
                {
                    throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex),
                                                                   "Excepción WFC en ConsultarDescCampos()");
                }
                catch (SqlException ex)
                {
                    var valor = ex.Number;
                    switch (valor)
                    {
                        // CUANDO SE AGOTA EL TIEMPO DE ESPERA
                        case -2:
                            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida  , ex), "Excepción WFC en ConsultarDescCampos()");
                        default:

                            // Every SQL error number other than -2 is reported as a connection
                            // fault.
                            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion , ex), "Excepción WFC en ConsultarDescCampos()");
                    }
                }               

            }

        }
        

        #endregion


    }
}
