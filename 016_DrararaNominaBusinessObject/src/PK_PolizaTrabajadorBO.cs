namespace Drarara.Nomina.BusinessObject
{
    using System;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    

   

    /// <summary>
    /// Clave primaria de BO correspondiente a la tabla SNPOLITRAB
    /// </summary>
    [DatabaseTableAttribute("SNPOLITRAB")]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.Integer, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "num_contrpol")]
    [Serializable]
    public class PK_PolizaTrabajadorBO : ProfitPlusPkBO<PK_PolizaTrabajadorBO>, IPKPolizaTrabajadorBO
    {

        /// <summary>
        /// Constructor sin parámetros
        /// </summary>
        public PK_PolizaTrabajadorBO()
            : base()
        { }

        /// <summary>
        /// Crea la clave primaria del objeto
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Defaults are contract 0 and an eight-byte array of zeros for Marca_Tiempo rather
            // than null.
            this.Pk_Num_ContrPol = 0;
            this.Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Constructor con parámetro
        /// </summary>
        /// <param name="objPolizaTrabajadorBO">Objeto del cual se obtendrá la clave primaria</param>
        public PK_PolizaTrabajadorBO(PolizaTrabajadorBO objPolizaTrabajadorBO)
            : base(objPolizaTrabajadorBO)
        { }

        #region Propiedades
        /// <summary>
        /// Propiedad Num_ContrPol
        /// </summary>
        private int pk_num_contrpol;
        /// <summary>
        /// One integer value maps to three names: Num_ContrPol for SEARCH, Num_ContrPolOri for
        /// DELETE and CampoClave1 for WHERE. The setter raises no change event.
        /// </summary>
        [DatabaseColumnAttribute("Num_ContrPol", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumnAttribute("Num_ContrPolOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Integer, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public int Pk_Num_ContrPol
        {
            set
            {
                if (this.pk_num_contrpol != value)
                {
                    this.pk_num_contrpol = value;
                }
            }
            get { return this.pk_num_contrpol; }
        }

        #endregion

    }
}
