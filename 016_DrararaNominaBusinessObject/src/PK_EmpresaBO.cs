using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Xml.Serialization;

using Drarara.Administrativo.BusinessObjects;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Web.Services;


namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase que representa la PK de MPEMPRESA
    /// </summary>
    [Serializable]
    [DatabaseTable("MPEMPRESA")]
    public class PK_EmpresaBO : ProfitPlusPkBO<PK_EmpresaBO>, IPKEmpresaBO
    {
        #region Variables
        /// <summary>
        /// Key of MPEMPRESA: a single company code of up to 6 characters, written only under the
        /// MODIFICAR flag.
        /// </summary>
        protected string pk_cod_empresa;
        #endregion Variables

        #region Constructores
        /// <summary>
        /// Constructor
        /// </summary>
        public PK_EmpresaBO()
        {
        }

        /// <summary>
        ///  Método que inicializa todos los valores de las propiedades
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Resets the key to an empty code and Marca_Tiempo to an eight-byte zeroed array, so
            // neither value is null after the call.
            Pk_Cod_Empresa = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Constructor con Parámetro
        /// </summary>
        /// <param name="objEmpresaBO"></param>
        public PK_EmpresaBO(EmpresaBO objEmpresaBO)
            : base(objEmpresaBO)
        { }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// PK_Cod_Empresa
        /// </summary>        
        [DatabaseColumnAttribute("COD_EMPRESA", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Update)]
        public string Pk_Cod_Empresa
        {
            get { return pk_cod_empresa; }
            set { if(pk_cod_empresa != value) { pk_cod_empresa = value; } }
        }

        #endregion Propiedades
    }
}
