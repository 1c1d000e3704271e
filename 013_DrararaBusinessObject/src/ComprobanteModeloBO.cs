/*
 * Business object for the SCMODELO table whose reads, navigation and saves are handed to a remote
 * ComprobanteModelo service. Each Armar override first calls IniServicios for a fresh proxy, sends
 * a key or menu context as serialized text, and deserializes the reply into a new instance. Saving
 * validates the child lines, sends the object, then copies the returned data and number back into
 * the caller's object. Custom serialization writes every public property by name plus the two line
 * lists, and OnDeserialized re-attaches per-line handling afterwards.
 */
using System;
using Drarara.BusinessObject;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Core;
using static Drarara.BusinessObject.DatabaseTableATR;
using System.ComponentModel;
using System.Xml.Serialization;
using Drarara.BusinessObject.ComprobanteModeloServices;
using System.Runtime.Serialization;
using System.Reflection;
using System.Configuration;
namespace Drarara.BusinessObject
{
	[System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SCMODELO")]
	[Serializable]
	[DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 50, CRUD = 32, ValorCtte = "comp_num")]
    public class ComprobanteModeloBO : ComprobanteBaseBO<PK_ComprobanteModeloBO, ComprobanteModeloBO,PK_ComprobanteModeloRenglonBO,ComprobanteModeloRenglonBO>, IPKComprobanteModeloBO, ISerializable
    {
        /// <summary>
        /// Not written by GetObjectData either, so it is empty after deserialization until an Armar
        /// method calls IniServicios.
        /// </summary>
        [NonSerialized]
        protected ComprobanteModelo objServiciosComprobanteModelo;

        public ComprobanteModeloBO()
        {
        }
        public ComprobanteModeloBO(PK_ComprobanteModeloBO objPk_ComprobanteModelo)
            : base(objPk_ComprobanteModelo)
        {
        }
        /// <summary>
        /// Reads back exactly the names GetObjectData wrote; SerializationInfo.GetValue throws if a
        /// name is absent, so a property added later cannot be read from older streams, and a
        /// property without a setter makes SetValue throw.
        /// </summary>
        protected ComprobanteModeloBO(SerializationInfo info, StreamingContext context)
        {

            PropertyInfo pi;
            // GetType() gives the runtime type, so properties declared on subclasses are restored
            // too.
            PropertyInfo[] lstPropertyInfo = GetType().GetProperties();
            for (int i = 0; i < lstPropertyInfo.Length; i++)
            {
                pi = lstPropertyInfo[i];
                pi.SetValue(this, info.GetValue(pi.Name, pi.PropertyType), null);
            }

            // The lists travel under their own keys, "lista" and "lista_eliminados", separate from
            // the property loop; a stored null is cast to null.
            renglones.lista = (BindingList<ComprobanteModeloRenglonBO>)info.GetValue("lista", typeof(BindingList<ComprobanteModeloRenglonBO>));
            renglones_eliminados.lista = (BindingList<ComprobanteModeloRenglonBO>)info.GetValue("lista_eliminados", typeof(BindingList<ComprobanteModeloRenglonBO>));

        }
        /// <summary>
        /// Runs once the whole graph is rebuilt, passing each line to
        /// ArmarEventosAlAgregar_ListaRenglones by index; the nested null checks leave an object
        /// without lines untouched.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (renglones != null)
                if (renglones.lista != null)
                {
                    for (int i = 0; i < renglones.lista.Count; i++)
                    {
                        ComprobanteModeloRenglonBO objCxPdocrenglonBO = ObtenerRenglon(i);
                        ArmarEventosAlAgregar_ListaRenglones(objCxPdocrenglonBO, false);
                    }   
                }
        } 
        /// <summary>
        /// Every call builds a new proxy and token from the current DrararaBO instance, so each
        /// request carries the present session.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosComprobanteModelo = new ComprobanteModelo();

            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosComprobanteModelo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;

            // A missing TiempoEsperaProcesos setting comes back null, which Convert.ToInt32 turns
            // into 0; a non-numeric value throws FormatException here.
            objServiciosComprobanteModelo.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }
        public override void ValoresPorDefecto()
        {
            base.ValoresPorDefecto();
        }
        [DatabaseMethod("pSeleccionarComprobanteModelo", TipoOperacion = Read)]
        [DatabaseMethod("pSeleccionarComprobanteModeloRenglon", TipoOperacion = BuscarRenglones)]
        protected override ComprobanteModeloBO ArmarObtenerObjeto(PK_ComprobanteModeloBO objPk_ComprobanteModeloBO)
        {
            IniServicios();

            // Returns a separate instance built from the service reply; this object's own fields
            // are not changed.
            ComprobanteModeloBO objComprobanteModeloBO = (ComprobanteModeloBO)objGeneralBOMetodos.Deserializar(objServiciosComprobanteModelo.ObtenerObjeto(objPk_ComprobanteModeloBO.ConvertirAXml()));

            return objComprobanteModeloBO;
        }
        public override PK_ComprobanteModeloBO ObtenerPk()
        {
            PK_ComprobanteModeloBO objPk_ComprobanteModeloBO = new PK_ComprobanteModeloBO(this);

            return objPk_ComprobanteModeloBO;
        }
        [DatabaseMethod("pSeleccionarComprobanteModeloRenglon", TipoOperacion = BuscarRenglones)]
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Find)]
        protected override ComprobanteModeloBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            // The menu context is the only input, so the result does not depend on which record
            // this object holds.
            ComprobanteModeloBO objComprobanteModeloBO = (ComprobanteModeloBO)objGeneralBOMetodos.Deserializar(objServiciosComprobanteModelo.ObtenerPrimero(objGeneralBOMetodos.Serializar(iContextoMenu)));

            return objComprobanteModeloBO;
        }
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Find)]
        [DatabaseMethod("pSeleccionarComprobanteModeloRenglon", TipoOperacion = BuscarRenglones)]
        protected override ComprobanteModeloBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            ComprobanteModeloBO objComprobanteModeloBO = (ComprobanteModeloBO)objGeneralBOMetodos.Deserializar(objServiciosComprobanteModelo.ObtenerUltimo(objGeneralBOMetodos.Serializar(iContextoMenu)));

            return objComprobanteModeloBO;
        }
        [DatabaseMethod("pSeleccionarComprobanteModeloRenglon", TipoOperacion = BuscarRenglones)]
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Find)]
        protected override ComprobanteModeloBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            // The current record's key is the anchor: the service is asked for the record after
            // this one under the given menu context.
            PK_ComprobanteModeloBO objPk_ComprobanteModeloBO = new PK_ComprobanteModeloBO(this);

            ComprobanteModeloBO objComprobanteModeloBO = new ComprobanteModeloBO();
            objComprobanteModeloBO = (ComprobanteModeloBO)objGeneralBOMetodos.Deserializar(objServiciosComprobanteModelo.ObtenerSiguiente(objPk_ComprobanteModeloBO.ConvertirAXml(), objGeneralBOMetodos.Serializar(iContextoMenu)));
            return objComprobanteModeloBO;
        }
        [DatabaseMethod("pSeleccionarComprobanteModeloRenglon", TipoOperacion = BuscarRenglones)]
        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Find)]
        protected override ComprobanteModeloBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            // Same anchor as ArmarSiguiente, but the service is asked for the preceding record.
            PK_ComprobanteModeloBO objPk_ComprobanteModeloBO = new PK_ComprobanteModeloBO(this);

            ComprobanteModeloBO objComprobanteModeloBO = new ComprobanteModeloBO();
            objComprobanteModeloBO = (ComprobanteModeloBO)objGeneralBOMetodos.Deserializar(objServiciosComprobanteModelo.ObtenerAnterior(objPk_ComprobanteModeloBO.ConvertirAXml(), objGeneralBOMetodos.Serializar(iContextoMenu)));
            return objComprobanteModeloBO;
        }
        [DatabaseMethod("pInsertarComprobanteModelo", TipoOperacion = Create)]
        [DatabaseMethod("pEliminarComprobanteModelo", TipoOperacion = Delete)]
        [DatabaseMethod("pObtenerProximoConsecutivo", TipoOperacion = ProximoConsecutivoComp)]
        [DatabaseMethod("pActualizarComprobanteModelo", TipoOperacion = Update)]
        protected override void ArmarActualizar(ref ComprobanteModeloBO objComprobanteModeloBO)
        {
            // Stays -1 when Origen is null or empty; otherwise Enum.Parse maps the name or numeric
            // text to its OrigenComp value and throws ArgumentException when nothing matches.
            int iOrigen = -1;
            if (!string.IsNullOrEmpty(objComprobanteModeloBO.Origen))
                iOrigen = (int)Enum.Parse(typeof(GeneralBO.OrigenComp), objComprobanteModeloBO.Origen);

            // Validation runs before the proxy is built, so a failure here stops the save before
            // anything is sent.
            ValidarHijos(iOrigen);

            IniServicios();

            object[] objRetorno = new object[2];

            // The reply is a two-element array: element 0 holds the saved DataBaseBO data and
            // element 1 the comprobante number as an int.
            objRetorno = (object[])objGeneralBOMetodos.Deserializar(objServiciosComprobanteModelo.Actualizar(objComprobanteModeloBO.ConvertirAXml()));

            DataBaseBO objDataBaseBOAux = (DataBaseBO)objRetorno[0];
            // Written into the ref object so the caller sees the values set by the server, not the
            // ones it sent.
            objComprobanteModeloBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseBOAux, true);
			objComprobanteModeloBO.Pk_Comp_Num = (int)objRetorno[1];

            // Only after copying the server values are the old-value snapshots reset, so the saved
            // state becomes the object's new reference point for the header and the line list
            // alike.
            objComprobanteModeloBO.ReiniciarObjetoViejo();
            objComprobanteModeloBO.ReiniciarObjetoViejoLista();
        }
        /// <summary>
        /// Mirrors the protected constructor: each public property of the runtime type goes in
        /// under its own name, then both line lists.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo pi;
            PropertyInfo[] lstPropertyInfo = GetType().GetProperties();
            for (int i = 0; i < lstPropertyInfo.Length; i++)
            {
                pi = lstPropertyInfo[i];
                info.AddValue(pi.Name, pi.GetValue(this, null));
            }

            // A null collection still writes the key with a null value, because the constructor's
            // GetValue calls would otherwise fail on the missing name.
            if (renglones != null)
                info.AddValue("lista", renglones.lista);
            else
                info.AddValue("lista", null);

            if (renglones_eliminados != null)
                info.AddValue("lista_eliminados", renglones_eliminados.lista);
            else
                info.AddValue("lista_eliminados", null);
        }
    }
}
