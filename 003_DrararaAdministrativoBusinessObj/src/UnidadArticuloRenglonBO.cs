/*
 * Represents one unit row of an article in the saArtUnidad table: the article code, unit code and
 * row number are the key fields, and the rest hold the Equivalencia factor and the sale, purchase,
 * main and secondary flags. Each key property is mapped twice, once plainly and once with an Ori
 * suffix limited to Actualizar and Eliminar. Every setter except Pk_Reng_Num raises RenglonCambio
 * before its own PropertyChanged. Serialization copies every public property except
 * EventRenglonCambio by name through reflection.
 */
using System;
using System.Linq;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
	#region UnidadArticuloRenglonBO
	/// <summary>
	/// Objeto.UnidadArticuloBO
	/// Lleva la información de la unidad relacionadas con el Articulo (es detalle del Articulo)
	/// </summary>
	[Serializable, DatabaseTable("saArtUnidad")]
	public class UnidadArticuloRenglonBO : RenglonesBO, IUnidadArticuloRenglonBO, System.Runtime.Serialization.ISerializable
	{

	    #region Private Member Variable 
	    private int _pkRengNum;
	    private string _pk_Co_Art;
	    private string _pk_Co_Uni;
	    private bool _relacion;
	    /// <summary>
	    /// Stored in the Equivalencia column; both constructors start it at 0.
	    /// </summary>
	    private decimal _equivalencia;
	    private bool _uso_venta;
	    private bool _uso_compra;
	    private bool _uni_principal;
	    private bool _uso_principal;
	    private bool _uni_secundaria;
	    private bool _uso_secundaria;
	    #endregion

	    #region Constructors
	    public UnidadArticuloRenglonBO()
	    {
			// Inicializa los valores de las llaves del registro
	    	_pk_Co_Art = string.Empty;
			_pk_Co_Uni = string.Empty;

			// Unidad Material
			_equivalencia = 0;
	    }

		/// <summary>
		/// Keys are copied straight into the fields, bypassing the setters, so no TrimEnd is
		/// applied, no events fire, a null code stays null, and _pkRengNum stays 0.
		/// </summary>
		public UnidadArticuloRenglonBO(IPKUnidadArticuloRenglonBO objPKUnidadArticuloRenglonBO)
		{
			// Inicializa los valores de las llaves del registro
			_pk_Co_Art = objPKUnidadArticuloRenglonBO.Pk_Co_Art;
			_pk_Co_Uni = objPKUnidadArticuloRenglonBO.Co_Uni;

			// Unidad Material
			_equivalencia = 0;
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Only the Ori mapping sets GetObjectOld and includes Eliminar; the plain RENG_NUM mapping
		/// covers Crear, Buscar and Actualizar.
		/// </summary>
		[DatabaseColumn("RENG_NUMOri", ColumnDomain.Integer, CRUD = Actualizar | Eliminar, IsPk = true, GetObjectOld = true)]
		[DatabaseColumn("RENG_NUM", ColumnDomain.Integer, CRUD = Crear | Buscar | Actualizar, IsPk = true)]
		public Int32 Pk_Reng_Num
		{
			get
			{
				return _pkRengNum;
			}

			set
			{
				// Unlike the other setters, this one raises only PropertyChanged and never
				// RenglonCambio.
				if (_pkRengNum == value)
					return;

				_pkRengNum = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Reng_Num"));
			}
		}

		[DatabaseColumn("Co_ArtOri", ColumnDomain.String, Size = 30, CRUD = Actualizar | Eliminar, IsPk = true, GetObjectOld = true)]
		[DatabaseColumn("Co_Art", ColumnDomain.String, Size = 30, CRUD = Crear | Buscar | Actualizar, IsPk = true)]
		public String Pk_Co_Art
		{
			get
			{
				return _pk_Co_Art;
			}

			set
			{
				// Trailing spaces are removed before comparing and storing: with the field at
				// "ART1", setting "ART1  " counts as no change. A null value fails at TrimEnd, so
				// callers must pass a string.
				if (_pk_Co_Art != value.TrimEnd())
				{
					_pk_Co_Art = value.TrimEnd();
					// The parent's row-change event is raised only when a listener is attached.
					if (_eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Art"));
				}
			}
		}

		/// <summary>
		/// Unlike the other Ori mappings, Co_UniOri sets GetObjectOld = false; Co_Uni is also the
		/// only key column declared with Nullable = false.
		/// </summary>
		[DatabaseColumn("Co_Uni", ColumnDomain.String, Size = 6, Nullable = false, CRUD = Crear | Buscar | Actualizar, IsPk = true)]
		[DatabaseColumn("Co_UniOri", ColumnDomain.String, Size = 6, CRUD = Actualizar | Eliminar, IsPk = true, GetObjectOld = false)]
		public String Co_Uni
		{
			get
			{
				return _pk_Co_Uni;
			}

			set
			{
				// Same trimming rule as Pk_Co_Art: trailing spaces never reach the field, and a
				// null value fails at TrimEnd.
				if (_pk_Co_Uni != value.TrimEnd())
				{
					_pk_Co_Uni = value.TrimEnd();
					if (_eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Uni"));
				}
			}
		}
        
		[DatabaseColumn("Relacion", ColumnDomain.Boolean, Nullable = false)]
		public Boolean Relacion
		{
			get
			{
				return _relacion;
			}

			set
			{
				if (_relacion != value)
				{
	                _relacion = value;
					if (_eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

	                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Relacion"));
				}
			}
		}

		[DatabaseColumn("Equivalencia", ColumnDomain.Decimal, Nullable = false)]
		public Decimal Equivalencia
		{
			get
			{
				return _equivalencia;
			}

			set
			{
				// No range check is made, so zero and negative factors are accepted as given.
				if (_equivalencia != value)
				{
					_equivalencia = value;
					if (_eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Equivalencia"));
				}
			}
		}

		[DatabaseColumn("Uso_Venta", ColumnDomain.Boolean, Nullable = false)]
		public Boolean Uso_Venta
		{
			get
			{
				return _uso_venta;
			}

			set
			{
				if (_uso_venta != value)
				{
	                _uso_venta = value;
					if (_eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

	                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Uso_Venta"));
				}
			}
		}

		[DatabaseColumn("Uso_Compra", ColumnDomain.Boolean, Nullable = false)]
		public Boolean Uso_Compra
		{
			get
			{
				return _uso_compra;
			}

			set
			{
				if (_uso_compra != value)
				{
	                _uso_compra = value;
					if (_eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

	                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Uso_Compra"));
				}
			}
		}

		/// <summary>
		/// Nothing in these flag setters keeps the main and secondary flags exclusive, so any
		/// combination of the four can be set.
		/// </summary>
		[DatabaseColumn("Uni_Principal", ColumnDomain.Boolean, Nullable = false)]
		public Boolean Uni_Principal
		{
			get
			{
				return _uni_principal;
			}

			set
			{
				if (_uni_principal != value)
				{
					_uni_principal = value;
					if (_eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Uni_Principal"));
				}
			}
		}

		[DatabaseColumn("Uso_Principal", ColumnDomain.Boolean, Nullable = false)]
		public Boolean Uso_Principal
		{
			get
			{
				return _uso_principal;
			}

			set
			{
				if (_uso_principal != value)
				{
					_uso_principal = value;
					if (_eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Uso_Principal"));
				}
			}
		}

		[DatabaseColumn("Uni_Secundaria", ColumnDomain.Boolean, Nullable = false)]
		public Boolean Uni_Secundaria
		{
			get
			{
				return _uni_secundaria;
			}

			set
			{
				if (_uni_secundaria != value)
				{
					_uni_secundaria = value;
					if (_eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Uni_Secundaria"));
				}
			}
		}

		[DatabaseColumn("Uso_Secundaria", ColumnDomain.Boolean, Nullable = false)]
		public Boolean Uso_Secundaria
		{
			get
			{
				return _uso_secundaria;
			}

			set
			{
				if (_uso_secundaria != value)
				{
					_uso_secundaria = value;
					if (_eventRenglonCambio != null)
						RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Uso_Secundaria"));
				}
			}
		}
		#endregion

		#region PersistenceBusinessObject Members
        /// <summary>
        /// The override has an empty body, so no validation against the parent row is performed for
        /// this row type.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {


        }
        #endregion

        #region Serializacion
        /// <summary>
        /// This constructor does not run the parameterless one, so the fields start at null, 0 and
        /// false before the setters fill them. Properties are set in whatever order GetProperties
        /// returns, which is not guaranteed, so no setter should rely on another property already
        /// being set.
        /// </summary>
        protected UnidadArticuloRenglonBO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Assign values from the serialization info
            // to the corresponding public properties.
            var lstPropiedades = GetType().GetProperties()
                .Where(p => p.Name != "EventRenglonCambio") ;

            foreach (var objPropiedad in lstPropiedades)
                objPropiedad.SetValue(this, info.GetValue(objPropiedad.Name, objPropiedad.PropertyType), null);
        }

        /// <summary>
        /// Because GetType() is used, a derived row such as UnidadArticuloFachadaRenglonBO also
        /// writes its own properties, like Des_Uni, and EventRenglonCambio is left out on both
        /// write and read.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            var lstPropiedades = GetType().GetProperties()
                .Where(p => p.Name != "EventRenglonCambio");

            foreach (var objPropiedad in lstPropiedades)
                info.AddValue(objPropiedad.Name, objPropiedad.GetValue(this, null));
        }
        #endregion
    }
	#endregion
}
