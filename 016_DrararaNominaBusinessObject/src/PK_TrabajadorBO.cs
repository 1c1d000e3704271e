/*
 * Holds a worker's key for table SNEMPLE, an employee code of up to 17 characters, for the base
 * key class. The constructor taking a TrabajadorBO passes it to the base constructor. Both setters
 * store a new value without raising change events.
 */
using System;
using System.Data;
using System.Linq;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.BusinessObject;

namespace Drarara.Nomina.BusinessObject
{
    [DatabaseTable("SNEMPLE"), DatabaseColumn("Columna1", ColumnDomain.Char, Size = 17, CRUD = (int)CRUD.Nothing, ValorCtte = "cod_emp")]
    [Serializable]
    public class PK_TrabajadorBO : ProfitPlusPkBO<PK_TrabajadorBO>, IPKTrabajadorBO
    {
        private string pk_cod_emp;
        private string pk_cod_emp_h;

        public PK_TrabajadorBO()
        {

        }

        public PK_TrabajadorBO(TrabajadorBO objTrabajadorBO)
            : base(objTrabajadorBO)
        {

        }


        /// <summary>
        /// The code maps to Cod_Emp on select and Cod_EmpOri on delete, while CampoClave1 is marked
        /// Nothing.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Nothing)]
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set
            {
                if (pk_cod_emp != value)
                {
                    pk_cod_emp = value;
                }
            }

        }
        /// <summary>
        /// This property has no DatabaseColumn attribute, so the column-attribute mapping does not
        /// cover it.
        /// </summary>
        public string Pk_Cod_Emp_H
        {
            get { return pk_cod_emp_h; }
            set
            {
                if (pk_cod_emp_h != value)
                {
                    pk_cod_emp_h = value;
                }
            }
        }
        #region Metodos heredados de ProfitPlusBO


        public override void ValoresPorDefectoPk()
        {
            // Only the employee code and the timestamp are reset here; Pk_Cod_Emp_H is not
            // assigned.
            Pk_Cod_Emp = string.Empty;

            // Marca_Tiempo gets a fresh 8-byte array.
            Marca_Tiempo = new Byte[8];
        }


        #endregion



    }
}
