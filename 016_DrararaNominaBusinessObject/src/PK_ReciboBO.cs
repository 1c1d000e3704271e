using System;
using System.Windows.Forms;

using Microsoft.Win32;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Exceptions;

using System.Xml.Serialization;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Two-part key for SNRECIBO made of the receipt number and the employee code, given as
    /// reci_num and cod_emp in Columna1 and Columna2.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNRECIBO")]
    [DatabaseColumn("Columna1", ColumnDomain.Integer, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "reci_num")]
    [DatabaseColumn("Columna2", ColumnDomain.Char, Size = 17, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "cod_emp")]
    public class PK_ReciboBO : ProfitPlusPkBO<PK_ReciboBO>, IPKReciboBO
    {
        #region Constructores

        /// <summary>
        /// Constructor de la Clase DAO del Objeto PK_ReciboBO
        /// </summary>
        public PK_ReciboBO()
            : base()
        {
        }

        /// <summary>
        /// Metodo encargado de dejar las variables de Pk pero por defecto, es decir seteados en sus Valores Por Defecto
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Resets the number to 0 and the timestamp to an 8-byte buffer. Cod_Emp and Contexto
            // keep their values.
            Pk_Reci_Num = 0;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Constructor sobrecargado de la Clase DAO del Objeto PK_ReciboBO.
        /// </summary>
        /// <param name="objReciboBO">ReciboBO creado con valores.</param>
        public PK_ReciboBO(ReciboBO objReciboBO)
            : base(objReciboBO)
        {

        }

        /// <summary>
        /// Constructor sobrecargado de la Clase DAO del Objeto PkReciboBO.
        /// Llenaria automaticamente la PK a partir del DatosParaObtener
        /// </summary>
        /// <param name="objDatos">DatosParaObtener</param>
        public PK_ReciboBO(ReciboBO.DatosParaObtener objDatos)
        {
            // No base constructor is named, so the parameterless base constructor runs before
            // these copies. Contexto, number and employee are taken as they stand from objDatos.
            Contexto = objDatos.Contexto;
            Pk_Reci_Num = objDatos.Pk_Reci_Num;
            Cod_Emp = objDatos.Cod_Emp;
        }
        #endregion

        #region Variables Protegidas

        /// <summary>
        /// Representa la Reci_Num del Recibo en la base de datos.
        /// </summary>
        private int pk_reci_num;

        /// <summary>
        /// Representa el Trabajador del Recibo en la base de datos.
        /// </summary>
        private string cod_emp;

        /// <summary>
        /// Representa el Contexto que diria el girar cual es el contexto al cual se le coloco el registro.
        /// </summary>
        private GeneralBO.ContextoMenu contexto;
        #endregion

        #region Propiedades

        /// <summary>
        /// Propiedad para el manejo de la Reci_Num de la tabla Recibo en la base de datos.
        /// </summary>        
        [DatabaseColumn("Reci_Num", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Reci_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Integer, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public int Pk_Reci_Num
        {
            // Goes out as Reci_Num on select, as Reci_NumOri on delete and as CampoClave1
            // otherwise.
            get { return pk_reci_num; }
            set { if (pk_reci_num != value) { pk_reci_num = value; } }
        }

        /// <summary>
        /// Propiedad para el manejo del Cod_Emp de la tabla Recibo en la base de datos.
        /// </summary>        
        [DatabaseColumn("CampoClave2", ColumnDomain.Char, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Cod_Emp
        {
            // Assigned without the equality guard the other setters use.
            get { return cod_emp; }
            set { cod_emp = value; }
        }

        /// <summary>
        /// Propiedad para el manejo del Contexto del Recibo en la base de datos.
        /// </summary>        
        [DatabaseColumn("Contexto", ColumnDomain.Integer, CRUD = (int)CRUD.Select)]
        public GeneralBO.ContextoMenu Contexto
        {
            // Mapped to an integer column, so the enum travels as its numeric value.
            get { return contexto; }
            set { if (contexto != value) { contexto = value; } }
        }

        #endregion
    }
}
