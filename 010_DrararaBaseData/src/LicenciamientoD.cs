using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Drarara.Base.DefinicionBO;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.BusinessObjects;
using System.Data.SqlClient;
using System.Data;
using Drarara.Base.ExcepcionWCF;
using System.ServiceModel;
using Drarara.Base.Logger;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Base.DefinicionError;

namespace Drarara.Base.Data
{
    public sealed class LicenciamientoD : BaseD<IPKLicenciamientoBO, ILicenciamientoBO, LicenciamientoBO, LicenciamientoD, LicenciamientoRA>
    {
        /// <summary>
        /// Fecha: 23-01-2008
        /// Comentarios: Valida la información del licenciamiento mas no la clave.
        /// Parámetros que recibe:
        ///     -objLicenciamientoBo: Entidad tipo LicenciamientoBO que contiene la informacion del licenciamiento
        /// Que retorna: 
        ///     - LicenciamientoBO entidad cargada con los valores guardados en la base de datos.
        /// Excepciones: FaultException<DrararaDataExcepcion> cuando se produce alguna excepcion
        /// </summary>
        public static LicenciamientoBO ValidarLicenciamiento(LicenciamientoBO objLicenciamientoBo, IDrararaTokenBO tokenBO)
        {
            using (SqlConnection conneccion = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                using (SqlCommand comando = Instancia.ArmarSqlCommandFromObject(SqlCommandOperation.Buscar, objLicenciamientoBo, conneccion, true))
                {
                    try
                    {
                        using (SqlDataReader dr = comando.ExecuteReader())
                        {
                            //si no hay registros retorna un DrararaDataExcepcion - Registro no encontrado
                            if (!dr.HasRows)
                            {
                                if (!dr.IsClosed) 
                                    dr.Close();
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "Registro no encontrado"), "Excepción WCF en ValidarLicenciamiento()");
                            }
                            else if (object.Equals(dr, null) || !dr.Read())  //si el parametro dr es null o no se puede leer entonces retorna un DrararaDataExcepcion - Objeto no corresponde a la operacion de SQL seleccionada
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataParametroInvalido, "El objeto entidad no corresponde a la operacion de sql seleccionada"), "Excepción WCF en ValidarLicenciamiento()");

                            objLicenciamientoBo = Instancia.ArmarObjetoFromDr(entidad: objLicenciamientoBo, dr: dr, soloPrimaryKey: false);
                        }
                    }
                    catch (InvalidOperationException e)//si no  es posible armar el objeto entonces retorna un excepcion DrararaDataExcepcion - Objeto no se puede armar
                    {
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida, e), "Excepción WCF en ValidarLicenciamiento()");
                    }
                    catch (SqlException sqlEx)//se se produce algún error en la base de datos retornar el DrararaDataExcepcion necesaria
                    {
                        // Error -2 is the client-side timeout and gets its own code; every other
                        // SQL error keeps the server message.
                        switch (sqlEx.Number)
                        {
                            case -2:    //Tiempo de espera a exedido
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, sqlEx), "Excepción WCF en ValidarLicenciamiento()");
                            default:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, sqlEx), sqlEx.Message);
                        }
                    }
                    return objLicenciamientoBo;
                }
            }

        }

        /// <summary>
        /// Fecha: 23-01-2008
        /// Comentarios: Devuelte la edición de la base de datos.
        /// Parámetros que recibe:
        ///     -tokenBO: Token con la informacion de la conexion.
        /// Que retorna: 
        ///     - EdicionBD edicion del servidor de base de datos.
        /// Excepciones: Ninguna, los errores de SQL se registran en el log.
        /// </summary>
        public static EdicionBD ValidarEdicionBd(IDrararaTokenBO tokenBO)
        {

            using (SqlConnection conneccion = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.CommandText = "SELECT serverproperty('EngineEdition')";
                    sqlCmd.Connection = conneccion;
                    sqlCmd.CommandTimeout = Configurador.TiempoEsperaCommand;
                    EdicionBD edition = default(EdicionBD);

                    try
                    {
                        // EngineEdition comes back boxed as an int, so the direct unbox is valid.
                        // Any value other than 1-3 yields NO_DEFINIDO.
                        int dbedition = (int)(sqlCmd.ExecuteScalar());
                        switch (dbedition)
                        {
                            case 1:
                                edition = EdicionBD.PersonalDesktop;
                                break;
                            case 2:
                                edition = EdicionBD.StandardWorkGroup;
                                break;
                            case 3:
                                edition = EdicionBD.Express;
                                break;
                            default:
                                edition = default(EdicionBD);
                                break;
                        }
                    }
                    catch (SqlException e)
                    {
                        Mensaje.Guardar(e, EventLogEntryType.Error, Capa.Data);
                    }
                    return edition;
                }
            }

        }

        public static string ValidarBDVersion(IDrararaTokenBO tokenBO)
        {
            using (SqlConnection conneccion = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                string sql = string.Empty;
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.CommandText = "SELECT serverproperty('ProductVersion')";
                    sqlCmd.Connection = conneccion;
                    sqlCmd.CommandTimeout = Configurador.TiempoEsperaCommand;
                    try
                    {
                        string version = Convert.ToString(sqlCmd.ExecuteScalar());
                        string[] array = version.Split(Convert.ToChar("."));
                        // Keeps major and minor without the dot, for example "11.0.2100.60" gives
                        // "110". On any failure an empty string is returned.
                        sql = array[0] + array[1];
                        return sql;
                    }
                    catch (Exception e)
                    {
                        Mensaje.Guardar(new Exception("Version del Servidor no es válida.", e), EventLogEntryType.Error, Capa.Data);
                    }
                }
                return sql;
            }

        }

        public static bool ValidarBD(IDrararaTokenBO tokenBO)
        {
            using (SqlConnection conneccion = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.CommandText = "SELECT serverproperty('ProductVersion')";
                    sqlCmd.Connection = conneccion;
                    sqlCmd.CommandTimeout = Configurador.TiempoEsperaCommand;
                    try
                    {
                        var version = Convert.ToString(sqlCmd.ExecuteScalar());
                        var array = version.Split(Convert.ToChar("."));
                        // Accepts major version 9 or higher. A parse or query failure is logged
                        // and reported as false.
                        return (Convert.ToInt32(array[0]) >= 9);
                    }
                    catch (Exception e)
                    {
                        Mensaje.Guardar(new Exception("El Servidor no es válido.", e),
                            EventLogEntryType.Error, Capa.Data);
                    }
                }
                return false;
            }

        }

        /// <summary>
        /// Fecha: 23-01-2008
        /// Comentarios: Devuelte la fecha del servidor.
        /// Parámetros que recibe:
        ///     -tokenBO: Token con la informacion de la conexion.
        /// Que retorna: 
        ///     - DateTime devuelve la fecha del servidor, o la fecha por defecto si no se pudo obtener.
        /// </summary>
        public static DateTime FechaServidor(IDrararaTokenBO tokenBO)
        {
            using (SqlConnection conneccion = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                // If the query fails the default DateTime (year 1 at midnight) is returned, and
                // the error is not logged.
                DateTime fecha = new DateTime();
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    sqlCmd.CommandText = "SELECT getdate() as fechaservidor";
                    sqlCmd.Connection = conneccion;
                    sqlCmd.CommandTimeout = Configurador.TiempoEsperaCommand;
                    try
                    {
                        fecha = Convert.ToDateTime(sqlCmd.ExecuteScalar());
                    }
                    catch (Exception)
                    { }
                }
                return fecha;
            }

        }

        public static void Licenciar(ILicenciamientoBO objeto, IDrararaTokenBO tokenBO)
        {
            using (SqlConnection conneccion = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                // The final false argument differs from the search command in
                // ValidarLicenciamiento, which passes true.
                using (SqlCommand comando = Instancia.ArmarSqlCommandFromObject(SqlCommandOperation.Insertar, objeto, conneccion, false))
                {
                    try
                    {
                        comando.ExecuteNonQuery();
                    }
                    catch (SqlException dbex)
                    {
                        // Maps SQL Server error numbers to fault codes: 547/44446 to foreign key,
                        // 2627/2601 to duplicate key, 8152 to truncation, and -2 to timeout.
                        switch (dbex.Number)
                        {
                            case -2:    //Tiempo de espera a exedido
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, dbex), "Excepción WFC en Licenciar()");
                            case 44446: //44446 es otro codigo de FK
                            case 547: //Error de que no se puede Insertar o Actualizar el registro debido a que hace uso de otro campo de busqueda (FK)
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, dbex), "Excepción WFC en Licenciar()");
                            case 2627:  //Identificador del error de SQL SERVER cuando se intenta guardar dos registros con la misma PK
                            case 2601:
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataPrimaryKey, dbex), "Excepción WFC en Licenciar()");
                            case 8152: //error por un valor mas largo que el campo (datos truncados)
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataCadenaTruncada, dbex), "Excepción WFC en Licenciar()");
                            default:    //Si no es niguno de los errores anteriores
                                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, dbex), "Excepción WFC en Licenciar()");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fecha: 23-01-2008
        /// Comentarios: Genera la clave del licenciamiento.
        /// Parámetros que recibe:
        ///     -objLicenciamientoBO: Entidad tipo LicenciamientoBO que contiene la informacion del licenciamiento
        /// Que retorna: 
        ///     - LicenciamientoBO entidad cargada con la clave generada y el numero de empresas.
        /// Excepciones: los errores de SQL se registran en el log.
        /// </summary>
        public static LicenciamientoBO GenerarClave(LicenciamientoBO objLicenciamientoBO, IDrararaTokenBO tokenBO)
        {
            using (SqlConnection conneccion = SqldatabaseSingleton.GetConexion(tokenBO))
            {
                using (SqlCommand sqlCmd = new SqlCommand())
                {
                    // Looks up the data file (type 0) whose logical name equals the current
                    // database name. This ties the key to this database's file GUID.
                    sqlCmd.CommandText = "SELECT file_guid from sys.master_files where type=0 and name = @Cod_Empresa";
                    sqlCmd.Connection = conneccion;
                    sqlCmd.CommandTimeout = Configurador.TiempoEsperaCommand;

                    // The database name comes from the open connection, not from the licence
                    // object.
                    sqlCmd.Parameters.AddWithValue("@Cod_Empresa", conneccion.Database);

                    try
                    {
                        var fileId = (Guid)sqlCmd.ExecuteScalar();
                        sqlCmd.CommandText = @"SELECT serverproperty('ComputerNamePhysicalNetBIOS')";
                        var machineName = (string)sqlCmd.ExecuteScalar();
                        string volumeSerial;
                        // For product PVTA a fixed literal replaces the disk serial, so that key
                        // does not depend on the local disk.
                        if (objLicenciamientoBO.TipoProducto.Equals("PVTA")) volumeSerial = "PVTA";
                        else volumeSerial = GetVolumeSerial().TrimEnd();
                        // The order matters: serial, then machine name, then the upper-cased GUID
                        // text. Changing the order or the case changes every generated key.
                        var conversion =
                            ConvertirString(volumeSerial + machineName + Convert.ToString(fileId).TrimEnd().ToUpper(),16);
                        // DEMOA is excluded from the ADMI company count stored with the licence.
                        sqlCmd.CommandText = "Select count(*) from mpEmpresa where producto = 'ADMI' and cod_empresa<>'DEMOA'";
                        var cantEmpresas = (int)sqlCmd.ExecuteScalar();
                        // The key and the company count are set together, and only when every
                        // query succeeded.
                        objLicenciamientoBO.Num_Clave = conversion.TrimEnd().ToUpper();
                        objLicenciamientoBO.NumeroEmpresas = cantEmpresas;
                    }
                    catch (SqlException e)
                    {
                        Mensaje.Guardar(e, EventLogEntryType.Error, Capa.Data);
                    }
                }
                return objLicenciamientoBO;
            }

        }

        /// <summary>
        /// Fecha: 23-01-2008
        /// Comentarios: Convertir un string un diferente longitud del original.
        /// Parámetros que recibe:
        ///     -strInput: Valor original.
        ///     -intLongitud: Nueva longitud.
        /// Que retorna: 
        ///     - string: Nuevo string.
        /// Excepciones: FaultException<DrararaDataExcepcion> cuando se produce alguna excepcion
        /// </summary>
        public static string ConvertirString(IEnumerable<char> strInput, int intLongitud)
        {
            // Builds a key of at most intLongitud characters. The first intLongitud alphanumeric
            // input characters are appended, and every later one is folded into slot pos %
            // intLongitud. For example, with "A1" and length 16, 'A' maps to 10, plus modifier 1
            // gives 11, which is 'B'; the modifier becomes 1+0+11=12. Then '1' maps to 1, plus 12
            // gives 13, which is 'D', so the result is "BD".
            var stringBuilder = new StringBuilder(intLongitud);
            // The modifier carries state from every earlier character, so the same characters in a
            // different order give a different key.
            var intModifier = 1;
            var pos = 0;

            try
            {

                foreach (var character in strInput)
                {
                    var col = -1;
                    var substraendo = 0;
                    var asciiValue = Convert.ToInt32(character);

                    // Once the buffer is full, the character already in the target slot is mixed
                    // in. Its char code (for example 66 for 'B') is added, not its 0-61 value.
                    if (pos >= intLongitud)
                    {
                        col = pos % intLongitud;
                        substraendo = Convert.ToInt32(stringBuilder[col]);
                    }

                    // Only 0-9, A-Z and a-z take part. Anything else, such as the hyphens in a
                    // GUID string, is skipped without advancing pos.
                    if ((asciiValue >= 48 && asciiValue <= 57) || (asciiValue >= 65 && asciiValue <= 90) ||
                        (asciiValue >= 97 && asciiValue <= 122))
                    {

                        // Maps the character onto 0-61: digits to 0-9, upper case to 10-35, lower
                        // case to 36-61.
                        if (asciiValue >= 48 && asciiValue <= 57)
                            asciiValue = asciiValue - 48;
                        else if (asciiValue >= 65 && asciiValue <= 90)
                            asciiValue = asciiValue - 65 + 10;
                        else if (asciiValue >= 97 && asciiValue <= 122)
                            asciiValue = asciiValue - 97 + 26 + 10;

                        asciiValue += intModifier;

                        // The mod 62 keeps the value inside the 0-61 range that the mapping back
                        // to characters below covers.
                        asciiValue = (asciiValue + substraendo) % 62;

                        intModifier = intModifier + pos + asciiValue;

                        intModifier = intModifier % 62;

                        // Inverse of the mapping above, so every output character is again 0-9,
                        // A-Z or a-z.
                        if (asciiValue >= 0 && asciiValue <= 9)
                            asciiValue = asciiValue + 48;
                        else if (asciiValue >= 10 && asciiValue <= 35)
                            asciiValue = asciiValue + 65 - 10;
                        else if (asciiValue >= 36 && asciiValue <= 61)
                            asciiValue = asciiValue + 97 - 36;

                        if (col == -1)
                            stringBuilder.Append(Convert.ToChar(asciiValue));
                        else
                            stringBuilder[col] = Convert.ToChar(asciiValue);

                        // pos counts only accepted characters. This keeps the fold position and
                        // the modifier independent of skipped symbols.
                        pos++;
                    }
                }

            }
            catch (Exception exception)
            {
                // Any failure while building the key is reported as a format fault, not as the
                // original exception type.
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataParametroInvalido, exception), "Excepción WCF en ConvertirString()");
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Fecha: 23-01-2008
        /// Comentarios: Devuelte el numero serial del volúmen asignado al disco duro.
        /// Que retorna: 
        ///     - string: Serial del disco duro, o vacio si no se pudo obtener.
        /// Excepciones: Ninguna, los errores se registran en el log.
        /// </summary>
        public static string GetVolumeSerial()
        {
            uint serial = 0;

            try
            {
                // Takes the drive prefix of the current directory, for example "C:", which is the
                // DeviceID form Win32_LogicalDisk expects.
                var strDrive = Environment.CurrentDirectory.Substring(0, 2);
                var disk = new System.Management.ManagementObject(@"Win32_LogicalDisk.DeviceID=""" + strDrive + @"""");

                foreach (System.Management.PropertyData property in disk.Properties)
                {
                    if (!property.Name.Equals("VolumeSerialNumber")) continue;
                    // WMI reports the serial as hex text. It is parsed as base 16 and returned in
                    // decimal, for example "1A2B" becomes "6699".
                    var strTemp = property.Value.ToString();
                    serial = Convert.ToUInt32(strTemp, 16);
                    break;
                }
            }
            catch (Exception e)
            {
                Mensaje.Guardar(e, EventLogEntryType.Error, Capa.Data);
                // On failure an empty string is returned, so the key is then built from machine
                // name and GUID only. If the property is simply absent, "0" is returned instead.
                return string.Empty;
            }

            return serial.ToString();
        }

        protected override String NombreSpBuscar()
        {
            return "pSeleccionarLicenciamiento";
        }
        protected override String NombreSpInsertar()
        {
            return "pActualizarInsertarLicenciamiento";
        }
    }
}
