using System;
using System.Data;
using System.Windows.Forms;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.ExcepcionWCF;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la entidad de negocio correspondiente a la clase PKSaReglaInt.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saReglaInt"),
    Navegacion("Columna1", SqlDbType.Char, "co_reg")]
    public class PKReglaIntegracionBO : PKManejaConcurrenciaBO, IPKReglaIntegracionBO
    {
        /// <summary>
        /// Primary key of a saReglaInt row. The one value is mapped three ways: Co_Reg when
        /// reading, CampoClave1 on create/read, and Co_RegOri on update, so the key written on
        /// update is this same value.
        /// </summary>
        private string _pk_Co_Reg;
        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        public PKReglaIntegracionBO()
        {
            // The key starts empty rather than null, so the equality check in the setter compares
            // strings from the start.
            Pk_Co_Reg = string.Empty;
            // An 8-byte concurrency stamp is allocated up front, so a new key object always
            // carries a stamp of the expected length.
            MarcaTiempo = new byte[8];
        }
        #endregion

        #region Constructor Copia
        /// <summary>
        /// Constructor Copia
        /// </summary>
        public PKReglaIntegracionBO(IReglaIntegracionBO objReglaIntegracionBO)
            : base((IManejaConcurrenciaBO)objReglaIntegracionBO)
        {
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Campo que obtiene/establece el valor como clave principal
        /// correspondiente al campo Pk_Co_Reg de 10 caracteres 
        /// de la tabla 'saReglaInt'
        /// </summary>
        [DatabaseColumn("Co_Reg", dataType: ColumnDomain.VarChar, Size = 10, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("CampoClave1", dataType: ColumnDomain.Char, Size = 10, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_RegOri", dataType: ColumnDomain.VarChar, Size = 10, IsPk = true, CRUD = Actualizar)]
        public string Pk_Co_Reg
        {
            get { return _pk_Co_Reg; }
            set
            {
                // An equal value is ignored. This key object raises no change notification, so the
                // check only avoids a redundant store.
                if (_pk_Co_Reg == value) return;
                _pk_Co_Reg = value;
            }
        }
        #endregion
    }
}
