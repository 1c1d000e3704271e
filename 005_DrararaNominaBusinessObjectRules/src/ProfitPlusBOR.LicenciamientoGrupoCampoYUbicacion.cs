/*
 * Validates a product license stored in the database and classifies it by tier. The result goes
 * into both a new license object and the caller's session token: license type, user and company
 * limits, demo status and status flags. Licenciamiento_ValidarLicenciamiento runs the steps in
 * order: version check, database check, read the stored license, generate the key, verify the
 * signature, parse the serial's dash-separated segments into a tier, then let ValidarTipoLicen and
 * ValidarListaNegra settle demo status. Licenciar persists a license after a matching signature
 * check. The private Armar helpers navigate records in two steps (resolve a key, then load the
 * object by it) and either delete by original key or save.
 */
#region USING DIRECTIVES

using System;
using System.Reflection;
using System.Transactions;
using Drarara.Nomina.BusinessObject;
using System.IO;
using Drarara.Nomina.Data;
using Drarara.Nomina.Exceptions.ValidarLicencias;

#endregion USING DIRECTIVES

namespace Drarara.Nomina.BusinessObjectRules
{
    #region NAMESPACES
    #endregion NAMESPACES
    public static partial class ProfitPlusBOR
    {
        #region PROPERTIES
        #endregion PROPERTIES

        #region PUBLICS METHODS


        /// <summary>
        /// Este metodo actualizar su Licenciamiento
        /// </summary>
        /// <param name="sPk_Producto"></param>
        /// <param name="sVersion"></param>
        /// <param name="ObjDrararaTokenBO"></param>
        /// <returns></returns>
        public static LicenciamientoBO Licenciamiento_ValidarLicenciamiento(String sPk_Producto, String sVersion, ref DrararaTokenBO ObjDrararaTokenBO)
        {
            // Starts with default values; if the database check below fails, this object is
            // returned without any license fields set.
            LicenciamientoBO objLicenciamiento = new LicenciamientoBO();

            // Runs before any database access, so whatever ValidarClienteServidor does with the
            // version happens even when ValidarBD later rejects the token.
            ValidarClienteServidor(sVersion);

            // All license work depends on DataEstatica.ValidarBD accepting the token; when it does
            // not, BDValida on the token is left untouched.
            if (DataEstatica.ValidarBD(ObjDrararaTokenBO))
            {
                ObjDrararaTokenBO.BDValida = true;
                // Any exception while reading the stored license is swallowed, so processing
                // continues with the default object and its empty fields.
                try
                {
                    objLicenciamiento = DataEstatica.ValidarLicenciamiento(objLicenciamiento, ObjDrararaTokenBO);
                }
                catch
                {
                    // No Existe la tabla SYSLicenciam - Es Licencia demo
                }
                // GenerarClave runs whether or not the read above succeeded, and its result
                // replaces objLicenciamiento; the Num_Clave it provides is part of the signature
                // check below.
                objLicenciamiento = DataEstatica.GenerarClave(objLicenciamiento, ObjDrararaTokenBO);

                // Validar Licencia
                string strSistema = string.Empty;

                // Licencia deprecated
                objLicenciamiento.IsLicenciaDeprecated = false;

                // All four fields must be non-empty. If any is missing, classification is skipped,
                // strSistema stays empty and Tipo_Licencia keeps its prior value, so the edition
                // check after this block does not fire.
                if (!string.IsNullOrEmpty(objLicenciamiento.Serial) &&
                    !string.IsNullOrEmpty(objLicenciamiento.Empresa) &&
                    !string.IsNullOrEmpty(objLicenciamiento.Seguridad) &&
                    !string.IsNullOrEmpty(objLicenciamiento.Num_Clave))
                {
                    // Encrypts the trimmed Empresa + Serial + Num_Clave concatenation and compares
                    // it with the encrypted Seguridad value through ValidadorLicencia; Seguridad
                    // itself is not trimmed. A mismatch leaves the license unclassified, exactly
                    // as if a field were empty.
                    if (Drarara.Seguridad.Encripta.ValidadorLicencia(
                        Drarara.Seguridad.Encripta.Encriptar(objLicenciamiento.Empresa.TrimEnd() + objLicenciamiento.Serial.TrimEnd()
                        + objLicenciamiento.Num_Clave.TrimEnd()), Drarara.Seguridad.Encripta.Encriptar(objLicenciamiento.Seguridad)))
                    {
                        // Segments are read by position: index 1 in ValidarTipoLicen, index 2 is
                        // the type code, index 3 the system code, index 4 the size code. Fewer
                        // than four segments throws here; most branches below also read index 4,
                        // which needs five segments. Nothing in this block catches these
                        // exceptions.
                        string[] strFrases = objLicenciamiento.Serial.Split(Convert.ToChar("-"));
                        // Upper-casing makes the system-code comparisons case-insensitive;
                        // strSistema is kept because the edition check at the end of the method
                        // uses it.
                        strSistema = strFrases[3].ToUpper();
                        // Validacion Automatica de Licencia 2K8 en un Profit es invalida.
                        if (strSistema.Equals("NO20") || strSistema.Equals("NO21"))
                        {
                            // Throwing aborts the whole validation, so the caller gets an
                            // exception instead of a license object; token changes made earlier
                            // (BDValida) remain.
                            throw new Exception("La licencia 2K8 '" + objLicenciamiento.Serial.Trim() + "' no es válida en un producto 2KDoce.");
                        }

                        // Licencia T
                        string sTipoLicenP = strFrases[2].ToLower();

                        //Se utiliza para validar que sea una licencia solamente para fines presentar el informe (Para activar iVan en produccion)
                        if (ValidarLicencias.ValidarLicencia(objLicenciamiento.Serial, ref ValidarLicencias.MessageError, ValidarLicencias.pTipoSitema.LCP) == true)
                        {
                            // When ValidarLicencias accepts the serial for the LCP system type,
                            // the serial's own type code is discarded. "0" then falls to the
                            // default tier branch and is marked demo after the switch.
                            // MessageError is passed by ref, so it is a static field the call may
                            // overwrite.
                            sTipoLicenP = "0"; //0 = Demo
                        }

                        // Tipo de Licencia
                        switch (sTipoLicenP)
                        {
                            // Estandar
                            case "3":
                                {
                                    // 2K8
                                    if (strSistema.Equals("NO20"))
                                    {
                                        // Every tier assignment writes the same value to the
                                        // license object and to the token, so the session enforces
                                        // the limits shown on the license; a type-"3" serial with
                                        // system NO20 gets Corporativa with OP users and
                                        // companies.
                                        objLicenciamiento.Tipo_Licencia = GeneralBO.TipoLicencia.Corporativa;
                                        ObjDrararaTokenBO.TipoLicencia = GeneralBO.TipoLicencia.Corporativa;
                                        objLicenciamiento.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.OP;
                                        ObjDrararaTokenBO.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.OP;
                                        objLicenciamiento.MaximoEmpresas = GeneralBO.MaximoEmpresas.OP;
                                        ObjDrararaTokenBO.MaximoEmpresas = GeneralBO.MaximoEmpresas.OP;
                                    }
                                    else
                                    { //2K12
                                        // Segment 4, upper-cased, picks the tier for type "3" on
                                        // other systems. Example: serial "A-B-3-XX-10" has type
                                        // "3" and system "XX" (not NO20), so size "10" gives
                                        // Profesional with Diez users and companies. Any size
                                        // other than "OP" or "10" falls to default.
                                        switch (strFrases[4].ToUpper())
                                        {
                                            case "OP": // Ilimitada
                                                objLicenciamiento.Tipo_Licencia = GeneralBO.TipoLicencia.Corporativa;
                                                ObjDrararaTokenBO.TipoLicencia = GeneralBO.TipoLicencia.Corporativa;
                                                objLicenciamiento.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.OP;
                                                ObjDrararaTokenBO.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.OP;
                                                objLicenciamiento.MaximoEmpresas = GeneralBO.MaximoEmpresas.OP;
                                                ObjDrararaTokenBO.MaximoEmpresas = GeneralBO.MaximoEmpresas.OP;
                                                break;
                                            case "10":
                                                objLicenciamiento.Tipo_Licencia = GeneralBO.TipoLicencia.Profesional;
                                                ObjDrararaTokenBO.TipoLicencia = GeneralBO.TipoLicencia.Profesional;
                                                objLicenciamiento.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Diez;
                                                ObjDrararaTokenBO.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Diez;
                                                objLicenciamiento.MaximoEmpresas = GeneralBO.MaximoEmpresas.Diez;
                                                ObjDrararaTokenBO.MaximoEmpresas = GeneralBO.MaximoEmpresas.Diez;
                                                break;
                                            default:
                                                // Licencias deprecated
                                                if (strFrases[4].ToUpper().Equals("20") || strFrases[4].ToUpper().Equals("3"))
                                                {
                                                    // For every size code reaching this default,
                                                    // IsLicenciaDeprecated ends true, because the branch
                                                    // sets it again below regardless of this test.
                                                    objLicenciamiento.IsLicenciaDeprecated = true;
                                                }
                                                // Se turna como licencia plus no limitado
                                                objLicenciamiento.Tipo_Licencia = GeneralBO.TipoLicencia.Desktop;
                                                ObjDrararaTokenBO.TipoLicencia = GeneralBO.TipoLicencia.Desktop;
                                                objLicenciamiento.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;
                                                ObjDrararaTokenBO.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;
                                                objLicenciamiento.MaximoEmpresas = GeneralBO.MaximoEmpresas.OP;
                                                ObjDrararaTokenBO.MaximoEmpresas = GeneralBO.MaximoEmpresas.OP;
                                                objLicenciamiento.IsLicenciaDeprecated = true; // Sin limites de Tipo
                                                break;
                                        }
                                    }
                                    break;
                                }
                            // Every type code other than "3", including the "0" forced above,
                            // lands here: Desktop, one user, OP companies, with
                            // IsLicenciaDeprecated always ending true.
                            default:
                                {
                                    // 2K8
                                    if (strFrases[2].ToUpper().Equals("5") || strFrases[4].ToUpper().Equals("4"))
                                    {
                                        objLicenciamiento.IsLicenciaDeprecated = true;
                                    }
                                    objLicenciamiento.Tipo_Licencia = GeneralBO.TipoLicencia.Desktop;
                                    ObjDrararaTokenBO.TipoLicencia = GeneralBO.TipoLicencia.Desktop;
                                    objLicenciamiento.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;
                                    ObjDrararaTokenBO.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;
                                    objLicenciamiento.MaximoEmpresas = GeneralBO.MaximoEmpresas.OP;
                                    ObjDrararaTokenBO.MaximoEmpresas = GeneralBO.MaximoEmpresas.OP;
                                    objLicenciamiento.IsLicenciaDeprecated = true; // Sin limites de Tipo
                                    break;
                                }
                        }

                        // Type "0" marks demo directly. Otherwise ValidarTipoLicen decides; when
                        // it returns false (an expired T license), IsDemo is left at its prior
                        // value rather than being set true.
                        if (sTipoLicenP.Equals("0")) // Licencia Demo
                        {
                            ObjDrararaTokenBO.IsDemo = true;
                            objLicenciamiento.IsDemo = true;
                        }
                        else
                        {
                            // ValidarTipoLicen also fills TipoLicenLplus and ExpiracionLicenT on
                            // the license object before this result is used.
                            if (ValidarTipoLicen(objLicenciamiento, ref ObjDrararaTokenBO))
                            {
                                ObjDrararaTokenBO.IsDemo = false;
                                objLicenciamiento.IsDemo = false;
                            }
                        }

                        // Lista Negra
                        if (ValidarListaNegra(objLicenciamiento))
                        {
                            // The blacklist check runs after the demo decision and overrides it: a
                            // listed serial is demo whatever its tier, with ExisteListaNegra
                            // marking why.
                            objLicenciamiento.ExisteListaNegra = true;
                            ObjDrararaTokenBO.IsDemo = true;
                            objLicenciamiento.IsDemo = true;
                        }
                    }
                }

                // EdicionBD is read for every valid database, even an unclassified one. The test
                // below applies only to Profesional licenses whose system code is set and is not
                // NO20. It can only clear EdicionBDValida, never set it true, when the edition is
                // neither Personal_Desktop nor Express.
                objLicenciamiento.EdicionBD = DataEstatica.ValidarEdicionBD(ObjDrararaTokenBO);

                // EdicionBD Valida o no
                if (objLicenciamiento.Tipo_Licencia != GeneralBO.TipoLicencia.NoLicenciado &&
                    !string.IsNullOrEmpty(strSistema) && !strSistema.Equals("NO20") &&
                    objLicenciamiento.Tipo_Licencia == GeneralBO.TipoLicencia.Profesional)
                {
                    //No valida lo de la edicion para menos de 2000
                    if (objLicenciamiento.EdicionBD != GeneralBO.EdicionBD.Personal_Desktop && objLicenciamiento.EdicionBD != GeneralBO.EdicionBD.Express)
                        objLicenciamiento.EdicionBDValida = false;
                }
            }

            // Changes to the token (BDValida, type, limits, IsDemo) reach the caller through the
            // ref parameter, alongside the returned object.
            return objLicenciamiento;
        }

        /// <summary>
        /// Persists a license only when its signature matches. Unlike the validation path, the
        /// encrypted company + serial + key is compared with Autorizacion, not Seguridad. Returns
        /// false without saving on a mismatch.
        /// </summary>
        public static bool Licenciar(LicenciamientoBO objLicenciamientoBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            bool booResult = false;

            // The key must be generated first because Num_Clave is part of the signature;
            // reassigning the parameter only changes the local reference.
            objLicenciamientoBO = DataEstatica.GenerarClave(objLicenciamientoBO, ObjDrararaTokenBO);

            if (Drarara.Seguridad.Encripta.ValidadorLicencia(Drarara.Seguridad.Encripta.Encriptar(objLicenciamientoBO.Empresa.TrimEnd() + objLicenciamientoBO.Serial.TrimEnd() + objLicenciamientoBO.Num_Clave.TrimEnd()),
                        Drarara.Seguridad.Encripta.Encriptar(objLicenciamientoBO.Autorizacion)))
            {
                // DataEstatica.Licenciar is reached only after a successful check, so the database
                // is never written when the signature fails.
                DataEstatica.Licenciar<LicenciamientoBO>(objLicenciamientoBO, ObjDrararaTokenBO);
                booResult = true;
            }

            return booResult;
        }

        //
        // LICENCIAMIENTO PROFIT PLUS
        //

        /// <summary>
        /// Valida el tipo de Licencia
        /// </summary>
        /// <param name="objLicenciamientoBO"></param>
        public static Boolean ValidarTipoLicen(LicenciamientoBO objLicenciamientoBO, ref DrararaTokenBO objDrararaTokenBO)
        {
            string[] strFrases = objLicenciamientoBO.Serial.Split(Convert.ToChar("-"));
            string sTipoLicen = strFrases[1].ToUpper();
            switch (sTipoLicen.Substring(0, 1))
            {
                case ("T"):
                    {
                        objLicenciamientoBO.TipoLicenLplus = "T";
                        DateTime fecha = new DateTime();
                        // For T, character 1 of segment 1 is a hexadecimal month and characters
                        // 2–3 a two-digit year, so the segment must be at least four characters.
                        // Example: "TC07" gives month 0xC = 12 and year 7.
                        int iMes = int.Parse(strFrases[1].Substring(1, 1), System.Globalization.NumberStyles.HexNumber);
                        short iAno = Convert.ToInt16(strFrases[1].Substring(2, 2));
                        int iFecha = 0;

                        // The expiry comparison uses the server's date from DataEstatica, not the
                        // local machine clock.
                        fecha = DataEstatica.FechaServidor(objDrararaTokenBO);

                        // Takes the last two digits of the four-digit year string so it is
                        // comparable with the serial's two-digit year.
                        iFecha = Convert.ToInt16(fecha.Year.ToString().Substring(2, 2));
                        // A license stays valid through its whole expiry month. With month 12 and
                        // year 7, any server date in year 07 is valid; any date in year 08 or
                        // later expires it.
                        if (iFecha > iAno || (iFecha == iAno && fecha.Month > iMes))
                        {
                            objLicenciamientoBO.ExpiracionLicenT = true;
                            // Returning false makes the caller skip clearing IsDemo;
                            // ExpiracionLicenT tells why.
                            return false;
                        }
                        else
                        {
                            objLicenciamientoBO.ExpiracionLicenT = false;
                        }
                        break;
                    }
                case ("C"):
                    {
                        objLicenciamientoBO.TipoLicenLplus = "C";
                        break;
                    }
                case ("I"):
                    {
                        objLicenciamientoBO.TipoLicenLplus = "I";
                        break;
                    }
            }
            return true;
        }

        /// <summary>
        /// Valida si una Licencia esta en la Lista Negra
        /// </summary>
        /// <param name="objLicenciamientoBO"></param>
        public static bool ValidarListaNegra(LicenciamientoBO objLicenciamientoBO)
        {
            Assembly assemblyRecurso;
            StreamReader srReader;
            string sCadena = string.Empty;
            // Trimmed once so the prefix test below ignores surrounding spaces in the stored
            // serial.
            string sCadenaSerial = objLicenciamientoBO.Serial.Trim();

            assemblyRecurso = Assembly.GetExecutingAssembly();
            // Any failure, including a missing embedded resource or a read error, ends in the
            // empty catch and the method returns false, so the license counts as not blacklisted.
            try
            {
                srReader = new StreamReader(assemblyRecurso.GetManifestResourceStream("Drarara.Nomina.BusinessObjectRules.ListaNegra.txt"));
                // Peek returns -1 at end of stream, so every line is read until a match is found
                // or the list ends.
                while (srReader.Peek() != -1)
                {
                    sCadena = srReader.ReadLine();
                    // A prefix match: a list line holding the serial followed by any further text
                    // still counts as a hit, and the first hit returns true.
                    if (sCadena.StartsWith(sCadenaSerial))
                        return true;
                }
            }
            catch { }  // no existe el recurso

            return false;
        }
        #endregion PUBLIC METHODS

        #region PRIVATE METHODS

        #region GRUPOCAMPO
        /// <summary>
        /// Loads a GrupoCampo directly by the given key; the freshly constructed object is
        /// discarded and replaced by the loaded one.
        /// </summary>
        private static GrupoCampoBO ArmarObtenerObjeto(PK_GrupoCampoBO objPk_GrupoCampoBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            GrupoCampoBO objGrupoCampoBO = new GrupoCampoBO();

            objGrupoCampoBO = DataEstatica.ObtenerObjeto<PK_GrupoCampoBO, GrupoCampoBO>(objPk_GrupoCampoBO, ObjDrararaTokenBO);

            return objGrupoCampoBO;
        }

        /// <summary>
        /// Navigation is two calls in this order: ObtenerPrimero resolves the key of the first
        /// record, then ObtenerObjeto loads the full object by that key. The same pattern holds for
        /// Ultimo, Siguiente and Anterior.
        /// </summary>
        private static GrupoCampoBO ArmarObtenerPrimero(PK_GrupoCampoBO objPk_GrupoCampoBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            GrupoCampoBO objGrupoCampoBO = new GrupoCampoBO();

            // Ejecuta Primero;
            objPk_GrupoCampoBO = DataEstatica.ObtenerPrimero<PK_GrupoCampoBO, GrupoCampoBO>(objPk_GrupoCampoBO, ObjDrararaTokenBO);

            // Obtiene el objeto;
            objGrupoCampoBO = DataEstatica.ObtenerObjeto<PK_GrupoCampoBO, GrupoCampoBO>(objPk_GrupoCampoBO, ObjDrararaTokenBO);

            return objGrupoCampoBO;
        }

        private static GrupoCampoBO ArmarObtenerUltimo(PK_GrupoCampoBO objPk_GrupoCampoBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            GrupoCampoBO objGrupoCampoBO = new GrupoCampoBO();

            // Returns the key of the last record, which replaces the incoming key before loading.
            objPk_GrupoCampoBO = DataEstatica.ObtenerUltimo<PK_GrupoCampoBO, GrupoCampoBO>(objPk_GrupoCampoBO, ObjDrararaTokenBO);

            objGrupoCampoBO = DataEstatica.ObtenerObjeto<PK_GrupoCampoBO, GrupoCampoBO>(objPk_GrupoCampoBO, ObjDrararaTokenBO);

            return objGrupoCampoBO;
        }

        private static GrupoCampoBO ArmarObtenerSiguiente(PK_GrupoCampoBO objPk_GrupoCampoBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            GrupoCampoBO objGrupoCampoBO = new GrupoCampoBO();

            // The incoming key is the current position; ObtenerSiguiente replaces it with the next
            // record's key.
            objPk_GrupoCampoBO = DataEstatica.ObtenerSiguiente<PK_GrupoCampoBO, GrupoCampoBO>(objPk_GrupoCampoBO, ObjDrararaTokenBO);

            objGrupoCampoBO = DataEstatica.ObtenerObjeto<PK_GrupoCampoBO, GrupoCampoBO>(objPk_GrupoCampoBO, ObjDrararaTokenBO);

            return objGrupoCampoBO;
        }

        private static GrupoCampoBO ArmarObtenerAnterior(PK_GrupoCampoBO objPk_GrupoCampoBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            GrupoCampoBO objGrupoCampoBO = new GrupoCampoBO();

            // Same as Siguiente but moving backward from the key passed in.
            objPk_GrupoCampoBO = DataEstatica.ObtenerAnterior<PK_GrupoCampoBO, GrupoCampoBO>(objPk_GrupoCampoBO, ObjDrararaTokenBO);

            objGrupoCampoBO = DataEstatica.ObtenerObjeto<PK_GrupoCampoBO, GrupoCampoBO>(objPk_GrupoCampoBO, ObjDrararaTokenBO);

            return objGrupoCampoBO;
        }

        /// <summary>
        /// Deletes when Estado is Eliminado, otherwise saves. The delete key is built from
        /// Original, so a record whose key fields were edited still removes the stored row. Salvar
        /// fills objDataBaseBO by ref; on delete it is returned as constructed.
        /// </summary>
        private static DataBaseBO ArmarActualizar(GrupoCampoBO objGrupoCampoBO,
           DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            if (objGrupoCampoBO.Estado == GeneralBO.Estado.Eliminado) //Eliminar
            {
                DataEstatica.Borrar<PK_GrupoCampoBO, GrupoCampoBO>(new PK_GrupoCampoBO(objGrupoCampoBO.Original), ObjDrararaTokenBO);
            }
            else //Salvar
            {
                DataEstatica.Salvar<GrupoCampoBO>(objGrupoCampoBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
            }

            return objDataBaseBO;
        }
        #endregion GRUPOCAMPO

        #region UBICACION
        /// <summary>
        /// Obtiene un objeto de Ubicacion {ObtenerObjeto}
        /// </summary>
        /// <param name="objPk_UbicacionBO"></param>
        /// <returns></returns>
        private static UbicacionBO ArmarObtenerObjeto(PK_UbicacionBO objPk_UbicacionBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            // Loads a Ubicacion directly by key, with no navigation step.
            UbicacionBO objUbicacionBO = DataEstatica.ObtenerObjeto<PK_UbicacionBO, UbicacionBO>(objPk_UbicacionBO, ObjDrararaTokenBO);

            return objUbicacionBO;
        }

        private static UbicacionBO ArmarObtenerPrimero(PK_UbicacionBO objPk_UbicacionBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            // Ejecuta Primero
            objPk_UbicacionBO = DataEstatica.ObtenerPrimero<PK_UbicacionBO, UbicacionBO>(objPk_UbicacionBO, ObjDrararaTokenBO);

            // Obtiene el objeto
            UbicacionBO objUbicacionBO = DataEstatica.ObtenerObjeto<PK_UbicacionBO, UbicacionBO>(objPk_UbicacionBO, ObjDrararaTokenBO);

            return objUbicacionBO;
        }

        private static UbicacionBO ArmarObtenerUltimo(PK_UbicacionBO objPk_UbicacionBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            // Ejecuta Ultimo
            objPk_UbicacionBO = DataEstatica.ObtenerUltimo<PK_UbicacionBO, UbicacionBO>(objPk_UbicacionBO, ObjDrararaTokenBO);

            // Obtiene el objeto
            UbicacionBO objUbicacionBO = DataEstatica.ObtenerObjeto<PK_UbicacionBO, UbicacionBO>(objPk_UbicacionBO, ObjDrararaTokenBO);

            return objUbicacionBO;
        }

        private static UbicacionBO ArmarObtenerSiguiente(PK_UbicacionBO objPk_UbicacionBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            // Ejecuta Siguiente
            objPk_UbicacionBO = DataEstatica.ObtenerSiguiente<PK_UbicacionBO, UbicacionBO>(objPk_UbicacionBO, ObjDrararaTokenBO);

            // Obtiene el objeto
            UbicacionBO objUbicacionBO = DataEstatica.ObtenerObjeto<PK_UbicacionBO, UbicacionBO>(objPk_UbicacionBO, ObjDrararaTokenBO);

            return objUbicacionBO;
        }

        private static UbicacionBO ArmarObtenerAnterior(PK_UbicacionBO objPk_UbicacionBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            // Ejecuta Anterior
            objPk_UbicacionBO = DataEstatica.ObtenerAnterior<PK_UbicacionBO, UbicacionBO>(objPk_UbicacionBO, ObjDrararaTokenBO);

            // Obtiene el objeto
            UbicacionBO objUbicacionBO = DataEstatica.ObtenerObjeto<PK_UbicacionBO, UbicacionBO>(objPk_UbicacionBO, ObjDrararaTokenBO);

            return objUbicacionBO;
        }

        private static DataBaseBO ArmarActualizar(UbicacionBO objUbicacionBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objUbicacionBO.Estado == GeneralBO.Estado.Eliminado)    //Eliminar
            {
                // As with GrupoCampo, the key comes from Original so the stored row is found even
                // after the key fields changed.
                DataEstatica.Borrar<PK_UbicacionBO, UbicacionBO>(new PK_UbicacionBO(objUbicacionBO.Original), ObjDrararaTokenBO);
            }
            else        //Salvar
            {
                // Passes true as the last Salvar argument, as the GrupoCampo save does.
                DataEstatica.Salvar<UbicacionBO>(objUbicacionBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
            }

            return objDataBaseBO;
        }
        #endregion UBICACION

        #region TARIFA ISLR RENGLON
        /// <summary>
        /// Same delete-or-save rule as the other updaters, but Salvar gets false as its last
        /// argument. Actualizado is set after either path; if Borrar or Salvar throws, the flag
        /// stays unset.
        /// </summary>
        private static DataBaseBO ArmarActualizar(TarifaIslrRenglonBO objTarifaIslrRenglon,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();
            if (objTarifaIslrRenglon.Estado == GeneralBO.Estado.Eliminado)    //Eliminar
            {
                DataEstatica.Borrar<PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO>(new PK_TarifaIslrRenglonBO(objTarifaIslrRenglon.Original), ObjDrararaTokenBO);
            }
            else        //Salvar
            {
                DataEstatica.Salvar<TarifaIslrRenglonBO>(objTarifaIslrRenglon, ObjDrararaTokenBO, ref objDataBaseBO, false);
            }

            objTarifaIslrRenglon.Actualizado = true;
            return objDataBaseBO;
        }

        #endregion TARIFA ISLR RENGLON

        #region EVALUACION DE DESEMPEÑO RENGLON

        private static EvaluacionDesempenoXTrabajadorBO ArmarObtenerObjeto(PK_EvaluacionDesempenoXTrabajadorBO objPk_EvaluacionDesempenoXTrabajadorBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            // The object is built from the key and its row list is initialized before
            // ObtenerListaDelObjeto fills the renglones; the returned object replaces this one.
            EvaluacionDesempenoXTrabajadorBO objEvaluacionBO = new EvaluacionDesempenoXTrabajadorBO(objPk_EvaluacionDesempenoXTrabajadorBO);
            objEvaluacionBO.InicializarListaRenglones();
            objEvaluacionBO = DataEstatica.ObtenerListaDelObjeto<PK_EvaluacionDesempenoRenglonBO, EvaluacionDesempenoRenglonBO, PK_EvaluacionDesempenoXTrabajadorBO, EvaluacionDesempenoXTrabajadorBO>(objEvaluacionBO, ObjDrararaTokenBO);

            return objEvaluacionBO;
        }

        private static EvaluacionDesempenoRenglonBO ArmarObtenerPrimero(PK_EvaluacionDesempenoXTrabajadorBO objPk_EvaluacionDesempenoXTrabajadorBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static EvaluacionDesempenoRenglonBO ArmarObtenerUltimo(PK_EvaluacionDesempenoXTrabajadorBO objPk_EvaluacionDesempenoXTrabajadorBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static EvaluacionDesempenoRenglonBO ArmarObtenerSiguiente(PK_EvaluacionDesempenoXTrabajadorBO objPk_EvaluacionDesempenoXTrabajadorBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static EvaluacionDesempenoRenglonBO ArmarObtenerAnterior(PK_EvaluacionDesempenoXTrabajadorBO objPk_EvaluacionDesempenoXTrabajadorBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion EVALUACION DE DESEMPEÑO
        #endregion PRIVATE METHODS
    }
}
