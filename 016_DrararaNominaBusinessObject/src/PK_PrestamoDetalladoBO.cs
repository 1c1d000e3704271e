/*
 * Key object for a row of table SNPRESDET, holding one integer, Pk_Co_presdet. The same value is
 * sent as Co_presdet on insert, Co_presdetOri on update and delete, and CampoClave1 on select.
 * Unlike the business objects, its setter raises no PropertyChanged.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Runtime.Remoting.Metadata;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNPRESDET")] // GENERADO
    [DatabaseColumn("Columna1", ColumnDomain.Integer, CRUD = (int)(CRUD.Select | CRUD.Update | CRUD.Delete), ValorCtte = "co_presdet")]
    public class PK_PrestamoDetalladoBO : ProfitPlusPkBO<PK_PrestamoDetalladoBO>, IPKPrestamoDetalladoBO
    {

        #region Constructores
        public PK_PrestamoDetalladoBO()
        {

        }

        /// <summary>
        /// Builds the key from a PrestamoDetalladoBO through the base constructor.
        /// </summary>
        public PK_PrestamoDetalladoBO(PrestamoDetalladoBO objPrestamoDetalladoBO)
            : base(objPrestamoDetalladoBO)
        {
        }

        #endregion Constructores

        #region Implementacion IPkPrestamoDetalladoBO

        private int pk_co_presdet;

        [DatabaseColumn("Co_presdet", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Insert)]
        [DatabaseColumn("Co_presdetOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        [DatabaseColumn("CampoClave1", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        public int Pk_Co_presdet
        {
            set
            {

                if (pk_co_presdet != value)
                {
                    pk_co_presdet = value;
                }
            }
            get { return pk_co_presdet; }
        }

        /// <summary>
        /// Resets the key to 0 and Marca_Tiempo to a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_presdet = 0;
            Marca_Tiempo = new byte[8];
        }

        #endregion Implementacion ICampoAdicionalPkBO

    }
}
