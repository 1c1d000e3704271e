/*
 * AlmacenBO is a warehouse record whose mapping to the "saAlmacen" table is given entirely by
 * DatabaseColumn and DatabaseTable attributes. It holds a key, a branch code, a description and
 * five true/false flags. Each property setter compares the new value with its field and stores it
 * and raises OnPropertyChanged only when they differ. Assigning an equal value is therefore
 * silent.
 */
using System;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System.ComponentModel;

namespace Drarara.Administrativo.BusinessObjects
{
  /// <summary>
  /// The class-level DatabaseColumn declares a 6-character "Campo" column that is used only by the
  /// ProximoCodigo operation, separate from the per-property columns below.
  /// </summary>
  [Serializable]
  [DatabaseColumn("Campo", ColumnDomain.String, 6, CRUD = ProximoCodigo)]
  [DatabaseTable("saAlmacen")]
  public class AlmacenBO : TablaBO, IAlmacenBO
  {
    #region Atributos

    private string _pk_Co_Alma;
    private string _co_Sucur;
    private string _desc_Alma;

    private bool _noVenta;
    private bool _noCompra;
    private bool _materiales;
    private bool _produccion;
    private bool _alm_temp;

    #endregion

    #region Constructores
        
    /// <summary>
    /// Starts every string as empty rather than null, so the string comparisons in the setters and
    /// any persistence code see "" for a new warehouse.
    /// </summary>
    public AlmacenBO()
    {
      _pk_Co_Alma = string.Empty;
      _co_Sucur = string.Empty;
      _desc_Alma = string.Empty;
      _noCompra = false;
      _noVenta = false;
      _materiales = false;
      _produccion = false;
      _alm_temp = false;

    }

    /// <summary>
    /// The key argument is not read. All three string fields stay null and the five flags stay
    /// false, unlike the parameterless constructor.
    /// </summary>
    public AlmacenBO(PKAlmacenBO objPk_Almacen)
    {

    }
    #endregion

   #region Propiedades

    /// <summary>
    /// One property feeds two key columns. "Co_Alma" carries the current value for create, search
    /// and update. "Co_AlmaOri" is flagged GetObjectOld and takes part only in update and delete,
    /// so a key change can be paired with the previous key.
    /// </summary>
    [DatabaseColumn("Co_Alma", ColumnDomain.String, 6, CRUD = Crear | Buscar | Actualizar, IsPk = true), DatabaseColumn("Co_AlmaOri", ColumnDomain.String, 6, GetObjectOld = true, CRUD = Actualizar | Eliminar, IsPk = true)]
    public string Pk_Co_Alma
    {
      get { return _pk_Co_Alma; }
      set
      {
        // The string != here is an ordinal, case-sensitive comparison, so "a01" replacing "A01"
        // counts as a change and raises the notice.
        if (this._pk_Co_Alma != value)
        {
          _pk_Co_Alma = value;
          OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Alma"));
        }
      }
    }

    [DatabaseColumn("Co_Sucur", ColumnDomain.String, 6, Nullable = false)]
    public string Co_Sucur
    {
      get { return _co_Sucur; }
      set
      {
        if (this._co_Sucur != value)
        {
          this._co_Sucur = value;
          OnPropertyChanged(new PropertyChangedEventArgs("Co_Sucur"));
        }
      }
    }

    /// <summary>
    /// Des_Alma is the only column here marked IsDescripcion. Its limit is 60 characters against 6
    /// for the codes.
    /// </summary>
    [DatabaseColumn("Des_Alma", ColumnDomain.VarChar, 60, IsDescripcion = true, Nullable = false)]
    public string Des_Alma
    {
      get { return _desc_Alma; }
      set
      {
        if (this._desc_Alma != value)
        {
          this._desc_Alma = value;
          OnPropertyChanged(new PropertyChangedEventArgs("Des_Alma"));
        }
      }
    }

    /// <summary>
    /// The flag columns are declared Nullable = false, and bool fields cannot hold null, so each is
    /// written as true or false.
    /// </summary>
    [DatabaseColumn("noventa", ColumnDomain.Boolean, Nullable = false)]
    public bool NoVenta
    {
      get { return _noVenta; }
      set
      {
        if (this._noVenta != value)
        {
          this._noVenta = value;
          OnPropertyChanged(new PropertyChangedEventArgs("NoVenta"));
        }
      }
    }
        
    [DatabaseColumn("nocompra", ColumnDomain.Boolean, Nullable = false)]
    public bool NoCompra
    {
      get { return _noCompra; }
      set
      {
        if (this._noCompra != value)
        {
          this._noCompra = value;
          OnPropertyChanged(new PropertyChangedEventArgs("NoCompra"));
        }
      }
    }
    
    [DatabaseColumn("materiales", ColumnDomain.Boolean, Nullable = false)]
    public bool Materiales
    {
      get { return _materiales; }
      set
      {
        if (this._materiales != value)
        {
          this._materiales = value;
          OnPropertyChanged(new PropertyChangedEventArgs("Materiales"));
        }
      }
    }

    [DatabaseColumn("produccion", ColumnDomain.Boolean, Nullable = false)]
    public bool Produccion
    {
      get { return _produccion; }
      set
      {
        if (this._produccion != value)
        {
          this._produccion = value;
          OnPropertyChanged(new PropertyChangedEventArgs("Produccion"));
        }
      }
    }

    [DatabaseColumn("Alm_Temp", ColumnDomain.Boolean, Nullable = false)]
    public bool Alm_Temp
    {
      get { return _alm_temp; }
      set
      {
        if (this._alm_temp != value)
        {
          this._alm_temp = value;
          OnPropertyChanged(new PropertyChangedEventArgs("Alm_Temp"));
        }
      }
    }

    #endregion
  }
}
