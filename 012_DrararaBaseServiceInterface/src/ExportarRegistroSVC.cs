/*
 * Exports records and reports how the export went. The public methods take serialized token and
 * object arrays, unpack them with AuxiliarBase and pass them to protected virtual hooks
 * (ObtenerListaExportar, ExportarRegistros, InfoProcesos), whose versions here throw, so a
 * subclass must override them. Public ExportarRegistros may run an extra pass before the real pass
 * and reads the XML from InfoProcesos after each pass. It then counts the Registro elements to
 * build a Respuesta element with Procesados, Errores and an optional Error message. That element
 * goes back to the caller as a serialized string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjectsRules;
using Drarara.Base.Logger;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.BusinessObjects;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// WCF builds a new instance for each call, and exception details are not copied into the
    /// faults sent to the client.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, IncludeExceptionDetailInFaults = false)]
    public class ExportarRegistroSVC : BaseSVC<IExportarRegistroBO, IPKBaseBO, ExportarRegistroRA>, IExportarRegistroSC
    {
        #region IExportarRegistroSC Members

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tokenS"></param>
        /// <param name="cadena"></param>
        /// <param name="objBo"></param>
        /// <returns></returns>
        public object[] ObtenerListaExportar(object[] tokenS, string cadena, string objBo)
        {
            // Unpacks the token, hands the work to the protected overload, and serializes the
            // returned list for the wire.
            IDrararaTokenBO token = AuxiliarBase.Deserializar<IDrararaTokenBO>(tokenS);
            List<object> objsRetorno = ObtenerListaExportar(token, cadena, objBo);
            return AuxiliarBase.Serializar(objsRetorno);
        }

        /// <summary>
        /// Obtiene la lista de objetos a exportar
        /// </summary>
        /// <param name="token"></param>
        /// <param name="cadena"></param>
        /// <param name="objBo"></param>
        /// <returns></returns>
        protected virtual List<object> ObtenerListaExportar(IDrararaTokenBO token, string cadena, string objBo)
        {
            throw new NotImplementedException();
        }

        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IExportarRegistroBO ArmarObtenerObjeto(IPKBaseBO pk, IDrararaTokenBO tokenBO)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual string InfoProcesos()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="empresa"></param>
        /// <param name="objName"></param>
        /// <param name="p"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        protected virtual void ExportarRegistros(object obj, string empresa, string objName, bool p, IDrararaTokenBO token)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Sets the Pantalla and Modulo values that the base class keeps for this service.
        /// </summary>
        protected override void ValoresPorDefectoInt()
        {
            Pantalla = 1;
            Modulo = 0;
        }

        #region IExportarRegistroSC Members

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sregistroBO"></param>
        /// <param name="empresa"></param>
        /// <param name="objName"></param>
        /// <param name="esListaNueva"></param>
        /// <param name="tokenS"></param>
        /// <returns></returns>
        public object[] ExportarRegistros(object[] sregistroBO, string empresa, string objName, bool esListaNueva, object[] tokenS)
        {
            object registroBO = AuxiliarBase.Deserializar(sregistroBO);
            IDrararaTokenBO token = AuxiliarBase.Deserializar<IDrararaTokenBO>(tokenS);
            string strInfoProcesosValidacion = string.Empty;
            // When the list is not new, a pass with the flag forced to true runs first. Its
            // InfoProcesos output is kept apart, so the records from both passes are counted
            // together below.
            if (!esListaNueva)
            {
                ExportarRegistros(registroBO, empresa, objName, true, token);
                strInfoProcesosValidacion = InfoProcesos();
            }
            ExportarRegistros(registroBO, empresa, objName, esListaNueva, token);

            string strInfoProcesos = InfoProcesos();
            // The two fragments may hold several top-level elements, so they are wrapped in a Raiz
            // root. Without it, XDocument.Parse would reject them. Parse throws if the fragments
            // are not well-formed XML.
            var info = System.Xml.Linq.XDocument.Parse(@"<Raiz>" + strInfoProcesosValidacion + strInfoProcesos + "</Raiz>");
            var registros = (info.FirstNode as System.Xml.Linq.XElement).Descendants("Registro");

            int total = registros.Count();
            // Counts records whose Insertando attribute parses as true. For example, Insertando
            // values true, true, false give a procesados of 2. bool.Parse throws on any text other
            // than true or false.
            int procesados = registros.Where(a => bool.Parse(a.Attribute("Insertando").Value)).Count();
            if (esListaNueva)
            {
                //Si se inserta una lista nueva quiere decir que el ultimo en ejecutarse fue la lista
                //por tanto se le resta la ultima validacion
                procesados = procesados - (registros.Where(a => a.Attributes().Count(att => att.Name == "Error") > 0 && a.Attribute("Error").Value == "Ignorar").Count());
            }
            // For a new list, errors are records that have an Error, have Insertando true, and
            // whose Error is not "Ignorar". Otherwise they are records that have an Error and have
            // Insertando false.
            int errores = esListaNueva ? registros.Where(a => a.Attributes().Count(att => att.Name == "Error") > 0 && bool.Parse(a.Attribute("Insertando").Value) && a.Attribute("Error").Value != "Ignorar").Count()
                : registros.Where(a => a.Attributes().Count(att => att.Name == "Error") > 0 && !bool.Parse(a.Attribute("Insertando").Value)).Count();

            System.Xml.Linq.XElement respuesta = new System.Xml.Linq.XElement("Respuesta",
                new System.Xml.Linq.XAttribute("Procesados", procesados),
                new System.Xml.Linq.XAttribute("Errores", errores)
            );
            string erroresGral = string.Empty;
            // A message is chosen only when at least one record has an Error attribute.
            if (registros.Count(a => a.Attributes().Count(att => att.Name == "Error") > 0) > 0)
            {
                // Keeps only the records whose Insertando is false.
                var regsIns = registros.Where(a => !bool.Parse(a.Attribute("Insertando").Value));
                System.Xml.Linq.XElement errorRegTab = null;
                System.Xml.Linq.XElement primerError = null;
                if (registros.Count() > 0)
                {
                    // The first failing record with Insertando false is preferred. If its message
                    // is "No se realizaron modificaciones.", it is dropped in favour of the first
                    // failing record of any kind.
                    if (regsIns.Count(a => a.Attributes().Count(att => att.Name == "Error") > 0) > 0)
                    {
                        primerError = regsIns.First(a => a.Attributes().Count(att => att.Name == "Error") > 0);
                        if (primerError.Attribute("Error").Value == "No se realizaron modificaciones.")
                        {
                            errorRegTab = registros.First(a => a.Attributes().Count(att => att.Name == "Error") > 0);
                            primerError = null;
                        }
                    }
                    else
                    {
                        // No record with Insertando false has an error, so the first failing
                        // record overall is used.
                        errorRegTab = registros.First(a => a.Attributes().Count(att => att.Name == "Error") > 0);
                    }
                }

                // The record-wide error wins when no preferred error is left or when both errors
                // share the same PK. Otherwise the preferred error's message is used.
                if (errorRegTab != null && (primerError == null || (errorRegTab.Attribute("PK").Value == primerError.Attribute("PK").Value)))
                {
                    erroresGral = errorRegTab.Attribute("Error").Value;
                }
                else
                {
                    erroresGral = primerError.Attribute("Error").Value;
                }
                // The Error element is added only when the count above is non-zero. A message that
                // comes only from an "Ignorar" record on a new list is therefore left out.
                if (errores > 0) respuesta.Add(new System.Xml.Linq.XElement("Error", erroresGral));
            }


            return AuxiliarBase.Serializar(respuesta.ToString());
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="objEstadoProcesoBO"></param>
        /// <param name="arg"></param>
        private void CargarProcesosEjecutandose(object objEstadoProcesoBO, EventArgs arg)
        {
            // The event sender is cast to EstadoProcesoBO, so any other type throws
            // InvalidCastException here.
            CargarProcesosBOR.CargarProcesosEjecutandose((EstadoProcesoBO)objEstadoProcesoBO);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pPantalla"></param>
        /// <param name="objExpRegBO"></param>
        /// <returns></returns>
        private bool ValidarUsuarioExterno(AuxiliarDefinicionBOBase.IdPantallaBase pPantalla, IExportarRegistroBO objExpRegBO)
        {
            bool usuarioExterno = false;
            return !usuarioExterno;
        }
    }
}
