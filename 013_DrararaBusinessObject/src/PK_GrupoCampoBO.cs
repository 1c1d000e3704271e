using System;

using Drarara.DataAccess.SQLServer;
using ValidationHelper;
using DatabaseTableATR;
using Drarara.BusinessObject;
using Drarara.DataAccess.Generic;

namespace Drarara.BusinessObject
{
  [Serializable]
  /*Si se cambia Columna1 por "co_grupadi", no se visualiza la grilla de grupos de campos en el Carrito B*/
  [DatabaseTable("SCGRUPADI")]
  [DatabaseColumn("Columna1", ColumnDomain.VarChar, Size = 20, CRUD = CRUD.SELECT, ValorCtte = "co_grupadi")]
  public class PK_GrupoCampoBO : ProfitPlusPkBO<PK_GrupoCampoBO>, IPKGrupoCampoBO
  {
    protected string pk_co_grupadi;


    public PK_GrupoCampoBO() : base() { }

    public PK_GrupoCampoBO(GrupoCampoBO objGrupoCampoBO)
      : base(objGrupoCampoBO) { }

    public override void ValoresPorDefectoPk()
    {
      this.Pk_Co_Grupadi = string.Empty;
      this.Marca_Tiempo = new byte[8];
    }

    [DatabaseColumn("CO_GRUPADI", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = CRUD.INSERT)]
    [DatabaseColumn("CO_GRUPADIOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = CRUD.UPDATE_WHERE)]
    [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = CRUD.SELECT)]
    public string Pk_Co_Grupadi
    {
      get { return this.pk_co_grupadi; }
      set { this.pk_co_grupadi = value; }
    }

  }
}
