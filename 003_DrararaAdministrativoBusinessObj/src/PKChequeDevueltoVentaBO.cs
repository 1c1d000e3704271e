/*
 * PKChequeDevueltoVentaBO holds only the key of a returned sales cheque in
 * "saChequeDevueltoVenta". The Navegacion attribute ties "Columna1" to co_cheq_dev as Char. The
 * single key property maps to three columns: the current value for search, an "Ori" copy for
 * update, and "CampoClave1" for navigation.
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
  [Serializable, DatabaseTable("saChequeDevueltoVenta"), Navegacion("Columna1", SqlDbType.Char, "co_cheq_dev")]
  public class PKChequeDevueltoVentaBO : PKManejaConcurrenciaBO, IPKChequeDevueltoVentaBO
  {
    #region Atributos
    private string _pkco_cheq_dev;

    #endregion Atributos
    #region Constructores

    public PKChequeDevueltoVentaBO() { }

    /// <summary>
    /// Hands the full object to the base constructor. This class's body copies nothing into
    /// _pkco_cheq_dev itself.
    /// </summary>
    public PKChequeDevueltoVentaBO(IChequeDevueltoVentaBO objChequeDevueltoVentaBO)
      : base(objChequeDevueltoVentaBO)
    { }

    #endregion Constructores
    #region Propiedades

    [DatabaseColumn("Co_Cheq_Dev", ColumnDomain.String, 20, CRUD = Buscar, IsPk = true)]
    [DatabaseColumn("Co_Cheq_DevOri", ColumnDomain.String, 20, CRUD = Actualizar, IsPk = true)]
    [DatabaseColumn("CampoClave1", ColumnDomain.String, 20, CRUD = Navegar, IsPk = true)]
    public string Pk_Co_Cheq_Dev
    {
      get { return _pkco_cheq_dev; }
      set
      {
        // Stores changes without raising a property notice.
        if (_pkco_cheq_dev != value)
        {
          _pkco_cheq_dev = value;
        }
      }
    }
    #endregion Propiedades

  }
}
