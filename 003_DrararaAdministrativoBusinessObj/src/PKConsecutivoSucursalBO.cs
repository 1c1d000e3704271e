/*
 * Key object for saSucursal made of two parts, a code and the EsParEmp flag. DatabaseColumn
 * attributes bind each part to a different column name per operation: Codigo and EsParEmp for read
 * and row search, CampoClave1 for navigation (the code only, matching the VarChar co_sucur
 * Navegacion column), and CodigoOri and EsParEmpOri for update. The second constructor passes an
 * IConsecutivoSucursalBO to the base.
 */
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.Data;
using System.Data.SqlClient;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saSucursal")]
    [Navegacion("Columna1", SqlDbType.VarChar, "Co_Sucur")]
    public class PKConsecutivoSucursalBO : PKManejaConcurrenciaBO, IPKConsecutivoSucursalBO
    {
        #region "Atributos"

        private string _pk_Codigo;
        /// <summary>
        /// Defaults to false when never set; because it is marked IsPk alongside the code, two keys
        /// with the same code but different flags are distinct keys.
        /// </summary>
        private bool _esParEmp;

        #endregion "Atributos"

        #region "Constructores"

        /// <summary>
        /// Constructor
        /// </summary>
        public PKConsecutivoSucursalBO() : base() { }
        public PKConsecutivoSucursalBO(IConsecutivoSucursalBO objConsecutivoSucursalBO) : base(objConsecutivoSucursalBO) { }

        #endregion "Constructores"

        #region "Propiedades"

        /// <summary>
        /// Codigo is used on read and search, CampoClave1 on navigation, and CodigoOri on update.
        /// </summary>
        [DatabaseColumn("Codigo", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("CodigoOri", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Actualizar)]
        public string Pk_Codigo
        {
            get
            {
                return _pk_Codigo;
            }
            set
            {
                if (_pk_Codigo != value)
                {
                    _pk_Codigo = value;
                }
            }
        }

        /// <summary>
        /// Has no Navegar mapping, so only Pk_Codigo reaches CampoClave1 when navigating; the flag
        /// takes part only in read, row search and update.
        /// </summary>
        [DatabaseColumn("EsParEmp", ColumnDomain.Boolean, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumn("EsParEmpOri", ColumnDomain.Boolean, IsPk = true, CRUD = Actualizar)]
        public bool EsParEmp
        {
            get
            {
                return _esParEmp;
            }
            set
            {
                if (_esParEmp != value)
                {
                    _esParEmp = value;
                }
            }
        }


        #endregion "Propiedades"
    }
}
