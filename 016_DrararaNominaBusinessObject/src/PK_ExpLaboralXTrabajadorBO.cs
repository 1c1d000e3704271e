/*
 * Keys an ExpLaboralXTrabajadorBO by the Char(17) worker code, mapped to a Select column and a
 * Delete column. It also carries pPantalla, a number with no column mapping. ValoresPorDefectoPk
 * resets the code, sets pPantalla to 1 and gives Marca_Tiempo a new eight-byte array.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de ExpLaboralXTrabajadorBO.
    /// </summary>
    [Serializable]
    public class PK_ExpLaboralXTrabajadorBO : ProfitPlusPkBO<PK_ExpLaboralXTrabajadorBO>, IPKExpLaboralXTrabajadorBO
    {
        private string pk_Cod_Emp;

        public PK_ExpLaboralXTrabajadorBO()
        {
        }

        public PK_ExpLaboralXTrabajadorBO(ExpLaboralXTrabajadorBO objExpLaboralXTrabajadorBO)
            : base(objExpLaboralXTrabajadorBO)
        {
        }

        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_Cod_Emp; }
            set { pk_Cod_Emp = value; }
        }

        /// <summary>
        /// Numero de pantalla (como PK_ExpAcademicaXTrabajadorBO)
        /// </summary>
        public int pPantalla { get; set; }

        /// <summary>
        /// As an int auto-property, pPantalla starts at 0 and becomes 1 only when this reset runs.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Cod_Emp = string.Empty;
            pPantalla = 1;
            Marca_Tiempo = new byte[8];
        }
    }
}
