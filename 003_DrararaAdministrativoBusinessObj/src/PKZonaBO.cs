/*
 * Holds only the key of a zone record in the saZona table. The single zone code is mapped to
 * several columns, one per operation, and concurrency handling is inherited from
 * PKManejaConcurrenciaBO.
 */
#region Using
using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Navegacion links the navigation column Columna1 to co_zon.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saZona")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_zon")]
	public class PKZonaBO : PKManejaConcurrenciaBO, IPKZonaBO
    {
		/// <summary>
		/// The same value is sent as CampoClave1 when navigating, Co_ZonOri when updating and
		/// Co_Zon when searching. The setter raises no change notification.
		/// </summary>
		private string _pkCoZon;
        /// <summary>
        /// Código de la zona.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size=6, IsPk=true, CRUD= Navegar)]
        [DatabaseColumn("Co_ZonOri", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("Co_Zon", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Buscar)]
        public string Pk_Co_Zon
        {
            get
            {
                return _pkCoZon;
            }
            set
            {
                if (_pkCoZon != value)
                {
                  _pkCoZon = value;
                }
            }
        }
        #region Constructors
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public PKZonaBO()
            : base()
        {
        }

        /// <summary>
        /// Constructor Copia
        /// </summary>
        /// <param name="objZonaBO">Objeto que Copia</param>
        public PKZonaBO(IZonaBO objZonaBO)
            :base(objZonaBO)
		{
		}
        #endregion

    }
}
