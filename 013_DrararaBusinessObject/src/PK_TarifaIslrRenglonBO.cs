using System;

namespace Drarara.BusinessObject
{
    [Serializable]
    public class PK_TarifaIslrRenglonBO : ProfitPlusPkBaseBO<PK_TarifaIslrRenglonBO>, IPKTarifaIslrRenglonBO
    {
        #region Constructores

        /// <summary>
        /// Constructor por defecto de la clase
        /// </summary>
        public PK_TarifaIslrRenglonBO()
        {
        }

        /// <summary>
        /// Constructor de la clase que recibe como parametro un objeto de la clase TarifaIslrRenglonBO.
        /// Su trabajo es sacar los valores necesarios para TarifaIslrRenglonBO y asignar las propiedades que constituyen la pk.
        /// </summary>
        /// <param name="objTarifaIslrRenglonBO">Objeto cuyas propiedades sirven para inicializar las privadas de la pk</param>
        public PK_TarifaIslrRenglonBO(TarifaIslrRenglonBO objTarifaIslrRenglonBO)
            : base(objTarifaIslrRenglonBO) { }

        #endregion
        protected String pk_co_tar;

        protected Int32 pk_reng_num;


        #region Propiedades

        /// <summary>
        /// Both key properties are mapped only for Delete, against the Ori columns, so Read and
        /// Find get no key column from them.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Co_TarOri", DatabaseTableATR.ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = DatabaseTableATR.Delete)]
        public String Pk_Co_Tar
        {
            get { return pk_co_tar; }
            // The code is trimmed on assignment, so "T1  " is stored as "T1". Assigning null
            // throws NullReferenceException.
            set { pk_co_tar = value.Trim(); }
        }

        [DatabaseTableATR.DatabaseColumn("Reng_numOri", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, CRUD = DatabaseTableATR.Delete)]
        public Int32 Pk_Reng_Num
        {
            get { return pk_reng_num; }
            set { pk_reng_num = value; }
        }

        #endregion

        /// <summary>
        /// Le da a todas las propiedades privadas de la pk un valor por defecto
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Only the tariff code is reset. Pk_Reng_Num keeps its current value, which is 0 on a
            // new instance.
            Pk_Co_Tar = string.Empty;
        }
    }
}
