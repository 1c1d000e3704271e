/*
 * CategoriaArticuloBO is an article category stored in "saCatArticulo", with a description, two
 * optional codes, a distribution field and a "Movil" flag. Through IManejoInfContableBO it also
 * carries an accounting voucher date and number, which are mapped for search only. Most setters
 * raise OnPropertyChanged only on a real change. Co_Imun and Co_Reten compare against a
 * right-trimmed copy of the incoming value.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;

using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Administrativo.BusinessObjects
{
  [Serializable]
  [DatabaseColumn("Campo", ColumnDomain.String, 6, CRUD = ProximoCodigo)]
  [DatabaseTable("saCatArticulo")]
  public class CategoriaArticuloBO : TablaBO, ICategoriaArticuloBO, IManejoInfContableBO
  {
		#region Atributos
		/// <summary>
		/// Not set by either constructor, so it holds DateTime.MinValue until a search fills it.
		/// _numCom likewise starts at 0.
		/// </summary>
		private DateTime _fecCom;
		private int _numCom;
    private string _pk_Co_Cat;
    private string _cat_des;
    private string _co_reten;
    private string _co_imun;
    private string _disCen;
		private bool _bmovil;
    #endregion
    #region Constructores

    public CategoriaArticuloBO()
    {
      _pk_Co_Cat = string.Empty;
      _cat_des = string.Empty;
      _co_reten = string.Empty;
      _co_imun = string.Empty;
      _disCen = string.Empty;
      // Assigning through the setter right after _disCen was set to "" finds no difference, so no
      // notice is raised.
      this.Dis_Cen = string.Empty;
			_bmovil = false;
		}

    /// <summary>
    /// The argument is unused, so the string fields remain null.
    /// </summary>
    public CategoriaArticuloBO(PKCategoriaArticuloBO objPk_CategoriaArticulo)
    {

    }
    #endregion

    #region Propiedades
    /// <summary>
    /// "Co_Cat" is used for create, search and update. "Co_CatOri", marked GetObjectOld, is used
    /// for update and delete with the key the record had before editing.
    /// </summary>
    [DatabaseColumn("Co_Cat", ColumnDomain.String, 6, CRUD = Crear | Buscar | Actualizar, IsPk = true), DatabaseColumn("Co_CatOri", ColumnDomain.String, 6, GetObjectOld = true, CRUD = Actualizar | Eliminar, IsPk = true)]
    public string Pk_Co_Cat
    {
      get { return _pk_Co_Cat; }
      set
      {
        if (this._pk_Co_Cat != value)
        {
          _pk_Co_Cat = value;
          OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Cat"));
        }
      }
    }
        
    [DatabaseColumn("Cat_Des", ColumnDomain.VarChar, 60, IsDescripcion = true, Nullable = false)]
        public string Cat_Des
        {
            get { return _cat_des; }
            set
            {
                if (this._cat_des != value)
                {
                    this._cat_des = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cat_Des"));
                }
            }
        }
    /// <summary>
    /// Declared nullable with room for 15 characters. The setter below lets null through unchanged.
    /// </summary>
    [DatabaseColumn("Co_Imun", ColumnDomain.String, 15, Nullable = true)]
    public string Co_Imun
    {
      get { return _co_imun; }
      set
      {
        // Compares against the trimmed value but stores it untrimmed, so "A1 " over "A1" raises no
        // notice and keeps "A1". A null value is accepted.
        if (!string.Equals(this._co_imun, value == null ? null : value.TrimEnd()))
        {
          this._co_imun = value;
          this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Imun"));
        }
      }
    }

    [DatabaseColumn("Co_Reten", ColumnDomain.String, 6, Nullable = true)]
    public string Co_Reten
    {
      get { return _co_reten; }
      set
      {
        // Same trimmed comparison as Co_Imun. With "R1" stored, setting "R1  " keeps "R1" and
        // raises no notice, while setting null over "" counts as a change.
        if (!string.Equals(this._co_reten, value == null ? null : value.TrimEnd()))
        {
          this._co_reten = value;
          this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Reten"));
        }
      }
    }

    /// <summary>
    /// No length is given for this VarChar column, unlike the other string columns.
    /// </summary>
    [DatabaseColumn("Dis_cen", ColumnDomain.VarChar, Nullable = true)]
    public string Dis_Cen
    {
      get { return _disCen; }
      set
      {
        if (this._disCen != value)
        {
          this._disCen = value;
          this.OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
        }
      }
    }


		#region IManejoInfContableBO Members
		/// <summary>
		/// The date and number below are mapped with CRUD = Buscar, so they are filled when the
		/// category is read and are not part of create or update.
		/// </summary>
		[DatabaseColumn("FecCom", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime, CRUD = Buscar, Nullable = true)]
		public DateTime FecCom
		{
			get
			{
				return _fecCom;
			}
			set
			{
				if (_fecCom == value)
					return;
				_fecCom = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FecCom"));
			}
		}

		[DatabaseColumn("NumCom", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Integer, CRUD = Buscar, Nullable = true)]
		public int NumCom
		{
			get
			{
				return _numCom;
			}
			set
			{
				if (_numCom == value)
					return;
				_numCom = value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NumCom"));
			}
		}

		#endregion

		/// <summary>
		/// The column is declared nullable, but the bool property can only supply true or false.
		/// </summary>
		[DatabaseColumn("Movil", ColumnDomain.Boolean, Nullable = true)]
		public bool Movil
		{
			get { return _bmovil; }
			set
			{
				if (this._bmovil != value)
				{
					this._bmovil = value;
					this.OnPropertyChanged(new PropertyChangedEventArgs("Movil"));
				}
			}
		}
		#endregion
	}
}
