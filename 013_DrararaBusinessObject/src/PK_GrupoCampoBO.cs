/*
 * Primary-key object for the SCGRUPADI table that holds one group code. The column that code maps
 * to depends on the operation. ValoresPorDefectoPk resets the code to empty and Marca_Tiempo to a
 * fresh eight-byte array.
 */
using System;

using static Drarara.BusinessObject.DatabaseTableATR;
using Drarara.BusinessObject;

namespace Drarara.BusinessObject
{
  [Serializable]
  /*Si se cambia Columna1 por "co_grupadi", no se visualiza la grilla de grupos de campos en el Carrito B*/
  [DatabaseTable("SCGRUPADI")]
  [DatabaseColumn("Columna1", ColumnDomain.VarChar, Size = 20, CRUD = Read, ValorCtte = "co_grupadi")]
  public class PK_GrupoCampoBO : ProfitPlusPkBO<PK_GrupoCampoBO>, IPKGrupoCampoBO
  {
    protected string pk_co_grupadi;


    public PK_GrupoCampoBO() : base() { }

    /// <summary>
    /// Takes any object and hands it unchanged to the base constructor.
    /// </summary>
    public PK_GrupoCampoBO(object objGrupoCampoBO)
      : base(objGrupoCampoBO) { }

    public override void ValoresPorDefectoPk()
    {
      this.Pk_Co_Grupadi = string.Empty;
      this.Marca_Tiempo = new byte[8];
    }

    /// <summary>
    /// One property feeds three columns: CO_GRUPADI when a row is created, CO_GRUPADIOri to find
    /// the row on update and delete, and CampoClave1 when the key is read back.
    /// </summary>
    [DatabaseColumn("CO_GRUPADI", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Create)]
    [DatabaseColumn("CO_GRUPADIOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Update | Delete)]
    [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Read)]
    public string Pk_Co_Grupadi
    {
      get { return this.pk_co_grupadi; }
      set { this.pk_co_grupadi = value; }
    }

  }
}
