using System;
using System.Windows.Forms;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Exceptions;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// El Objeto de Clase PK_TrabajadorGrupoBO es una Clase DAO que manejará toda la lógica de negocio 
    /// relacionada con la Relacion Trabajador Grupo en conjunto con la interacción con la Base de Datos.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNEM_GR")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_gru")]
    [DatabaseColumn("Columna2", ColumnDomain.Char, Size = 17, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "cod_emp")]
    public class PK_TrabajadorGrupoBO : ProfitPlusPkBaseBO, IPKTrabajadorGrupoBO
    {        
        #region Constructores

        /// <summary>
        /// Constructor de la Clase DAO del Objeto PK_TrabajadorGrupoBO
        /// </summary>
        public PK_TrabajadorGrupoBO()
            : base()
        {            
        }
 
        /// <summary>
        /// Constructor sobrecargado de la Clase DAO del Objeto PK_TrabajadorGrupoBO.
        /// </summary>
        /// <param name="objTrabajadorGrupo">Representará el Origen del Objeto PK_TrabajadorGrupoBO.</param>
        public PK_TrabajadorGrupoBO(TrabajadorGrupoBO objTrabajadorGrupo)
            : base(objTrabajadorGrupo)
        {            
        }
        #endregion

        #region Variables Protegidas

        /// <summary>
        /// Together, the group code and the employee code form the key of SNEM_GR.
        /// </summary>
        private string pk_co_gru;
        private string pk_cod_emp;

        #endregion

        #region Propiedades

        /// <summary>
        /// Codigo del TrabajadorGrupo
        /// </summary>        
        [DatabaseColumn("Co_Gru", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_GruOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumn("TrabajadorClave1", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Pk_Co_Gru
        {
            // Goes out as Co_Gru on select, as Co_GruOri on delete and as TrabajadorClave1
            // otherwise.
            get { return pk_co_gru; }
            set { if (pk_co_gru != value) { pk_co_gru = value; } }
        }

        /// <summary>
        /// Codigo de empleado del Trabajador del TrabajadorGrupo
        /// </summary>        
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumn("TrabajadorClave2", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public string Pk_Cod_Emp
        {
            // Goes out as Cod_Emp on select, as Cod_EmpOri on delete and as TrabajadorClave2
            // otherwise.
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; } }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Método para el Manejo de los valores por defecto del Objeto PkTrabajadorGrupoBO
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // This class derives from ProfitPlusPkBaseBO rather than the generic key base, and no
            // timestamp is set here.
            Pk_Co_Gru = string.Empty;
            Pk_Cod_Emp = string.Empty; 
        }        

        #endregion

        #region PkOverrides

        public override string ToString()
        {
            // Group first, then employee, joined by a semicolon: Pk_Co_Gru "ADM" and Pk_Cod_Emp
            // "0042" give "ADM;0042". A null part concatenates as empty, so two null parts give
            // ";".
            return Pk_Co_Gru + ";" + Pk_Cod_Emp;
        }

        #endregion
    }
}
