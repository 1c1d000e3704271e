/*
 * Key of a row in table SCCOMPRO: a voucher number plus an issue date. Pk_Anho, Pk_Mes and Pk_Dia
 * read and write parts of the one Pk_Fecha_Emision value, so each of those setters builds a new
 * DateTime. Year, month and number are each mapped three times: as a CampoClave column with CRUD
 * 16, as a read column, and as an Ori column with CRUD 8. The class also adds three constant
 * columns. ValoresPorDefectoPk sets number 0, the first day of the current month and a new
 * eight-byte Marca_Tiempo.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Windows.Forms;
using static Drarara.BusinessObject.DatabaseTableATR;
using Drarara.Exceptions.Business;
using Microsoft.Practices.EnterpriseLibrary.Validation;


namespace Drarara.BusinessObject
{  
  [DatabaseColumnAttribute("Columna3", ColumnDomain.VarChar, CRUD = 16, Size = 20,
            ValorCtte = "comp_num")]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.VarChar, CRUD = 16, Size = 20,
            ValorCtte = "anho")]
    [DatabaseColumnAttribute("Columna2", ColumnDomain.VarChar, CRUD = 16, Size = 20,
            ValorCtte = "mes")]
    [DatabaseTableAttribute("SCCOMPRO")]
    [Serializable]
    public class PK_ComprobanteBO : ProfitPlusPkBO<PK_ComprobanteBO>, IPKComprobanteBO
  {
    protected int pk_comp_num;
    protected DateTime pk_fecha_emision;
    public PK_ComprobanteBO()
    {
    }
    public override void ValoresPorDefectoPk()
    {
      Pk_Comp_Num = 0;
      // Day 1 exists in every month, so later Pk_Mes or Pk_Anho changes cannot fail on the day.
      Pk_Fecha_Emision = new DateTime(DateTime.Now.Year,DateTime.Now.Month,1);
      Marca_Tiempo = new byte[8];
    }

    public PK_ComprobanteBO(ComprobanteDiarioBO objComprobanteDiarioBO) : base(objComprobanteDiarioBO)
    {
    }

    [DatabaseColumnAttribute("CampoClave3", ColumnDomain.Integer, CRUD = 16, IsPk = true)]
    [DatabaseColumnAttribute("COMP_NUM", ColumnDomain.Integer, CRUD = Read, IsPk = true)]
    [DatabaseColumnAttribute("COMP_NUMOri", ColumnDomain.Integer, CRUD = 8,
      IsPk = true)]
    public int Pk_Comp_Num
    {
      get
      {
        return pk_comp_num;
      }
      set
      {
        pk_comp_num = value;
      }
    }
    /// <summary>
    /// Has no column attribute; only its year and month are mapped, through Pk_Anho and Pk_Mes, and
    /// the day is not.
    /// </summary>
    public DateTime Pk_Fecha_Emision
    {
      get
      {
        return pk_fecha_emision;
      }
      set
      {
        pk_fecha_emision = value;
      }
    }

    public int Pk_Dia
    {
      get
      {
        return this.Pk_Fecha_Emision.Day;
      }
      set
      {
        // No clamping here: day 31 while the month is 4 throws ArgumentOutOfRangeException.
        this.Pk_Fecha_Emision = new DateTime(this.Pk_Anho , this.Pk_Mes , value);
      }
    }

    [DatabaseColumnAttribute("CampoClave2", ColumnDomain.Integer, CRUD = 16, IsPk = true)]
    [DatabaseColumnAttribute("MES", ColumnDomain.Integer, CRUD = Read, IsPk = true)]
    [DatabaseColumnAttribute("MESOri", ColumnDomain.Integer, CRUD = 8,
        IsPk = true)]
    public int Pk_Mes
    {
      get
      {
        return this.Pk_Fecha_Emision.Month;
      }
      set
      {
        // Keeps the current day, up to the last day of the month. For example, day 31 with
        // value 4 gives day 30. When setting all three parts, set Pk_Dia last.
        this.Pk_Fecha_Emision = new DateTime(this.Pk_Anho , value , Math.Min(this.Pk_Dia, DateTime.DaysInMonth(this.Pk_Anho, value)));
      }
    }

    [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Integer, CRUD = 16, IsPk = true)]
    [DatabaseColumnAttribute("ANHO", ColumnDomain.Integer, CRUD = Read, IsPk = true)]
    [DatabaseColumnAttribute("ANHOOri", ColumnDomain.Integer, CRUD = 8,
        IsPk = true)]
    public int Pk_Anho
    {
      get
      {
        return this.Pk_Fecha_Emision.Year;
      }
      set
      {
        // Unlike Pk_Mes, the day is not clamped: on 29 February of a leap year, setting a non-leap
        // year throws ArgumentOutOfRangeException.
        this.Pk_Fecha_Emision = new DateTime(value,this.Pk_Mes , this.Pk_Dia);
      }
    }
  }
}
