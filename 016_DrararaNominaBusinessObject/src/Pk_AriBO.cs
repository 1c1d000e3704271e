/*
 * Holds the three-part primary key of an SNARI record: date, employee code and variation number.
 * The column attributes on the class and on each property map these values to differently named
 * columns for each CRUD context, including the "Ori" columns that carry the original key values. A
 * key is either filled with defaults through ValoresPorDefectoPk or copied from an AriBO instance
 * by the second constructor.
 */
using System;
using System.Runtime.Serialization.Formatters.Soap;
using System.Web;
using System.Web.Security;
using Drarara.Nomina.BusinessObject;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Net.Mime;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Descripción breve de Pk_AriBO
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("SNARI")]
    [DatabaseColumnAttribute("Columna2", ColumnDomain.Char, Size = 17, CRUD = 16, ValorCtte = "cod_emp")]
    [DatabaseColumnAttribute("Columna3", ColumnDomain.Integer, CRUD = 16, ValorCtte = "variacion")]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.SmallDateTime, CRUD = 16, ValorCtte = "fecha")]
    public class PK_AriBO : ProfitPlusPkBO<PK_AriBO>, IPKAriBO
    {
        #region Campos Ari
        /// <summary>
        /// These three fields together identify one record, and each is reached only through its
        /// property.
        /// </summary>
        private DateTime     pk_fecha;
        private string       pk_cod_emp;
        private int          pk_variacion;
        #endregion

        #region PK
        /// <summary>
        /// Campo fecha de la variación
        /// </summary>
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.SmallDateTime, IsPk = true, CRUD = 528)]
        [DatabaseColumnAttribute("FechaOri", ColumnDomain.SmallDateTime, IsPk = true, CRUD = 8)]
        [DatabaseColumnAttribute("Fecha", ColumnDomain.SmallDateTime, IsPk = true, CRUD = 2)]
        public DateTime Pk_Fecha
        {
            get { return pk_fecha; }
            set
            {
                // The value is assigned only when it differs from the current one. Unlike the
                // ContabilizacionBO properties, these setters raise no property-change
                // notification.
                if (pk_fecha != value)
                {
                    pk_fecha = value;
                }
            }
        }

        /// <summary>
        /// Campo de carácteres codigo del empleado
        /// </summary>
        [DatabaseColumnAttribute("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = 2)]
        [DatabaseColumnAttribute("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = 8)]
        [DatabaseColumnAttribute("CampoClave2", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = 528)]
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
        /// Campo numérico variación
        /// </summary>
        [DatabaseColumnAttribute("CampoClave3", ColumnDomain.Integer, IsPk = true, CRUD = 16)]
        [DatabaseColumnAttribute("Variacion", ColumnDomain.Integer, IsPk = true, CRUD = 2)]
        [DatabaseColumnAttribute("VariacionOri", ColumnDomain.Integer, IsPk = true, CRUD = 8)]
        public int Pk_Variacion
        {
            get { return pk_variacion; }
            // This follows the same compare-then-assign pattern as the other key setters, written
            // on one line.
            set { if (pk_variacion != value) { pk_variacion = value; } }
        }
        #endregion
        /// <summary>
        /// Constructor de la clase Pk_AriBO
        /// </summary>
        public PK_AriBO()
            : base()
        {
        }

        /// <summary>
        /// Establecer los valores por defecto de la llave primaria
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // DateTime.Today gives the current date with a midnight time part, so a default key
            // never carries the time of day.
            Pk_Fecha = DateTime.Today;
            Pk_Cod_Emp = string.Empty;
            // The default variation number starts at 1, not 0.
            Pk_Variacion = 1;
            // Marca_Tiempo is replaced with a new eight-byte array.
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Constructor de la clase Pk_AriBO establecer la variacion
        /// </summary>
        public PK_AriBO(AriBO objAriBO)
            : base(objAriBO)
        {
            // The base constructor runs first, and then the three key values are copied from the
            // given AriBO so that this key names that record.
            Pk_Fecha = objAriBO.Pk_Fecha;
            Pk_Cod_Emp = objAriBO.Pk_Cod_Emp;
            Pk_Variacion = objAriBO.Pk_Variacion;
        }
    }
}
