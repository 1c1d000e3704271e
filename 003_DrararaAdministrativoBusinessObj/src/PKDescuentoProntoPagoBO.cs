/*
 * Holds the primary key of a saDescProntoPago row, the Co_Desc code, in a sealed
 * PKManejaConcurrenciaBO subclass. It can be built empty, with the code set to an empty string, or
 * from an IDescuentoProntoPagoBO. In that case the base constructor runs first and
 * ActualizarObjetoPkDesdeObjetoBase then fills the key from that object.
 */
using System;
using System.Data;

using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;

using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saDescProntoPago")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_desc")]
    public sealed class PKDescuentoProntoPagoBO : PKManejaConcurrenciaBO,
                                        IPKDescuentoProntoPagoBO
    {
        #region Declaracion de Variables
        string _co_Desc;
        #endregion
        #region Implementacion del Constructor
        public PKDescuentoProntoPagoBO()
        {
            _co_Desc = string.Empty;
        }
        #endregion
        #region Implementacion del Constructor
        /// <summary>
        /// C# runs the base constructor before this body, so ActualizarObjetoPkDesdeObjetoBase sees
        /// an object already set up by PKManejaConcurrenciaBO. This constructor does not set
        /// _co_Desc first, so the field is still null when that call starts.
        /// </summary>
        public PKDescuentoProntoPagoBO(IDescuentoProntoPagoBO objDescuentoProntoPagoBO)
            : base(objDescuentoProntoPagoBO)
        {
            //Actualizo las propiedades pk-de este objeto, con las propiedades del objeto base (no PK).
            ActualizarObjetoPkDesdeObjetoBase(objDescuentoProntoPagoBO);
        }
        #endregion Implementacion del Constructor

        #region Implementacion de Propiedades
        /// <summary>
        /// The key is mapped to Co_Desc, Co_DescOri and CampoClave1, each with a different CRUD
        /// value, and the setter raises no notification.
        /// </summary>
        [DatabaseColumn("Co_Desc", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 2)]
        [DatabaseColumn("Co_DescOri", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 4)]
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 32)]
        public string Pk_Co_Desc
        {
            get { return _co_Desc; }
            set
            {
                if (_co_Desc != value)
                {
                    _co_Desc = value;
                }
            }
        }
        #endregion
    }
}
