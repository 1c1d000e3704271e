/*
 * Resolves accounting data for a payroll receipt: account, expense account, description, amount
 * and distribution string, each for a numbered folder. The table-based methods first get a
 * distribution string through obtenerDisCenTabla. That method either loads the contract, employee,
 * department, concept or location record by reflection, or reads the string from the payroll or
 * receipt, and caches it per table in _disCenTabla for the life of the instance. ObtenerDatos then
 * parses the string as XML with ObtenerDatosXml or as brace-tagged text with ObtenerDatosString.
 * Other methods read employee fields or query account services with a token derived from the
 * current one.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using Drarara.BusinessObject;

namespace Drarara.Nomina.Objeto.Usuario.Funciones.Contabilizacion
{
    public class FuncionesContabilizacion : FuncionesBase
    {
        private readonly UNomina _objNomina;
        private readonly URecibo _objRecibo;
        private UContrato _objContrato;
        private UConcepto _objConcepto;

        /// <summary>
        /// Cache of distribution strings keyed by TablasContabilizacion. obtenerDisCenTabla returns
        /// a cached value before it reaches any Add, so each table is added at most once and stays
        /// for the life of the instance.
        /// </summary>
        private readonly Hashtable _disCenTabla = new Hashtable();
        /// <summary>
        /// Reuses the token of objBase, so objBase must not be null. The payroll and receipt
        /// objects are kept and read by every later table lookup.
        /// </summary>
        public FuncionesContabilizacion(UNomina objNomina, URecibo objRecibo, UConcepto objUConcepto, UContrato objContrato,
            FuncionesBase objBase): base(objBase.objDrararaTokenBO)
        {
            _objNomina = objNomina;
            _objRecibo = objRecibo;
            _objConcepto = objUConcepto;
            _objContrato = objContrato;
        }

        #region Funciones

        /// <summary>
        /// Gets the table's distribution string and reads its CuentaContable value for folder
        /// pCarpeta. The result is an empty string when the table yields no string or the value is
        /// not found.
        /// </summary>
        public string CuentaContable(TablasContabilizacion pTabla, int pCarpeta)
        {
            return (string)ObtenerDatos(pTabla, TipoObjetoXml.CuentaContable, pCarpeta);
        }

        /// <summary>
        /// Parses pDisCen directly as XML and skips the table lookup. Null or empty input returns
        /// an empty string without parsing.
        /// </summary>
        public string GetCuentaContable(string pDisCen, int pCarpeta)
        {
            if (String.IsNullOrEmpty(pDisCen))
                return string.Empty;

            return (string)ObtenerDatosXml(FuncionesBase.TipoObjetoXml.CuentaContable, pCarpeta, pDisCen);
        }

        public string CuentaGasto(TablasContabilizacion pTabla, int pCarpeta)
        {
            return (string)ObtenerDatos(pTabla, TipoObjetoXml.CuentaGasto, pCarpeta);
        }

        /// <summary>
        /// Same as GetCuentaContable but reads the CuentaGasto element.
        /// </summary>
        public string GetCuentaGasto(string pDisCen, int pCarpeta)
        {
            if (String.IsNullOrEmpty(pDisCen))
                return string.Empty;

            return (string)ObtenerDatosXml(FuncionesBase.TipoObjetoXml.CuentaGasto, pCarpeta, pDisCen);
        }

        public string Descripcion(TablasContabilizacion pTabla, int pCarpeta)
        {
            return (string)ObtenerDatos(pTabla, TipoObjetoXml.Descripcion, pCarpeta);
        }

        public string GetDescripcion(string pDisCen, int pCarpeta)
        {
            if (String.IsNullOrEmpty(pDisCen))
                return string.Empty;

            return (string)ObtenerDatosXml(FuncionesBase.TipoObjetoXml.Descripcion, pCarpeta, pDisCen);
        }

        /// <summary>
        /// ObtenerDatos returns string.Empty when nothing is found, so the type test turns that,
        /// and any other non-decimal result, into 0.
        /// </summary>
        public decimal Monto(TablasContabilizacion pTabla, int pCarpeta)
        {
            object valor = ObtenerDatos(pTabla, TipoObjetoXml.Monto, pCarpeta);
            return valor is decimal ? (decimal)valor : 0;
        }

        /// <summary>
        /// Empty input returns 0 before parsing; the XML reader itself also yields 0 for an empty
        /// Monto element.
        /// </summary>
        public decimal GetMonto(string pDisCen, int pCarpeta)
        {
            if (String.IsNullOrEmpty(pDisCen))
                return 0;

            object valor = ObtenerDatosXml(TipoObjetoXml.Monto, pCarpeta, pDisCen);
            return valor is decimal ? (decimal)valor : 0;
        }

        /// <summary>
        /// The result is a list of bracketed pairs such as [a;b][c;d], built by ObtenerDatosXml.
        /// </summary>
        public string DistribucionCentros(TablasContabilizacion pTabla, int pCarpeta)
        {
            return (string)ObtenerDatos(pTabla, TipoObjetoXml.DistribucionCentros, pCarpeta);
        }

        public string GetDistribucionCentros(string pDisCen, int pCarpeta)
        {
            if (String.IsNullOrEmpty(pDisCen))
                return string.Empty;

            return (string)ObtenerDatosXml(TipoObjetoXml.DistribucionCentros, pCarpeta, pDisCen);
        }

        /// <summary>
        /// Routes by table. Tables whose strings are XML go to ObtenerDatosXml, and cajas and
        /// cuentas go to the brace-tag reader. An empty distribution string, or a table in neither
        /// group, gives string.Empty.
        /// </summary>
        private object ObtenerDatos(TablasContabilizacion pTabla, TipoObjetoXml pEnumNodo, int pCarpeta)
        {
            //Obtengo el campo a incluir en cuenta 
            string dis_cen = obtenerDisCenTabla(pTabla);
            if (!String.IsNullOrEmpty(dis_cen))
            {
                switch (pTabla)
                {
                    case TablasContabilizacion.sncont:
                    case TablasContabilizacion.snemple:
                    case TablasContabilizacion.sndepart:
                    case TablasContabilizacion.snnomi:
                    case TablasContabilizacion.snrecibo:
                    case TablasContabilizacion.snconcep:
                    case TablasContabilizacion.snubicacion:
                        return ObtenerDatosXml(pEnumNodo, pCarpeta, dis_cen);
                    case TablasContabilizacion.cajas:
                    case TablasContabilizacion.cuentas:
                        return (ObtenerDatosString(pEnumNodo, pCarpeta, dis_cen));

                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads a value from text made of tags such as {c1:1100}, where the letter selects the
        /// kind of value and the number selects the folder. Example: for CuentaGasto and folder 3
        /// the tag is g3. Splitting {c3:1100}{g3:5100} on {g3: gives {c3:1100} and 5100}, and the
        /// text before the first closing brace gives 5100.
        /// </summary>
        private static object ObtenerDatosString(TipoObjetoXml pEnumNodo, int pCarpeta, string dis_cen)
        {
            string strTag = string.Empty;
            // A kind not listed here leaves the tag empty, so the search text becomes "{:".
            switch (pEnumNodo)
            {
                case TipoObjetoXml.CuentaGasto:
                    strTag = "g" + pCarpeta;
                    break;
                case TipoObjetoXml.CuentaContable:
                    strTag = "c" + pCarpeta;
                    break;
                case TipoObjetoXml.Descripcion:
                    strTag = "e" + pCarpeta;
                    break;
                case TipoObjetoXml.Monto:
                    strTag = "m" + pCarpeta;
                    break;
                case TipoObjetoXml.DistribucionCentros:
                    strTag = "d" + pCarpeta;
                    break;
            }

            // The value is returned only when the split leaves exactly two non-empty pieces. The
            // second piece is then cut at its first closing brace.
            if (dis_cen.Contains("{" + strTag + ":"))
            {
                string[] Datos =
                    dis_cen.Split(new [] { "{" + strTag + ":" }, StringSplitOptions.RemoveEmptyEntries);
                if (Datos.Length == 2)
                {
                    return (Datos[1].Substring(0, Datos[1].IndexOf('}')));
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Expects dis_cen to be an XML element with no declaration. One is prepended before
        /// loading, so child 0 of the document is the declaration and child 1 is the root. Under
        /// the root, elements whose names start with Carpeta and the folder number, such as
        /// Carpeta2, are scanned. Within them, the first child named after the requested
        /// TipoObjetoXml member gives the result, otherwise string.Empty.
        /// </summary>
        private static object ObtenerDatosXml(TipoObjetoXml pEnumNodo, int pCarpeta, string dis_cen)
        {
            //Creo el documento xml e inserto el valor leido
            XmlDocument xmlPoliza = new XmlDocument();
            // Leaves external references unresolved while the string is loaded.
            xmlPoliza.XmlResolver = null;
            StringBuilder stbPoliza = new StringBuilder();
            stbPoliza.Append("<?xml version=\"1.0\"?>");
            stbPoliza.Append(dis_cen);
            xmlPoliza.LoadXml(stbPoliza.ToString());

            XmlNodeList ListNodos = xmlPoliza.ChildNodes;
            foreach (XmlNode nodoDatalle in ListNodos.Item(1).ChildNodes)
            {
                if (nodoDatalle.Name.StartsWith("Carpeta" + pCarpeta))
                {
                    XmlNodeList ListaDetalle = nodoDatalle.ChildNodes;
                    foreach (XmlNode nodoNivel in ListaDetalle)
                    {
                        // Every child of a matching folder element must be named after a
                        // TipoObjetoXml member, or Enum.Parse throws ArgumentException. Children
                        // of other kinds are passed over.
                        TipoObjetoXml xmlNodo =
                            (TipoObjetoXml)Enum.Parse(typeof(TipoObjetoXml), nodoNivel.Name);
                        switch (xmlNodo)
                        {
                            case TipoObjetoXml.CuentaContable:
                                if (pEnumNodo == TipoObjetoXml.CuentaContable)
                                    return nodoNivel.InnerText;
                                break;
                            case TipoObjetoXml.CuentaGasto:
                                if (pEnumNodo == TipoObjetoXml.CuentaGasto)
                                    return nodoNivel.InnerText;
                                break;
                            case TipoObjetoXml.Descripcion:
                                if (pEnumNodo == TipoObjetoXml.Descripcion)
                                    return nodoNivel.InnerText;
                                break;
                            case TipoObjetoXml.Monto:
                                if (pEnumNodo == TipoObjetoXml.Monto)
                                    return String.IsNullOrEmpty(nodoNivel.InnerText) ? 0 : decimal.Parse(nodoNivel.InnerText);
                                break;
                            case TipoObjetoXml.DistribucionCentros:
                                if (pEnumNodo == TipoObjetoXml.DistribucionCentros)
                                {
                                    XmlNodeList centrosXml = nodoNivel.ChildNodes;
                                    StringBuilder strCentros = new StringBuilder();
                                    foreach (XmlNode xmlNode in centrosXml)
                                    {
                                        XmlNodeList xmlNodeConcepto = (xmlNode).ChildNodes;
                                        // A centre element is kept only if it has exactly two
                                        // children and both have text. For example, children 01
                                        // and 60 become [01;60], while a centre with one empty
                                        // child is dropped.
                                        if (xmlNodeConcepto.Count == 2 && !String.IsNullOrEmpty(xmlNodeConcepto.Item(0).InnerText) &&
                                            !String.IsNullOrEmpty(xmlNodeConcepto.Item(1).InnerText))
                                        {
                                            strCentros.Append("[" + xmlNodeConcepto.Item(0).InnerText + ";" +
                                                              xmlNodeConcepto.Item(1).InnerText + "]");
                                        }
                                    }
                                    // Gives an empty string when no centre qualifies.
                                    return strCentros.ToString();
                                }
                                break;
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the cached string for the table or builds it. Keyed tables load one business
        /// object by a code from the receipt or payroll and read its Dis_Cen; snnomi and snrecibo
        /// read Dis_Cen from the held objects. When the key code is empty nothing is cached, so the
        /// lookup is tried again on the next call. cajas and cuentas are never cached and always
        /// give an empty string.
        /// </summary>
        private string obtenerDisCenTabla(TablasContabilizacion pTabla)
        {
            if (_disCenTabla.Contains(pTabla))
                return (string)_disCenTabla[pTabla];

            switch (pTabla)
            {
                case TablasContabilizacion.sncont:
                    if (!String.IsNullOrEmpty(_objRecibo.Co_Cont))
                    {
                        // Builds an empty business object by type name, sets its key through
                        // reflection and wraps it in the matching key object, the form that
                        // ObtenerObjeto takes.
                        object objContrato = CrearInstancia("ContratoBO");
                        objContrato.GetType().GetProperty("Pk_Co_Cont").SetValue(objContrato, _objRecibo.Co_Cont, null);
                        object pkContrato =
                          CrearInstancia("PK_ContratoBO", new[] { objContrato });
                        // On the server, the generic ObtenerObjeto of the first exported type of
                        // objBOR is closed over the key and object types and invoked with no
                        // target, passing the key and the token. Elsewhere, InvocarMetodo makes
                        // the call with the key alone. The loaded object replaces the empty one.
                        objContrato =
                            (IsServer() ? objBOR.GetExportedTypes()[0].GetMethod("ObtenerObjeto").MakeGenericMethod(pkContrato.GetType(), objContrato.GetType()).Invoke(null, new[] { pkContrato, objDrararaTokenBO })
                         : InvocarMetodo(objContrato, new[] { pkContrato.GetType(), objContrato.GetType() }, "ObtenerObjeto", new[] { pkContrato })
                          );
                        // Convert.ToString turns a null Dis_Cen into an empty string.
                        string strDis_Cen = Convert.ToString(objContrato.GetType().GetProperty("Dis_Cen").GetValue(objContrato, null));

                        _disCenTabla.Add(pTabla, strDis_Cen);

                        return strDis_Cen;
                    }

                    break;
                case TablasContabilizacion.snemple:
                    // Same load pattern as the contract case, keyed by the receipt's employee
                    // code.
                    if (!String.IsNullOrEmpty(_objRecibo.Cod_Emp))
                    {
                        object objTrabajador = CrearInstancia("TrabajadorBO");
                        objTrabajador.GetType().GetProperty("Pk_Cod_Emp").SetValue(objTrabajador, _objRecibo.Cod_Emp, null);
                        object pkTrabajador =
                          CrearInstancia("PK_TrabajadorBO", new[] { objTrabajador });
                       
                        objTrabajador =
                            (IsServer() ? objBOR.GetExportedTypes()[0].GetMethod("ObtenerObjeto").MakeGenericMethod(pkTrabajador.GetType(), objTrabajador.GetType()).Invoke(objTrabajador, new[] { pkTrabajador, objDrararaTokenBO })
                         : InvocarMetodo(objTrabajador, new[] { pkTrabajador.GetType(), objTrabajador.GetType() }, "ObtenerObjeto", new[] { pkTrabajador })
                          );
                         
                        string strDis_Cen = Convert.ToString(objTrabajador.GetType().GetProperty("Dis_Cen").GetValue(objTrabajador, null));

                        _disCenTabla.Add(pTabla, strDis_Cen);

                        return strDis_Cen;
                    }
                    break;
                case TablasContabilizacion.sndepart:
                    // The department key comes from the receipt.
                    if (!String.IsNullOrEmpty(_objRecibo.Co_Depart))
                    {
                        object objDepartamento = CrearInstancia("DepartamentoBO");
                        objDepartamento.GetType().GetProperty("Pk_Co_Depart").SetValue(objDepartamento, _objRecibo.Co_Depart, null);
                        object pkDepartamento =
                          CrearInstancia("PK_DepartamentoBO", new[] { objDepartamento });
                        objDepartamento =
                            (IsServer() ? objBOR.GetExportedTypes()[0].GetMethod("ObtenerObjeto").MakeGenericMethod(pkDepartamento.GetType(), objDepartamento.GetType()).Invoke(null, new[] { pkDepartamento, objDrararaTokenBO })
                         : InvocarMetodo(objDepartamento, new[] { pkDepartamento.GetType(), objDepartamento.GetType() }, "ObtenerObjeto", new[] { pkDepartamento })
                          );
                        string strDis_Cen = Convert.ToString(objDepartamento.GetType().GetProperty("Dis_Cen").GetValue(objDepartamento, null));

                        _disCenTabla.Add(pTabla, strDis_Cen);

                        return strDis_Cen;
                    }
                    break;
                case TablasContabilizacion.snnomi:
                    // Payroll and receipt strings need no load and are cached at once, even when
                    // null or empty.
                    _disCenTabla.Add(pTabla, _objNomina.Dis_Cen);
                    return _objNomina.Dis_Cen;
                case TablasContabilizacion.snrecibo:
                    _disCenTabla.Add(pTabla, _objRecibo.Dis_Cen);
                    return _objRecibo.Dis_Cen;
                case TablasContabilizacion.snconcep:
                    // The concept key is the payroll's Co_Conce.
                    if (!String.IsNullOrEmpty(_objNomina.Co_Conce))
                    {
                        object objConcepto = CrearInstancia("ConceptoBO");
                        objConcepto.GetType().GetProperty("Pk_Co_Conce").SetValue(objConcepto, _objNomina.Co_Conce, null);
                        object pkConcepto =
                          CrearInstancia("PK_ConceptoBO", new[] { objConcepto });
                        objConcepto =
                            (IsServer() ? objBOR.GetExportedTypes()[0].GetMethod("ObtenerObjeto").MakeGenericMethod(pkConcepto.GetType(), objConcepto.GetType()).Invoke(null, new[] { pkConcepto, objDrararaTokenBO })
                         : InvocarMetodo(objConcepto, new[] { pkConcepto.GetType(), objConcepto.GetType() }, "ObtenerObjeto", new[] { pkConcepto })
                          );
                        string strDis_Cen = Convert.ToString(objConcepto.GetType().GetProperty("Dis_Cen").GetValue(objConcepto, null));

                        _disCenTabla.Add(pTabla, strDis_Cen);

                        return strDis_Cen;
                    }
                    break;
                case TablasContabilizacion.snubicacion:
                    // Guarded by the employee code, because the location key is read from the
                    // employee record.
                    if (!String.IsNullOrEmpty(_objRecibo.Cod_Emp))
                    {
                        object objUbicacion = CrearInstancia("UbicacionBO");
                        // The location key is the employee's Co_Ubicacion, found by a second
                        // employee lookup.
                        objUbicacion.GetType().GetProperty("Pk_Co_Ubicacion").SetValue(objUbicacion, ObtenerDatosEmpleado(_objRecibo.Cod_Emp, true), null);
                        object pkUbicacion =
                          CrearInstancia("PK_UbicacionBO", new[] { objUbicacion });
                        objUbicacion =
                            (IsServer() ? objBOR.GetExportedTypes()[0].GetMethod("ObtenerObjeto").MakeGenericMethod(pkUbicacion.GetType(), objUbicacion.GetType()).Invoke(null, new[] { pkUbicacion, objDrararaTokenBO })
                         : InvocarMetodo(objUbicacion, new[] { pkUbicacion.GetType(), objUbicacion.GetType() }, "ObtenerObjeto", new[] { pkUbicacion })
                          );
                        string strDis_Cen = Convert.ToString(objUbicacion.GetType().GetProperty("Dis_Cen").GetValue(objUbicacion, null));

                        _disCenTabla.Add(pTabla, strDis_Cen);

                        return strDis_Cen;
                    }
                    break;
                case TablasContabilizacion.cajas:
                    return string.Empty;
                case TablasContabilizacion.cuentas:
                    return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// Obtiene el nombre del empleado por su codigo
        /// </summary>
        /// <param name="pCoEmp">Codigo del empleado</param>
        /// <returns></returns>
        public string Empleado(String pCoEmp)
        {
            // Returns the given names, a space and the surnames of the loaded employee; an empty
            // code gives an empty string.
            return ObtenerDatosEmpleado(pCoEmp, false);
        }

        /// <summary>
        /// Obtiene el nombre del empleado o la ubicación por el código
        /// </summary>
        /// <param name="pCoEmp">Código del trabajador</param>
        /// <param name="pObtenerUbicacion">true si desea retornar la ubicación, false si desea retornar el nombre</param>
        /// <returns></returns>
        private string ObtenerDatosEmpleado(String pCoEmp, bool pObtenerUbicacion)
        {
            // Each call loads the employee anew with the same server or client call used for the
            // tables; nothing is cached here.
            if (!String.IsNullOrEmpty(pCoEmp))
            {
                object objTrabajador = CrearInstancia("TrabajadorBO");
                objTrabajador.GetType().GetProperty("Pk_Cod_Emp").SetValue(objTrabajador, pCoEmp, null);
                object pkTrabajador = CrearInstancia("PK_TrabajadorBO", new[] { objTrabajador });
                objTrabajador =
                            (IsServer() ? objBOR.GetExportedTypes()[0].GetMethod("ObtenerObjeto").MakeGenericMethod(pkTrabajador.GetType(), objTrabajador.GetType()).Invoke(null, new[] { pkTrabajador, objDrararaTokenBO })
                         : InvocarMetodo(objTrabajador, new[] { pkTrabajador.GetType(), objTrabajador.GetType() }, "ObtenerObjeto", new[] { pkTrabajador })
                          );
                if (!pObtenerUbicacion)
                {
                    // Concatenating with strings turns a null name part into an empty one.
                    return ((((
                        objTrabajador.GetType().GetProperty("Nombres").GetValue(objTrabajador, null)) + " " +
                        objTrabajador.GetType().GetProperty("Apellidos").GetValue(objTrabajador, null))));
                }
                else
                {
                    return ((objTrabajador.GetType().GetProperty("Co_Ubicacion").GetValue(objTrabajador, null)).ToString());
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Obtiene el valor del campo por parámetro para un empleado
        /// </summary>
        /// <param name="pCoEmp">Código del trabajador</param>
        /// <param name="strNombreCampo">Nombre del campo para obtener su valor</param>
        /// <returns>Valor del campo del empleado</returns>
        public string ObtenerDatoEmpleadoString(String pCoEmp, string strNombreCampo)
        {
            // Both the code and the field name must be non-empty. The field name must be a public
            // property of the loaded employee; its value is read by reflection and returned
            // through ToString.
            if (!String.IsNullOrEmpty(pCoEmp) && !String.IsNullOrEmpty(strNombreCampo))
            {
                object objTrabajador = CrearInstancia("TrabajadorBO");
                objTrabajador.GetType().GetProperty("Pk_Cod_Emp").SetValue(objTrabajador, pCoEmp, null);
                object pkTrabajador = CrearInstancia("PK_TrabajadorBO", new[] { objTrabajador });
                 objTrabajador =
                            (IsServer() ? objBOR.GetExportedTypes()[0].GetMethod("ObtenerObjeto").MakeGenericMethod(pkTrabajador.GetType(), objTrabajador.GetType()).Invoke(null, new[] { pkTrabajador, objDrararaTokenBO })
                         : InvocarMetodo(objTrabajador, new[] { pkTrabajador.GetType(), objTrabajador.GetType() }, "ObtenerObjeto", new[] { pkTrabajador })
                          );
                return (objTrabajador.GetType().GetProperty(strNombreCampo).GetValue(objTrabajador, null)).ToString();
            }
            return string.Empty;
        }

        public string CentroCostoCuenta(string pCuenta)
        {
            if (!String.IsNullOrEmpty(pCuenta))
            {
                // Builds the account service by type name and gives it a token made by
                // GenericoBO.CrearTokenContab from the current token. The token must be set before
                // ObtenerObjeto is called.
                object objCuenta = CrearInstancia("CuentaContableContServices.CuentaContable");

                object objGenerico = CrearInstancia("GenericoBO");
                objGenerico.GetType().GetProperty("TokenActual").SetValue(objGenerico, objDrararaTokenBO, null);
                object token = InvocarMetodo(objGenerico, null, "CrearTokenContab", null);
                objCuenta.GetType().GetProperty("DrararaTokenBOXmlValue").SetValue(objCuenta, new DrararaTokenBOXml((DrararaTokenBO)token), null);

                CuentaContableBO clCuenta;
                clCuenta = new CuentaContableBO { Pk_Co_Cue = pCuenta };

                // The key is serialized and sent to the service's ObtenerObjeto. The returned
                // string is deserialized into the account, whose Co_Cen is returned.
                clCuenta = (CuentaContableBO)Deserializar((string)InvocarMetodo(objCuenta, null, "ObtenerObjeto", new[] { Serializar(new PK_CuentaContableBO(clCuenta)) }));

                return clCuenta.Co_Cen;
            }
            return string.Empty;
        }

        /// <summary>
        /// Same service call as CentroCostoCuenta, but returns the account's Co_Gas instead.
        /// </summary>
        public string CuentaGastoCuenta(string pCuenta)
        {
            if (!String.IsNullOrEmpty(pCuenta))
            {
                object objCuenta = CrearInstancia("CuentaContableContServices.CuentaContable");

                object objGenerico = CrearInstancia("GenericoBO");
                objGenerico.GetType().GetProperty("TokenActual").SetValue(objGenerico, objDrararaTokenBO, null);
                object token = InvocarMetodo(objGenerico, null, "CrearTokenContab", null);
                objCuenta.GetType().GetProperty("DrararaTokenBOXmlValue").SetValue(objCuenta, new DrararaTokenBOXml((DrararaTokenBO)token), null);

                CuentaContableBO clCuenta;
                clCuenta = new CuentaContableBO { Pk_Co_Cue = pCuenta };

                clCuenta = (CuentaContableBO)Deserializar((string)InvocarMetodo(objCuenta, null, "ObtenerObjeto", new[] { Serializar(new PK_CuentaContableBO(clCuenta)) }));

                return clCuenta.Co_Gas;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the receipt's Total as held in memory; nothing is summed here.
        /// </summary>
        public decimal SumaNomina()
        {
            return _objRecibo.Total;
        }

        public string CuentaIntegracion(int pNumero)
        {
            // Only positive numbers are looked up; zero or a negative number gives an empty
            // string.
            if (pNumero > 0)
            {                
                object objCuenta = CrearInstancia("CuentaIntegracionContServices.CuentaIntegracion");

                object objGenerico = CrearInstancia("GenericoBO");
                objGenerico.GetType().GetProperty("TokenActual").SetValue(objGenerico, objDrararaTokenBO, null);
                object token = InvocarMetodo(objGenerico, null, "CrearTokenContab", null);
                objCuenta.GetType().GetProperty("DrararaTokenBOXmlValue").SetValue(objCuenta, new DrararaTokenBOXml((DrararaTokenBO)token), null);

                CuentaIntegracionBO clCuentaInt;
                clCuentaInt = new CuentaIntegracionBO { Pk_Numero = pNumero };

                // Loads the integration account by number through the same serialize, call and
                // deserialize path as the account lookups, then returns its Cuenta.
                clCuentaInt = (CuentaIntegracionBO)Deserializar((string)InvocarMetodo(objCuenta, null, "ObtenerObjeto", new[] { Serializar(new PK_CuentaIntegracionBO(clCuentaInt)) }));

                return clCuentaInt.Cuenta;
            }
            return string.Empty;
        }

        /// <summary>
        /// Source of the distribution string. snubicacion and the six members before cajas hold XML
        /// read by ObtenerDatosXml; cajas and cuentas are parsed as brace tags.
        /// </summary>
        public enum TablasContabilizacion
        {
            sncont, snemple, sndepart, snnomi, snrecibo, snconcep, cajas, cuentas, snubicacion
        }
        #endregion

    }
}
