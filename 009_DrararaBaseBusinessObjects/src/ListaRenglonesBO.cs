/*
 * Serializable generic wrapper around a List of rows, with positional insert and removal. Its
 * custom ISerializable code writes and reads only the inner list. Any failure in either direction
 * is rethrown as a WCF FaultException carrying a DrararaBusinessExcepcion.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Base.BusinessObjects
{
    [Serializable()]
    
    public sealed class ListaRenglonesBO<OBJRGL> : BaseBO, ISerializable, IListaRenglonesBO<OBJRGL>
    {
        private List<OBJRGL> _lista;

        public List<OBJRGL> Lista
        {
            get
            {
                return this._lista;
            }
            set
            {
                this._lista = value;
            }
        }

        public bool ListaCambio { get; set; }

        /// <summary>
        /// Besides creating the empty list, this constructor puts the object in the Inicial state
        /// and resets the base attribute list; the deserialization constructor does neither.
        /// </summary>
        public ListaRenglonesBO()
        {
            if (this._lista == null)
            {   
                this._lista = new List<OBJRGL>();
            }
            this.Estado = AuxiliarDefinicionBOBase.Estado.Inicial;
            this.ReiniciarListaAtributos();
        }

        public void AgregarRenglon(int iPosicion, OBJRGL objeto)
        {
            int iUltimoItem;
            iUltimoItem = this._lista.Count;
            if (iPosicion > iUltimoItem) 
            { 
                iPosicion = iUltimoItem; 
            }
            int i;
            // Insertion inside the list builds a new List and swaps it in, so a reference obtained
            // earlier from Lista keeps the old rows. Example: [a,b,c] with iPosicion 1 gives
            // [a,x,b,c]. A position past the end is clamped and appends. A negative position skips
            // the first loop and puts the item first.
            if (iPosicion < iUltimoItem)
            {
                List<OBJRGL> nueva_lista = new List<OBJRGL>();
                for (i = 0; i < iPosicion; i++)
                {
                    nueva_lista.Add(this._lista[i]);
                }
                nueva_lista.Add(objeto);
                for (; i < iUltimoItem; i++)
                {
                    nueva_lista.Add(this._lista[i]);
                }
                this._lista = nueva_lista;
            }
            else
            {
                this._lista.Add(objeto);
            }
        }

        public void EliminarRenglon(OBJRGL objeto)
        {
            // List.Remove drops only the first element equal to objeto and does nothing if none
            // matches.
            this._lista.Remove(objeto);
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // Only the list is written, so ListaCambio comes back false after a round trip.
                info.AddValue("_lista", this._lista);
            }
            catch (Exception ex)
            {
                throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionDeserializacion, ex), "Excepción WCF en GetObjectData()");
            }
        }
        internal ListaRenglonesBO(SerializationInfo info, StreamingContext context)
        {
            try
            {
                this._lista = (List<OBJRGL>)info.GetValue("_lista", typeof(List<OBJRGL>));
            }
            catch (Exception ex)
            {
                throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionDeserializacion, ex), "Excepción WCF ListaRenglonesBO()");
            }
        }
    }
}
