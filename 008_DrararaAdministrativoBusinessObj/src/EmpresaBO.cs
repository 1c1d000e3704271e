namespace Drarara.Administrativo.BusinessObject
{
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Drarara.Exceptions.Business;
    using Drarara.Administrativo.BusinessObject.EmpresaServices;
    using System;
    using System.Configuration;
    using System.Data;
    using System.Runtime.Remoting.Metadata;
    using System.Text;
    
    /// <summary>
    /// Objeto de Negocio mapeado desde La Tabla 
    /// MPEMPRESA. 
    /// </summary>
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("MPEMPRESA")]
    public class EmpresaBO : ProfitPlusPersistenteBO<PK_EmpresaBO, EmpresaBO>, IPKEmpresaBO
    {
        /// <summary>
        /// The service proxy is excluded from serialization, so IniServicios must rebuild it before
        /// any service call.
        /// </summary>
        [NonSerialized()]
        protected Drarara.Administrativo.BusinessObject.EmpresaServices.Empresa objServiciosEmpresa;
        
        private string pk_cod_empresa;
        public byte[] marca_tiempo;
        private string emp_des;
        private int prioridad;
        private string backup_dir;
        private bool ocul_emp;
        private string rif;
        private string nit;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmpresaBO()
        {
        }

        /// <summary>
        /// CTor, recibe la llave de busqueda para llenar los valores del objeto
        /// (previa consulta a la Base de Datos)
        /// </summary>
        /// <param name="objPk_Empresa"></param>
        public EmpresaBO(PK_EmpresaBO objPk_Empresa)
            : base(objPk_Empresa)
        {
        }

        /// <summary>
        /// Nombre del Código de la Empresa.
        /// 
        /// Mapeado desde el campo:
        /// Cod_Empresa
        /// Char(10)
        /// </summary>
        [StringLengthValidator(1, 10, Ruleset = "RuleSet", MessageTemplate = "El nombre de la Empresa debe estar entre 1 y 10 caracteres")]
        [DatabaseColumn("Cod_Empresa", ColumnDomain.Char, Size = 10, IsPk = true, CRUD = (int)CRUD.Select)]
        public string Pk_Cod_Empresa
        {
            get { return this.pk_cod_empresa; }
            set { this.pk_cod_empresa = value; }
        }

        /// <summary>
        /// Marca de Tiempo del objeto.
        /// Para validación de integridad de Datos en base de datos.
        /// TimeStamp.
        /// 
        /// Mapeado desde el campo:
        /// VALIDADOR 
        /// TimeStamp
        /// </summary>			
        [DatabaseColumn("VALIDADOROri", ColumnDomain.TimeStamp, Nullable = false, GetObjectOld = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumn("VALIDADOR", ColumnDomain.TimeStamp, Nullable = false, CRUD = (int)CRUD.Select)]
        public byte[] Marca_Tiempo
        {
            get { return this.marca_tiempo; }
            set { this.marca_tiempo = value; }
        }

        /// <summary>
        /// Descripciòn Empresa
        /// 
        /// Mapeado desde el campo:
        /// DESC_EMPRESA
        /// varchar(40)
        /// </summary>
        [DatabaseColumn("DESC_EMPRESA", ColumnDomain.VarChar, Size = 40, Nullable = true, IsDescripcion = true)]
        public string Emp_Des
        {
            get { return this.emp_des; }
            set { this.emp_des = value; }
        }

        /// <summary>
        /// Prioridad
        /// 
        /// Mapeado desde el campo:
        /// PRIORIDAD
        /// integer
        /// </summary>
        [DatabaseColumn("PRIORIDAD", ColumnDomain.Integer, Nullable = true)]
        public int Prioridad
        {
            get { return this.prioridad; }
            set { this.prioridad = value; }
        }

        /// <summary>
        /// Backup_Dir
        /// 
        /// Mapeado desde el campo:
        /// BACKUP_DIR
        /// varchar(128)
        /// </summary>
        [DatabaseColumn("BACKUP_DIR", ColumnDomain.VarChar, Size = 128, Nullable = true)]
        public string Backup_Dir
        {
            get { return this.backup_dir; }
            set { this.backup_dir = value; }
        }

        /// <summary>
        /// Ocul_Emp
        /// 
        /// Mapeado desde el campo:
        /// OCUL_EMP
        /// boolean
        /// </summary>
        [DatabaseColumn("OCUL_EMP", ColumnDomain.Boolean, Nullable = true)]
        public bool Ocul_Emp
        {
            get { return this.ocul_emp; }
            set { this.ocul_emp = value; }
        }

        /// <summary>
        /// Rif
        /// 
        /// Mapeado desde el campo:
        /// RIF
        /// varchar(16)
        /// </summary>
        [DatabaseColumn("RIF", ColumnDomain.VarChar, Size = 16, Nullable = true)]
        public string Rif
        {
            get { return this.rif; }
            set { this.rif = value; }
        }

        /// <summary>
        /// Nit
        /// 
        /// Mapeado desde el campo:
        /// NIT
        /// varchar(16)
        /// </summary>
        [DatabaseColumn("NIT", ColumnDomain.VarChar, Size = 16, Nullable = true)]
        public string Nit
        {
            get { return this.nit; }
            set { this.nit = value; }
        }

        /// <summary>
        /// Inicializa los objetos de acceso a base de Datos (Servicios web)
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosEmpresa = new Drarara.Administrativo.BusinessObject.EmpresaServices.Empresa();
            // The master token is wrapped as a SOAP header and attached to the proxy before any
            // call, so every request carries it.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia).ObtenerTokenMasterProfit());
            objServiciosEmpresa.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // The timeout comes from the TiempoEspera app setting; a non-numeric value throws
            // FormatException here.
            objServiciosEmpresa.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Asigna los valores por defecto del objeto.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.Backup_Dir = string.Empty;
            this.Pk_Cod_Empresa = string.Empty;
            this.Emp_Des = string.Empty;
            // A new company gets priority 100 until another value is assigned.
            this.Prioridad = 100;
            this.Nit = string.Empty;
            this.Rif = string.Empty;
            this.Ocul_Emp = false;
            // Eight zero bytes match the width of a TimeStamp column value, so the field is never
            // null before the first load.
            this.Marca_Tiempo = new byte[8];
            // The base defaults run after the company fields are set.
            base.ValoresPorDefecto();
        }

        #region Validaciones instancia

        public void ValidarBaseDeDatos()
        {
        }

        public void ValidarBDParametros(DrararaTokenBO token)
        {
            StringBuilder objQuery = new StringBuilder();
            // Single quotes in the code are doubled for the SQL literal, so the code A'B becomes
            // 'A''B'. Surrounding spaces are trimmed first, and a null code throws here.
            objQuery.Append("SELECT COD_EMP FROM PAR_EMP WHERE COD_EMP = '" + this.Pk_Cod_Empresa.Trim().Replace("'", "''") + "'");
            GenericoBO genericoBO = new GenericoBO(objQuery.ToString(), false, token, true);
            DataTable odt = genericoBO.ObtenerDataset().Tables[0];
            // A company with no row in PAR_EMP has no parameters setup and cannot continue.
            if (odt.Rows.Count <= 0) // No existe configuraciòn de la empresa en parámetros
            {
                throw new DrararaBusinessException("EmpresaBO", "No posee datos definidos en parámetros de la empresa.", 3000);
            }
        }

        #endregion

        #region ObtenerListaEmpresa - Adaptación

        /// <summary>
        /// Obtiene la lista de Empresas Autorizadas para el Login de Usuario
        /// </summary>
        public DataTable ObtenerListaEmpresas()
        {
           // The access list is limited to product NOMI and is queried again on every call;
           // nothing is cached.
           StringBuilder objQuery = new StringBuilder("EXEC pConsultarUsuarioAccesos @sProducto = 'NOMI'");
           GenericoBO genericoBO = new GenericoBO(objQuery.ToString(),true);
           DataTable odt = genericoBO.ObtenerDataset().Tables[0];
           return odt;
        }

        /// <summary>
        /// Retorna la ubicación o -1 en caso de no encontrar el string en la posición del dataset
        /// </summary>
        /// <param name="pstrBuscar"></param>
        /// <param name="piPosicion"></param>
        /// <returns></returns>
        public int BuscarStringSegundoNivel(String pstrBuscar, int piPosicion)
        {
            DataTable mioDataTable = ObtenerListaEmpresas();
            foreach (DataRow mioRenglon in mioDataTable.Rows)
            {
                // The column index is checked against the row width, so a row that is too short is
                // skipped instead of throwing. Both values are trimmed and compared
                // case-sensitively.
                if (piPosicion < mioRenglon.ItemArray.Length && mioRenglon[piPosicion].ToString().Trim().Equals(pstrBuscar.Trim()))
                {
                    // Returns the index of the first matching row; later duplicates are never
                    // reached.
                    int iPos = mioDataTable.Rows.IndexOf(mioRenglon);
                    return iPos;
                }
            }
            return -1;
        }

        /// <summary>
        /// Si el usuario tiene mapa asignado lo devuelve si no devuelve String Empty en caso de no tener reglas asignadas.
        /// </summary>
        /// <param name="pstrBuscar"></param>
        /// <param name="piPosicion"></param>
        /// <returns></returns>
        public String ObtenerMapaEmpresa(String pstrBuscar, int piPosicion)
        {
            try
            {
                DataTable mioDataTable = ObtenerListaEmpresas();
                // Column 2 holds the user's map. A DBNull value gives an empty string, the same
                // result as having no rules assigned.
                if (mioDataTable.Rows[piPosicion][2] == System.DBNull.Value)
                {
                    return string.Empty;
                }
                // A non-string value in this column throws InvalidCastException.
                return (String)mioDataTable.Rows[piPosicion][2];
            }
            catch (ArgumentOutOfRangeException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Retorna si se puede autorizar el usuario a acceder a una empresa
        /// en el caso de ser afirmativo retorna el estatus del usuario.
        /// </summary>
        /// <param name="objPk_EmpresaBO"></param>
        /// <returns></returns>
        public GeneralBO.UserEstate AutorizarUsuarioEmpresa(PK_EmpresaBO objPk_EmpresaBO)
        {
            GeneralBO.UserEstate enumRetorno = GeneralBO.UserEstate.NoAutorizado;
            ObtenerListaEmpresas();
            // Cod_Emp
            int iPosicion = BuscarStringSegundoNivel(objPk_EmpresaBO.Pk_Cod_Empresa, 0);
            // Only two results are possible: Activo when the code is found, NoAutorizado
            // otherwise.
            if (iPosicion != -1)
            {
                enumRetorno = GeneralBO.UserEstate.Activo;
            }
            return enumRetorno;
        }


        #endregion

        /// <summary>
        /// Implementación del método virtual para obtener el objeto
        /// </summary>
        /// <returns></returns>
        [DatabaseMethod("pSeleccionarMpEmpresa")]
        protected override EmpresaBO ArmarObtenerObjeto(PK_EmpresaBO ObjPk_Empresa)
        {
            // The proxy and token are rebuilt before each load, because the proxy is not
            // serialized with the object.
            this.IniServicios();
            // The service returns XML that is deserialized into a new EmpresaBO; the fields of
            // this instance are not changed.
            EmpresaBO objEmpresaBO = this.objGeneralBOMetodos.Deserializar<EmpresaBO>(this.objServiciosEmpresa.ObtenerObjeto(ObjPk_Empresa.ConvertirAXml()));
            return objEmpresaBO;
        }

        protected override void ArmarActualizar(ref EmpresaBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }


    }
}
