#region Using
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
#endregion

// Generado el 15/10/2012. De la Tabla:ConsecutivoTipoBO
namespace Drarara.Administrativo.BusinessObjects
{
	[Serializable]
	[DatabaseTable("saConsecutivoTipo")]
	public class ConsecutivoTipoBO : RenglonesBO, IConsecutivoTipoBO
	{
		private string _pkCoConsecutivo;
		/// <summary>
		/// Código de la tabla Consecutivo, que luego será clave primaria.
		/// </summary>
		[DatabaseColumn("co_consecutivo", ColumnDomain.VarChar,IsPk=true, Size = 30, CRUD=Crear | Buscar | Actualizar)]
		[DatabaseColumn("co_consecutivoOri", ColumnDomain.VarChar, GetObjectOld=true,IsPk=true, Size = 30, CRUD=Actualizar | Eliminar)]
		public string Pk_Co_Consecutivo
		{
			get {return _pkCoConsecutivo;} 
			set
			{
				// Equal values return early so no change events fire and the parent list is not
				// marked as changed by a no-op assignment.
				if (_pkCoConsecutivo == value)
				  return;
				_pkCoConsecutivo = value; 
				// When the object sits inside a line list, the parent is told first that
				// "Renglones" changed, then this property's own change is raised; the same order
				// is kept in every setter.
				if (_eventRenglonCambio != null)
					RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Consecutivo"));
			}
		}

		private string _desConsecutivo;
		/// <summary>
		/// Descripción del código de la tabla consecutivo.
		/// </summary>
		[DatabaseColumn("Des_Consecutivo", ColumnDomain.String, Size = 60, CRUD=Crear | Buscar | Actualizar)]
		public string Des_Consecutivo
		{
			get {return _desConsecutivo;} 
			set
			{
				if (_desConsecutivo == value)
				  return;
				_desConsecutivo = value; 
				if (_eventRenglonCambio != null)
					RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				OnPropertyChanged(new PropertyChangedEventArgs("Des_Consecutivo"));
			}
		}

		private bool _usoEmpresa;
		/// <summary>
		/// Bandera que indicar si un mismo correlativo compartirá con todas las 
		/// empresas del sistema o se manejará de forma individual.
		/// </summary>
		[DatabaseColumn("UsoEmpresa", ColumnDomain.Boolean)]
		public bool Uso_Empresa
		{
			get {return _usoEmpresa;} 
			set
			{
				if (_usoEmpresa == value)
				  return;
				_usoEmpresa = value; 
				if (_eventRenglonCambio != null)
					RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				OnPropertyChanged(new PropertyChangedEventArgs("Uso_Empresa"));
			}
		}

		private bool _usoSucursal;
		/// <summary>
		/// Bandera que indicar si un mismo correlativo compartirá con todas las 
		/// sucursales del sistema o se manejará de forma individual.
		/// </summary>
		[DatabaseColumn("UsoSucursal", ColumnDomain.Boolean)]
		public bool Uso_Sucursal
		{
			get {return _usoSucursal;} 
			set
			{
				if (_usoSucursal == value)
				  return;
				_usoSucursal = value; 
				if (_eventRenglonCambio != null)
					RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				OnPropertyChanged(new PropertyChangedEventArgs("Uso_Sucursal"));
			}
		}

		private string _modulo;
		/// <summary>
		/// Modulo de la aplicación que puede generar el correlativo.
		/// </summary>
		[DatabaseColumn("modulo", ColumnDomain.String, Size = 20, CRUD=Crear | Buscar | Actualizar)]
		public string Modulo
		{
			get {return _modulo;} 
			set
			{
				if (_modulo == value)
				  return;
				_modulo = value; 
				if (_eventRenglonCambio != null)
					RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				OnPropertyChanged(new PropertyChangedEventArgs("Modulo"));
			}
		}

		private string _tabla;
		/// <summary>
		/// Tabla del sistema en la que se aplica el correlativo.
		/// </summary>
		[DatabaseColumn("tabla", ColumnDomain.String, Size = 32, CRUD=Crear | Buscar | Actualizar)]
		public string Tabla
		{
			get {return _tabla;} 
			set
			{
				if (_tabla == value)
				  return;
				_tabla = value; 
				if (_eventRenglonCambio != null)
					RenglonCambio(new PropertyChangedEventArgs("Renglones"));
				OnPropertyChanged(new PropertyChangedEventArgs("Tabla"));
			}
		}

		/// <summary>
		/// Holds the list of lines without raising change events; replacing it does not notify the
		/// parent.
		/// </summary>
		IListaRenglonesBO<IConsecutivoTipoBO> _rgConsecutivoTipo;
		public IListaRenglonesBO<IConsecutivoTipoBO> RgConsecutivoTipo
		{
			get { return _rgConsecutivoTipo; }
			set { _rgConsecutivoTipo = value;}
		}

		#region Constructors
		/// <summary>
		/// Constructor de la clase
		/// </summary>
		public ConsecutivoTipoBO():base()
		{
			// A new record starts with null strings and both sharing flags off, so a code must be
			// assigned before it can serve as a key.
			_pkCoConsecutivo = null;
			_desConsecutivo = null;
			_usoEmpresa = false;
			_usoSucursal = false;
			_modulo = null;
			_tabla = null;
		}
		#endregion
		#region Renglones
		/// <summary>
		/// No per-line validation is done for this record type; any line passes regardless of
		/// parent or source.
		/// </summary>
		public override void RenglonValido(object objPadre, int iOriComprobante)
		{
		}
		#endregion


		#region Serialization
		/// <summary>
		//  Constructor que es invocado cuando se realiza la deserialización. Contenido de los objetos. 
		//  Se utiliza para establecer las propiedades al deserializar <see cref="SerializationInfo"/>.
		/// </summary>
		/// <param name="info">Propiedades de serialización y valores </param>
		/// <param name="context">Serializar información sobre el destino</param>
		protected ConsecutivoTipoBO(SerializationInfo info, StreamingContext context)
			:base()
        {
			// Deserialization walks every public property by reflection and reads the value stored
			// under its name, so a property added later must also exist in older serialized data
			// or GetValue throws. EventRenglonCambio is skipped here and in GetObjectData so both
			// sides stay symmetric.
			foreach (var p in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
				p.SetValue(this, info.GetValue(p.Name, p.PropertyType),null);
        }

		/// <summary>
		/// Se llama al serializar el objeto. Se utiliza para definir que propiedades y valores son serializados
		/// </summary>
		/// <param name="info">Serializar información</param>
		/// <param name="context">Entorno es el destino de este flujo</param>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must exclude exactly the same properties as the deserialization constructor,
			// otherwise one side writes a name the other never reads, or reads one that was never
			// written.
			foreach (var p in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
				info.AddValue(p.Name, p.GetValue(this, null));
		}
		#endregion
	}
}
