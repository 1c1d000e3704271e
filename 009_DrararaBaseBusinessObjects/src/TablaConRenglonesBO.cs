/*
 * Keeps a header object's active line items and a separate list of deleted lines, both typed by
 * the line interface TObjRgli, with TObjRgl as the concrete line class that gets created. Adding
 * goes through AgregarListaRenglones: the single-argument overload appends at the end, and the int
 * overload builds a blank line by reflection and copies the header's primary-key value into it.
 * Deleting checks a minimum line count, marks the line Eliminado and keeps it for deletion only if
 * its TipoObjeto is Viejo. It then renumbers the remaining lines and sets ListaCambio. Replacing
 * the Renglones list wires line events again for every non-null line, and a separate event reports
 * primary-key changes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Base.BusinessObjects
{
    [Serializable]
    public abstract partial class TablaConRenglonesBO<TObjRgl, TObjRgli> : TablaBO, ITablaConRenglonesBO<TObjRgli>
        where TObjRgli : IRenglonesBO
        where TObjRgl : RenglonesBO
    {
        /// <summary>
        /// Active lines; every add, delete and renumbering works against this list.
        /// </summary>
        private IListaRenglonesBO<TObjRgli> _renglones;
        /// <summary>
        /// Holds only lines that were Viejo when deleted; ReiniciarObjetoConRenglonesEliminados and
        /// InicializarListaRenglones replace it with an empty list.
        /// </summary>
        private IListaRenglonesBO<TObjRgli> _renglonesEliminados;

        protected TablaConRenglonesBO()
        {
            // Both lists are created here, so neither field is null after construction unless a
            // setter later assigns null.
            _renglones = new ListaRenglonesBO<TObjRgli>();
            _renglonesEliminados = new ListaRenglonesBO<TObjRgli>();
        }

        public IListaRenglonesBO<TObjRgli> Renglones
        {
            get { return _renglones; }
            set
            {
                // Returning on the same reference keeps ArmarEventosAlAgregarListaRenglones from
                // running a second time on lines that are already wired.
                if (ReferenceEquals(_renglones, value)) return;
                _renglones = value;
                // The field has already been replaced at this point, so assigning null, or a list
                // whose Lista is null, stores it and skips the wiring.
                if (value == null || _renglones.Lista == null)
                    return;

                // The query casts each entry to TObjRgli and skips null entries before wiring
                // events.
                foreach (var objRenglon in from TObjRgli objRenglon in _renglones.Lista
                                           where objRenglon != null
                                           select objRenglon)
                {
                    ArmarEventosAlAgregarListaRenglones(objRenglon);
                }
            }
        }

        public IListaRenglonesBO<TObjRgli> RenglonesEliminados
        {
            get { return _renglonesEliminados; }
            set
            {
                if (ReferenceEquals(_renglonesEliminados, value)) return;
                _renglonesEliminados = value;
            }
        }

        /// <summary>
        /// The backing delegate is not serialized, so a deserialized copy starts with no
        /// subscribers until handlers are added again.
        /// </summary>
        [field: NonSerialized]
        private event DelegadoCambioCodigo _eventCambioPK;

        public event DelegadoCambioCodigo EventCambioPK
        {
            add
            {
                // Delegate equality compares the whole invocation list, so this skip works only
                // when the event holds exactly this one handler. For example, adding H, then H
                // again, adds it once, but adding H, G, then H leaves H twice.
                if (_eventCambioPK == value) return;
                _eventCambioPK += value;
            }
            remove
            {
                _eventCambioPK -= value;
            }
        }

        protected void InvokeEventCambioPK(Object valor, string nombrePK)
        {
            // Handlers run only when there is at least one subscriber and the inherited
            // Desactivar_OnPropertyChanged flag is off.
            if (!Equals(_eventCambioPK, null) && !Desactivar_OnPropertyChanged)
                _eventCambioPK(valor, nombrePK);
        }

        /// <summary>
        /// Reinicia estado_anterior de la lista
        /// </summary>
        public void ReiniciarObjetoViejoLista()
        {
            foreach (var objRenglon in Renglones.Lista)
            {
                objRenglon.ReiniciarObjetoViejo();
            }
        }

        
        /// <summary>
        /// Subclasses override this to add wiring; the default passes false to the two-argument
        /// overload.
        /// </summary>
        protected virtual void ArmarEventosAlAgregarListaRenglones(TObjRgli objeto)
        {
            ArmarEventosAlAgregarListaRenglones(objeto, false);
        }


        public void AgregarListaRenglones(TObjRgli renglon)
        {
            // Passing the current count as the position makes this an append.
            AgregarListaRenglones(_renglones.Lista.Count, renglon);
       }

        /// <summary>
        /// Agrega un renglon vacio a la posicion indicado.
        /// Crea un nuevo objeto de TObjRgl y setea las PK del objeto base en el nuevo objeto
        /// </summary>
        public virtual void AgregarListaRenglones(int iPos)
        {
            // TObjRgl needs a public parameterless constructor and must implement TObjRgli, or
            // this line throws.
            var renglon = (TObjRgli)typeof(TObjRgl).GetConstructor(Type.EmptyTypes).Invoke(null);

            // Takes the first public property carrying a DatabaseColumn attribute with IsPk. First
            // throws if there is none, and if there are several only that first one is copied.
            var propertyInfo = GetType()
                .GetProperties()
                .Where(p => p.GetCustomAttributes(false)
                    .OfType<DatabaseColumnAttribute>()
                    .Where(a => a.IsPk).Count() > 0)
                .First();

            // The line class needs a property with the same name as the header's key property. For
            // example, a header key value of "001" is set on the new line before it is inserted at
            // iPos.
            renglon.GetType().GetProperty(propertyInfo.Name).SetValue(renglon, propertyInfo.GetValue(this, null), null);
            AgregarListaRenglones(iPos, renglon);
        }

        /// <summary>
        /// Replacing the list drops every pending deletion that was collected.
        /// </summary>
        protected override void ReiniciarObjetoConRenglonesEliminados()
        {
            RenglonesEliminados = new ListaRenglonesBO<TObjRgli>();
        }

        /// <summary>
        /// Crear un clon del objeto actual
        /// </summary>
        public ITablaConRenglonesBO<TObjRgli> ClonarConRenglones()
        {
            // The cast throws if Clonar returns an object that does not implement
            // ITablaConRenglonesBO<TObjRgli>.
            var objClonar = (ITablaConRenglonesBO<TObjRgli>)Clonar();
            return objClonar;
        }

        /// <summary>
        /// Elimina un renglon de la lista. El renglon eliminado no se guarda si no está persistente.
        /// </summary>
        public virtual void EliminarListaRenglones(TObjRgli renglon)
        {
            var cantMinRenglon = (short)1; //Por defecto El mínimo de renglones es 1.

            // Only the runtime type's short name is matched, without its namespace.
            var renglon_nombre = renglon.GetType().Name;

            //Si cumple El mínimo de renglones será 0
            if (renglon_nombre.Equals("LoteSalidaRenglonBO") ||
                renglon_nombre.Equals("LoteRenglonBO") ||
                renglon_nombre.Equals("MargenRenglonBO") ||
                renglon_nombre.Equals("ArticuloRelRenglonBO") ||
                renglon_nombre.Equals("ArtProveedorRenglonBO") ||
                renglon_nombre.Equals("IdentificadorRenglonBO") ||
                renglon_nombre.Equals("TasaRenglonBO") ||
                renglon_nombre.Equals("CostoHistoricoEntradaBO") ||
                renglon_nombre.Equals("PrecioArticuloRenglonFachadaBO") ||
                //mpconciliacionautomatica
                renglon_nombre.Equals("ConciliacionAutoRenglonBO") ||
                renglon_nombre.Equals("PlantillaCompraReqRelacionRenglonBO"))
            {
                cantMinRenglon = 0;
            }

            // With a minimum of 1, deleting the only line throws. With a minimum of 0, deleting
            // the last line is allowed, but calling this on an empty list still throws because 0
            // <= 0.
            if (_renglones.Lista.Count <= cantMinRenglon)
            {
                throw new FaultException<DrararaBusinessExcepcion>
                    (new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionUltimoRenglon),
                     "Excepción WCF en EliminarListaRenglones()");
            }

            // Renumbering runs after the removal, so it sees the shortened list.
            EliminarListaRenglonesSinReasignar(renglon);

            ReasignarNumerosARenglones();
            Renglones.ListaCambio = true;
        }

        private void EliminarListaRenglonesSinReasignar(TObjRgli renglon)
        {
            // The state is set before the hook runs, so overrides of
            // ArmarEventosAlEliminarListaRenglones already see Eliminado.
            renglon.Estado = AuxiliarDefinicionBOBase.Estado.Eliminado;
            ArmarEventosAlEliminarListaRenglones(renglon);

            //Agregar el Renglon a Lista Renglones Eliminados.
            int pos = RenglonesEliminados.Lista.Count;
            // Only lines of the Viejo object type are kept for deletion. Other lines are simply
            // dropped from the active list.
            if (renglon.TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Viejo)
                RenglonesEliminados.AgregarRenglon(pos, renglon);

            // Removal from the active list comes last, after the line has been copied to the
            // deleted list where that applies.
            Renglones.EliminarRenglon(renglon); 
        }

        /// <summary>
        /// An empty hook for subclasses, called once for each deleted line.
        /// </summary>
        protected virtual void ArmarEventosAlEliminarListaRenglones(TObjRgli objRenglon)
        {

        }
        public void InicializarListaRenglones()
        {
            // Goes through the property setters rather than the fields, so the Renglones setter's
            // reference check and event wiring run.
            Renglones = new ListaRenglonesBO<TObjRgli>();
            RenglonesEliminados = new ListaRenglonesBO<TObjRgli>();
        }

        /// <summary>
        /// Its (object, EventArgs) signature fits a standard event handler; it only flags the
        /// active list as changed.
        /// </summary>
        private void MarcarListaCambio(object o, EventArgs s)
        {
            Renglones.ListaCambio = true;
        }
    }
}
