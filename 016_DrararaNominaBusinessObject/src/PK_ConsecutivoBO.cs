using System;
using System.Windows.Forms;

using Microsoft.Win32;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Exceptions;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Key object for SNCONSECUTIVO. A counter is identified by its field name, up to 20
    /// characters, and Columna1 carries the constant column name campo.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNCONSECUTIVO")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 20, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "campo")]
    public class PK_ConsecutivoBO : ProfitPlusPkBO<PK_ConsecutivoBO>, IPKConsecutivoBO
    {

        #region Variables Protegidas

        /// <summary>
        /// Representa la Campo en la base de datos.
        /// </summary>
        protected string pk_campo;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor de la Clase DAO del Objeto PK_ConsecutivoBO
        /// </summary>
        public PK_ConsecutivoBO()
            : base()
        {

        }

        /// <summary>
        /// Constructor sobrecargado de la Clase DAO del Objeto PK_ConsecutivoBO. Recibe el ConsecutivoBO
        /// </summary>
        /// <param name="objConsecutivoBO">ConsecutivoBO creado con valores.</param>
        public PK_ConsecutivoBO(ConsecutivoBO objConsecutivoBO)
            : base(objConsecutivoBO)
        {

        }

        #endregion

        #region Metodos

        /// <summary>
        /// Método para el Manejo de los valores por defecto del Objeto ConsecutivoBO
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Resets to an empty name and an 8-byte timestamp buffer. The parameterless
            // constructor sets no values of its own.
            Pk_Campo = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Propiedad para el manejo del Campo en la base de datos.
        /// </summary>        
        [DatabaseColumn("Campo", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("CampoOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Pk_Campo
        {
            // Goes out as Campo on select, as CampoOri on update and as CampoClave1 otherwise. The
            // guard leaves the field alone when the value is unchanged.
            get { return pk_campo; }
            set { if (pk_campo != value) { pk_campo = value; } }
        }

        #endregion

    }
}
