/*
 * Groups twelve price levels, Precio01 through Precio12, into one object and reports a change
 * inside any level as a change notification on this object. Each setter moves its handler from the
 * previous level to the new one, and the matching handler re-raises the inner property name with
 * the level name in front. ReiniciarObjetoViejo runs the base reset and then walks the properties
 * of Original. It clears Agregar on each price object found there that has it set, with
 * Desactivar_OnPropertyChanged set to true during the loop.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    public class PrecioFacadeBO : ManejaConcurreciaBO, IPrecioFacadeBO
    {
        /// <summary>
        /// One field per level; each non-null field has exactly one forwarding handler attached,
        /// the one named after its level.
        /// </summary>
        private IPrecioFacade01BO _precio01;
        private IPrecioFacade02BO _precio02;
        private IPrecioFacade03BO _precio03;
        private IPrecioFacade04BO _precio04;
        private IPrecioFacade05BO _precio05;
        private IPrecioFacade06BO _precio06;
        private IPrecioFacade07BO _precio07;
        private IPrecioFacade08BO _precio08;
        private IPrecioFacade09BO _precio09;
        private IPrecioFacade10BO _precio10;
        private IPrecioFacade11BO _precio11;
        private IPrecioFacade12BO _precio12;

        #region Constructor
        /// <summary>
        /// Every level starts as a new non-null object, so the getters return a level until a
        /// caller assigns null.
        /// </summary>
        public PrecioFacadeBO()
        {
            // Each level is built with false. The handlers are attached by each setter after the
            // level is created, so building them raises no nested notifications. Assigning the
            // properties does raise Precio01 through Precio12 on this object.
            Precio01 = new PrecioFacade01BO(false);
            Precio02 = new PrecioFacade02BO(false);
            Precio03 = new PrecioFacade03BO(false);
            Precio04 = new PrecioFacade04BO(false);
            Precio05 = new PrecioFacade05BO(false);
            Precio06 = new PrecioFacade06BO(false);
            Precio07 = new PrecioFacade07BO(false);
            Precio08 = new PrecioFacade08BO(false);
            Precio09 = new PrecioFacade09BO(false);
            Precio10 = new PrecioFacade10BO(false);
            Precio11 = new PrecioFacade11BO(false);
            Precio12 = new PrecioFacade12BO(false);
        }
        #endregion

        #region Propiedades

        public IPrecioFacade01BO Precio01
        {
            get { return _precio01; }
            set
            {
                // Interface types compare by reference here, so only assigning a different
                // instance reaches the handler swap.
                if (_precio01 == value) return;
                // Detaching first stops a replaced level from forwarding changes. Without it, an
                // old instance would keep raising, for example, Precio01.X on this object after it
                // was swapped out.
                if (_precio01 != null) _precio01.PropertyChanged -= Precio01PropertyChanged;
                _precio01 = value;
                // A null value is allowed: no handler is attached, but the Precio01 notification
                // below is still raised.
                if (_precio01 != null) _precio01.PropertyChanged += Precio01PropertyChanged;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio01"));
            }
        }

        public IPrecioFacade02BO Precio02
        {
            get { return _precio02; }
            set
            {
                if (_precio02 == value) return;
                if (_precio02 != null) _precio02.PropertyChanged -= Precio02PropertyChanged;
                _precio02 = value;
                if (_precio02 != null) _precio02.PropertyChanged += Precio02PropertyChanged;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio02"));
            }
        }

        public IPrecioFacade03BO Precio03
        {
            get { return _precio03; }
            set
            {
                if (_precio03 == value) return;
                if (_precio03 != null) _precio03.PropertyChanged -= Precio03PropertyChanged;
                _precio03 = value;
                if (_precio03 != null) _precio03.PropertyChanged += Precio03PropertyChanged;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio03"));
            }
        }

          public IPrecioFacade04BO Precio04
        {
            get { return _precio04; }
            set
            {
                if (_precio04 == value) return;
                if (_precio04 != null) _precio04.PropertyChanged -= Precio04PropertyChanged;
                _precio04 = value;
                if (_precio04 != null) _precio04.PropertyChanged += Precio04PropertyChanged;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio04"));
            }
        }

        public IPrecioFacade05BO Precio05
        {
            get { return _precio05; }
            set
            {
                if (_precio05 == value) return;
                if (_precio05 != null) _precio05.PropertyChanged -= Precio05PropertyChanged;
                _precio05 = value;
                if (_precio05 != null) _precio05.PropertyChanged += Precio05PropertyChanged;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio05"));
            }
        }

        public IPrecioFacade06BO Precio06
        {
            get { return _precio06; }
            set
            {
                if (_precio06 == value) return;
                if (_precio06 != null) _precio06.PropertyChanged -= Precio06PropertyChanged;
                _precio06 = value;
                if (_precio06 != null) _precio06.PropertyChanged += Precio06PropertyChanged;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio06"));
            }
        }

        public IPrecioFacade07BO Precio07
        {
            get { return _precio07; }
            set
            {
                if (_precio07 == value) return;
                if (_precio07 != null) _precio07.PropertyChanged -= Precio07PropertyChanged;
                _precio07 = value;
                if (_precio07 != null) _precio07.PropertyChanged += Precio07PropertyChanged;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio07"));
            }
        }

        public IPrecioFacade08BO Precio08
        {
            get { return _precio08; }
            set
            {
                if (_precio08 == value) return;
                if (_precio08 != null) _precio08.PropertyChanged -= Precio08PropertyChanged;
                _precio08 = value;
                if (_precio08 != null) _precio08.PropertyChanged += Precio08PropertyChanged;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio08"));
            }
        }

        public IPrecioFacade09BO Precio09
        {
            get { return _precio09; }
            set
            {
                if (_precio09 == value) return;
                if (_precio09 != null) _precio09.PropertyChanged -= Precio09PropertyChanged;
                _precio09 = value;
                if (_precio09 != null) _precio09.PropertyChanged += Precio09PropertyChanged;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio09"));
            }
        }

         public IPrecioFacade10BO Precio10
        {
            get { return _precio10; }
            set
            {
                if (_precio10 == value) return;
                if (_precio10 != null) _precio10.PropertyChanged -= Precio10PropertyChanged;
                _precio10 = value;
                if (_precio10 != null) _precio10.PropertyChanged += Precio10PropertyChanged;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio10"));
            }
        }

        public IPrecioFacade11BO Precio11
        {
            get { return _precio11; }
            set
            {
                if (_precio11 == value) return;
                if (_precio11 != null) _precio11.PropertyChanged -= Precio11PropertyChanged;
                _precio11 = value;
                if (_precio11 != null) _precio11.PropertyChanged += Precio11PropertyChanged;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio11"));
            }
        }
        public IPrecioFacade12BO Precio12
        {
            get { return _precio12; }
            set
            {
                if (_precio12 == value) return;
                if (_precio12 != null) _precio12.PropertyChanged -= Precio12PropertyChanged;
                _precio12 = value;
                if (_precio12 != null) _precio12.PropertyChanged += Precio12PropertyChanged;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio12"));
            }
        }
        #endregion

        /// <summary>
        /// Needs Original to be non-null, since GetType is called on it directly. The loop only
        /// lowers Agregar from true to false, and only on Original, not on the current Precio
        /// properties.
        /// </summary>
        public override void ReiniciarObjetoViejo()
        {
            base.ReiniciarObjetoViejo();
            // Selects every public property of Original whose current value implements
            // IPrecioInnerBO; properties holding other types or null drop out of the is test.
            var precio = Original.GetType().GetProperties().Where(p => p.GetValue(Original, null) is IPrecioInnerBO);
            // Both queries are lazy and are evaluated inside the foreach. Each property getter is
            // read again there, and the object is cast after the as-check in the filter.
            var activo = precio.Where(p => (p.GetValue(Original, null) as IPrecioInnerBO).Agregar);
            // The flag is set before any Agregar write and cleared after the last one, so the
            // writes happen while it is true.
            Desactivar_OnPropertyChanged = true;
            foreach (var p in activo)
            {
                var bo = (IPrecioInnerBO)p.GetValue(Original, null);
                bo.Agregar = false;
            }
            Desactivar_OnPropertyChanged = false;
        }

        #region Eventos
        
        /// <summary>
        /// Forwards a level change under a dotted name: an inner name N from this level is raised
        /// here as Precio01.N. The other eleven handlers do the same with their own prefix.
        /// </summary>
        private void Precio01PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio01." + e.PropertyName));
        }

        private void Precio02PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio02." + e.PropertyName));
        }

        private void Precio03PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio03." + e.PropertyName));
        }

        private void Precio04PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio04." + e.PropertyName));
        }

        private void Precio05PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio05." + e.PropertyName));
        }

        private void Precio06PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio06." + e.PropertyName));
        }

        private void Precio07PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio07." + e.PropertyName));
        }

        private void Precio08PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio08." + e.PropertyName));
        }

        private void Precio09PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio09." + e.PropertyName));
        }

        private void Precio10PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio10." + e.PropertyName));
        }

        private void Precio11PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio11." + e.PropertyName));
        }

        private void Precio12PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Precio12." + e.PropertyName));
        }
        #endregion
    }
}
