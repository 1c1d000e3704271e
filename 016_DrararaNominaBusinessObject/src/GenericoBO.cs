using System;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Text;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Consulta o procedimiento almacenado genérico. Con TokenActual (en el servidor) se ejecuta
    /// con la capa de datos Drarara.Nomina.Data, que se carga por su nombre; sin él (en el cliente)
    /// se envía al servicio web Generico.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class GenericoBO : BaseBO
    {
        public StringBuilder Query = new StringBuilder();

        private DataSet ds;
        private bool isMasterProfit;
        private bool isCliente = true;
        private string nombreSp;
        private ParametroSql[] parametrosSql;

        [NonSerialized()]
        private DrararaTokenBO tokenActual;

        [NonSerialized()]
        private GenericoServices.Generico objServiciosGenerico;

        public GenericoBO()
        {
        }

        public GenericoBO(string sQuery, bool bIsMasterProfit)
        {
            this.Query = new StringBuilder(sQuery);
            this.isMasterProfit = bIsMasterProfit;
        }

        public GenericoBO(string sQuery, bool bIsMasterProfit, DrararaTokenBO objTokenActual)
            : this(sQuery, bIsMasterProfit)
        {
            this.tokenActual = objTokenActual;
        }

        public DataSet Ds
        {
            get { return ds; }
            set { ds = value; }
        }

        public bool IsMasterProfit
        {
            get { return isMasterProfit; }
            set { isMasterProfit = value; }
        }

        public bool IsCliente
        {
            get { return isCliente; }
            set { isCliente = value; }
        }

        public string NombreSp
        {
            get { return nombreSp; }
            set { nombreSp = value; }
        }

        public ParametroSql[] ParametrosSql
        {
            get { return parametrosSql; }
            set { parametrosSql = value; }
        }

        public DrararaTokenBO TokenActual
        {
            get { return tokenActual; }
            set { tokenActual = value; }
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosGenerico = new GenericoServices.Generico();
            DrararaTokenBO objToken = new DrararaTokenBO(DrararaBO.Instancia);
            objDrararaTokenBOXml = new DrararaTokenBOXml(isMasterProfit ? objToken.ObtenerTokenMasterProfit() : objToken);
            objServiciosGenerico.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosGenerico.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Ejecuta Query y devuelve sus resultados.
        /// </summary>
        public DataSet ObtenerDataset()
        {
            if (TokenActual != null)
                return ((GenericoBO)CapaDatos("ObtenerObjeto", Query.ToString(), TokenActual)).Ds;
            IniServicios();
            return objGeneralBOMetodos.Deserializar<GenericoBO>(objServiciosGenerico.ObtenerObjeto(ConvertirAXml())).Ds;
        }

        /// <summary>
        /// Ejecuta el procedimiento almacenado con sus parámetros y devuelve sus resultados.
        /// </summary>
        public DataSet EjecutarSpDataSet(string sNombreSp, params ParametroSql[] objParametros)
        {
            NombreSp = sNombreSp;
            ParametrosSql = objParametros;
            if (TokenActual != null)
                return ((GenericoBO)CapaDatos("EjecutarSPDataSet", this, TokenActual)).Ds;
            IniServicios();
            return objGeneralBOMetodos.Deserializar<GenericoBO>(objServiciosGenerico.EjecutarSpDataSet(ConvertirAXml())).Ds;
        }

        /// <summary>
        /// Datos de la empresa administrativa sEmp_Adm (Admin 8.0 si bAdmin80) con que se validan
        /// los recibos a transferir, una tabla cada uno: beneficiarios, cuentas de ingreso/egreso,
        /// cuentas bancarias, cajas, (4), si maneja sucursales y sucursales.
        /// </summary>
        public DataSet ObtenerDatosInfoAdmin(bool bAdmin80, string sEmp_Adm)
        {
            return EjecutarSpDataSet("pObtenerDatosInfoAdmin", new ParametroSql("@bAdmin80", bAdmin80), new ParametroSql("@sEmp_Adm", sEmp_Adm));
        }

        private static object CapaDatos(string sMetodo, params object[] parametros)
        {
            try
            {
                return Assembly.Load("Drarara.Nomina.Data").GetType("Drarara.Nomina.Data.AuxiliarD").GetMethod(sMetodo).Invoke(null, parametros);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Token del sistema administrativo para la empresa administrativa y el usuario que los
        /// parámetros de la empresa de TokenActual indican.
        /// </summary>
        public Drarara.Administrativo.BusinessObject.DrararaTokenBO CrearTokenAdmin()
        {
            PK_ParametrosEmpresaBO objPk = new PK_ParametrosEmpresaBO();
            objPk.Pk_Cod_Emp = TokenActual.Empresa.Pk_Cod_Empresa;
            ParametrosEmpresaBO objParametros = new ParametrosEmpresaBO(objPk).ObtenerObjeto(objPk);

            Drarara.Administrativo.BusinessObject.DrararaTokenBO objTokenAdmin = new Drarara.Administrativo.BusinessObject.DrararaTokenBO();
            objTokenAdmin.Usuario = new Drarara.Administrativo.BusinessObject.UsuarioBO();
            objTokenAdmin.Usuario.Pk_Cod_Usuario = objParametros.Login_Admin;
            objTokenAdmin.Empresa = new Drarara.Administrativo.BusinessObject.EmpresaBO();
            objTokenAdmin.Empresa.Pk_Cod_Empresa = objParametros.Emp_Adm;
            objTokenAdmin.VersionAplicacion = TokenActual.VersionAplicacion;
            objTokenAdmin.NombreMaquina = TokenActual.NombreMaquina;
            objTokenAdmin.IsDemo = TokenActual.IsDemo;
            objTokenAdmin.BDValida = TokenActual.BDValida;
            objTokenAdmin.Ticks = TokenActual.Ticks;
            return objTokenAdmin;
        }

        /// <summary>
        /// Token de contabilidad: la sesión de Drarara.BusinessObject (su licencia, que TestConexion(1)
        /// valida) con la empresa contable (Emp_Imp) y el usuario (Login) de los parámetros de la empresa.
        /// </summary>
        public Drarara.BusinessObject.DrararaTokenBO CrearTokenContab()
        {
            PK_ParametrosEmpresaBO objPk = new PK_ParametrosEmpresaBO();
            objPk.Pk_Cod_Emp = TokenActual.Empresa.Pk_Cod_Empresa;
            ParametrosEmpresaBO objParametros = new ParametrosEmpresaBO(objPk).ObtenerObjeto(objPk);

            Drarara.BusinessObject.DrararaTokenBO objTokenContab = new Drarara.BusinessObject.DrararaTokenBO(Drarara.BusinessObject.DrararaBO.Instancia);
            objTokenContab.Usuario = new Drarara.BusinessObject.UsuarioBO();
            objTokenContab.Usuario.Pk_Cod_Usuario = objParametros.Login;
            objTokenContab.Empresa = new Drarara.BusinessObject.EmpresaBO();
            objTokenContab.Empresa.Pk_Cod_Emp = objParametros.Emp_Imp;
            objTokenContab.VersionAplicacion = TokenActual.VersionAplicacion;
            objTokenContab.Ticks = TokenActual.Ticks;
            return objTokenContab;
        }

        /// <summary>
        /// Prueba la conexión con el sistema integrado (1: contabilidad) validando su licencia; el
        /// error del servicio se lanza.
        /// </summary>
        public void TestConexion(int iSistema)
        {
            if (iSistema == 1)
                new Drarara.BusinessObject.LicenciamientoBO().ValidarLicenciamiento();
        }

        /// <summary>
        /// Ejecuta la consulta en contabilidad y devuelve su primera tabla.
        /// </summary>
        public DataTable ObtenerGenericoContab(StringBuilder sbQuery)
        {
            return new Drarara.BusinessObject.GenericoBO(sbQuery.ToString(), false, CrearTokenContab(), false).ObtenerDataset().Tables[0];
        }

        /// <summary>
        /// Ejecuta el procedimiento almacenado en contabilidad con sus parámetros.
        /// </summary>
        public DataSet ObtenerGenericoSPContab(string sNombreSp, ParametroSql[] arrParametros)
        {
            return new Drarara.BusinessObject.GenericoBO(string.Empty, false, CrearTokenContab(), false).EjecutarSpDataSet(sNombreSp,
                Array.ConvertAll(arrParametros, p => new Drarara.BusinessObject.ParametroSql(p.Nombre, p.Valor)));
        }
    }
}
