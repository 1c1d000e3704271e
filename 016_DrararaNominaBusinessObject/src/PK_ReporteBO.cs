/*
 * Key object for table MPREPORTE holding the report code Pk_Co_Reporte, which is mapped to three
 * columns with different CRUD flags so one value serves each operation. Unlike the record classes,
 * its setter raises no change event.
 */
namespace Drarara.Nomina.BusinessObject
{
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Nomina.Objeto.Usuario;
    using System;

    [Serializable, DatabaseTable("MPREPORTE"), DatabaseColumn("Columna1", ColumnDomain.VarChar, Size=20, CRUD=0x10, ValorCtte="Cod_Usuario")]
    public class PK_ReporteBO : ProfitPlusPkBO<PK_ReporteBO>, IPKReporteBO
    {
        protected string pk_co_reporte;

        public PK_ReporteBO()
        {
        }

        public PK_ReporteBO(ReporteBO objUsuario) : base(objUsuario)
        {
        }

        /// <summary>
        /// CO_REPORTEOri is mapped under CRUD 8, CO_REPORTE under CRUD 2, and CampoClave1 under
        /// 0x10, all from the same field.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size=20, IsPk=true, CRUD=0x10), DatabaseColumn("CO_REPORTEOri", ColumnDomain.Char, Size=6, IsPk=true, CRUD=8), DatabaseColumn("CO_REPORTE", ColumnDomain.Char, Size=6, IsPk=true, CRUD=2)]
        public string Pk_Co_Reporte
        {
            get
            {
                return this.pk_co_reporte;
            }
            set
            {
                if (this.pk_co_reporte != value)
                {
                    this.pk_co_reporte = value;
                }
            }
        }

        /// <summary>
        /// Assigns a new eight-byte Marca_Tiempo array every time it is called, replacing any value
        /// set before.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            base.Marca_Tiempo = new byte[8];
        }
    }
}
