using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using System.Data;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Este objeto almacena una PKConfigOrdenCompraBO, registrada en la tabla saConfigOrdenCompra de tipo SQL
	/// </summary>	
    [Serializable]
    [DatabaseTableAttribute("saConfigOrdenCompra")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigOrdenCompraBO : PKManejaConcurrenciaBO, IPKConfigOrdenCompraBO
    {
        protected string _pk_co_config;

        ///<summary>
        ///Constructor
        ///</summary>
        public PKConfigOrdenCompraBO() : base()
        {
        }

        public PKConfigOrdenCompraBO(IConfigOrdenCompraBO objConfigOrdenCompraBO)
            : base(objConfigOrdenCompraBO) { }

        ///<summary>
        ///Es la columna clave principal de la tabla saConfigOrdenCompra de tipo varchar con un tamaño de 8.
        ///</summary>
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Navegar)]
		[DatabaseColumnAttribute("Co_ConfigOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumnAttribute("Co_Config", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Buscar)]
        public string Pk_Co_Config
        {
            get
            {
                return _pk_co_config;
            }
            set
            {
                // Only the stored value changes; no property change notice is sent for the key.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                }
            }
        }
    } // PkConfigOrdenCompra
}
