/*
 * Key of CalendarioTrabajadorBO: calendar code and cod_emp. Only cod_emp is column-mapped, as a
 * seventeen-character Char for Select and, through the Ori column, for Delete.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de CalendarioTrabajadorBO.
    /// </summary>
    [Serializable]
    public class PK_CalendarioTrabajadorBO : ProfitPlusPkBO<PK_CalendarioTrabajadorBO>, IPKCalendarioTrabajadorBO
    {
        private string pk_Co_Calen;
        private string pk_Cod_Emp;

        public PK_CalendarioTrabajadorBO()
        {
        }

        public PK_CalendarioTrabajadorBO(CalendarioTrabajadorBO objCalendarioTrabajadorBO)
            : base(objCalendarioTrabajadorBO)
        {
        }

        /// <summary>
        /// No DatabaseColumn attribute is declared on this property, unlike Pk_Cod_Emp.
        /// </summary>
        public string Pk_Co_Calen
        {
            get { return pk_Co_Calen; }
            set { pk_Co_Calen = value; }
        }

        /// <summary>
        /// Size 17 on both mappings. A longer value does not fit the declared column size.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_Cod_Emp; }
            set { pk_Cod_Emp = value; }
        }

        public override void ValoresPorDefectoPk()
        {
            // Both codes become empty strings and Marca_Tiempo a new zero-filled eight-byte array.
            Pk_Co_Calen = string.Empty;
            Pk_Cod_Emp = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
