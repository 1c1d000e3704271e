/*
 * Maps a row of the SCCONSECUTIVO table onto a business object: a key field, its integer value, a
 * timestamp, and audit user and date columns, with attributes driving persistence. Reads and
 * updates go through a remote Consecutivo service client. Each call sends this object or its key
 * as XML and deserializes the XML reply. IniServicios must build the client before any call, and
 * both overrides invoke it first.
 */
using System;
using System.Web.Services;
using System.Configuration;

using Drarara.BusinessObject.ConsecutivoServices;
using Drarara.BusinessObject;
using Drarara.Seguridad;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
	[Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("SCCONSECUTIVO")]
	public class ConsecutivoBO :  ProfitPlusPersistenteBO<PK_ConsecutivoBO,ConsecutivoBO>, IPKConsecutivoBO 
	{
        /// <summary>
        /// Excluded from serialization, so a deserialized copy of this object has no client until
        /// IniServicios rebuilds it.
        /// </summary>
        [NonSerialized]
        protected Drarara.BusinessObject.ConsecutivoServices.Consecutivo objServiciosConsecutivo;

        protected string pk_campo;
        protected int valor;
        protected Byte[] marca_tiempo;
        protected string co_us_in;
        protected DateTime fe_us_in;
        protected string co_us_mo;
        protected DateTime fe_us_mo;

        protected override void IniServicios()
        {
            base.IniServicios();
            // Each IniServicios call builds a fresh client, token and timeout, so no client state
            // carries over between operations.
            objServiciosConsecutivo = new Drarara.BusinessObject.ConsecutivoServices.Consecutivo();
            objDrararaTokenBOXml =  new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosConsecutivo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // TiempoEspera is read from appSettings. A missing key yields null, which
            // Convert.ToInt32 turns into 0, and a non-numeric value throws FormatException.
            objServiciosConsecutivo.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
	
		public ConsecutivoBO()
		{
		}
		
		public ConsecutivoBO(PK_ConsecutivoBO objPkConsecutivo)
			: base(objPkConsecutivo)
		{
		
		}

        /// <summary>
        /// The 1 to 20 length check under RuleSet matches Size 20. CampoOri is marked GetObjectOld
        /// for Update and Delete, while Campo carries the current value on Update.
        /// </summary>
        [StringLengthValidator(1, 20, Ruleset = "RuleSet", MessageTemplate = "El código para Consecutivos debe estar entre 1 y 20 caracteres")]
		[DatabaseColumnAttribute("CampoOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true,CRUD = Update | Delete)]
		[DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Update)]
		public string Pk_Campo
		{
			get { return pk_campo; }
			set
			{
				pk_campo=value;
				// Only Pk_Campo and Valor raise PropertyChanged; the remaining setters assign the
				// field without notifying.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Campo"));
			}
		}

		[DatabaseColumnAttribute("Valor", ColumnDomain.Integer, Nullable = false)]
		public int Valor
		{
			get { return valor; }
			set
			{
				valor=value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Valor"));
			}
		}

		[DatabaseColumnAttribute("VALIDADOROri", ColumnDomain.TimeStamp, Nullable = false, GetObjectOld = true,CRUD = Update | Delete)]
		[DatabaseColumnAttribute("VALIDADOR", ColumnDomain.TimeStamp, Nullable = false, CRUD = Create )]
		public byte[] Marca_Tiempo
		{
			get { return marca_tiempo; }
			set
			{
				marca_tiempo=value;
			}
		}

		[DatabaseColumnAttribute("CO_US_IN", ColumnDomain.Char, Size = 6, CRUD = Create | Update)]
		public string Co_Us_In
		{
			get { return co_us_in; }
			set
			{
				co_us_in=value;
			}
		}

		[DatabaseColumnAttribute("CO_US_MO", ColumnDomain.Char, Size = 6, CRUD = Update)]
		public string Co_Us_Mo
		{
			get { return co_us_mo; }
			set
			{
				co_us_mo=value;
			}
		}

		[DatabaseColumnAttribute("FE_US_IN", ColumnDomain.DateTime, CRUD = Create)]
		public DateTime Fe_Us_In
		{
			get { return fe_us_in; }
			set
			{
				fe_us_in=value;
			}
		}

		[DatabaseColumnAttribute("FE_US_MO", ColumnDomain.DateTime, CRUD = Create)]
		public DateTime Fe_Us_Mo
		{
			get { return fe_us_mo; }
			set
			{
				fe_us_mo=value;
			}
		}
		public override void ValoresPorDefecto()
		{
			Valor=0;
			// Eight zero bytes give Marca_Tiempo a non-null array. Like the other defaults, it is
			// set through its property before base.ValoresPorDefecto runs.
			Marca_Tiempo=new Byte []{(byte)0,(byte)0,(byte)0,(byte)0,(byte)0,(byte)0,(byte)0,(byte)0};
			Co_Us_Mo=string.Empty;
			Co_Us_In=string.Empty;
			Fe_Us_In=default(DateTime);
			Fe_Us_Mo=default(DateTime);
		base.ValoresPorDefecto ();
		}
        [DatabaseMethodAttribute("pSeleccionarConsecutivo", TipoOperacion = Read)]
        protected override ConsecutivoBO ArmarObtenerObjeto(PK_ConsecutivoBO ObjPk_Consecutivo)
        {
            IniServicios();
            // The key goes out as XML and ObtenerObjeto returns XML. The cast throws
            // InvalidCastException if that reply deserializes to another type. A new instance is
            // returned, not this one.
            ConsecutivoBO oConsecutivoBO = (ConsecutivoBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosConsecutivo.ObtenerObjeto(ObjPk_Consecutivo.ConvertirAXml()));
            return oConsecutivoBO;
        }

        [DatabaseMethodAttribute("pActualizarConsecutivo", TipoOperacion = Update)]
        protected override void ArmarActualizar(ref ConsecutivoBO ObjConsecutivoBO)
        {
            IniServicios();
            // The update reply deserializes as DataBaseBO, not ConsecutivoBO. Its values are
            // copied into the ref object before ReiniciarObjetoViejo runs, so that call sees what
            // the service returned.
            DataBaseBO objDataBaseBO = (DataBaseBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosConsecutivo.Actualizar(ObjConsecutivoBO.ConvertirAXml()));                                                   
            ObjConsecutivoBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true);
            ObjConsecutivoBO.ReiniciarObjetoViejo();
        }
	}
}
