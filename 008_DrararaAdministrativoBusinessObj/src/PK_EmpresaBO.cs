namespace Drarara.Administrativo.BusinessObject
{
    using Drarara.Administrativo.BusinessObject;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using System;
    
    /// <summary>
    /// Summary description for PK_EmpresaBO.
    /// </summary>
    [Serializable()]
    [DatabaseTable("MPEMPRESA")]
    public class PK_EmpresaBO : ProfitPlusPkBO<PK_EmpresaBO>, IPKEmpresaBO
    {
        protected string pk_cod_empresa;

        public PK_EmpresaBO()
        {
        }

        /// <summary>
        /// Vuelve los valores de las variables a sus valores por defecto
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            this.Pk_Cod_Empresa = string.Empty;
            // Eight zero bytes, the same default EmpresaBO uses, so the key always has a non-null
            // timestamp.
            this.Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Builds the key from a loaded company through the base constructor.
        /// </summary>
        public PK_EmpresaBO(EmpresaBO objEmpresaBO)
            : base(objEmpresaBO)
        {
        }

        /// <summary>
        /// Código de la Empresa
        /// </summary>
        [DatabaseColumn("COD_EMPRESA", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Select)]
        public string Pk_Cod_Empresa
        {
            get { return this.pk_cod_empresa; }
            set { this.pk_cod_empresa = value; }
        }
    }
}
