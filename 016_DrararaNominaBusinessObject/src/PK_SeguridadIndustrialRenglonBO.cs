using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// 	Objeto PK_SeguridadIndustrialRenglonBO
    /// </summary>
    [Serializable]
    public class PK_SeguridadIndustrialRenglonBO : ProfitPlusPkBaseBO, IPKSeguridadIndustrialRenglonBO
    {
        #region Atributos Generados
        /// <summary>
        /// The key setters raise no change event; they only store the value. Both columns are
        /// mapped only for Delete, under the Ori names.
        /// </summary>
        private int pk_reng_num;
        [DatabaseColumn("Reng_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Reng_Num
        {
            get { return pk_reng_num; }
            set { if (pk_reng_num != value) { pk_reng_num = value; } }
        }

        private string pk_cod_emp;
        /// <summary>
        /// Obtiene o establece el cod_emp_st .
        /// </summary>
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; } }
        }
        #endregion

        /// <summary>
        /// El constructor sin parámetros pone inicializa valores por defecto
        /// </summary>
        public PK_SeguridadIndustrialRenglonBO() : base()
        {
        }

        /// <summary>
        /// Dado un objeto BO extrae sus valores para generar el PK
        /// </summary>
        /// <param name="objSeguridadIndustrialBO">
        /// Objeto del cual se extraeran los datos
        /// </param>
        public PK_SeguridadIndustrialRenglonBO(SeguridadIndustrialRenglonBO objSeguridadIndustrialBO) : base(objSeguridadIndustrialBO)
        {
        }

        /// <summary>
        /// Inicializa el objeto y genera la estructura.
        /// GeneratePK, permite inicializar y generar las propiedades de la clase de acuerdo a lo esperado.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Defaults are an empty employee code and row number 0.
            Pk_Cod_Emp = string.Empty;
            Pk_Reng_Num = 0;
        }
    }

}
