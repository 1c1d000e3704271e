/*
 * Key object for a table-and-row pair. It holds an integer table code and a row number, and
 * ValoresPorDefectoPk resets both to zero along with the inherited Marca_Tiempo. Its setters
 * assign only on a real change and raise no notifications, unlike the row business objects.
 */
using static Drarara.Nomina.BusinessObject.GeneralBO;


namespace Drarara.Nomina.BusinessObject
{
    public class PK_RegistroValoresBO : ProfitPlusPkBO<PK_RegistroValoresBO>, IPKRegistroValoresBO
    {
        //Codigo
        private int pk_co_tabla;
        //Renglon
        private int pk_reng_num;

        #region Constructor
        public PK_RegistroValoresBO()
            : base()
        {

        }
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Tabla = 0;
            Pk_Reng_Num = 0;
            // A fresh eight-byte array is created on each reset, so no reset key shares a buffer
            // with another.
            Marca_Tiempo = new byte[8];

        }

        /// <summary>
        /// All work is left to the base constructor that takes the full RegistroValoresBO.
        /// </summary>
        public PK_RegistroValoresBO(RegistroValoresBO objRegistroValoresBO)
            : base(objRegistroValoresBO)
        {

        }

        #endregion

        #region Propiedades

        public int Pk_Co_Tabla
        {
            get
            {
                return pk_co_tabla;
            }
            set
            {

                if (pk_co_tabla != value)
                {
                    pk_co_tabla = value;
                }
            }
        }

        public int Pk_Reng_Num
        {
            get
            {
                return pk_reng_num;
            }
            set
            {

                if (pk_reng_num != value)
                {
                    pk_reng_num = value;
                }
            }
        }




        #endregion



    }
}
