using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Remoting.Metadata;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Lista serializable de renglones.
    /// </summary>
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ListaRenglonesBO<PK, OBJ> : BaseBO, ISerializable
        where PK : ProfitPlusPkBaseBO<PK>, new()
        where OBJ : RenglonesBO<PK, OBJ>, new()
    {
        public BindingList<OBJ> lista;

        public ListaRenglonesBO()
        {
            this.lista = new BindingList<OBJ>();
            this.Estado = GeneralBO.Estado.Inicial;
            this.ReiniciarListaAtributos();
        }

        /// <summary>
        /// Inserta el renglón en la posición; más allá del final se agrega al final, negativa al inicio.
        /// </summary>
        public void AgregarRenglon(int iPosicion, OBJ objeto)
        {
            this.lista.Insert(Math.Max(0, Math.Min(iPosicion, this.lista.Count)), objeto);
        }

        public void EliminarRenglon(OBJ objeto)
        {
            this.lista.Remove(objeto);
        }

        /// <summary>
        /// Copia de la lista con un clon de cada renglón.
        /// </summary>
        public ListaRenglonesBO<PK, OBJ> Clonar()
        {
            ListaRenglonesBO<PK, OBJ> objLista = new ListaRenglonesBO<PK, OBJ>();
            foreach (OBJ objRenglon in this.lista)
                objLista.lista.Add((OBJ)objRenglon.Clone());
            return objLista;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("lista", this.lista);
        }

        protected ListaRenglonesBO(SerializationInfo info, StreamingContext context)
        {
            this.lista = (BindingList<OBJ>)info.GetValue("lista", typeof(BindingList<OBJ>));
        }
    }
}
