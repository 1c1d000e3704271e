/*
 * A key object for table SCDEPREC, carrying one depreciation number whose column name depends on
 * the CRUD operation.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    using DataBaseTableAttribute = DatabaseTableATR.DatabaseTableAttribute;
    using DrararaException = Drarara.Exceptions.DrararaException;
    using DrararaBusinessException = Drarara.Exceptions.Business.DrararaBusinessException;
    using DrararaBORException = Drarara.Exceptions.Business.DrararaBORException;

    /// <summary>
    /// Clase que contiene los campos de llave primaria del objeto ValuarBO
    /// </summary>
    [Serializable]
    [DatabaseTable(@"SCDEPREC")]
    [DatabaseColumn("Columna1", ColumnDomain.Integer, CRUD = Read | Update, ValorCtte = "depr_num")]
    public class PK_ValuarBO : ProfitPlusPkBO<PK_ValuarBO>, IPKValuarBO
    {
        #region VARIABLES PRIVATE
        /// <summary>
        /// Representa la propiedad Pk_Depr_Num de la Base de Datos
        /// </summary>
        protected int pk_depr_num;

        #endregion

        #region Constructores

        public PK_ValuarBO() { }

        /// <summary>
        /// Defaults the number to 0 and gives Marca_Tiempo a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            this.Pk_Depr_Num = 0;
            this.Marca_Tiempo = new byte[8];
        }


        /// <summary>
        /// Passes the source object unchanged to the base constructor.
        /// </summary>
        public PK_ValuarBO(object objValuarBO)
            : base(objValuarBO)
        {

        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o fija el número de la depreciación.
        /// </summary>
        [DatabaseColumn("DEPR_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = Update | Delete)]
        [DatabaseColumn("DEPR_NUM", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Integer, IsPk = true, CRUD = Read | Delete)]
        public int Pk_Depr_Num
        {
            // Mapped as DEPR_NUM on create and read, DEPR_NUMOri on update and delete, and
            // CampoClave1 on read and delete. The class-level Columna1 attribute sends the
            // constant depr_num on read and update.
            get { return this.pk_depr_num; }
            set { this.pk_depr_num = value; }
        }

        #endregion
    }
}
