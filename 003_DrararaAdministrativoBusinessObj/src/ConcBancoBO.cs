/*
 * Holds the key fields of a record that owns detail lines, and writes and restores itself through
 * custom serialization. The four key properties are mapped to database columns by attributes, and
 * the line collections come from the inherited TablaConRenglonesBO. GetObjectData writes every
 * public property under its own name and writes the line lists under fixed keys. The protected
 * constructor reads them back using the same names. OnDeserialized then walks the restored lines
 * once the whole object graph is rebuilt.
 */
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Collections.Generic;
using Drarara.Base.DefinicionBO;
using System.Runtime.Serialization;
using System.Reflection;
using System;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Represents the information layer behavior We read and write for the table saConcBanco in the data base.
	/// The structure of this class is dinamically generated.
	/// </summary>
	[Serializable]
	public class ConcBancoBO : TablaConRenglonesBO<ConcBancoRenglonBO, IConcBancoRenglonBO>, IConcBancoBO, ISerializable
	{
		private string _pk_Co_Auto_Con;
		private string _pk_Mov_Num;
		private bool _conAuto;
		private string _cod_Cuenta;

		#region Definicion de Constructores
		public ConcBancoBO()
		{
		}

		public ConcBancoBO(IPKConcBancoBO objPK)
		{
			// Key values reach this object only through the inherited
			// ActualizarObjetoBaseDesdeObjeto; no key property is assigned directly here.
			ActualizarObjetoBaseDesdeObjeto(objPK);
		}

		/// <summary>
		/// This deserialization constructor pairs with GetObjectData. Each public property,
		/// inherited ones included, is read back under its own name and type, so a property added
		/// to the class must also be written under the same name, or GetValue throws
		/// SerializationException.
		/// </summary>
		protected ConcBancoBO(SerializationInfo info, StreamingContext context)
		{
			PropertyInfo campo;

			//Cargo todas las propiedades
			PropertyInfo[] campos = this.GetType().GetProperties();
			for (int i = 0; i < campos.Length; i++)
			{
				campo = campos[i];
				campo.SetValue(this, info.GetValue(campo.Name, campo.PropertyType), null);
			}

			//Cargo Lista de Detalles
			Renglones.Lista = (List<IConcBancoRenglonBO>)info.GetValue("lista", typeof(List<IConcBancoRenglonBO>));
			// The keys "lista", "listacambio" and "lista_eliminados" must match the strings
			// written in GetObjectData, or the lists come back missing.
			Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(Boolean));

			//Cargo Lista de Detalles Eliminados
			RenglonesEliminados.Lista = (List<IConcBancoRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IConcBancoRenglonBO>));
		}

		#endregion

		#region Definicion de Propiedades Publicas

		/// <summary>
		/// One property carries two mappings. The plain column serves create, search, update and
		/// line search, while the Ori-suffixed column, marked GetObjectOld, serves update and
		/// delete.
		/// </summary>
		[DatabaseColumn("Co_Auto_ConOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
		[DatabaseColumn("Co_Auto_Con", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
		public string Pk_Co_Auto_Con
		{
			get { return _pk_Co_Auto_Con; }
			set
			{
				// An equal value returns early, and none of these setters raises a change
				// notification, unlike the setters in the other business objects.
				if (_pk_Co_Auto_Con == value)
					return;

				_pk_Co_Auto_Con = value;
			}
		}

		/// <summary>
		/// Unlike the other key properties, Cod_Cuenta has no Ori-suffixed mapping for update and
		/// delete.
		/// </summary>
		[DatabaseColumn("Cod_Cta", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
		public string Cod_Cuenta
		{
			get { return _cod_Cuenta; }
			set
			{
				if (_cod_Cuenta == value)
					return;

				_cod_Cuenta = value;
			}
		}

		[DatabaseColumn("Mov_Num", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
		[DatabaseColumn("Mov_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
		public string Pk_Mov_Num
		{
			get { return _pk_Mov_Num; }
			set
			{
				if (_pk_Mov_Num == value)
					return;

				_pk_Mov_Num = value;
			}
		}

		[DatabaseColumn("Con_Auto", ColumnDomain.Boolean, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
		public bool ConAuto
		{
			get { return _conAuto; }
			set
			{
				if (_conAuto == value)
					return;

				_conAuto = value;
			}
		}
		#endregion

		/// <summary>
		/// The formatter calls this after the whole graph is deserialized. Each restored line in
		/// Renglones.Lista is passed, in index order, to the inherited
		/// ArmarEventosAlAgregarListaRenglones. Nothing runs when Renglones or its list is null.
		/// </summary>
		[OnDeserialized]
		private void OnDeserialized(StreamingContext context)
		{
			if (Renglones != null)
				if (Renglones.Lista != null)
				{
					for (int i = 0; i < Renglones.Lista.Count; i++)
					{
						IConcBancoRenglonBO objRenglon = Renglones.Lista[i];
						ArmarEventosAlAgregarListaRenglones(objRenglon);
					}
				}
		}

		/// <summary>
		/// The properties are written first, then the line list and its change flag. When Renglones
		/// is null, only a null "lista" entry is written. When RenglonesEliminados is null,
		/// "lista_eliminados" is written as null.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			PropertyInfo campo;

			//Agrego todas las propiedades
			PropertyInfo[] campos = GetType().GetProperties();
			for (int i = 0; i < campos.Length; i++)
			{
				campo = campos[i];
				info.AddValue(campo.Name, campo.GetValue(this, null));
			}

			if (Renglones != null)
			{
				//Agrego la Lista de Detalles
				info.AddValue("lista", Renglones.Lista);
				//Agrego Bool de Cambio 
				info.AddValue("listacambio", Renglones.ListaCambio);
			}
			else
				info.AddValue("lista", null);

			//Agrego la Lista de Detalles Eliminados
			if (RenglonesEliminados != null)
				info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
			else
				info.AddValue("lista_eliminados", null);
		}
	}
}
