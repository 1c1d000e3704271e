using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Este objeto almacena una PKConfigNotaRecepcionCompraBO, registrada en la tabla saConfigNotaRecepcionCompra de tipo SQL
	/// </summary>	
    [Serializable]
    [DatabaseTableAttribute("saConfigNotaRecepcionCompra")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigNotaRecepcionCompraBO : PKManejaConcurrenciaBO, IPKConfigNotaRecepcionCompraBO
    {
        protected string _pk_co_config;

        ///<summary>
        ///Constructor
        ///</summary>
        public PKConfigNotaRecepcionCompraBO() : base()
        {
        }

        public PKConfigNotaRecepcionCompraBO(IConfigNotaRecepcionCompraBO objConfigNotaRecepcionCompraBO)
            : base(objConfigNotaRecepcionCompraBO) { }

        ///<summary>
		///Es la columna clave principal de la tabla saConfigNotaRecepcionCompra de tipo varchar con un tamaño de 8.
      	///</summary>
		[DatabaseColumnAttribute("Co_ConfigOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumnAttribute("Co_Config", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Buscar)]
        public string Pk_Co_Config
        {
            get
            {
                return _pk_co_config;
            }
            set
            {
                // No change notice is raised, so a key edit is not reported to bound views.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                }
            }
        }
    } // PkConfigNotaRecepcionCompra
}
