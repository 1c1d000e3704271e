using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Esta clase se utiliza para poder instanciar llaves primarias (PK) de objetos CerrarNominaBO
    /// </summary>
    [Serializable()]
    [DatabaseTable("SNCERNOMI")]
    [DatabaseColumn("Columna1", ColumnDomain.Integer, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_cernomi")]
    public class PK_CerrarNominaBO : ProfitPlusPkBO<PK_CerrarNominaBO>, IPKCerrarNominaBO
    {
        private int pk_Co_CerNomi;

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public PK_CerrarNominaBO()
        {
        }

        /// <summary>
        /// Asigna los valores por defecto para las Propiedades identificadas como PK, estos son general mente los primeros valores de los enumeradores
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Resets the key to 0 and gives it a new eight-byte zeroed timestamp array, so no
            // buffer is shared with a previous state.
            this.Pk_Co_CerNomi = 0;
            this.Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// The key values are taken over by the base class from the given closing object.
        /// </summary>
        public PK_CerrarNominaBO(CerrarNominaBO objCerNomiBO)
            : base(objCerNomiBO)
        {
        }

        /// <summary>
        /// One key value maps to three columns by operation: CampoClave1 for delete filters,
        /// Co_CerNomiOri for filters and Co_CerNomi for inserts.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.Integer, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Co_CerNomiOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_CerNomi", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Insert)]
        public int Pk_Co_CerNomi
        {
            get { return pk_Co_CerNomi; }
            set
            {
                if (pk_Co_CerNomi != value)
                {
                    this.pk_Co_CerNomi = value;
                }
            }
        }
    }
}
