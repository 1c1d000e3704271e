/*
 * Key class for table SNASI_CO that holds one twelve-character code, which is mapped for select,
 * delete and the next-code operation.
 */
namespace Drarara.Nomina.BusinessObject
{
    using System.Xml.Serialization;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    /// <summary>
    /// Clase componente para el manejo de la tabla SNASI_CO en la base de datos.<br/>
    /// Asignacion de conceptos a RRHH.
    /// </summary>        
    [System.Serializable]
    [DatabaseTable("SNASI_CO")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "codigo")]
    public class PK_AsignacionConceptoBO : ProfitPlusPkBO<PK_AsignacionConceptoBO>,IPKAsignacionConceptoBO
    {
        #region Variables
        private string pk_codigo;
        #endregion
        #region Constructors
        public PK_AsignacionConceptoBO() { }

        public PK_AsignacionConceptoBO(AsignacionConceptoBO objAsignacionConceptoBO)
            : base(objAsignacionConceptoBO)
        {
        }
        #endregion
        #region Propiedades Publicas
        /// <summary>
        /// One value feeds three columns: Codigo on select, CodigoOri on delete and CampoClave1 for
        /// the next code. The class-level Columna1 adds the constant codigo to that same next-code
        /// operation.
        /// </summary>
        [DatabaseColumn("Codigo", ColumnDomain.Char, IsPk = true, Size = 12, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("CodigoOri", ColumnDomain.Char, IsPk = true, Size =12,CRUD = (int)CRUD.Delete)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, IsPk = true, Size = 12, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Pk_Codigo
        {
            get
            {
                return this.pk_codigo;
            }

            set
            {
                // The value is assigned only on change, and no notification is raised.
                if (this.pk_codigo != value)
                {
                    this.pk_codigo = value;
                }
            }
        }

        #endregion Fin propiedades publicas
        #region Métodos
        public override void ValoresPorDefectoPk()
        {
            this.Pk_Codigo = string.Empty;
            // The code is reset to empty and the timestamp to a new eight-byte array.
            this.Marca_Tiempo = new byte[8];
        }
        #endregion
    }
}
