namespace Drarara.Administrativo.BusinessObject
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
    using System.Runtime.Remoting.Metadata;

	/// <summary>
	/// Lista serializable de renglones.
	/// </summary>
	[Serializable()]
    [SoapType(XmlNamespace="http://ProfitPlus/")]
    public class ListaRenglonesBO<PK, OBJ> : BaseBO, ISerializable
		where PK : ProfitPlusPkBaseBO, new()
		where OBJ : RenglonesBO<PK, OBJ>, new()
	{
		#region Atributos

        public BindingList<OBJ> lista;

		#endregion

		#region Constructores

		/// <summary>
		/// Constructor por defecto.
		/// </summary>
		public ListaRenglonesBO()
		{
			if (this.lista == null)
			{
                this.lista = new BindingList<OBJ>();
			}

			// A new list starts in the Inicial state.
			this.Estado = GeneralBO.Estado.Inicial;
			this.ReiniciarListaAtributos();
		}

        
		#endregion

		#region Métodos de Instancia

		public void AgregarRenglon(int iPosicion, OBJ objeto)
		{
			int iCantidadObjetos = this.lista.Count;

			// Positions past the end are clamped, so the row is appended. With 3 rows, position 5
			// appends at index 3. With a negative position, the row goes first.
			if (iPosicion > iCantidadObjetos)
			{
				iPosicion = iCantidadObjetos;
			}

			if (iPosicion < iCantidadObjetos)
			{
				// Example: with rows a, b, c, position 1 gives a, X, b, c.
				// The row is inserted into the same BindingList instance, so handlers and bindings
				// attached to the list see the insert.
				this.lista.Insert(Math.Max(iPosicion, 0), objeto);
			}
			else
			{
				this.lista.Add(objeto);
			}
		}

		/// <summary>
		/// Elimina un renglón de la lista de renglones.
		/// </summary>
		public void EliminarRenglon(OBJ objeto)
		{
			// Removes the first row equal to objeto; if no row matches, the list is unchanged.
			this.lista.Remove(objeto);
		}

		#endregion

		#region ISerializable Members

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only the list is written; Estado and other base state are not restored by the
			// deserialization constructor below.
			info.AddValue("lista", this.lista);
		}

		protected ListaRenglonesBO(SerializationInfo info, StreamingContext context)
		{
            this.lista = (BindingList<OBJ>)info.GetValue("lista", typeof(BindingList<OBJ>));
		}

		#endregion

	}
}
