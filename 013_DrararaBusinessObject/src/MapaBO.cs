/*
 * Reads and updates a map row (table MPMAPA) through the Mapa SOAP service rather than through a
 * local database. ArmarObtenerObjeto and ArmarActualizar each call IniServicios first, which
 * builds a new client, attaches a master-profit token as the SOAP header and sets the timeout.
 * Objects travel as XML: the key or object goes out through ConvertirAXml, and the returned string
 * is turned back into an object by objGeneralBOMetodos.Deserializar.
 */
using System;
using System.Configuration;
using System.Runtime.Remoting.Metadata;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Mapa de conexión del usuario (MPMAPA): identifica el mapa por producto y da el idioma de
    /// los mensajes del sistema.
    /// </summary>
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("MPMAPA")]
    public class MapaBO : ProfitPlusPersistenteBO<PK_MapaBO, MapaBO>, IPKMapaBO
    {
        /// <summary>
        /// Kept out of serialization; IniServicios creates a new client before every service call.
        /// </summary>
        [NonSerialized()]
        protected MapaServices.Mapa objServiciosMapa;

        private string pk_co_mapa;
        private string pk_producto;
        private string co_idioma;
        private byte[] marca_tiempo;

        public MapaBO()
        {
        }

        public MapaBO(PK_MapaBO objPk_Mapa)
            : base(objPk_Mapa)
        {
        }

        /// <summary>
        /// The second mapping binds the same property as CO_MAPAOri, flagged GetObjectOld, and is
        /// used only on Update and Delete.
        /// </summary>
        [DatabaseColumn("CO_MAPA", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read | Update)]
        [DatabaseColumn("CO_MAPAOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Update | Delete)]
        public string Pk_Co_Mapa
        {
            get { return pk_co_mapa; }
            set { pk_co_mapa = value; }
        }

        [DatabaseColumn("PRODUCTO", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read | Update)]
        public string Pk_Producto
        {
            get { return pk_producto; }
            set { pk_producto = value; }
        }

        [DatabaseColumn("CO_IDIOMA", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Idioma
        {
            get { return co_idioma; }
            set { co_idioma = value; }
        }

        /// <summary>
        /// The server fills this on Read only; the Ori copy goes out on Update and Delete.
        /// </summary>
        [DatabaseColumn("VALIDADOR", ColumnDomain.TimeStamp, Nullable = false, CRUD = Read)]
        [DatabaseColumn("VALIDADOROri", ColumnDomain.TimeStamp, Nullable = false, GetObjectOld = true, CRUD = Update | Delete)]
        public byte[] Marca_Tiempo
        {
            get { return marca_tiempo; }
            set { marca_tiempo = value; }
        }

        public override void ValoresPorDefecto()
        {
            this.Pk_Co_Mapa = string.Empty;
            this.Pk_Producto = "CONT";
            this.Co_Idioma = string.Empty;
            // Eight zero bytes, the same size as a TimeStamp column value.
            this.Marca_Tiempo = new byte[8];
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            this.objServiciosMapa = new MapaServices.Mapa();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia).ObtenerTokenMasterProfit());
            this.objServiciosMapa.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // If the TiempoEspera key is missing, Get returns null and Convert.ToInt32 gives 0. A
            // non-numeric value throws FormatException.
            this.objServiciosMapa.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        protected override MapaBO ArmarObtenerObjeto(PK_MapaBO ObjPk_Mapa)
        {
            IniServicios();
            return (MapaBO)objGeneralBOMetodos.Deserializar(objServiciosMapa.ObtenerObjeto(ObjPk_Mapa.ConvertirAXml()));
        }

        protected override void ArmarActualizar(ref MapaBO ObjMapa)
        {
            IniServicios();
            DataBaseBO objDataBaseBO = (DataBaseBO)objGeneralBOMetodos.Deserializar(objServiciosMapa.Actualizar(ObjMapa.ConvertirAXml()));
            // The server's answer is copied into the caller's object before ReiniciarObjetoViejo
            // runs, so that call sees the returned values.
            ObjMapa.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, false);
            ObjMapa.ReiniciarObjetoViejo();
        }
    }
}
