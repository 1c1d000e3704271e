/*
 * Reads one company record through the company web service by its key. ArmarObtenerObjeto is the
 * only Armar method overridden here. Both mapped columns, the key and the VALIDADOR timestamp, are
 * Select-only. Their setters raise no PropertyChanged, so changes to them are not reported to
 * listeners.
 */
using System;
using System.Configuration;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Empresa de MasterProfit con la que trabaja la sesión (tabla MPEMPRESA).
    /// </summary>
    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("MPEMPRESA")]
    public class EmpresaBO : ProfitPlusPersistenteBO<PK_EmpresaBO, EmpresaBO>, IPKEmpresaBO
    {
        /// <summary>
        /// NonSerialized keeps the proxy out of serialization, so it is null after deserialization
        /// until IniServicios rebuilds it.
        /// </summary>
        [NonSerialized()]
        private EmpresaServices.Empresa objServiciosEmpresa;

        private string pk_cod_empresa;
        private byte[] marca_tiempo;

        public EmpresaBO()
        {
        }

        public EmpresaBO(PK_EmpresaBO objPk_Empresa)
            : base(objPk_Empresa)
        {
        }

        [DatabaseColumn("Cod_Empresa", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Select)]
        public string Pk_Cod_Empresa
        {
            get { return this.pk_cod_empresa; }
            set { this.pk_cod_empresa = value; }
        }

        [DatabaseColumn("VALIDADOR", ColumnDomain.TimeStamp, CRUD = (int)CRUD.Select)]
        public byte[] Marca_Tiempo
        {
            get { return this.marca_tiempo; }
            set { this.marca_tiempo = value; }
        }

        public override void ValoresPorDefecto()
        {
            this.Pk_Cod_Empresa = string.Empty;
            // Gives Marca_Tiempo a non-null eight-byte array instead of leaving it null.
            this.Marca_Tiempo = new byte[8];
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosEmpresa = new EmpresaServices.Empresa();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosEmpresa.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // A missing TiempoEspera setting yields a timeout of 0, and a non-numeric value throws
            // FormatException.
            objServiciosEmpresa.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarMpEmpresa", TipoOperacion = Buscar)]
        protected override EmpresaBO ArmarObtenerObjeto(PK_EmpresaBO ObjPk_Empresa)
        {
            IniServicios();
            // The service is set up on every lookup. The key goes out as XML, and a new EmpresaBO
            // is deserialized from the reply and returned.
            return objGeneralBOMetodos.Deserializar<EmpresaBO>(objServiciosEmpresa.ObtenerObjeto(ObjPk_Empresa.ConvertirAXml()));
        }
    }
}
