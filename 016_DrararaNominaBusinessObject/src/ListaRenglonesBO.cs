/*
 * Keeps an ordered, bindable list of row objects. Callers can insert a row at a position, which is
 * clamped to the end, or remove a row. Only that list is written during serialization and restored
 * during deserialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Remoting.Metadata;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ListaRenglonesBO<PK, OBJ> : BaseBO, ISerializable
            where PK : ProfitPlusPkBaseBO, new()
            where OBJ : RenglonesBO<PK, OBJ>, new()
    {
        #region Properties

        /// <summary>
        /// Inserting in the middle swaps this field for a new list, so any earlier reference to it
        /// keeps the old contents.
        /// </summary>
        public BindingList<OBJ> lista;

		#endregion ;

		#region Constructors

		public ListaRenglonesBO()
            : base()
        {
            if (this.lista == null)
                this.lista = new BindingList<OBJ>();

            this.Estado = Drarara.Nomina.BusinessObject.GeneralBO.Estado.Inicial;
            this.ReiniciarListaAtributos();
        }

        /// <summary>
        /// With 3 rows, iPosicion 1 gives old0, new, old1, old2. An iPosicion of 5 is clamped to 3,
        /// so the row is appended.
        /// </summary>
        public void AgregarRenglon(int iPosicion, OBJ objeto)
        {
            int i = 0;
            int iTope = this.lista.Count;

            if (iPosicion > iTope)
                iPosicion = iTope;

            if (iPosicion < iTope)  //Agrega en medio de la lina
            {
                // Rows before the position are copied, then the new row, then the remaining rows.
                BindingList<OBJ> aux = new BindingList<OBJ>();

                for (i = 0; i < iPosicion; i++)
                    aux.Add(this.lista[i]);

                aux.Add(objeto);

                for (i = iPosicion; i < iTope; i++)
                    aux.Add(this.lista[i]);

                this.lista = aux;
            }
            else
                this.lista.Add(objeto);
        }

        public void EliminarRenglon(OBJ objeto)
        {
            // Removes only the first equal row, and does nothing if there is none.
            this.lista.Remove(objeto);
        }

        #endregion

        #region ISerializable

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("lista", this.lista);
        }

        protected ListaRenglonesBO(SerializationInfo info, StreamingContext context)
        {
            // Reads the value under the same "lista" key that GetObjectData writes.
            lista = (BindingList<OBJ>)info.GetValue("lista", typeof(BindingList<OBJ>));
        }
        #endregion
    }
}
