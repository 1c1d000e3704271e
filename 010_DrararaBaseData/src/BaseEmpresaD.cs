/*
 * Provides the company-level data access for a WCF service over SQL Server. It has
 * stored-procedure name overrides for the generic BaseD entity base, a per-user company list, and
 * checks that a company database and the master database carry the markers and version this build
 * expects. It also has a free-space estimate and generic runners for ad-hoc queries, stored
 * procedures and typed commands. Each method opens its own connection through
 * SqldatabaseSingleton.GetConexion, either with the caller's token (company database) or with
 * objToken.ObtenerTokenMasterProfit() (master database), and disposes it before leaving.
 * ValidarBDParametrosD chains the private validators in a fixed order and stops at the first
 * failure. Problems are reported as FaultException<DrararaDataExcepcion>, with SqlException number
 * -2 mapped to the timeout kind and other caught ADO.NET errors to the generic data kind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Text;
using Drarara.Base.BusinessObjects;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Base.Data
{
    /// <summary>
    /// Sealed entity class that binds the company business objects (key interface, entity
    /// interface, concrete EmpresaBO, EmpresaRA) to the generic BaseD; besides the four
    /// procedure-name overrides, every member declared here is static and works only from the token
    /// it receives.
    /// </summary>
    public sealed class BaseEmpresaD : BaseD<IPKEmpresaBO, IEmpresaBO, EmpresaBO, BaseEmpresaD, EmpresaRA>
    {
        /// <summary>
        /// Returns true when the current company's PAR_EMP row has a non-blank EMP_ADM value.
        /// ValidarBdp trims the value and a NULL column converts to an empty string, so NULL, ''
        /// and '   ' all give false; a missing PAR_EMP row does not give false but raises the
        /// not-found fault from ValidarBdp.
        /// </summary>
        public static bool ManejaInfoAdminD(IDrararaTokenBO objToken)
        {
            string codEmpAdmin = ValidarBdp(objToken, Campo.EmpresaAdmin);
            return !string.IsNullOrEmpty(codEmpAdmin);
        }

        /// <summary>
        /// Each of these four overrides returns a constant stored-procedure name, one per operation
        /// (select, insert, delete, update); a procedure renamed in the database must be renamed in
        /// the matching string here.
        /// </summary>
        protected override string NombreSpBuscar()
        {
            return "pSeleccionarMpEmpresa";
        }

        protected override string NombreSpInsertar()
        {
            return "pInsertarMpEmpresa";
        }

        protected override string NombreSpEliminar()
        {
            return "pEliminarMpEmpresa";
        }

        protected override string NombreSpActualizar()
        {
            return "pActualizarMpEmpresa";
        }

        /// <summary>
        /// Lists the companies the token's user may access for a product by running
        /// pConsultarUsuarioAccesos. The result is never empty: zero rows raise a not-found fault
        /// with a user-facing message instead of returning an empty table.
        /// </summary>
        public static DataTable ObtenerListaEmpresasD(IDrararaTokenBO objToken, string codProducto)
        {
            var tablas = new DataTable();

            // Connects with the master token rather than the company token, so the procedure runs
            // in the master database.
            using (SqlConnection cnn = SqldatabaseSingleton.GetConexion(objToken.ObtenerTokenMasterProfit()))
            {
                using (var command = new SqlCommand())
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "pConsultarUsuarioAccesos";
                    // The timeout comes from shared configuration, so every command in this class
                    // waits the same time before SQL Server reports error -2.
                    command.CommandTimeout = Configurador.TiempoEsperaCommand;
                    command.Connection = cnn;

                    try
                    {
                        // Both parameters are declared char(6); the user key is taken from the
                        // token, so the caller only chooses the product code.
                        command.Parameters.Add("@sCod_Usuario", SqlDbType.Char, 6).Value = objToken.Usuario.Pk_Cod_Usuario;
                        command.Parameters.Add("@sProducto", SqlDbType.Char, 6).Value = codProducto;

                        using (var adapter = new SqlDataAdapter(command))
                        {
                            adapter.Fill(tablas);

                            // This fault is raised inside the try but is neither an
                            // InvalidOperationException nor a SqlException, so it passes the catch
                            // blocks unchanged and reaches the caller with its not-found kind and
                            // message.
                            if (tablas.Rows.Count == 0)
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "El usuario actual no tiene empresas asociadas"),
                                    "El usuario actual no tiene empresas asociadas");
                            }
                        }

                        return tablas;
                    }
                    catch (InvalidOperationException Ex)
                    {
                        // ADO.NET usage errors are wrapped as a generic data fault, with the
                        // original exception kept inside DrararaDataExcepcion and a fixed location
                        // text as the reason.
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), "Excepción WFC en ObtenerListaEmpresasD()");
                    }
                    catch (SqlException Ex1)
                    {
                        int iTipoExcepcion;
                        // SqlException number -2 is the client-side command timeout; it gets its
                        // own fault kind so callers can tell a slow query from a failed one. Every
                        // other SQL error number falls to the generic kind.
                        if (Ex1.Number == -2)
                        {
                            iTipoExcepcion = (int)DataExcepcion.ExcepcionDataTimeOutOperacion;
                        }
                        else
                        {
                            iTipoExcepcion = (int)DataExcepcion.ExcepcionData;
                        }

                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion((DataExcepcion)(iTipoExcepcion), Ex1), "Excepción WFC en ObtenerListaEmpresasD()");
                    }
                }
            }
        }


        /// <summary>
        /// Returns the master database name held by SqldatabaseSingleton; neither the token nor the
        /// product code affects the result.
        /// </summary>
        public static string ObtenerEmpresasMasterProfitD(IDrararaTokenBO objToken, string codProducto)
        {
            return SqldatabaseSingleton.GetNameMaster();
        }

        /// <summary>
        /// Reads one column of the current company's PAR_EMP row, chosen by campo, and returns it
        /// as a trimmed string. It runs on the company database and filters by the token's company
        /// key. A NULL column comes back as an empty string, while a missing row raises a not-found
        /// fault, so an empty result means the row exists but the value is blank. For example, with
        /// EmpresaAdmin and EMP_ADM = 'ADM1  ', it returns 'ADM1'.
        /// </summary>
        private static string ValidarBdp(IDrararaTokenBO objToken, Campo campo)
        {
            string result = string.Empty;
            string sql = string.Empty;

            // Each of the two Campo members selects a query that reads a single column, and both
            // filter on the same @codigo parameter.
            switch (campo)
            {
                case Campo.CodigoEmpresa:
                    sql = "SELECT COD_EMP FROM PAR_EMP WHERE COD_EMP = @codigo";
                    break;
                case Campo.EmpresaAdmin:
                    sql = "SELECT EMP_ADM FROM PAR_EMP WHERE COD_EMP = @codigo";
                    break;
                default:
                    break;
            }

            using (SqlConnection conexion = SqldatabaseSingleton.GetConexion(objToken))
            {
                using (var command = new SqlCommand())
                {
                    command.CommandText = sql;
                    command.Connection = conexion;
                    command.CommandTimeout = Configurador.TiempoEsperaCommand;

                    try
                    {
                        // The parameter is declared char(20) and filled from the token's company
                        // key, so both queries look only at the company the caller is working in.
                        command.Parameters.Add("@codigo", SqlDbType.Char, 20).Value = objToken.Empresa.Pk_Cod_Empresa;

                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            // Read() returning false means no PAR_EMP row exists for the company;
                            // that case becomes a not-found fault rather than an empty result.
                            if (Equals(dr, null) || !dr.Read())
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "No se encontró obtener."), "No posee datos definidos en parámetros de la empresa.");
                            }

                            // Only the first column of the first row is read; Trim removes the
                            // padding of fixed-width char data, so the emptiness tests in the
                            // callers see the real content.
                            result = dr[0].ToString().Trim();
                        }
                    }
                    catch (InvalidOperationException Ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), "Excepción WCF en ValidarBdp()");
                    }
                    catch (SqlException Ex1)
                    {
                        int iTipoExcepcion;
                        if (Ex1.Number == -2)
                        {
                            iTipoExcepcion = (int)DataExcepcion.ExcepcionDataTimeOutOperacion;
                        }
                        else
                        {
                            iTipoExcepcion = (int)DataExcepcion.ExcepcionData;
                        }

                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion((DataExcepcion)(iTipoExcepcion), Ex1), "Excepción WCF en ValidarBdp()");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Checks whether the company database carries an upgrade marker. It counts the
        /// MS_Description extended properties on column par_emp.format1 whose text equals the
        /// expected description. The count comes back as text. ValidarBDParametrosD treats "0" or
        /// an empty string as an out-of-date company database.
        /// </summary>
        private static string ValidarBdpActualizada(IDrararaTokenBO objToken)
        {
            string result = string.Empty;
            // fn_listextendedproperty is the SQL Server function that lists extended properties;
            // here it is narrowed to one column of par_emp, and the description must match
            // exactly, trailing dots included, for the count to be non-zero.
            string sql = "SELECT count(*) FROM ::fn_listextendedproperty(N'MS_Description' , N'SCHEMA',N'dbo', N'TABLE',N'par_emp', N'COLUMN',N'format1') where value = 'Campos Adicionales..................'";

            using (SqlConnection conexion = SqldatabaseSingleton.GetConexion(objToken))
            {
                using (var command = new SqlCommand())
                {
                    command.CommandText = sql;
                    command.Connection = conexion;
                    command.CommandTimeout = Configurador.TiempoEsperaCommand;

                    try
                    {
                        // A COUNT(*) query yields one row even when nothing matches, so a
                        // non-matching database returns "0" instead of taking the not-found
                        // branch.
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            if (Equals(dr, null) || !dr.Read())
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "No se encontró obtener."), "No posee datos definidos en parámetros de la empresa.");
                            }

                            // The count stays as a string; the caller compares it with "0" rather
                            // than parsing it.
                            result = dr[0].ToString().Trim();
                        }
                    }
                    catch (InvalidOperationException Ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), "Excepción WCF en BaseEmpresaD.ValidarBdpActualizada(1)");
                    }
                    catch (SqlException Ex1)
                    {
                        // Unlike ValidarBdp, each catch branch here has a numbered location text,
                        // (1) to (3), so the fault reason shows which branch produced it.
                        if (Ex1.Number == -2)
                        {
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, Ex1), "Excepción WCF en BaseEmpresaD.ValidarBdpActualizada(2)");
                        }

                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex1), "Excepción WCF en BaseEmpresaD.ValidarBdpActualizada(3)");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Runs three checks on the master database and returns the first one's result as text. The
        /// first query yields 1 when every ADMI row in MpMapa has a 32-byte modulos value, and 0
        /// otherwise. The other two checks must each find at least one row: the expected
        /// description on MpEmpresa.desc_empresa, and a pvImpresoras row with Co_impl '126'.
        /// Otherwise a fault asking to run the full master update is thrown. The caller treats a
        /// returned "0" as a master database that needs the module-map resize.
        /// </summary>
        private static string ValidarBdpActualizadaMaster(IDrararaTokenBO objToken)
        {
            string result = string.Empty;
            // datalength counts stored bytes. For example, one ADMI row whose modulos holds 30
            // bytes makes count(*) = 1, the CASE returns 0, and ValidarBDParametrosD rejects the
            // database. With no offending rows, count(*) = 0 and the CASE returns 1.
            string sql = @"select case when count(*) <> 0 then 0 else 1 end as MapaModuloAdmError from MpMapa WHERE datalength(modulos) <> 32 AND producto = 'ADMI'";
            string sqlCampoAdicional = @"SELECT count(*) FROM ::fn_listextendedproperty(N'MS_Description' , N'SCHEMA',N'dbo', N'TABLE',N'MpEmpresa', N'COLUMN',N'desc_empresa') where value = 'Descripcion de la empresa..........'";
            string sqlTamanoCampoCrystal = @"SELECT count(*) from pvImpresoras where Co_impl = '126'";

            using (SqlConnection conexion = SqldatabaseSingleton.GetConexion(objToken.ObtenerTokenMasterProfit()))
            {
                using (var command = new SqlCommand())
                {
                    command.CommandText = sql;
                    command.Connection = conexion;
                    command.CommandTimeout = Configurador.TiempoEsperaCommand;

                    try
                    {
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            if (Equals(dr, null) || !dr.Read())
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "No se encontró obtener."), "No posee datos definidos en parámetros de la empresa.");
                            }

                            // The first result is kept here but returned only after both follow-up
                            // checks pass; if either of them throws, it is discarded.
                            result = dr[0].ToString().Trim();

                            // The follow-up commands reuse the same connection and run while the
                            // outer reader dr is still open. A missing row or a count of "0" ends
                            // validation with the fault below.
                            using (SqlCommand cmdAdicional = new SqlCommand())
                            {
                                cmdAdicional.CommandText = sqlCampoAdicional;
                                cmdAdicional.Connection = conexion;
                                cmdAdicional.CommandTimeout = Configurador.TiempoEsperaCommand;
                                using (SqlDataReader drAdicional = cmdAdicional.ExecuteReader())
                                {
                                    if (Equals(drAdicional, null) || !drAdicional.Read() || drAdicional[0].ToString().Trim().Equals("0"))
                                    {
                                        throw new FaultException<DrararaDataExcepcion>(
                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado,
                                        "Debe ejecutar el script 'Actualizar Maestra (full)' en la Herramienta Administrativa. La base de datos se encuentra desactualizada."), "Debe ejecutar el script 'Actualizar Maestra (full)' en la Herramienta Administrativa. La base de datos se encuentra desactualizada.");
                                    }
                                }
                            }
                            // Same pattern as the previous check, on pvImpresoras. Both follow-up
                            // checks raise identical fault texts, so the message alone does not
                            // tell which marker is missing.
                            using (SqlCommand cmdImpresoras = new SqlCommand())
                            {
                                cmdImpresoras.CommandText = sqlTamanoCampoCrystal;
                                cmdImpresoras.Connection = conexion;
                                cmdImpresoras.CommandTimeout = Configurador.TiempoEsperaCommand;
                                using (SqlDataReader drAdicional = cmdImpresoras.ExecuteReader())
                                {
                                    if (Equals(drAdicional, null) || !drAdicional.Read() || drAdicional[0].ToString().Trim().Equals("0"))
                                    {
                                        throw new FaultException<DrararaDataExcepcion>(
                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado,
                                        "Debe ejecutar el script 'Actualizar Maestra (full)' en la Herramienta Administrativa. La base de datos se encuentra desactualizada."), "Debe ejecutar el script 'Actualizar Maestra (full)' en la Herramienta Administrativa. La base de datos se encuentra desactualizada.");
                                    }
                                }
                            }
                        }
                    }
                    catch (InvalidOperationException Ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), "Excepción WCF en BaseEmpresaD.ValidarBdpActualizadaMaster(1)");
                    }
                    catch (SqlException Ex1)
                    {
                        if (Ex1.Number == -2)
                        {
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, Ex1), "Excepción WCF en BaseEmpresaD.ValidarBdpActualizadaMaster(2)");
                        }

                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex1), "Excepción WCF en BaseEmpresaD.ValidarBdpActualizadaMaster(3)");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Medir el % de BD que queda disponible
        /// </summary>
        public static decimal PorcEspacioLibreBD(IDrararaTokenBO objToken, int nMaxDB)
        {
            // nMaxDB is a size limit in units of 1024 MB, since it is multiplied by 1024 before
            // being compared with a megabyte figure. The result is the percentage of that limit
            // still free, and it goes negative when usage exceeds the limit.
            decimal _usedSpace;
            decimal nResult;
            using (SqlConnection conexion = SqldatabaseSingleton.GetConexion(objToken))
            {
                // FILEPROPERTY with 'SpaceUsed' returns 8 KB pages, and dividing by 128.0 converts
                // pages to MB. Only data (ROWS) and full-text files are summed, so the transaction
                // log does not count toward used space.
                const string sqlScript = @"
                    SELECT SUM(CAST(FILEPROPERTY([name],'SpaceUsed') AS int)/128.0) AS [UsedSpaceInMB]
                    FROM sys.database_files
                    WHERE type_desc like 'ROWS' or type_desc like 'FULLTEXT'
                    ";

                using (SqlCommand command = new SqlCommand())
                {
                    command.CommandText = sqlScript;
                    command.Connection = conexion;
                    command.CommandTimeout = Configurador.TiempoEsperaCommand;
                    try
                    {
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            if (Equals(dr, null) || !dr.Read())
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "No se pudo determinar el espacio libre de la BD"), "Excepción WCF en PorcEspacioLibreBD()");
                            }

                            // Worked example: with nMaxDB = 10 and 2560 MB used, 100 -
                            // (2560*100)/(10*1024) = 100 - 256000/10240 = 100 - 25 = 75 percent
                            // free. nMaxDB = 0 makes the decimal division throw
                            // DivideByZeroException, which the catch blocks below do not handle.
                            _usedSpace = Convert.ToDecimal(dr[0]);
                            nResult = (100 - ((_usedSpace * 100) / (nMaxDB * 1024)));

                            return nResult;
                        }
                    }
                    catch (InvalidOperationException Ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), "Excepción WCF en BaseEmpresaD.PorcEspacioLibreBD(1)");
                    }
                    catch (SqlException Ex1)
                    {
                        if (Ex1.Number == -2)
                        {
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, Ex1), "Excepción WCF en BaseEmpresaD.PorcEspacioLibreBD(2)");
                        }

                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex1), "Excepción WCF en BaseEmpresaD.PorcEspacioLibreBD(3)");
                    }
                }
            }
        }

        /// <summary>
        /// This overload takes no product revision and always throws a plain Exception, not a
        /// FaultException, so callers must use the two-argument overload below.
        /// </summary>
        public static void ValidarBDParametrosD(IDrararaTokenBO objToken)
        {
            throw new Exception("Método no implementado, por favor no utilice este método, sobreescribalo en la clase hija para que llame a la sobrecarga del mismo.");
        }

        /// <summary>
        /// Runs with the server's product revision. It compares versions, then checks the company's
        /// PAR_EMP row, the master database markers, the company marker and the absence of pending
        /// Art.34 data, in that order. It throws a not-found fault at the first failure. Returning
        /// normally means every check passed. The version test needs no database, so a mismatched
        /// client is turned away before any query runs.
        /// </summary>
        public static void ValidarBDParametrosD(Drarara.Base.DefinicionBO.IDrararaTokenBO objToken,
                                                string ProductoRevision)
        {
            // Validar versión
            string pVerDrarara = (ProductoRevision.Trim().Length >= 6) ? ProductoRevision.Trim().Substring(0, 6) : string.Empty;
            // Only the first six characters of each trimmed version are compared. For example,
            // server '171023.02' and client '171023 build 5' both reduce to '171023' and pass. A
            // value shorter than six characters becomes empty, so two short values match each
            // other, and a short value never matches a full one.
            string sVerDrarara = (objToken.VersionAplicacion.Trim().Length >= 6) ? objToken.VersionAplicacion.Trim().Substring(0, 6) : string.Empty;

            if (!string.Equals(sVerDrarara, pVerDrarara))
            {
                string msg = "La versión del cliente '" + sVerDrarara + "' no corresponde a la del servidor '" + pVerDrarara +
                    "', debe actualizar ambos componentes a la misma versión para acceder a la aplicación.";
                throw new FaultException<DrararaDataExcepcion>(
                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado,
                    msg), msg);
            }


            // ValidarBdp already throws when the row is missing, so this branch is reached only
            // when the row exists but COD_EMP is blank after trimming.
            if (string.IsNullOrEmpty(ValidarBdp(objToken, Campo.CodigoEmpresa)))
            {
                throw new FaultException<DrararaDataExcepcion>(
                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "No posee datos definidos en parámetros de la empresa."), "No posee datos definidos en parámetros de la empresa.");
            }

            // ValidarBdpActualizadaMaster may throw its own 'Actualizar Maestra (full)' fault
            // before returning. A returned "0" means some ADMI module map in MpMapa is not 32
            // bytes long.
            string BdpActualizadaMaster = ValidarBdpActualizadaMaster(objToken);
            if (string.IsNullOrEmpty(BdpActualizadaMaster) || BdpActualizadaMaster.Equals("0"))
            {
                throw new FaultException<DrararaDataExcepcion>(
                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado,
                    "La base de datos MAESTRA se encuentra desactualizada. Debe ejecutar la consulta predeterminada 'BD MAESTRA - ACTUALIZAR TAMAÑO DE MAPAS DE MÓDULOS' en la Herramienta Administrativa versión 171023 para entrar en la aplicación."), "Debe ejecutar la consulta predeterminada 'BD MAESTRA - ACTUALIZAR TAMAÑO DE MAPAS DE MÓDULOS' en la Herramienta Administrativa versión 171023 para entrar en la aplicación.");
            }

            // Here "0" is the count of the expected description on par_emp.format1, which means
            // the company database lacks the marker.
            string BdpActualizada = ValidarBdpActualizada(objToken);
            if (string.IsNullOrEmpty(BdpActualizada) || BdpActualizada.Equals("0"))
            {
                throw new FaultException<DrararaDataExcepcion>(
                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado,
                    "La base de datos se encuentra desactualizada. Debe ejecutar el script 'Actualizar Administrativo (full)' en la Herramienta Administrativa para entrar en la aplicación."), "Debe ejecutar el script 'Actualizar Administrativo (full)' en la Herramienta Administrativa para entrar en la aplicación.");
            }

            // True means rows remain that match the Art.34 conditions, so access is refused until
            // the named script has been run.
            bool migrarArt34 = ValidarMigrarArt34(objToken);
            if (migrarArt34)
            {
                throw new FaultException<DrararaDataExcepcion>(
                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado,
                    "La base de datos se encuentra desactualizada. Debe ejecutar el script 'Actualizar Administrativo 8.X Art.34' en la Herramienta Administrativa para entrar en la aplicación."), "Debe ejecutar el script 'Actualizar Administrativo 8.X Art.34' en la Herramienta Administrativa para entrar en la aplicación.");
            }
        }

        private static bool ValidarMigrarArt34(IDrararaTokenBO objToken)
        {
            string sql = @"DECLARE @Migrar BIT
                            SET @Migrar = 0
                            IF (SELECT count(*)
	                            FROM saArtCaracteristica) > 0
	                            BEGIN
		                            IF EXISTS 
		                            (
			                            SELECT ac.rowguid 
			                            FROM saArtCaracteristica AS ac
			                            LEFT JOIN saArtImportacion AS ai ON ac.co_art = ai.co_art
			                            WHERE ai.calculo = 3 AND ac.credito_fiscal != 3

			                            UNION ALL

			                            SELECT rowguid 
			                            FROM saArtCaracteristica
			                            WHERE sin_der_cre_fis = 1 AND credito_fiscal != 0

			                            UNION ALL

			                            SELECT rowguid
			                            FROM saFacturaCompraRengExt
			                            WHERE sin_der_cre_fis = 1 AND credito_fiscal != '0'

			                            UNION ALL

                                        SELECT rowguid
                                        FROM saFacturaCompraRengExt
                                        WHERE sin_der_cre_fis = 0 AND credito_fiscal <> ''

			                            UNION ALL

			                            SELECT rowguid
			                            FROM saDevolucionProveedorRengExt
			                            WHERE sin_der_cre_fis = 1 AND credito_fiscal != '0'

			                            UNION ALL

                                        SELECT rowguid
                                        FROM saDevolucionProveedorRengExt
                                        WHERE sin_der_cre_fis = 0 AND credito_fiscal <> ''
		                            )

		                            SET @Migrar = 1

	                            END
                            	
	                            SELECT @Migrar";
            bool result;

            using (SqlConnection conexion = SqldatabaseSingleton.GetConexion(objToken))
            {
                using (var command = new SqlCommand())
                {
                    command.CommandText = sql;
                    command.Connection = conexion;
                    command.CommandTimeout = Configurador.TiempoEsperaCommand;

                    try
                    {
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            if (Equals(dr, null) || !dr.Read())
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "No se encontró obtener."), "No posee datos definidos en parámetros de la empresa.");
                            }

                            // SqlClient returns a BIT column as a boolean, so the direct cast
                            // works; 0 gives false and 1 gives true.
                            result = (bool)dr[0];
                        }
                    }
                    catch (InvalidOperationException Ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), "Excepción WCF en BaseEmpresaD.ValidarMigrarArt34 (0)");
                    }
                    catch (SqlException Ex1)
                    {
                        if (Ex1.Number == -2)
                        {
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, Ex1), "Excepción WCF en BaseEmpresaD.ValidarMigrarArt34 (1)");
                        }

                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex1), "Excepción WCF en BaseEmpresaD.ValidarMigrarArt34 (2)");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Validar que la tabla indicada tenga la versión esperada en sus descripciones extendidas
        /// versionSpTable = Versión asignada en las descripciones extendidas de la tabla
        /// nameSpTable = Nombre de la tabla
        /// </summary>
        public static void ValidarBaseDeDatos(string versionSpTable, string nameSpTable, IDrararaTokenBO objToken)
        {
            // Passes silently when an object named nameSpTable, of type stored procedure ('P') or
            // user table ('U'), carries an extended property num_ver equal to versionSpTable.
            // Otherwise it throws a not-found fault. For example, a table whose num_ver is '2.1',
            // checked against '2.2', yields zero rows and the fault.
            var spDt = new DataTable();

            using (SqlConnection conexion = SqldatabaseSingleton.GetConexion(objToken))
            {
                //query para validar la información por medio de la tabla.
                var sqlSp = new StringBuilder();
                // Because the WHERE clause requires p.name = 'num_ver', only objects that have
                // that property can match. The isnull wrapper turns a NULL property value into ''
                // before the equality test.
                sqlSp.Append(@"SELECT SP.name,isnull(p.Value,'') as version 
                        FROM sysobjects AS SP 
                        LEFT OUTER JOIN sys.extended_properties AS p ON p.major_id=SP.id AND p.minor_id=0 AND p.class=1 
                        WHERE type in ('P','U') and p.name='num_ver'
                        and isnull(p.Value,'') = @VersionTable AND SP.name = @NameTable");


                using (var command = new SqlCommand())
                {
                    command.CommandText = sqlSp.ToString();
                    command.CommandTimeout = Configurador.TiempoEsperaCommand;
                    command.Connection = conexion;

                    try
                    {
                        // AddWithValue infers the SQL type from the .NET value, so both arguments
                        // are sent as Unicode string parameters.
                        command.Parameters.AddWithValue("@VersionTable", versionSpTable);
                        command.Parameters.AddWithValue("@NameTable", nameSpTable);

                        using (var adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = command;
                            adapter.Fill(spDt);

                            if (spDt.Rows.Count == 0)
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                        new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "La versión de la empresa que seleccionó no concuerda con la versión del sistema."),
                                        "Excepción WCF en ValidarBaseDeDatos()");
                            }
                        }
                    }
                    catch (InvalidOperationException Ex)
                    {
                        // Unlike the other methods, this fault carries a user-facing text saying
                        // the selected company's database cannot be accessed, along with the
                        // original exception.
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "No se puede accesar a la base de datos de la empresa seleccionada.", Ex), "Excepción WCF en BaseEmpresaD.ValidarBaseDeDatos(0)");
                    }
                    catch (SqlException Ex1)
                    {
                        if (Ex1.Number == -2) //time out
                        {
                            throw new FaultException<DrararaDataExcepcion>(
                                new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, Ex1), "Excepción WCF en BaseEmpresaD.ValidarBaseDeDatos(1)");
                        }

                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex1), "Excepción WCF en BaseEmpresaD.ValidarBaseDeDatos(2)");
                    }
                }
            }
        }

        /// <summary>
        /// Ejecuta una consulta que recibe un StringBuilder con un string de consulta determinado
        /// </summary>
        public static DataTable EjecutarConsulta(StringBuilder consulta, bool IsMasterProfit, IDrararaTokenBO objToken)
        {
            // Runs caller-built SQL text as-is on the company or master database and returns the
            // result as a table. No parameters are attached, so any values must already be part of
            // the text. A query that matches nothing returns an empty table, not a fault.
            var tabla = new DataTable();
            // IsMasterProfit picks the master token instead of the company token; the same switch
            // appears in the three runners below.
            using (SqlConnection conexion = SqldatabaseSingleton.GetConexion(IsMasterProfit ? objToken.ObtenerTokenMasterProfit() : objToken))
            {
                using (var command = new SqlCommand())
                {
                    command.CommandText = consulta.ToString();
                    command.Connection = conexion;
                    command.CommandTimeout = Configurador.TiempoEsperaCommand;
                    try
                    {
                        using (var adapter = new SqlDataAdapter())
                        {
                            adapter.SelectCommand = command;
                            // Filling a DataTable loads only the first result set; any further
                            // result sets produced by the text are not read into tabla.
                            adapter.Fill(tabla);
                        }
                        return tabla;
                    }
                    catch (InvalidOperationException Ex)
                    {
                        throw new FaultException<DrararaDataExcepcion>(
                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Error al ejecutar Consulta.", Ex), "Excepción WCF en BaseEmpresaD.EjecutarConsulta (0)");
                    }
                    catch (SqlException Ex)
                    {
                        if (Ex.Number == -2) //time out
                        {
                            throw new FaultException<DrararaDataExcepcion>(
                                 new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, Ex), "Excepción WCF en BaseEmpresaD.EjecutarConsulta (1)");
                        }

                        throw new FaultException<DrararaDataExcepcion>(
                             new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), "Excepción WCF en BaseEmpresaD.EjecutarConsulta (2)");
                    }
                }
            }
        }

        /// <summary>
        /// Ejecuta un procedimiento almacenado que tiene parámetros y con respuestas de error
        /// </summary>
        public static DataSet EjecutarSP(string NombreSP, Dictionary<string, object> ListaParam, bool IsMasterProfit,
                                        Drarara.Base.DefinicionBO.IDrararaTokenBO objToken)
        {
            // Builds one parameter per dictionary entry, fills a DataSet with every result set the
            // procedure returns, and returns it. A null dictionary means the procedure is called
            // without parameters.
            using (SqlConnection conexion = SqldatabaseSingleton.GetConexion(IsMasterProfit ? objToken.ObtenerTokenMasterProfit() : objToken))
            {
                using (var command = new SqlCommand())
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = NombreSP;
                    command.CommandTimeout = Configurador.TiempoEsperaCommand;
                    command.Connection = conexion;

                    // Keys are used verbatim as parameter names, and each parameter's SQL type is
                    // inferred from the value assigned to it.
                    if (!Equals(ListaParam, null))
                    {
                        foreach (KeyValuePair<string, object> item in ListaParam)
                        {

                            var parametro = command.CreateParameter();
                            parametro.ParameterName = item.Key;

                            // A null value is replaced by DBNull.Value because ADO.NET treats a
                            // parameter whose Value is null as not supplied; DBNull.Value sends an
                            // SQL NULL instead.
                            if (!Equals(item.Value, null))
                            {
                                parametro.Value = item.Value;
                            }
                            else
                            {
                                parametro.Value = DBNull.Value;
                            }

                            command.Parameters.Add(parametro);
                        }
                    }

                    using (var adapter = new SqlDataAdapter())
                    {

                        adapter.SelectCommand = command;
                        // Only Fill sits inside the try, so errors raised while building the
                        // parameters above are not converted into faults.
                        using (var ds = new DataSet())
                        {
                            try
                            {
                                adapter.Fill(ds);
                            }
                            catch (InvalidOperationException Ex)
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Error al ejecutar SP", Ex), "Excepción WCF en BaseEmpresaD.EjecutarSP (0)");
                            }
                            catch (SqlException Ex)
                            {
                                // SQL Server assigns number 50000 to a RAISERROR with an ad-hoc
                                // message, so a procedure's own error text becomes the fault
                                // reason unchanged. Timeouts and other errors get a location
                                // prefix followed by the server message.
                                switch (Ex.Number)
                                {
                                    case -2:
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, Ex), "Excepción WCF en BaseEmpresaD.EjecutarSP (1)" + Ex.Message);
                                    case 50000:
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), Ex.Message);
                                    default:
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), "Excepción WCF en BaseEmpresaD.EjecutarSP (2)" + Ex.Message);
                                }
                            }
                            return ds;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ejecuta un comando SQL del tipo indicado que tiene parámetros y con respuestas de error
        /// </summary>
        public static DataSet EjecutarComandoSql(string ComandoSqlText, Dictionary<string, object> ListaParam, CommandType ComandoTipo,
                                        bool IsMasterProfit, Drarara.Base.DefinicionBO.IDrararaTokenBO objToken)
        {
            // Same flow as EjecutarSP, except that the caller chooses the CommandType, so
            // ComandoSqlText may be a procedure name or SQL text. Parameter building, the
            // null-to-DBNull rule and the 50000 handling behave the same way.
            using (SqlConnection conexion = SqldatabaseSingleton.GetConexion(IsMasterProfit ? objToken.ObtenerTokenMasterProfit() : objToken))
            {
                using (var command = new SqlCommand())
                {
                    command.CommandType = ComandoTipo;
                    command.CommandText = ComandoSqlText;
                    command.CommandTimeout = Configurador.TiempoEsperaCommand;
                    command.Connection = conexion;

                    if (!Equals(ListaParam, null))
                    {
                        foreach (KeyValuePair<string, object> item in ListaParam)
                        {

                            var parametro = command.CreateParameter();
                            parametro.ParameterName = item.Key;

                            if (!Equals(item.Value, null))
                            {
                                parametro.Value = item.Value;
                            }
                            else
                            {
                                parametro.Value = DBNull.Value;
                            }

                            command.Parameters.Add(parametro);
                        }
                    }

                    using (var adapter = new SqlDataAdapter())
                    {

                        adapter.SelectCommand = command;
                        using (var ds = new DataSet())
                        {
                            try
                            {
                                adapter.Fill(ds);
                            }
                            catch (InvalidOperationException Ex)
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Error al ejecutar SP", Ex), "Excepción WCF en EjecutarComandoSql (0)");
                            }
                            catch (SqlException Ex)
                            {
                                // The location texts in these faults name the method but not the
                                // class, unlike EjecutarSP.
                                switch (Ex.Number)
                                {
                                    case -2:
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, Ex), "Excepción WCF en EjecutarComandoSql (1)" + Ex.Message);
                                    case 50000:
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), Ex.Message);
                                    default:
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), "Excepción WCF en EjecutarComandoSql (2)" + Ex.Message);
                                }
                            }
                            return ds;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ejecuta un procedimiento almacenado que tiene parámetros y con respuestas de error
        /// </summary>
        public static DataSet EjecutarProcesoTransaccion(string NombreSP, Dictionary<string, object> ListaParam, bool IsMasterProfit,
                                        Drarara.Base.DefinicionBO.IDrararaTokenBO objToken)
        {
            // Same body as EjecutarSP apart from the location texts in the fault messages; the
            // method itself opens no transaction around the call.
            using (SqlConnection conexion = SqldatabaseSingleton.GetConexion(IsMasterProfit ? objToken.ObtenerTokenMasterProfit() : objToken))
            {
                using (var command = new SqlCommand())
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = NombreSP;
                    command.CommandTimeout = Configurador.TiempoEsperaCommand;
                    command.Connection = conexion;

                    if (!Equals(ListaParam, null))
                    {
                        foreach (KeyValuePair<string, object> item in ListaParam)
                        {

                            // SqlCommand.CreateParameter returns a SqlParameter, so the explicit
                            // type here names the same object the other runners hold in a var.
                            SqlParameter parametro = command.CreateParameter();
                            parametro.ParameterName = item.Key;

                            if (!Equals(item.Value, null))
                            {
                                parametro.Value = item.Value;
                            }
                            else
                            {
                                parametro.Value = DBNull.Value;
                            }

                            command.Parameters.Add(parametro);
                        }
                    }

                    using (var adapter = new SqlDataAdapter())
                    {

                        adapter.SelectCommand = command;
                        using (var ds = new DataSet())
                        {
                            try
                            {
                                adapter.Fill(ds);
                            }
                            catch (InvalidOperationException Ex)
                            {
                                throw new FaultException<DrararaDataExcepcion>(
                                    new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "Error al ejecutar SP", Ex), "Excepción WCF en EjecutarProcesoTransaccion (0)");
                            }
                            catch (SqlException Ex)
                            {
                                // Same mapping as EjecutarSP: -2 becomes a timeout fault, 50000
                                // passes the procedure's message through unchanged, and any other
                                // number gets a location prefix.
                                switch (Ex.Number)
                                {
                                    case -2:
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, Ex), "Excepción WCF en EjecutarProcesoTransaccion (1)" + Ex.Message);
                                    case 50000:
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), Ex.Message);
                                    default:
                                        throw new FaultException<DrararaDataExcepcion>(
                                            new DrararaDataExcepcion(DataExcepcion.ExcepcionData, Ex), "Excepción WCF en EjecutarProcesoTransaccion (2)" + Ex.Message);
                                }
                            }
                            return ds;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Selects which PAR_EMP column ValidarBdp reads; the enum is internal, so only code in this
    /// assembly can pass it.
    /// </summary>
    internal enum Campo
    {
        /// <summary>
        /// The explicit values start at 1, so the default value 0 is not a named member.
        /// </summary>
        CodigoEmpresa = 1,
        EmpresaAdmin = 2
    }
}
