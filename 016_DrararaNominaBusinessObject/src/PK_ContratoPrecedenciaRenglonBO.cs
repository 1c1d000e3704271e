using System;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Two-part key whose setters raise no PropertyChanged. Its column names depend on the
    /// operation: READ uses Co_Cont_PrecOri, CREATE uses Co_Cont_Prec, and DELETE maps both parts
    /// to CampoClave1.
    /// </summary>
    public class PK_ContratoPrecedenciaRenglonBO:ProfitPlusPkBO<PK_ContratoPrecedenciaRenglonBO>, IPKContratoPrecedenciaRenglonBO
    {
        #region Variables Primarys Keys
        /// <summary>
        /// Variable string que define la Propiedad Primary key del RENGLON DEL CONTRATO & PRECEDENCIA
        /// </summary>
        protected string pk_co_cont;
        /// <summary>
        /// Variable string que define la Propiedad Primary key del RENGLON DEL CONTRATO & PRECEDENCIA
        /// </summary>
        protected string pk_co_cont_prec;
        #endregion Variables Primarys Keys
        /// <summary>
        /// Constructor sin Parámetros para PK_ContratoPrecedenciaRenglonBO
        /// </summary>
        public PK_ContratoPrecedenciaRenglonBO()
        {
        }
        /// <summary>
        /// Método que realiza la carga del PK_ContratoPrecedenciaRenglonBO por defecto
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Both parts become empty strings rather than null.
            pk_co_cont = string.Empty;
            pk_co_cont_prec = string.Empty;
        }

        /// <summary>
        /// Constructor PK_ContratoPrecedenciaRenglonBO con Parámetros
        /// <param name="objContratoPrecedenciaRenglonBO">objeto ContratoPrecedenciaRenglonBO por defecto</param>
        /// </summary>
        public PK_ContratoPrecedenciaRenglonBO(ContratoPrecedenciaRenglonBO objContratoPrecedenciaRenglonBO):base(objContratoPrecedenciaRenglonBO)
        {
            pk_co_cont = objContratoPrecedenciaRenglonBO.Pk_Co_Cont;
        }

        #region Propiedades Primary Key
        /// <summary>
        /// Código de la Precedencia en el Renglon del Contrato
        /// </summary>
        [DatabaseColumn("Co_Cont_PrecOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumn("Co_Cont_Prec", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Insert)]
        public string Pk_Co_Cont_Prec { get { return pk_co_cont_prec; } set { if (pk_co_cont_prec != value) { pk_co_cont_prec = value; } } }
        /// <summary>
        /// Código del Contrato del Renglon
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumn("Co_Cont", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        public string Pk_Co_Cont { get { return pk_co_cont; } set { if (pk_co_cont != value) { pk_co_cont = value; } } }
        #endregion Propiedades Primary Key
    }
}
