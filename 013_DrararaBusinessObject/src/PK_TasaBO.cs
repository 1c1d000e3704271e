/*
 * Holds a primary key mapped to table SCTASA as one currency-code string. Attributes bind it to
 * different columns for read, create and update. ValoresPorDefectoPk sets the default, and a key
 * can be built from a TasaBO through the base constructor.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
  #region PK_TasaBO

  [Serializable, DatabaseTable("SCTASA"), DatabaseColumn("Columna1", ColumnDomain.VarChar, Size = 20, CRUD = Read, ValorCtte = "co_mone")]
  public class PK_TasaBO : ProfitPlusPkBO<PK_TasaBO>, IPKTasaBO
  {
    #region Campos

    protected string pk_co_mone;
    protected System.DateTime pk_fecha;

    #endregion Campos

    #region Constructores

    public PK_TasaBO()
    {
    }

    public override void ValoresPorDefectoPk()
    {
      pk_co_mone = String.Empty;
    }

    public PK_TasaBO(TasaBO objTasaBO)
      : base(objTasaBO)
    {
    }

    #endregion Constructores

    #region Propiedades

    [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Read)]
    
    [DatabaseColumn("CO_MONEOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create)]
    [DatabaseColumn("CO_MONE", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Update)]
    public string Pk_Co_Mone
    {
      get
      {
        return pk_co_mone;
      }
      set
      {
        pk_co_mone = value;
      }
    }

    #endregion Propiedades
  }

  #endregion PK_TasaBO
}
