using System;
using System.ComponentModel;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Drarara.BusinessObject;
using System.Xml.Serialization;
using System.Runtime.Remoting.Metadata;

using static Drarara.BusinessObject.DatabaseTableATR;
namespace Drarara.BusinessObject
{
    /// <summary>
    /// Clase para manejar las Cuentas de Gasto.
    /// </summary>
    [Serializable, System.Runtime.Remoting.Metadata.SoapTypeAttribute(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableATR.DatabaseTableAttribute("SCGASTOS")]
    [DatabaseTableATR.DatabaseColumnAttribute("Campo", DatabaseTableATR.ColumnDomain.VarChar, Size = 50, CRUD = 32, ValorCtte = "co_gas")]
    public class CuentaGastoBO : TablaBO<PK_CuentaGastoBO, CuentaGastoBO>, IPKCuentaGastoBO
    {
        protected string pk_co_gas;
        [NonSerialized]
        protected Drarara.BusinessObject.CuentaGastoServices.CuentaGasto objServiciosCuentaGasto;

        protected string des_gas;

        /// <summary>
        /// PropertyCo_Gas: Codigo de la Cuenta de Gasto, en el xml viene como "Co_Gas"
        /// </summary>
        [StringLengthValidator(1, 6, Ruleset = "RuleSet", MessageTemplate = "El código para CentroGasto debe estar entre 1 y 6 caracteres")]
        [DatabaseColumnAttribute("Co_Gas", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 7),
        DatabaseColumnAttribute("Co_GasOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 4)]
        public string Pk_Co_Gas
        {
            get { return pk_co_gas; }
            set
            {
                // A null value throws at Trim. Spaces are removed on both ends, so " G01 " is
                // stored as "G01". The 1 to 6 character rule of RuleSet applies to the trimmed
                // value.
                pk_co_gas = value.Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_gas"));
            }
        }

        /// <summary>
        ///PropertyDes_Gas: Descripción de la Cuenta de Gasto, en el xml viene como "Des_Gas"
        /// </summary>
        [DatabaseColumnAttribute("DES_GAS", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Gas
        {
            get { return des_gas; }
            set
            {
                // A null value throws at Trim, and the description is stored trimmed on both ends.
                des_gas = value.Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("Des_gas"));
            }
        }
        #region Metodos Get del objeto

        /// <summary>
        /// Instancia los objetos para los servicios
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            // A new proxy and token are built on every call, so each request carries the token of
            // the current DrararaBO.Instancia.
            this.objServiciosCuentaGasto = new Drarara.BusinessObject.CuentaGastoServices.CuentaGasto();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosCuentaGasto.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // This reads the TiempoEspera key, not TiempoEsperaProcesos. A missing key gives 0,
            // and a non-numeric value throws FormatException.
            objServiciosCuentaGasto.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));

        }
        /// <summary>
        /// Constructor por Default
        /// </summary>
        public CuentaGastoBO()
        {
        }

        /// <summary>
        /// Constructor por Pk
        /// </summary>
        public CuentaGastoBO(PK_CuentaGastoBO objPk_CuentaGasto)
            : base(objPk_CuentaGasto)
        {
        }

        /// <summary>
        /// Colocar todos los CentroGasto en su por defecto
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // This goes through the setter, so the empty code fails the 1 to 6 character rule of
            // RuleSet until a code is set.
            Pk_Co_Gas = string.Empty;
            Des_Gas = string.Empty;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Retorna el siguiente número consecutivo
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // sPrefijo is passed unchanged to the service, which returns the next code.
            return objServiciosCuentaGasto.ObtenerProximoCodigo(sPrefijo);
        }

        /// <summary>
        /// Selecciona un objeto.
        /// </summary>	
        /// <param name="ObjPk_CuentaGasto">Pk_Co_Gas a buscar.</param>
        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarGasto", TipoOperacion = Read)]
        protected override CuentaGastoBO ArmarObtenerObjeto(PK_CuentaGastoBO ObjPk_CuentaGasto)
        {
            IniServicios();
            CuentaGastoBO objCuentaGastoBO = (CuentaGastoBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosCuentaGasto.ObtenerObjeto(ObjPk_CuentaGasto.ConvertirAXml()));
            return objCuentaGastoBO;
        }

        /// <summary>
        /// Retorna el Primer registro de la tabla.
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find)]
        protected override CuentaGastoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            CuentaGastoBO objCuentaGastoBO = (CuentaGastoBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosCuentaGasto.ObtenerPrimero());
            return objCuentaGastoBO;
        }

        /// <summary>
        /// Retorna el Ultimo registro de la tabla
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find)]
        protected override CuentaGastoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            CuentaGastoBO objCuentaGastoBO = (CuentaGastoBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosCuentaGasto.ObtenerUltimo());
            return objCuentaGastoBO;
        }

        /// <summary>
        /// Retorna el registro Siguiente al Pk_Co_Gas actual
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find)]
        protected override CuentaGastoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key is built from this object's current fields, so an edited Pk_Co_Gas moves the
            // starting point of the navigation.
            PK_CuentaGastoBO objPk_CuentaGastoBO = new PK_CuentaGastoBO(this);
            CuentaGastoBO objCuentaGastoBO = new CuentaGastoBO();
            objCuentaGastoBO = (CuentaGastoBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosCuentaGasto.ObtenerSiguiente(objPk_CuentaGastoBO.ConvertirAXml()));
            return objCuentaGastoBO;
        }

        /// <summary>
        ///  Retorna el registro Anterior al Pk_Co_Gas actual
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find)]
        protected override CuentaGastoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_CuentaGastoBO objPk_CuentaGastoBO = new PK_CuentaGastoBO(this);
            CuentaGastoBO objCuentaGastoBO = new CuentaGastoBO();
            objCuentaGastoBO = (CuentaGastoBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosCuentaGasto.ObtenerAnterior(objPk_CuentaGastoBO.ConvertirAXml()));
            return objCuentaGastoBO;
        }

        /// <summary>
        /// Metodo para guardar el objeto en la DB.
        /// </summary>
        /// <param name="ObjCuentaGasto">Objeto enviado por referencia, no retorna nada =)</param>
        [DatabaseTableATR.DatabaseMethodAttribute("pActualizarGasto", TipoOperacion = Update),
        DatabaseTableATR.DatabaseMethodAttribute("pEliminarGasto", TipoOperacion = Delete),
        DatabaseTableATR.DatabaseMethodAttribute("pInsertarGasto", TipoOperacion = Create)]
        protected override void ArmarActualizar(ref CuentaGastoBO ObjCuentaGasto)
        {
            IniServicios();
            // No child validation runs before the save here.
            DataBaseBO objDataBaseBO = (DataBaseBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosCuentaGasto.Actualizar(ObjCuentaGasto.ConvertirAXml()));
            ObjCuentaGasto.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true);
            // The baseline is reset only after Actualizar returns. If it throws, the previous
            // baseline stays.
            ObjCuentaGasto.ReiniciarObjetoViejo();
        }
        #endregion MetodGet del Obj Sus datos

    }
}
