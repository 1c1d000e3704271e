using System;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// 
    /// Clase :  PKUnidadBO.cs
    /// 
    /// Función : Clase que Representa la llave primaria asociada a la Tabla Unidad 
    /// 
    /// </summary>
    [DatabaseTableAttribute("SAUNIDAD")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_uni")]
    [Serializable()]
    public class PKUnidadBO : PKManejaConcurrenciaBO, IPKUnidadBO
    {
        /// <summary>
        /// Unlike the order-payment key, this field is not initialised by either constructor, so it
        /// stays null until assigned.
        /// </summary>
        protected string _pk_Co_Uni;

        /// <summary>
        /// Constructor
        /// Función: instancia del objeto PKUnidadBO
        /// deberá ser llamado por la clase UnidadBO
        /// </summary>
        public PKUnidadBO()
        {        
        }

        /// <summary>
        /// Constructor 
        /// Función: instancia del objeto PKUnidadBO
        /// deberá ser llamado por el método PK del UnidadBO
        /// </summary>
        /// <param name="objUnidadBO"></param>
        public PKUnidadBO(IUnidadBO objUnidadBO)
            : base(objUnidadBO)
        {   
        }

        /// <summary>
        ///  Función: get y set  Co_Uni
        ///  Representa la clave primaria
        /// </summary>
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumnAttribute("Co_UniOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumnAttribute("Co_Uni", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar)]
        public string Pk_Co_Uni
        {
            // The same value feeds three column mappings: CampoClave1 for navigation, Co_UniOri
            // for updates, Co_Uni for reads, all six characters wide.
            get
            {
                return _pk_Co_Uni;
            }
            // The equality check skips only identical values; null and empty string count as
            // different, so assigning one over the other still writes.
            set
            {
                if (_pk_Co_Uni != value)
                {
                    _pk_Co_Uni = value;
                }
            }
        }
    }
}
