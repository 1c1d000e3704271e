/*
 * Key for a payroll entry, built from a receipt number and a line number. Those two are bound only
 * to their original-value columns (CRUD 8). The employee code and the issue date travel with the
 * key but have no column attributes. Resetting the key clears the numbers and sets today's date;
 * Cod_Emp is left as it was.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Remoting.Metadata;
using System.Xml.Serialization;
using Drarara.Administrativo.BusinessObject;
using Drarara.BusinessObject;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Objeto.Usuario;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Transactions;


namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    public class PK_NominaBO : ProfitPlusPkBaseBO, IPKNominaBO
    {
        private int pk_reci_num;
        private int pk_reng_num;
        private DateTime fecha_Emision;
        private String cod_emp;

        public PK_NominaBO()
            : base()
        {
        }

        public PK_NominaBO(NominaBO objNominaBO)
            : base(objNominaBO)
        {
        }

        /// <summary>
        /// Only the Reci_NumOri column is declared, with CRUD 8. There is no binding for a
        /// current-value column.
        /// </summary>
        [DatabaseColumn("Reci_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = 8)]
        public int Pk_Reci_Num
        {
            get
            {
                return this.pk_reci_num;
            }
            set
            {
                if (this.pk_reci_num != value)
                {
                    this.pk_reci_num = value;
                }
            }
        }

        /// <summary>
        /// Same pattern as Pk_Reci_Num: a single original-value binding to Reng_NumOri.
        /// </summary>
        [DatabaseColumn("Reng_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = 8)]
        public int Pk_Reng_Num
        {
            get
            {
                return this.pk_reng_num;
            }
            set
            {
                if (this.pk_reng_num != value)
                {
                    this.pk_reng_num = value;
                }
            }
        }

        /// <summary>
        /// Has no DatabaseColumn attribute. ValoresPorDefectoPk does not touch it, so a new key
        /// keeps null here until a caller sets it.
        /// </summary>
        public String Cod_Emp
        {
            get
            {
                return this.cod_emp;
            }
            set
            {
                if (this.cod_emp != value)
                {
                    this.cod_emp = value;
                }
            }
        }

        /// <summary>
        /// Has no column attribute either. Because DateTime is a value type, an unset key holds
        /// DateTime.MinValue until ValoresPorDefectoPk runs.
        /// </summary>
        public DateTime Fecha_Emision
        {
            get
            {
                return this.fecha_Emision;
            }
            set
            {
                if (this.fecha_Emision != value)
                {
                    this.fecha_Emision = value;
                }
            }
        }


        public override void ValoresPorDefectoPk()
        {
            Pk_Reci_Num = 0;
            Pk_Reng_Num = 0;
            // DateTime.Today is the local date at midnight, so the default carries no time of day.
            Fecha_Emision = DateTime.Today;
        }

    }
}
