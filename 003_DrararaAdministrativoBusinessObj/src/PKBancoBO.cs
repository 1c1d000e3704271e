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
    /// Representa la entidad de negocio correspondiente a la clase PKSaBanco.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saBanco"),
    Navegacion("Columna1", SqlDbType.VarChar, "co_ban")]
    public class PKBancoBO : PKManejaConcurrenciaBO, IPKBancoBO
    {
        #region Declaraciones
        /// <summary>
        /// Primary key of saBanco, up to 6 characters. It is left null by the default constructor,
        /// unlike the integration rule key, which starts empty.
        /// </summary>
        private string _pk_Co_Ban;
        #endregion


        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        public PKBancoBO()
        {
        }
        #endregion

        #region Constructor Copia
        /// <summary>
        /// Constructor Copia
        /// </summary>
        public PKBancoBO(IBancoBO objBancoBO)
            : base((IManejaConcurrenciaBO)objBancoBO)
        {
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Campo que obtiene/establece el valor como clave principal
        /// correspondiente al campo Pk_Co_Ban de 6 caracteres 
        /// de la tabla 'saBanco'
        /// </summary>
        [DatabaseColumn("CampoClave1", dataType: ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Navegar),
        DatabaseColumn("Co_Ban", dataType: ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Buscar),
        DatabaseColumn("Co_BanOri",  dataType: ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Actualizar)]
        public string Pk_Co_Ban
        {
            get { return _pk_Co_Ban; }
            set
            {
                // The same value is kept in CampoClave1 (create/read), Co_Ban (read) and Co_BanOri
                // (update). Changing it before an update changes the row the update targets.
                if (_pk_Co_Ban == value) return;
                _pk_Co_Ban = value;
            }
        }

        #endregion
    }
}
