using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la clase de negocio de la llave primaria del rengłon de la entidad ConsecutivoSucursal.
    /// Contiene los atributos y métodos de manejo y acceso de
    /// los datos de la llave primaria del renglón de la entidad ConsecutivoSucursal.
    /// </summary>
    [Serializable]
    public class PKConsecutivoSucursalRenglonBO : PKRenlgonBO, IPKConsecutivoSucursalRenglonBO
    {
        #region "constructores"

        /// <summary>
        /// Inicializa a instancia de la clase.
        /// </summary>
        public PKConsecutivoSucursalRenglonBO()
        {
        }

        /// <summary>
        /// Inicializa a una instancia de la clase PKConsecutivoSucursalRenglonBO basada en los valores 
        /// de un objeto ConsecutivoSucursalRenglonBO.
        /// </summary>
        /// <param name="objConsecutivoSucursalRenglonBO">Objeto del cual se toman los valores.</param>
        public PKConsecutivoSucursalRenglonBO(IConsecutivoSucursalRenglonBO objConsecutivoSucursalRenglonBO)
            : base(objConsecutivoSucursalRenglonBO)
        {
        }

        #endregion

        #region "atributos"

        /// <summary>
        /// These fields hold the key values of a branch sequence row as they were before a change.
        /// </summary>
        private string _pk_Codigo;
        private string _pk_Co_Consecutivo;
        private bool _esParEmp;

        #endregion

        #region "propiedades"
        /// <summary>
        /// Mapped only as an "Ori" column (CRUD 8), so this value is used solely to locate the
        /// existing row.
        /// </summary>
        [DatabaseColumn("CodigoOri", ColumnDomain.VarChar, Size = 20, IsPk = true,CRUD = 8)]
        public string Pk_Codigo
        {
            get { return _pk_Codigo; }
            set
            {
                if (_pk_Codigo != value)
                {
                    _pk_Codigo = value;
                }
            }
        }
        /// <summary>
        /// The flag is part of the key: its old value goes to the "Ori" column and its current
        /// value to the plain column under a different set of operations.
        /// </summary>
        [DatabaseColumn("EsParEmpOri", ColumnDomain.Boolean, IsPk = true, CRUD = 8)]
        [DatabaseColumn("EsParEmp", ColumnDomain.Boolean, IsPk = true, CRUD = 66)]
        public bool EsParEmp
        {
            get { return _esParEmp; }
            set
            {
                if (_esParEmp != value)
                {
                    _esParEmp = value;
                }
            }
        }
        /// <summary>
        /// Together with the code and the flag, the sequence code completes the original key of the
        /// row.
        /// </summary>
        [DatabaseColumn("Co_ConsecutivoOri", ColumnDomain.Char, Size = 16, IsPk = true, CRUD = 8)]
        public string Pk_Co_Consecutivo
        {
            get { return _pk_Co_Consecutivo; }
            set
            {
                if (_pk_Co_Consecutivo != value)
                {
                    _pk_Co_Consecutivo = value;
                }
            }
        }
        #endregion
    } 
}
