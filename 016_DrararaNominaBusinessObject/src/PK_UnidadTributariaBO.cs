using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Esta clase se utiliza para poder instanciar llaves primarias (PK) de objetos UnidadTributariaBO
    /// </summary>
    [Serializable()]
    [DatabaseTable("SNUNI_TRIB")]
    [DatabaseColumn("Columna1", ColumnDomain.Integer, CRUD = (int)CRUD.Nothing, ValorCtte = "uni_fec")]
    public class PK_UnidadTributariaBO : ProfitPlusPkBO<PK_UnidadTributariaBO>, IPKUnidadTributariaBO
    {
        protected int pk_uni_fec;

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public PK_UnidadTributariaBO()
        {
            // A new instance starts with key 0 and an eight-byte zeroed timestamp, the same state
            // ValoresPorDefectoPk restores.
            this.Pk_Uni_Fec = 0;
            this.Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// The key values are taken over by the base class from the given business object.
        /// </summary>
        public PK_UnidadTributariaBO(UnidadTributariaBO objUnidadTributariaBO)
            : base(objUnidadTributariaBO)
        {
        }

        /// <summary>
        /// Asigna los valores por defecto para las Propiedades identificadas como PK, estos son general mente los primeros valores de los enumeradores
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // A fresh array is created on each reset, so no two keys share one timestamp buffer.
            this.Pk_Uni_Fec = 0;
            this.Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// The same key value is written under three column names, chosen by operation: UNI_FEC on
        /// insert, CampoClave1 when filtering a delete, and UNI_FECOri when filtering a query or
        /// update.
        /// </summary>
        [DatabaseColumn("UNI_FEC", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Insert)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Integer, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("UNI_FECOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        public int Pk_Uni_Fec
        {
            get { return (pk_uni_fec); }
            set
            {
                if (pk_uni_fec != value)
                {
                    this.pk_uni_fec = value;
                }
            }
        }
    }
}
