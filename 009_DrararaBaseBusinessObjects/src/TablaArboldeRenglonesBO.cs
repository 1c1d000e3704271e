/*
 * Abstract base for a header object that owns two independent collections of rows, each typed by a
 * concrete class and an interface. Each collection has a live list and a list of removed rows.
 * Removing a row marks it Eliminado, keeps it in the removed list only if its TipoObjeto is Viejo,
 * drops it from the live list, then calls ReasignarNumerosARenglones. New rows are built by
 * reflection with the header's primary key copied in. Subclasses hook add and remove logic through
 * virtual methods.
 */
using System;
using System.Reflection;
using System.Linq;
using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    [Serializable]
    public abstract partial class TablaArboldeRenglonesBO<OBJRGL1, IOBJRGL1, OBJRGL2, IOBJRGL2> : TablaBO, ITablaArboldeRenglonesBO<IOBJRGL1, IOBJRGL2>
        where IOBJRGL1 : IRenglonesBO
        where OBJRGL1 : RenglonesBO
        where IOBJRGL2 : IRenglonesBO
        where OBJRGL2 : RenglonesBO
    {
        private IListaRenglonesBO<IOBJRGL1> _renglones1;
        /// <summary>
        /// Receives only first-kind rows that were Viejo when removed; other removed rows are not
        /// kept anywhere.
        /// </summary>
        private IListaRenglonesBO<IOBJRGL1> _renglonesEliminados1;

        private IListaRenglonesBO<IOBJRGL2> _renglones2;
        private IListaRenglonesBO<IOBJRGL2> _renglonesEliminados2;

        /// <summary>
        /// Allocates all four lists so none of the row properties is null on a new instance.
        /// </summary>
        protected TablaArboldeRenglonesBO()
        {
            this._renglones1 = new ListaRenglonesBO<IOBJRGL1>();
            this._renglonesEliminados1 = new ListaRenglonesBO<IOBJRGL1>();

            this._renglones2 = new ListaRenglonesBO<IOBJRGL2>();
            this._renglonesEliminados2 = new ListaRenglonesBO<IOBJRGL2>();
        }

        public IListaRenglonesBO<IOBJRGL1> Renglones1
        {
            get { return _renglones1; }
            // Accepts any reference, including null. Callers must keep it non-null because the add
            // and delete methods read _renglones1.Lista.
            set
            {
                if (_renglones1 != value)
                {
                    _renglones1 = value;
                }
            }
        }

        public IListaRenglonesBO<IOBJRGL1> RenglonesEliminados1
        {
            get { return _renglonesEliminados1; }
            set
            {
                if (_renglonesEliminados1 != value)
                {
                    _renglonesEliminados1 = value;
                }
            }
        }

        public IListaRenglonesBO<IOBJRGL2> Renglones2
        {
            get { return _renglones2; }
            set
            {
                if (_renglones2 != value)
                {
                    _renglones2 = value;
                }
            }
        }

        public IListaRenglonesBO<IOBJRGL2> RenglonesEliminados2
        {
            get { return _renglonesEliminados2; }
            set
            {
                if (_renglonesEliminados2 != value)
                {
                    _renglonesEliminados2 = value;
                }
            }
        }

        public event DelegadoCambioCodigo EventCambioPK
        {
            // Skips the subscription when the handler equals the whole current invocation list, so
            // subscribing the sole handler twice is ignored. With other handlers present, a
            // duplicate is still added.
            add
            {
                if (_eventCambioPK == value)
                {
                    return;
                }
                _eventCambioPK += value;
            }
            remove
            {
                _eventCambioPK -= value;
            }
        }
        private event DelegadoCambioCodigo _eventCambioPK;

        protected void InvokeEventCambioPK(object valor, string nombrePK)
        {
            // Handlers fire only when at least one is subscribed and Desactivar_OnPropertyChanged
            // is false; the value and key name are passed through unchanged.
            if (_eventCambioPK != null && Desactivar_OnPropertyChanged == false)
            {
                _eventCambioPK(valor, nombrePK);
            }
        }

        /// <summary>
        /// Recorre todo el arbol de renglones y setea la banderda de objeto viejo en True;
        /// </summary>
        public void ReiniciarObjetoViejoLista()
        {
            // Each Lista is null-checked before iterating. Only live rows are reset; the
            // removed-row lists are not touched.
            if (Renglones1.Lista != null)
            {
                foreach (IOBJRGL1 objRenglon1 in Renglones1.Lista)
                {
                    objRenglon1.ReiniciarObjetoViejo();
                }
            }

            if (Renglones2.Lista != null)
            {
                foreach (IOBJRGL2 objRenglon2 in Renglones2.Lista)
                {
                    objRenglon2.ReiniciarObjetoViejo();
                }
            }
        }

        #region Eventos ObjetoPadre
        /// <summary>
        /// Delegates to the two-argument overload, passing false as its second argument; subclasses
        /// can override this to pass something else.
        /// </summary>
        protected virtual void ArmarEventosAlAgregarListaRenglones(IOBJRGL1 objeto)
        {
            ArmarEventosAlAgregarListaRenglones(objeto, false);
        }

        protected virtual void ArmarEventosAlAgregarListaRenglones(IOBJRGL2 objeto)
        {
            ArmarEventosAlAgregarListaRenglones(objeto, false);
        }

        /// <summary>
        /// Sets ListaCambio to true and never resets it, so any reported row change marks the first
        /// list as modified.
        /// </summary>
        private void RenglonesBO1CambiosPropertyChanged(object o, System.EventArgs s)
        {
            Renglones1.ListaCambio = true;
        }

        private void RenglonesBO2CambiosPropertyChanged(object o, System.EventArgs s)
        {
            Renglones2.ListaCambio = true;
        }
        #endregion Metodos

        #region RenglonesParaAgregar
        /// <summary>
        /// A todo objeto renglon se le guarda una clase instanciada sin propiedades, para posterior chequeo de cambio
        /// </summary>
        /// <param name="renglon"></param>
        public void AgregarListaRenglones(IOBJRGL1 renglon)
        {
            // Appends at the end: the current count is the insertion index, so a list of 3 rows
            // receives the new row at position 3.
            AgregarListaRenglones(_renglones1.Lista.Count, renglon);
        }

        public void AgregarListaRenglones(IOBJRGL2 renglon)
        {
            AgregarListaRenglones(_renglones2.Lista.Count, renglon);
        }

        public virtual void AgregarListaRenglones1(int iPos)
        {
            // Requires OBJRGL1 to have a public parameterless constructor. Otherwise
            // GetConstructor returns null and the Invoke call throws.
            IOBJRGL1 objRenglon = (IOBJRGL1)typeof(OBJRGL1).GetConstructor(Type.EmptyTypes).Invoke(null);
            // Takes the first property reflection returns whose DatabaseColumnAttribute has IsPk
            // true. First throws if the header has no such property, and when there are several
            // key properties only that one is copied.
            PropertyInfo prop1 = GetType().GetProperties().Where(p => p.GetCustomAttributes(false).OfType<DatabaseColumnAttribute>().Where(a => a.IsPk == true).Count() > 0).First<PropertyInfo>(); //Obtener la Llave Primaria del Objeto de Cabecera

            // Copies the key value into the row property of the same name. The row type must
            // declare that property, since GetProperty otherwise returns null and SetValue fails.
            objRenglon.GetType().GetProperty(prop1.Name).SetValue(objRenglon, prop1.GetValue(this, null), null);
            AgregarListaRenglones(iPos, objRenglon);
        }

        public virtual void AgregarListaRenglones2(int iPos)
        {
            // Same construction as for the first kind, using OBJRGL2 and the header's first key
            // property.
            IOBJRGL2 objRenglon = (IOBJRGL2)typeof(OBJRGL2).GetConstructor(Type.EmptyTypes).Invoke(null);
            PropertyInfo prop1 = GetType().GetProperties().Where(p => p.GetCustomAttributes(false).OfType<DatabaseColumnAttribute>().Where(a => a.IsPk == true).Count() > 0).First<PropertyInfo>(); //Obtener la Llave Primaria del Objeto de Cabecera

            objRenglon.GetType().GetProperty(prop1.Name).SetValue(objRenglon, prop1.GetValue(this, null), null);
            AgregarListaRenglones(iPos, objRenglon);
        }
        #endregion RenglonesParaAgregar

        #region RenglonesParaEliminar

        /// <summary>
        /// Replaces both removed-row lists with new empty ones; live rows are left as they are.
        /// </summary>
        protected override void ReiniciarObjetoConRenglonesEliminados()
        {
            RenglonesEliminados1 = new ListaRenglonesBO<IOBJRGL1>();
            RenglonesEliminados2 = new ListaRenglonesBO<IOBJRGL2>();
        }

        public ITablaArboldeRenglonesBO<IOBJRGL1, IOBJRGL2> ClonarConRenglones()
        {
            // The cast succeeds only if Clonar returns an object implementing the two-list
            // interface; whether rows are copied depends on Clonar.
            ITablaArboldeRenglonesBO<IOBJRGL1, IOBJRGL2> objReturn = (ITablaArboldeRenglonesBO<IOBJRGL1, IOBJRGL2>)Clonar();
            return objReturn;
        }

        /// <summary>
        /// Borra el renglon de la lista de renglones
        /// La primera vez le marca el estado 'Eliminado' y lo pone en la Lista de Eliminados.
        /// </summary>
        /// <param name="renglon"></param>
        public virtual void EliminarListaRenglones(IOBJRGL1 renglon)
        {
            // Refuses to delete when one row or none remains, so this method never empties the
            // first list. For example, with 1 row the call throws a FaultException carrying
            // ExcepcionUltimoRenglon.
            if (this._renglones1.Lista.Count <= 1)
            {
                throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionUltimoRenglon)
                        , "Excepción WCF en EliminarListaRenglones()");
            }

            // Order matters. The row is marked and taken out of the live list before
            // ReasignarNumerosARenglones runs, so that call sees only the remaining rows, and
            // ListaCambio is set last.
            EliminarListaRenglonesSinReasignar(renglon);
            ReasignarNumerosARenglones();
            Renglones1.ListaCambio = true;
        }

        public virtual void EliminarListaRenglones(IOBJRGL2 renglon)
        {
            if (this._renglones2.Lista.Count <= 1)
            {
                throw new FaultException<DrararaBusinessExcepcion>(new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionUltimoRenglon)
                        , "Excepción WCF en EliminarListaRenglones()");
            }

            EliminarListaRenglonesSinReasignar(renglon);
            ReasignarNumerosARenglones();
            Renglones2.ListaCambio = true;
        }

        private void EliminarListaRenglonesSinReasignar(IOBJRGL1 renglon)
        {
            // Eliminado is set before the subclass hook runs, so overrides already see the row
            // marked.
            renglon.Estado = AuxiliarDefinicionBOBase.Estado.Eliminado;
            ArmarEventosAlEliminarListaRenglones(renglon);
            // Appends to the end of the removed list. A row whose TipoObjeto is not Viejo is only
            // dropped from the live list.
            int pos = this.RenglonesEliminados1.Lista.Count; //Solo Objetos Viejos
            if (renglon.TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Viejo)
            {
                RenglonesEliminados1.AgregarRenglon(pos, renglon);
            }
            this.Renglones1.EliminarRenglon(renglon);
        }

        private void EliminarListaRenglonesSinReasignar(IOBJRGL2 renglon)
        {
            renglon.Estado = AuxiliarDefinicionBOBase.Estado.Eliminado;
            ArmarEventosAlEliminarListaRenglones(renglon);
            int pos = this.RenglonesEliminados2.Lista.Count; //Solo Objetos Viejos
            if (renglon.TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.Viejo)
            {
                RenglonesEliminados2.AgregarRenglon(pos, renglon);
            }
            this.Renglones2.EliminarRenglon(renglon);
        }
        #endregion RenglonesaEliminar

        #region Lógica de negocio de Ligas
        /// <summary>
        /// Empty by default; subclasses override it to react when a row is removed.
        /// </summary>
        protected virtual void ArmarEventosAlEliminarListaRenglones(IOBJRGL1 objRenglon)
        {

        }

        protected virtual void ArmarEventosAlEliminarListaRenglones(IOBJRGL2 objRenglon)
        {
        }
        #endregion Lógica de negocio de Ligas

        /// <summary>
        /// Arma en memoria las propiedades de ListaRenglones
        /// </summary>
        public void InicializarListaRenglones1()
        {
            // Discards the current first-kind rows and removed rows. Anyone still holding the old
            // list objects keeps seeing their old contents.
            this.Renglones1 = new ListaRenglonesBO<IOBJRGL1>();
            this.RenglonesEliminados1 = new ListaRenglonesBO<IOBJRGL1>();
        }
        /// <summary>
        /// Arma en memoria las propiedades de ListaRenglones
        /// </summary>
        public void InicializarListaRenglones2()
        {
            this.Renglones2 = new ListaRenglonesBO<IOBJRGL2>();
            this.RenglonesEliminados2 = new ListaRenglonesBO<IOBJRGL2>();

        }
    }
}
