/*
 * Customer type record for table SATIPOCLIENTE, holding a type code, a description of up to 60
 * characters and a price code. It implements both the full interface and its own key interface, so
 * one object serves as key and data at once. Each setter assigns and raises PropertyChanged only
 * when the new value differs, and the parameterless constructor starts all three fields as empty
 * strings.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTable("SATIPOCLIENTE")]
    [DatabaseColumn("Campo", ColumnDomain.String, Size=(6), CRUD=16)]
	[Serializable()]
    public class TiposClienteBO : TablaBO, ITiposClienteBO, IPKTiposClienteBO
	{
		string _pk_Tip_Cli;
		string _des_Tipo;
		string _co_precio;

		#region Constructores

		/// <summary>
		/// Constructor de la clase
		/// </summary>
        public TiposClienteBO()
		{
			_pk_Tip_Cli = string.Empty;
			_des_Tipo = string.Empty;
			_co_precio = string.Empty;
		}

		/// <summary>
		/// Contructor con Parametros
		/// </summary>
		/// <param name="objPK_TiposClienteBO">Interface PK del objeto</param>
		public TiposClienteBO(IPKTiposClienteBO objPK_TiposClienteBO)
		{
		}

		#endregion

		#region Propiedades Publicas

		/// <summary>
		/// The type code maps to Tip_Cli and to Tip_CliOri, the latter marked GetObjectOld, each
		/// with a different CRUD value.
		/// </summary>
		[DatabaseColumn("Tip_Cli", ColumnDomain.String, Size=(6), IsPk=true, CRUD=7)]
		[DatabaseColumn("Tip_CliOri", ColumnDomain.String, Size=(6), IsPk=true, GetObjectOld=true, CRUD=12)]
		public string Pk_Tip_Cli
		{
			get { return _pk_Tip_Cli; }
			set 
			{ 
				if(_pk_Tip_Cli != value)
				{
					_pk_Tip_Cli = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Tip_Cli"));
				}	
			}	
		}

		/// <summary>
		/// The description is the only column here marked IsDescripcion, and it is declared not
		/// nullable.
		/// </summary>
		[DatabaseColumn("des_tipo", ColumnDomain.VarChar, Size=(60), Nullable=false, IsDescripcion=true)]
		public string Des_Tipo
		{
			get { return _des_Tipo; }
			set 
			{ 
				if(_des_Tipo != value)
				{
					_des_Tipo = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Tipo"));
				}	
			}
		}

		[DatabaseColumn("co_precio", ColumnDomain.String, Size = (6))]
		public string Precio_A
		{
			get { return _co_precio; }
			set
			{
				if (_co_precio != value)
				{
					_co_precio = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Precio"));
				}
			}
		}
	    #endregion
	}
}
