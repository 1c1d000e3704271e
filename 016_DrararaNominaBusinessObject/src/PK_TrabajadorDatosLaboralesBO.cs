using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase PK para el Objeto Trabajador Datos Laborales
    /// </summary>
    [Serializable()]
    [DatabaseTable("snemple_datlab")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 17, CRUD = (int)CRUD.Delete, ValorCtte = "cod_emp")]
    public class PK_TrabajadorDatosLaboralesBO : ProfitPlusPkBO<PK_TrabajadorDatosLaboralesBO>, IPKTrabajadorDatosLaboralesBO
    {
        #region Variables

        /// <summary>
        /// Cod_Emp is mapped here for CREATE only. For DELETE, the class-level Columna1 column
        /// carries the constant cod_emp.
        /// </summary>
        string pk_cod_emp;

        #endregion Variables
        /// <summary>
        /// Constructor para la clase PK_TrabajadorDatosLaboralesBO
        /// </summary>
        public PK_TrabajadorDatosLaboralesBO()
        {
        }

        /// <summary>
        /// Constructor para la clase PK_TrabajadorDatosLaboralesBO con parametros
        /// </summary>
        /// <param name="objTrabajadorDatosLaborales">Objeto de la clase TrabajadorDatosLaboralesBO</param>
        public PK_TrabajadorDatosLaboralesBO(TrabajadorDatosLaboralesBO objTrabajadorDatosLaborales):base(objTrabajadorDatosLaborales)
        {
        }

        #region Propiedades
        /// <summary>
        /// Primary Key del Objeto Trabajador Datos Laborales
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Insert)]
        public string Pk_Cod_Emp { get { return pk_cod_emp; } set { if (pk_cod_emp != value) { pk_cod_emp = value; } } }
        #endregion Propiedades

        /// <summary>
        /// Metodo que inicializa las variables por defecto
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            //inicializando parámetros DATALAB por defecto
            Pk_Cod_Emp = string.Empty;
        }
        /// <summary>
        /// Metodo que sobreescribe el toString de la clase PK_TrabajadorDatosLaboralesBO
        /// </summary>
        /// <returns>retorna el codigo del empleado</returns>
        public override string ToString()
        {
            // The key is returned as is, so the result is null before ValoresPorDefectoPk runs and
            // empty right after it.
            return Pk_Cod_Emp;
        }

    }
}
