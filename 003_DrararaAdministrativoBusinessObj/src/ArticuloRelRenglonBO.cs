/*
 * ArticuloRelRenglonBO is one row of the "saArtRelacionadoReng" table and pairs an article code
 * with a related code, a description and two auxiliary values. Each setter returns early on an
 * equal value. Otherwise it stores the value, notifies the parent list through RenglonCambio with
 * the name "Renglones" when _eventRenglonCambio is set, and then raises its own property notice.
 * Serialization is hand-written and copies every public property by name, except
 * EventRenglonCambio.
 */
using System;
using System.Runtime.Serialization;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
  [Serializable, DatabaseTable("saArtRelacionadoReng")]
  public class ArticuloRelRenglonBO : RenglonesBO, IArticuloRelRenglonBO, IPKArticuloRelRenglonBO, ISerializable
  {
    #region Constructores

    /// <summary>
    /// Leaves _desArt null, while the other strings start empty and _aux01 starts at 0.
    /// </summary>
    public ArticuloRelRenglonBO()
    {
      _pkCoArt = string.Empty;
      _codRelac = string.Empty;
			_codRelac = string.Empty;
			_aux01 = 0;
			_aux02 = string.Empty;
    }

    /// <summary>
    /// Copies only the key parts, the article code and the row number. The related code,
    /// description and auxiliary values keep their defaults of null and 0.
    /// </summary>
    public ArticuloRelRenglonBO(IPKArticuloRelRenglonBO objPK)
    {
      _pkCoArt = objPK.PkCoArt;
      Pk_Reng_Num = objPK.Pk_Reng_Num;
    }

    #endregion Constructores

    #region Atributos
    private string _pkCoArt;
    private string _codRelac;
    private string _desArt;
    private decimal _aux01;
    private string _aux02;
    #endregion

    #region Propiedades
    /// <summary>
    /// "co_art" is used for create, search and update. "co_artOri", flagged GetObjectOld, is used
    /// for update and delete, so a changed article code can still locate its stored row.
    /// </summary>
    [DatabaseColumn("co_art", ColumnDomain.String, 30, IsPk = true, CRUD = Crear | Buscar | Actualizar), DatabaseColumn("co_artOri", ColumnDomain.String, 30, GetObjectOld = true, IsPk = true, CRUD = Actualizar | Eliminar)]
    public string PkCoArt
    {
      get
      {
        return _pkCoArt;
      }
      set
      {
        if (_pkCoArt == value) return;
        _pkCoArt = value;
        // The parent list hears of the change before this row's own PropertyChanged fires. When no
        // row-change handler is attached, only the property notice is raised.
        if (_eventRenglonCambio != null) this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
        base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PkCoArt"));
      }
    }

    [DatabaseColumn("cod_relac", ColumnDomain.String, 30)]
    public string CodRelac
    {
      get
      {
        return _codRelac;
      }
      set
      {
        if (_codRelac == value) return;
        _codRelac = value;
        if (_eventRenglonCambio != null) this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
        base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CodRelac"));
      }
    }
    /// <summary>
    /// The description takes part only in Buscar, so it is read back with a search and not written
    /// on create or update.
    /// </summary>
    [DatabaseColumn("descripcion", ColumnDomain.VarChar, 60, Nullable = false, CRUD = Buscar)]
    public string Art_Des
    {
      get
      {
        return _desArt;
      }
      set
      {
        if (_desArt == value) return;
        _desArt = value;
        if (_eventRenglonCambio != null) this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
        base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Art_Des"));
      }
    }
    /// <summary>
    /// Decimal equality ignores trailing zeros, so setting 1.50 over 1.5 is treated as no change.
    /// </summary>
    [DatabaseColumn("aux01", ColumnDomain.Decimal, Nullable = false)]
    public decimal Aux01
    {
      get
      {
        return _aux01;
      }
      set
      {
        if (_aux01 == value) return;
        _aux01 = value;
        if (_eventRenglonCambio != null) this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
        base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aux01"));
      }
    }

    [DatabaseColumn("aux02", ColumnDomain.VarChar, 30, Nullable = false)]
    public string Aux02
    {
      get
      {
        return _aux02;
      }
      set
      {
        if (_aux02 == value) return;
        _aux02 = value;
        if (_eventRenglonCambio != null) this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
        base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aux02"));
      }
    }

    public override void RenglonValido(object objPadre, int iOriComprobante)
    {

    }
    #endregion
    #region Serialization
    /// <summary>
    /// Reads each public property back by the same name GetObjectData wrote. A name missing from
    /// the stream makes info.GetValue throw, so adding or renaming a property makes older
    /// serialized data unreadable.
    /// </summary>
    protected ArticuloRelRenglonBO(SerializationInfo info, StreamingContext context)
    {
      foreach (System.Reflection.PropertyInfo propertyInfo in this.GetType().GetProperties())
      {
        //aqui debemos ignorar el eventrenglon cambio ya que tiene que ver con el mvp a nivel threadstack y no memoria
        if (propertyInfo.Name != "EventRenglonCambio")
          propertyInfo.SetValue(this, info.GetValue(propertyInfo.Name, propertyInfo.PropertyType), null);
      }
    }

    /// <summary>
    /// Writes every public property, inherited ones included, under its property name. The
    /// row-change event is left out because it holds a handler, not row data.
    /// </summary>
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      foreach (System.Reflection.PropertyInfo propertyInfo in this.GetType().GetProperties())
      {
        //aqui debemos ignorar el eventrenglon cambio ya que tiene que ver con el mvp a nivel threadstack y no memoria
        if (propertyInfo.Name != "EventRenglonCambio")
          info.AddValue(propertyInfo.Name, propertyInfo.GetValue(this, null));
      }
    }
    #endregion
  }
}
