/*
 * PKGiroCompraBO is the key object for "saGiroCompra". Navegacion maps "Columna1" to co_giro as
 * VarChar. Pk_Co_Giro is mapped for search and row loading, update through "Co_GiroOri", and
 * navigation through "CampoClave1".
 */
using System;
using System.Linq;

using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
  [Serializable, DatabaseTable("saGiroCompra"), Navegacion("Columna1", SqlDbType.VarChar, "co_giro")]
  public class PKGiroCompraBO : PKManejaConcurrenciaBO, IPKGiroCompraBO
  {
    /// <summary>
    /// Protected rather than private, so derived types can set the key without going through the
    /// setter.
    /// </summary>
    protected string _pk_Co_Giro;

    #region Constructores
    public PKGiroCompraBO()
    {

    }

    public PKGiroCompraBO(IGiroCompraBO objGiroCompraBO)
      : base(objGiroCompraBO)
    {
      // Runs after the base constructor has received the same object, and copies the key values
      // from the full record into this key object.
      this.ActualizarObjetoPkDesdeObjetoBase(objGiroCompraBO);
    }
    #endregion

    #region IPKGiroCompraBO Members

    [DatabaseColumn("Co_Giro", ColumnDomain.String, 20, CRUD = Buscar | BuscarRenglones, IsPk = true)]
    [DatabaseColumn("Co_GiroOri", ColumnDomain.String, 20, CRUD = Actualizar, IsPk = true)]
    [DatabaseColumn("CampoClave1", ColumnDomain.String, 20, CRUD = Navegar, IsPk = true)]
    public string Pk_Co_Giro
    {
      get { return _pk_Co_Giro; }
      set
      {
        if (_pk_Co_Giro != value)
        {
          _pk_Co_Giro = value;
        }
      }
    }
    #endregion
  }
}
