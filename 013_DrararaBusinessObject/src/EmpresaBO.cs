/*
 * Holds one company keyed by its code, mapped to the Cod_Emp and VALIDADOR columns through
 * DatabaseColumn attributes. Loading goes through ArmarObtenerObjeto. It first calls IniServicios
 * to build a new Empresa service client that carries a token derived from the session. It then
 * sends the key as XML and deserializes the XML reply into a new EmpresaBO.
 */
using System;
using System.Configuration;
using System.Runtime.Remoting.Metadata;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Empresa con la que trabaja la sesión; se lee de la base maestra por el servicio Empresa.
    /// </summary>
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class EmpresaBO : ProfitPlusPersistenteBO<PK_EmpresaBO, EmpresaBO>, IPKEmpresaBO
    {
        /// <summary>
        /// Marked NonSerialized so the SOAP client does not travel with the business object;
        /// IniServicios rebuilds it before each use.
        /// </summary>
        [NonSerialized()]
        protected EmpresaServices.Empresa objServiciosEmpresa;

        private string pk_cod_emp;
        private byte[] marca_tiempo;

        public EmpresaBO()
        {
        }

        public EmpresaBO(PK_EmpresaBO objPk_Empresa)
            : base(objPk_Empresa)
        {
        }

        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Create | Read)]
        public string Pk_Cod_Emp
        {
            get { return this.pk_cod_emp; }
            set { this.pk_cod_emp = value; }
        }

        [DatabaseColumn("VALIDADOR", ColumnDomain.TimeStamp, Nullable = false, CRUD = Read)]
        public byte[] Marca_Tiempo
        {
            get { return this.marca_tiempo; }
            set { this.marca_tiempo = value; }
        }

        public override void ValoresPorDefecto()
        {
            this.Pk_Cod_Emp = string.Empty;
            this.Marca_Tiempo = new byte[8];
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            this.objServiciosEmpresa = new EmpresaServices.Empresa();
            // ObtenerTokenMasterProfit clones the session's user and company and blanks the
            // company code, so the request is not tied to any one company.
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia).ObtenerTokenMasterProfit());
            this.objServiciosEmpresa.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // A missing TiempoEspera setting converts to 0, and a non-numeric value throws
            // FormatException here, before any call is made.
            this.objServiciosEmpresa.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        protected override EmpresaBO ArmarObtenerObjeto(PK_EmpresaBO ObjPk_Empresa)
        {
            // Called on every read so each request gets a fresh client and a token built from the
            // current session.
            IniServicios();
            return (EmpresaBO)objGeneralBOMetodos.Deserializar(objServiciosEmpresa.ObtenerObjeto(ObjPk_Empresa.ConvertirAXml()));
        }

        protected override void ArmarActualizar(ref EmpresaBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
