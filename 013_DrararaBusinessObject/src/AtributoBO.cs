/*
 * Maps an Atributo record, keyed by an attribute code plus an attribute-type code, onto table
 * SCTABADI, and reads, browses and saves it through a web-service proxy. Each Armar override first
 * calls IniServicios to build a fresh proxy carrying a token from DrararaBO.Instancia. It then
 * sends the key or the whole object as XML and deserializes the reply into an AtributoBO. The
 * setters trim input and raise PropertyChanged. ArmarActualizar merges the server reply back into
 * the passed object and then calls ReiniciarObjetoViejo.
 */
using System;


using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Data;

using System.ComponentModel;

using System.Xml.Serialization;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    [DatabaseTableATR.DatabaseTableAttribute("SCTABADI")]
    [DatabaseTableATR.DatabaseColumnAttribute("Campo",DatabaseTableATR.ColumnDomain.VarChar,Size=50,CRUD=32,ValorCtte="co_adi")]
    [Serializable, System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class AtributoBO : TablaBO<PK_AtributoBO, AtributoBO>,IPKAtributoBO
    {

        string des_adi;
        string pk_co_adi;
        string pk_co_tab;
        
        /// <summary>
        /// [NonSerialized] leaves the proxy out of runtime serialization, so a copy rebuilt from
        /// serialized data has no proxy until IniServicios runs again.
        /// </summary>
        [NonSerialized]
        private Drarara.BusinessObject.AtributoServices.Atributo objServiciosAtributo;

        /// <summary>
        /// The base setup runs first, then the proxy and token are replaced on every call, so each
        /// request uses a token built from the current DrararaBO.Instancia.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosAtributo = new Drarara.BusinessObject.AtributoServices.Atributo();
            objDrararaTokenBOXml = new Drarara.BusinessObject.DrararaTokenBOXml(new Drarara.BusinessObject.DrararaTokenBO(DrararaBO.Instancia));
            objServiciosAtributo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // A missing TiempoEspera setting comes back null, which Convert.ToInt32 turns into 0;
            // a non-numeric value throws FormatException.
            objServiciosAtributo.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        public AtributoBO()
            : base()
        {
        }

        public AtributoBO(PK_AtributoBO objPk_Atributo)
            : base(objPk_Atributo)
        {
        }

        
        /// <summary>
        /// Two column entries bind this key: Co_Adi with CRUD=7, and Co_AdiOri flagged GetObjectOld
        /// with CRUD=4. The validator in ruleset RuleSet requires 1 to 6 characters, matching
        /// Size=6.
        /// </summary>
        [DatabaseColumnAttribute("Co_Adi", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true,CRUD=7, IdLabel="PATRIBU101")]
        [StringLengthValidator(1, 6, Ruleset = "RuleSet", 
            MessageTemplate = "El código del atributo debe estar entre 1 y 6 caracteres")]
        [DatabaseColumnAttribute("Co_AdiOri",DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld=true, CRUD=4)]
        public string Pk_Co_Adi
        {
            get { return pk_co_adi; }
            // Only trailing spaces are cut, so " A1  " is stored as " A1". A null value throws,
            // because TrimEnd is called on it.
            set { pk_co_adi = value.TrimEnd(); OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Adi")); }
        }
        
        /// <summary>
        /// Same 1–6 rule and column pair as the attribute code; the Co_Tab entry also names
        /// TipoAtributoBO through ObjetoForeign.
        /// </summary>
        [StringLengthValidator(1, 6, Ruleset = "RuleSet", 
            MessageTemplate = "El código del tipo de atributo debe estar entre 1 y 6 caracteres")]
        [DatabaseColumnAttribute("Co_TabOri", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld=true, CRUD=4)]
        [DatabaseColumnAttribute("Co_Tab", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD=7, ObjetoForeign=typeof(Drarara.BusinessObject.TipoAtributoBO), IdLabel="Tipo Atributo;PATRIBU103")]
        public string Pk_Co_Tab
        {
            get { return pk_co_tab; }
            set { pk_co_tab = value.TrimEnd(); OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tab")); }
        }


        [DatabaseColumnAttribute("DES_ADI", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Adi
        {
            get { return des_adi; }
            // Unlike the key setters, Trim cuts both ends, so " Rojo " becomes "Rojo"; null throws
            // here too.
            set { des_adi = value.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Des_Adi")); }
        }



        public override void ValoresPorDefecto()
        {
            // The fields are written directly rather than through the setters, so no trimming
            // happens and no PropertyChanged event fires while defaults are set.
            this.des_adi = string.Empty;
            this.pk_co_adi = string.Empty;
            this.pk_co_tab = string.Empty;

            // Base defaults run after this class's fields are cleared.
            base.ValoresPorDefecto();
        }

        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarAtributo", TipoOperacion=Read)]
        protected override AtributoBO ArmarObtenerObjeto(PK_AtributoBO objPK_Atributo)
        {
            IniServicios();
            // The key goes out as XML; if the reply deserializes to another type, the cast throws
            // InvalidCastException.
            AtributoBO objAtributoBO = (AtributoBO)objGeneralBOMetodos.Deserializar(objServiciosAtributo.ObtenerObjeto(objPK_Atributo.ConvertirAXml()));
            return objAtributoBO;
        }
        
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStrStr", TipoOperacion=Find)]        
        protected override AtributoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // First and last need no key, because the service chooses the record; iContextoMenu is
            // not used.
            AtributoBO objAtributoBO = (AtributoBO)objGeneralBOMetodos.Deserializar(objServiciosAtributo.ObtenerPrimero());
            return objAtributoBO;
        }
        
        
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStrStr",TipoOperacion=Find)]        
        protected override AtributoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            AtributoBO objAtributoBO = (AtributoBO)objGeneralBOMetodos.Deserializar(objServiciosAtributo.ObtenerUltimo());
            return objAtributoBO;
        }
        
        
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStrStr",TipoOperacion=Find)]
        protected override AtributoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key is built from this instance's current fields, so the neighbour is found
            // relative to the values loaded now.
            PK_AtributoBO objPK_Adi = new PK_AtributoBO(this);
            AtributoBO objAtributoBO = new AtributoBO();
            objAtributoBO = (AtributoBO)objGeneralBOMetodos.Deserializar(objServiciosAtributo.ObtenerSiguiente(objPK_Adi.ConvertirAXml()));
            return objAtributoBO;
        }
        
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStrStr",TipoOperacion=Find)]
        protected override AtributoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_AtributoBO objPK_Adi = new PK_AtributoBO(this);
            AtributoBO objAtributoBO = new AtributoBO();
            objAtributoBO = (AtributoBO)objGeneralBOMetodos.Deserializar(objServiciosAtributo.ObtenerAnterior(objPK_Adi.ConvertirAXml()));
            return objAtributoBO;

        }
        
        
        [DatabaseTableATR.DatabaseMethodAttribute("pActualizarAtributo",TipoOperacion=Update)]
        [DatabaseTableATR.DatabaseMethodAttribute("pInsertarAtributo",TipoOperacion=Create)]
        [DatabaseTableATR.DatabaseMethodAttribute("pEliminarAtributo",TipoOperacion=Delete)]
        protected override void ArmarActualizar(ref AtributoBO objAtributoBo)
        {
            IniServicios();
            // The service replies with a DataBaseBO, which ActualizarObjetoBaseDesdeObjeto copies
            // into the passed object with flag true.
            DataBaseBO objGeneralBO = (DataBaseBO)objGeneralBOMetodos.Deserializar(objAtributoBo.objServiciosAtributo.Actualizar(objAtributoBo.ConvertirAXml()));
            objAtributoBo.ActualizarObjetoBaseDesdeObjeto(objGeneralBO, true);
            // Called only after the merge, so it works on the values returned by the server.
            objAtributoBo.ReiniciarObjetoViejo();
        }
        
        
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerProximoNumero",TipoOperacion=DatabaseTableATR.ProximoCodigo)]  
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // The prefix is passed as-is and the service's string is returned unchanged.
            return objServiciosAtributo.ObtenerProximoCodigo(sPrefijo);
        }

    }

}
