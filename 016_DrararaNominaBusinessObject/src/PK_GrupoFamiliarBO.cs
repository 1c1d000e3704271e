using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase PK para Grupo Familiar
    /// </summary>
    [Serializable()]

    [DatabaseTableAttribute("SNGRU_FA")]
    [DatabaseColumn("Columna2", ColumnDomain.Char, Size = 4, CRUD = (int)CRUD.Update, ValorCtte = "co_gru_fa")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 17, CRUD = (int)CRUD.Update, ValorCtte = "cod_emp")]

    public class PK_GrupoFamiliarBO : ProfitPlusPkBO<PK_GrupoFamiliarBO>, IPKGrupoFamiliarBO
    {
        /// <summary>
        /// Both fields stay null until ValoresPorDefectoPk runs or a setter assigns them; the
        /// default constructor itself sets nothing here.
        /// </summary>
        private string pk_co_gru_fa;
        private string pk_cod_emp;

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public PK_GrupoFamiliarBO()
            : base() { }
        /// <summary>
        /// Pone los valores por defecto a las propiedades de la PK
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Defaults are empty strings, not null, so string operations on a freshly reset key do
            // not hit a null reference.
            this.Pk_Co_Gru_Fa = string.Empty;
            this.Pk_Cod_Emp = string.Empty;
            // Each reset allocates a new eight-byte array instead of clearing the old one, so any
            // earlier reference to the previous array keeps its contents.
            this.Marca_Tiempo = new byte[8];
        }
        /// <summary>
        /// Constructor que recibe el BO de Grupo Familiar
        /// </summary>
        /// <param name="objGrupoFamiliarBO">Objeto de Grupo Familiar</param>
        public PK_GrupoFamiliarBO(GrupoFamiliarBO objGrupoFamiliarBO)
            : base(objGrupoFamiliarBO) { }

        /// <summary>
        /// Propiedad del codigo de Grupo Familiar
        /// </summary>
        [DatabaseColumn("co_gru_fa", ColumnDomain.Char, Size = 4, IsPk = true, CRUD = (int)CRUD.Insert)]
        public string Pk_Co_Gru_Fa
        {
            get
            {
                return pk_co_gru_fa;
            }
            set
            {
                // No length check is made: a value longer than the declared column size of 4 is
                // stored as given.
                if (pk_co_gru_fa != value)
                {
                    pk_co_gru_fa = value;
                }
            }
        }
        /// <summary>
        /// Propiedad de codigo de Empresa
        /// </summary>        
        [DatabaseColumn("cod_emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Insert)]
        public string Pk_Cod_Emp
        {
            get
            {
                return pk_cod_emp;
            }
            set
            {
                // No length check is made against the declared column size of 17.
                if (pk_cod_emp != value)
                {
                    pk_cod_emp = value;
                }
            }
        }
    }
}
