/*
 * Carries dates, option flags, account codes and a company code for a server-side process, and
 * exchanges them with a web-service proxy. IniServicios rebuilds the proxy and token before each
 * call and takes its timeout from TiempoEsperaProcesos, not from the TiempoEspera setting used by
 * the table objects. Actualizar sends the whole object and returns the object the server sends
 * back. ObtenerObjeto asks for the stored values of the current company and Tipo_Ajuste. The two
 * process overrides query or remove a process by its identifier. SOAP faults with detail text are
 * rebuilt into the exception it holds.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace Drarara.BusinessObject
{
    [Serializable, System.Runtime.Remoting.Metadata.SoapType(XmlNamespace="http://ProfitPlus/")]
    public class AxIBO:BaseBO
    {
        public AxIBO() { }

        /// <summary>
        /// [NonSerialized] keeps the proxy out of runtime serialization; IniServicios recreates it
        /// before each use.
        /// </summary>
        [NonSerialized]
        private Drarara.BusinessObject.AxIServices.AxI objServiciosAxI;

        #region Variables

        private DateTime ini_eje;
        private DateTime fin_eje;
        private DateTime fec_cont;
        private DateTime fec_hasta;
        private bool opc_pat_neto_inicial;
        private bool opc_act_car_cred;
        private bool opc_inventario;
        private bool opc_patrimonio;
        private bool opc_otras_cuentas;
        private bool aju_fis_ini;
        private int comp_num;
        private DateTime fec_emis;
        private GeneralBO.TipoAxI tipo_ajuste;
        private string co_cue_pat;
        private string co_cue_exc;
        private string cu_ajuste;
        private string cu_ajuste1;
        private string pk_codigo_emp;
        private bool comp_exist;
        private byte[] marca_tiempo_comp;
        private decimal ipc_fin;

        #endregion

        #region Propiedades
        
	/// <summary>
	/// These properties are plain storage, with no trimming, validation or PropertyChanged events,
	/// unlike the table objects.
	/// </summary>
	public DateTime Ini_Eje
	{
		get	{ return ini_eje; }
	        set	{ ini_eje = value; }
	}

	public DateTime Fin_Eje
	{
		get	{ return fin_eje; }
	        set	{ fin_eje = value; }
	}

	public DateTime Fec_Cont
	{
		get	{ return fec_cont; }
	        set	{ fec_cont = value; }
	}

	public DateTime Fec_Hasta
	{
		get	{ return fec_hasta; }
	        set	{ fec_hasta = value; }
	}

	public bool Opc_Pat_Neto_Inicial
	{
		get	{ return opc_pat_neto_inicial; }
	        set	{ opc_pat_neto_inicial = value; }
	}

	public bool Opc_Act_Car_Cred
	{
		get	{ return opc_act_car_cred; }
	        set	{ opc_act_car_cred = value; }
	}

	public bool Opc_Inventario
	{
		get	{ return opc_inventario; }
	        set	{ opc_inventario = value; }
	}

	public bool Opc_Patrimonio
	{
		get	{ return opc_patrimonio; }
	        set	{ opc_patrimonio = value; }
	}

	public bool Opc_Otras_Cuentas
	{
		get	{ return opc_otras_cuentas; }
	        set	{ opc_otras_cuentas = value; }
	}

	public bool Aju_Fis_Ini
	{
		get	{ return aju_fis_ini; }
	        set	{ aju_fis_ini = value; }
	}

	public int Comp_Num
	{
		get	{ return comp_num; }
	        set	{ comp_num = value; }
	}

	public DateTime Fec_Emis
	{
		get	{ return fec_emis; }
	        set	{ fec_emis = value; }
	}

	public GeneralBO.TipoAxI Tipo_Ajuste
	{
		get	{ return tipo_ajuste; }
	        set	{ tipo_ajuste = value; }
	}

	public string Co_Cue_Pat
	{
		get	{ return co_cue_pat; }
	        set	{ co_cue_pat = value; }
	}

	public string Co_Cue_Exc
	{
		get	{ return co_cue_exc; }
	        set	{ co_cue_exc = value; }
	}

	public string Cu_Ajuste
	{
		get	{ return cu_ajuste; }
	        set	{ cu_ajuste = value; }
	}

	public string Cu_Ajuste1
	{
		get	{ return cu_ajuste1; }
	        set	{ cu_ajuste1 = value; }
	}

	public string Pk_Codigo_Emp
	{
		get	{ return pk_codigo_emp; }
	        set	{ pk_codigo_emp = value; }
	}

	public bool Comp_Exist
	{
		get	{ return comp_exist; }
	        set	{ comp_exist = value; }
	}

	public byte[] Marca_Tiempo_Comp
	{
		get	{ return marca_tiempo_comp; }
	        set	{ marca_tiempo_comp = value; }
	}

	public decimal Ipc_Fin
	{
		get	{ return ipc_fin; }
	        set	{ ipc_fin = value; }
	}

        #endregion

        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosAxI = new Drarara.BusinessObject.AxIServices.AxI();
            objDrararaTokenBOXml = new Drarara.BusinessObject.DrararaTokenBOXml(new Drarara.BusinessObject.DrararaTokenBO(DrararaBO.Instancia));
            objServiciosAxI.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // A missing TiempoEsperaProcesos setting becomes 0 through Convert.ToInt32; a
            // non-numeric one throws FormatException.
            objServiciosAxI.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        public AxIBO Actualizar(AxIBO objAxIBO)
        {
            try
            {
                IniServicios();
                // The company code is always overwritten from DrararaBO.Instancia.Empresa, so any
                // value the caller set is ignored.
                objAxIBO.Pk_Codigo_Emp = DrararaBO.Instancia.Empresa.Pk_Cod_Emp;

                // The reply is an object array. Only element 0, cast to AxIBO, is used, and it
                // replaces the argument rather than being merged into it.
                object[] objParametros = (object[])objGeneralBOMetodos.Deserializar(objServiciosAxI.Actualizar(objAxIBO.ConvertirAXml()));

                objAxIBO = (AxIBO)objParametros[0];
                return objAxIBO;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // Non-empty detail text is deserialized into an Exception and rethrown. Empty
                // detail falls back to a DrararaBusinessException with the SOAP message and code
                // 4000.
                if (!string.IsNullOrEmpty(ex.Detail.InnerText)) throw (Exception)(objGeneralBOMetodos.Deserializar(ex.Detail.InnerText));
                else throw new Drarara.Exceptions.Business.DrararaBusinessException("AxIBO", "Actualizar", ex.Message, 4000);
            }
        }

        public AxIBO ObtenerObjeto()
        {
            AxIBO objAxIBO = new AxIBO();  
            // The request array has two slots: [0] is the company key and [1] is this instance's
            // Tipo_Ajuste, so Tipo_Ajuste must be set before calling.
            object[] objParametros = new object[2];  
                PK_ParametrosEmpresaBO objPk_Parametros = new PK_ParametrosEmpresaBO();
                
                try{
                    objPk_Parametros.Pk_Cod_Emp =  DrararaBO.Instancia.Empresa.Pk_Cod_Emp;                    
                    // Se inicializan los servicios web                    
                    IniServicios();
                    objParametros[0] = objPk_Parametros;
                    objParametros[1] = this.Tipo_Ajuste;
                    
                    // The parameters go through Serializar, not ConvertirAXml, and the reply is
                    // cast straight to AxIBO. The result is a new object; this instance is not
                    // filled in.
                    objAxIBO = (AxIBO)objGeneralBOMetodos.Deserializar(objServiciosAxI.ObtenerObjeto(objGeneralBOMetodos.Serializar(objParametros)));
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    throw (Exception)(objGeneralBOMetodos.Deserializar(ex.Detail.InnerText));
                }

	            return objAxIBO;
	}

        protected override string ArmarEstadoProcesos(string IdentificacionProceso)
        {
            IniServicios();
            // The identifier string is serialized before sending, and the service's string reply
            // is returned unchanged.
            return objServiciosAxI.EstadoProcesos(objGeneralBOMetodos.Serializar(IdentificacionProceso));
        }

        protected override void ArmarEliminarProcesos(string IdentificacionProceso)
        {
            IniServicios();
            // The identifier is serialized in the same way. Nothing is returned, so a failure
            // shows only as an exception from the proxy.
            objServiciosAxI.EliminarProcesos(objGeneralBOMetodos.Serializar(IdentificacionProceso));
        }
    }
}
