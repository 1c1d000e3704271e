/*
 * Primary-key object for report classifications. It holds the classification code, and
 * ValoresPorDefectoPk resets that code and the inherited Marca_Tiempo when a new key is set up.
 */
using Drarara.BusinessObject;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
  public class PK_ClasificacionReporteBO : ProfitPlusPkBO<PK_ClasificacionReporteBO>, IPKClasificacionReporteBO
  {
    protected string pk_co_clasif;

    public PK_ClasificacionReporteBO()
      : base()
    {
    }

    public override void ValoresPorDefectoPk()
    {
      // An empty string, not null, marks a key with no classification chosen yet.
      this.Pk_Co_Clasif = string.Empty;
      this.Marca_Tiempo = new byte[8];
    }

    public PK_ClasificacionReporteBO(ClasificacionReporteBO objClasificacionReporteBO)
      : base(objClasificacionReporteBO)
    {
    }

    public string Pk_Co_Clasif
    {
      get { return pk_co_clasif; }
      set { pk_co_clasif = value; }
    }
  }
}
