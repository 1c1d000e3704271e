/*
 * Key object for table SNUBICACION with a single code, Pk_Co_Ubicacion, declared for three columns
 * with different CRUD values. A class-level constant column has the fixed value "co_ubicacion".
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable()]
    [DatabaseTable("SNUBICACION")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 8,
                                     CRUD = 16,
                                     ValorCtte = "co_ubicacion")]
    public class PK_UbicacionBO : ProfitPlusPkBO<PK_UbicacionBO>, IPKUbicacionBO
    {
        private string pk_co_ubicacion;

        public PK_UbicacionBO()
            : base()
        {
        }

        /// <summary>
        /// The body adds nothing, so any copying of the code from the UbicacionBO is left to the
        /// base constructor.
        /// </summary>
        public PK_UbicacionBO(UbicacionBO objUbicacionBO)
            : base(objUbicacionBO)
        {
            
        }

        [DatabaseColumn("Co_Ubicacion", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 2)]
        [DatabaseColumn("Co_UbicacionOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 8)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 16)]
        public string Pk_Co_Ubicacion
        {
            get { return pk_co_ubicacion; }
            set
            {
                if (pk_co_ubicacion != value)
                {
                    pk_co_ubicacion = value;
                }
            }
        }

        /// <summary>
        /// The reset empties the code and gives Marca_Tiempo a new 8-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Ubicacion = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
