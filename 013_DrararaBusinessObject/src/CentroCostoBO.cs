/*
 * Maps a CentroCosto record, keyed by one code, onto table SCCENTRO, and reads, browses and saves
 * it through a web-service proxy. Each Armar override rebuilds the proxy with IniServicios, sends
 * the key or the object as XML and deserializes the reply. Browsing forward and back takes its key
 * from the object in Old rather than from the current fields. ArmarActualizar merges the server's
 * DataBaseBO reply into the passed object, then calls ReiniciarObjetoViejo.
 */
using System;


using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Data;

using System.ComponentModel;

using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

using System.Xml.Serialization;

using static Drarara.BusinessObject.DatabaseTableATR;


namespace Drarara.BusinessObject
{
    [DatabaseTableATR.DatabaseTableAttribute("SCCENTRO")]
    [DatabaseTableATR.DatabaseColumnAttribute("Campo",DatabaseTableATR.ColumnDomain.VarChar,Size=50,CRUD=32,ValorCtte="co_cen")]
 
   [Serializable, System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
   public class CentroCostoBO : TablaBO<PK_CentroCostoBO,CentroCostoBO>,IPKCentroCostoBO
    {

        /// <summary>
        /// [NonSerialized] leaves the proxy out of runtime serialization; a deserialized copy needs
        /// IniServicios before any service call.
        /// </summary>
        [NonSerialized]
        private Drarara.BusinessObject.CentroCostoServices.CentroCosto objServiciosCentroCosto;

        /// <summary>
        /// Builds a new proxy and session token on every call, so each request carries the token
        /// taken from the current DrararaBO.Instancia.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosCentroCosto = new Drarara.BusinessObject.CentroCostoServices.CentroCosto();
            objDrararaTokenBOXml = new Drarara.BusinessObject.DrararaTokenBOXml(new Drarara.BusinessObject.DrararaTokenBO(DrararaBO.Instancia));
            objServiciosCentroCosto.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // A missing TiempoEspera setting yields 0 through Convert.ToInt32; a non-numeric value
            // throws FormatException.
            objServiciosCentroCosto.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }


            public CentroCostoBO():base(){
            }
        public CentroCostoBO(PK_CentroCostoBO objPk_CentroCosto) : base(objPk_CentroCosto)
        {
        }


        string pk_co_cen;
        string des_cen;


        /// <summary>
        /// Bound both to Co_Cen (CRUD=7) and to Co_CenOri, flagged GetObjectOld with CRUD=4. The
        /// validator in ruleset RuleSet requires 1 to 6 characters, matching Size=6.
        /// </summary>
        [DatabaseColumnAttribute("Co_CenOri",ColumnDomain.Char, Size=6,IsPk=true,GetObjectOld=true,CRUD=4)] 
        [DatabaseColumnAttribute("Co_Cen",ColumnDomain.Char, Size=6,IsPk=true,CRUD=7)]
        [StringLengthValidator(1, 6, Ruleset = "RuleSet",
        MessageTemplate = "El codigo para CentroCosto debe estar entre 1 y 6 caracteres")]        
        public string Pk_Co_Cen
        {
            get { return pk_co_cen; }
            // Only trailing spaces are cut, so " C1  " becomes " C1"; a null value throws because
            // TrimEnd is called on it.
            set { pk_co_cen = value.TrimEnd(); OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_cen")); }
        }
        
        [DatabaseColumnAttribute("Des_Cen",ColumnDomain.VarChar, Size=60, Nullable=true, IsDescripcion=true)] 
        public string Des_Cen
        {
            get { return des_cen; }
            // Trim cuts both ends, so " Ventas " becomes "Ventas"; null throws here too.
            set { des_cen = value.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Des_Cen")); }
        }

        
        

	public override void ValoresPorDefecto()
        {
            // Defaults go through the setters, so PropertyChanged fires for both properties; empty
            // strings pass through TrimEnd and Trim unchanged.
            Pk_Co_Cen =  string.Empty;
            Des_Cen =  string.Empty;

            // Base defaults run after this class's properties are cleared.
            base.ValoresPorDefecto();
        }

        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarCentroCosto",TipoOperacion=Read)] 
		protected override CentroCostoBO ArmarObtenerObjeto(PK_CentroCostoBO ObjPk_CentroCosto)
		{
            IniServicios();
            // The key is sent as XML; a reply of another type makes the cast throw
            // InvalidCastException.
            CentroCostoBO objCentroCostoBO = (CentroCostoBO)objGeneralBOMetodos.Deserializar(objServiciosCentroCosto.ObtenerObjeto(ObjPk_CentroCosto.ConvertirAXml()));
            return objCentroCostoBO;
	    }
        
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStr",TipoOperacion=Find)]        
		protected override CentroCostoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
		{
            IniServicios();
            // First and last send no key, because the service picks the record; iContextoMenu is
            // not used.
            CentroCostoBO objCentroCostoBO = (CentroCostoBO)objGeneralBOMetodos.Deserializar(objServiciosCentroCosto.ObtenerPrimero());
            return objCentroCostoBO;
        }
        
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStr",TipoOperacion=Find)]        
		protected override CentroCostoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
		{
            IniServicios();
            CentroCostoBO objCentroCostoBO = (CentroCostoBO)objGeneralBOMetodos.Deserializar(objServiciosCentroCosto.ObtenerUltimo());
            return objCentroCostoBO;
        }
        
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStr",TipoOperacion=Find)]
		protected override CentroCostoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
		{
            IniServicios();
            // The key is built from the object held in Old, cast to CentroCostoBO, not from this
            // instance's current fields, so the starting point is whatever Old holds.
            PK_CentroCostoBO objPK_Cen = new PK_CentroCostoBO((CentroCostoBO)Old);
            CentroCostoBO objCentroCostoBO = new CentroCostoBO();
            objCentroCostoBO = (CentroCostoBO)objGeneralBOMetodos.Deserializar(objServiciosCentroCosto.ObtenerSiguiente(objPK_Cen.ConvertirAXml()));
            return objCentroCostoBO;
        }
        
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStr",TipoOperacion=Find)]
		protected override CentroCostoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
		{
            IniServicios();
            // Same key source as ArmarSiguiente: the object in Old, not the current fields.
            PK_CentroCostoBO objPK_Cen = new PK_CentroCostoBO((CentroCostoBO)Old);
            CentroCostoBO objCentroCostoBO = new CentroCostoBO();
            objCentroCostoBO = (CentroCostoBO)objGeneralBOMetodos.Deserializar(objServiciosCentroCosto.ObtenerAnterior(objPK_Cen.ConvertirAXml()));
            return objCentroCostoBO;
        }
        
        [DatabaseTableATR.DatabaseMethodAttribute("pEliminarCentroCosto",TipoOperacion=Delete)]
        [DatabaseTableATR.DatabaseMethodAttribute("pInsertarCentroCosto",TipoOperacion=Create)]
		[DatabaseTableATR.DatabaseMethodAttribute("pActualizarCentroCosto",TipoOperacion=Update)]
		protected override void ArmarActualizar(ref CentroCostoBO ObjCentroCostoBO)
		{
			IniServicios();

            // The reply is a DataBaseBO, which ActualizarObjetoBaseDesdeObjeto copies into the
            // passed object with flag true.
            DataBaseBO objGeneralBO = (DataBaseBO)objGeneralBOMetodos.Deserializar(objServiciosCentroCosto.Actualizar(ObjCentroCostoBO.ConvertirAXml()));
            ObjCentroCostoBO.ActualizarObjetoBaseDesdeObjeto(objGeneralBO, true);
            // Runs only after the merge, so it works on the values the server returned.
            ObjCentroCostoBO.ReiniciarObjetoViejo();
        }
        
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerProximoNumero",TipoOperacion=DatabaseTableATR.ProximoCodigo)]  
		public override string ArmarProximoCodigo(string sPrefijo)
		{
            IniServicios();
            // The prefix is passed unchanged and the service's string is returned as-is.
            return objServiciosCentroCosto.ObtenerProximoCodigo(sPrefijo);
        }
		
	
    }
    
}
