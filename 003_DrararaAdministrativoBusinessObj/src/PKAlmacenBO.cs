using System.Windows.Forms;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.Data;
using Drarara.Base.ExcepcionWCF;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la entidad de negocio correspondiente a la clase PKSaAlmacen.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saAlmacen"),
    Navegacion("Columna1", SqlDbType.VarChar, "co_alma")]
    public class PKAlmacenBO : PKManejaConcurrenciaBO, IPKAlmacenBO
    {
        #region Declaraciones
        /// <summary>
        /// Primary key of saAlmacen, up to 6 characters. It is protected so that derived objects
        /// can set it without going through the setter.
        /// </summary>
        protected string _pk_Co_Alma;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        public PKAlmacenBO()
        {
        }
        #endregion

        #region Constructor Copia
        /// <summary>
        /// Constructor Copia
        /// </summary>
        public PKAlmacenBO(IAlmacenBO objAlmacenBO)
            : base((IManejaConcurrenciaBO)objAlmacenBO)
        {
        }
        #endregion


        #region Propiedades
        /// <summary>
        /// Campo que obtiene/establece el valor como clave principal
        /// correspondiente al campo Pk_Co_Alma de 6 caracteres 
        /// de la tabla 'saAlmacen'
        /// </summary>
        [DatabaseColumn("Co_Alma", dataType: ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Buscar),
        DatabaseColumn("CampoClave1", dataType: ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Navegar),
        DatabaseColumn("Co_AlmaOri",  dataType: ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Actualizar)]
        public string Pk_Co_Alma
        {
            get { return _pk_Co_Alma; }
            set
            {
                // Repeated values are skipped. The key maps to Co_Alma on read, CampoClave1 on
                // create/read and Co_AlmaOri on update, so all three take the same value.
                if (_pk_Co_Alma == value) return;
                _pk_Co_Alma = value;
            }
        }

        #endregion
    }
}
