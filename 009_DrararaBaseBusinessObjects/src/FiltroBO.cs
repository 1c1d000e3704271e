/*
 * Builds an in-memory predicate, `Func<OBJ, bool>`, that compares up to four properties of an
 * element, read through reflection, with four stored values. Each comparison is either equality or
 * inequality, and the comparisons are chained left to right with AND or OR. Callers set the number
 * of conditions and the operators through the constructors or properties. They then bind the
 * properties with `AsignarPropFiltro` before calling `ObtenerFiltro`, which returns null until
 * every property needed for the current count is bound. The values can be refreshed later from
 * `PropertyChanged` sources or from a control's `EditValue`. Each real change of a value invokes
 * the single `CambioFiltroEvent` delegate.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;

using Drarara.Base.DefinicionBO;
using System.Linq.Expressions;



namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Maneja la información asociada a lo que sería el objeto que
    /// maneja la Entidad de Negocios FiltroBO en el sistema.
    /// Inicialmente, posee las variables locales y sus respectivas
    /// propiedades que manejan el objeto.
    /// </summary>
    [Serializable]
    public class FiltroBO : IFiltroBO
    {
        #region Constructores y Destructores
        /// <summary>
        /// The default state is one condition that tests equality. `Valor1` stays null, so until it
        /// is set the filter matches only elements whose property is null.
        /// </summary>
        public FiltroBO()
		{
            NumeroCondiciones = Condiciones.UnaCondicion;
            Condicion1 = OperadorIgualdad.Igual;
        }

        /// <summary>
        /// Runs `this()` first, then sets every condition up to the requested count to `Igual` and
        /// every link between them to `Y`. A count outside the four known cases keeps the defaults
        /// but still stores that count, and `ObtenerFiltro` then returns null for it.
        /// </summary>
        public FiltroBO(Condiciones numeroCondiciones)
            : this()
        {
            NumeroCondiciones = numeroCondiciones;

            switch (NumeroCondiciones)
            {
                case Condiciones.UnaCondicion:
                    Condicion1 = OperadorIgualdad.Igual;
                    break;
                case Condiciones.DosCondiciones:
                    Condicion1 = OperadorIgualdad.Igual;
                    Condicion2 = OperadorIgualdad.Igual;
                    // OperadorLogico.Y acts as AND in the built predicate; any other value
                    // acts as OR.
                    EntreCond1YCond2 = OperadorLogico.Y;
                    break;
                case Condiciones.TresCondiciones:
                    Condicion1 = OperadorIgualdad.Igual;
                    Condicion2 = OperadorIgualdad.Igual;
                    Condicion3 = OperadorIgualdad.Igual;
                    EntreCond1YCond2 = OperadorLogico.Y;
                    EntreCond2YCond3 = OperadorLogico.Y;
                    break;
                case Condiciones.CuatroCondiciones:
                    Condicion1 = OperadorIgualdad.Igual;
                    Condicion2 = OperadorIgualdad.Igual;
                    Condicion3 = OperadorIgualdad.Igual;
                    Condicion4 = OperadorIgualdad.Igual;
                    EntreCond1YCond2 = OperadorLogico.Y;
                    EntreCond2YCond3 = OperadorLogico.Y;
                    EntreCond3YCond4 = OperadorLogico.Y;
                    break;
                default:
                    break;
            }            
        }

        /// <summary>
        /// No change notification is raised here, because `_cambioFiltroEvent` cannot have been
        /// assigned yet during construction.
        /// </summary>
        public FiltroBO(object valor1)
            : this()
        {
            Valor1 = valor1;
        }

        /// <summary>
        /// Each value constructor chains to the one with one fewer value and then raises the count.
        /// For example, `new FiltroBO(a, b, c)` passes through `UnaCondicion` and `DosCondiciones`
        /// and ends at `TresCondiciones`, with both links set to `Y`.
        /// </summary>
        public FiltroBO(object valor1, object valor2)
            : this(valor1)
        {            
            Valor2 = valor2;
            NumeroCondiciones = Condiciones.DosCondiciones;
            Condicion2 = OperadorIgualdad.Igual;
            EntreCond1YCond2 = OperadorLogico.Y;
        }

        public FiltroBO(object valor1, object valor2, object valor3)
            : this(valor1, valor2)
        {
            Valor3 = valor3;
            NumeroCondiciones = Condiciones.TresCondiciones;
            Condicion3 = OperadorIgualdad.Igual;
            EntreCond2YCond3 = OperadorLogico.Y;
        }

        public FiltroBO(object valor1, object valor2, object valor3, object valor4)
            : this(valor1, valor2, valor3)
        {            
            Valor4 = valor4;
            NumeroCondiciones = Condiciones.CuatroCondiciones;
            Condicion4 = OperadorIgualdad.Igual;
            EntreCond3YCond4 = OperadorLogico.Y;
        }
        #endregion

        #region IFiltroBO Members

        #region IFiltroBO Members Propiedad Reflection
        /// <summary>
        /// These search settings are plain storage for callers; the predicate built by
        /// `ObtenerFiltro` does not depend on any of them.
        /// </summary>
        public int OpcionBusqueda { get; set; }

        public string CampoBusqueda { get; set; }

        public string ValorBusqueda { get; set; }

        public string TablaBusqueda { get; set; }

        public Type Entidad { get; set; }

        public IBaseBO Interfaz { get; set; }

        public int Rango { get; set; }

        public bool ObtenerPrimero { get; set; }

        /// <summary>
        /// These hold the property names that `ActualizarValorporPropertyChanged1` through `4`
        /// match against the incoming event's `PropertyName`.
        /// </summary>
        public string NombPropOnPropChang1 { get; set; }

        public string NombPropOnPropChang2 { get; set; }

        public string NombPropOnPropChang3 { get; set; }

        public string NombPropOnPropChang4 { get; set; }

        #endregion

        #region IFiltroBO Members Propiedad Calculo

        /// <summary>
        /// Selects how many of the conditions `ObtenerFiltro` chains. Conditions and values beyond
        /// this count are ignored even if they are set.
        /// </summary>
        public Condiciones NumeroCondiciones
        { get; set; }

        public OperadorLogico EntreCond1YCond2
        { get; set; }

        public OperadorLogico EntreCond2YCond3
        { get; set; }

        public OperadorLogico EntreCond3YCond4
        { get; set; }
        
        #endregion

        #region IFiltroBO Members Propiedad Valor

        /// <summary>
        /// Only `Igual` produces an equality test; any other value of a condition operator produces
        /// the negated test.
        /// </summary>
        public OperadorIgualdad Condicion1
        { get; set; }

        public OperadorIgualdad Condicion2
        { get; set; }

        public OperadorIgualdad Condicion3
        { get; set; }

        public OperadorIgualdad Condicion4
        { get; set; }

        private object _valor1;
        private object _valor2;
        private object _valor3;
        private object _valor4;
      
        /// <summary>
        /// The setter returns early when the new value equals the old one, both null included, so
        /// notification fires only on an actual change. The assignment comes before the callback,
        /// so the handler already sees the new value. `Valor2` through `Valor4` behave the same
        /// way.
        /// </summary>
        public object Valor1
        {
            get{
                    return _valor1;
                }
            set{
                    if (Object.Equals(_valor1, value))
                        return;
                    _valor1 = value;
                    if (!Object.Equals(_cambioFiltroEvent, null))
                        _cambioFiltroEvent();
                }
        }

        public object Valor2
        {
            get
            {
                return _valor2;
            }
            set
            {
                if (Object.Equals(_valor2, value))
                    return;
                _valor2 = value;
                if (!Object.Equals(_cambioFiltroEvent, null))
                    _cambioFiltroEvent();
            }
        }

        public object Valor3
        {
            get
            {
                return _valor3;
            }
            set
            {
                if (Object.Equals(_valor3, value))
                    return;
                _valor3 = value;
                if (!Object.Equals(_cambioFiltroEvent, null))
                    _cambioFiltroEvent();
            }
        }

        public object Valor4
        {
            get
            {
                return _valor4;
            }
            set
            {
                if (Object.Equals(_valor4, value))
                    return;
                _valor4 = value;
                if (!Object.Equals(_cambioFiltroEvent, null))
                    _cambioFiltroEvent();
            }
        }


        #endregion

        /// <summary>
        /// These hold the reflected properties that conditions 1 to 4 read from each element. They
        /// are set only by the `AsignarPropFiltro` overloads.
        /// </summary>
        private PropertyInfo _prop1;
        private PropertyInfo _prop2;
        private PropertyInfo _prop3;
        private PropertyInfo _prop4;


        #region IFiltroBO Members Metodos Generico

        #region IFiltroBO Members Metodos Generico de Comparacion
        /// <summary>
        /// The operator is chosen once, when the delegate is built. The lambda, however, reads
        /// `_prop1` and `Valor1` each time it runs, so changing `Valor1` after `ObtenerFiltro`
        /// changes what a predicate already handed out matches. The comparison uses `Object.Equals`
        /// after trimming trailing spaces from the element's value, which is strict on type: a
        /// boxed int 5 does not equal a boxed long 5.
        /// </summary>
        private Func<OBJ, bool> Condicion1FuncOperadorIgualdad<OBJ>()
        {
            if (this.Condicion1 == OperadorIgualdad.Igual)
            {
                return e => Object.Equals(Formatear(_prop1.GetValue(e, null)), Valor1);
            }
            return e => !Object.Equals(Formatear(_prop1.GetValue(e, null)), Valor1);
        }
        private Func<OBJ, bool> Condicion2FuncOperadorIgualdad<OBJ>()
        {
            if (this.Condicion2 == OperadorIgualdad.Igual)
            {
                return e => Object.Equals(Formatear(_prop2.GetValue(e, null)), Valor2);
            }
            return e => !Object.Equals(Formatear(_prop2.GetValue(e, null)), Valor2);
        }
        private Func<OBJ, bool> Condicion3FuncOperadorIgualdad<OBJ>()
        {
            if (this.Condicion3 == OperadorIgualdad.Igual)
            {
                return e => Object.Equals(Formatear(_prop3.GetValue(e, null)), Valor3);
            }
            return e => !Object.Equals(Formatear(_prop3.GetValue(e, null)), Valor3);
        }
        private Func<OBJ, bool> Condicion4FuncOperadorIgualdad<OBJ>()
        {
            if (this.Condicion4 == OperadorIgualdad.Igual)
            {
                return e => Object.Equals(Formatear(_prop4.GetValue(e, null)), Valor4);
            }
            return e => !Object.Equals(Formatear(_prop4.GetValue(e, null)), Valor4);
        }
        #endregion

        #region IFiltroBO Members Metodos Generico de Operacion Logica
        /// <summary>
        /// Both condition delegates are built before the operator is checked. With `Y` the second
        /// condition runs only when the first is true; with the other value it runs only when the
        /// first is false.
        /// </summary>
        private Func<OBJ, bool> EntreCond1YCond2FuncOperadorLogico<OBJ>()
        {
            Func<OBJ, bool> condFunc1 = Condicion1FuncOperadorIgualdad<OBJ>();
            Func<OBJ, bool> condFunc2 = Condicion2FuncOperadorIgualdad<OBJ>();

            if (EntreCond1YCond2 == OperadorLogico.Y)
            {
                return e => condFunc1(e) && condFunc2(e);
            }
            return e => condFunc1(e) || condFunc2(e);
        }

        /// <summary>
        /// Links nest to the left, with no precedence between AND and OR. For example, with
        /// `EntreCond1YCond2 = Y` and `EntreCond2YCond3` set to the other value, the result is `(c1
        /// &amp;&amp; c2) || c3`.
        /// </summary>
        private Func<OBJ, bool> EntreCond2YCond3FuncOperadorLogico<OBJ>()
        {         
            Func<OBJ, bool> entrecond1Ycond2Func = EntreCond1YCond2FuncOperadorLogico<OBJ>();
            Func<OBJ, bool> condFunc3 = Condicion3FuncOperadorIgualdad<OBJ>();
            
            if (EntreCond2YCond3 == OperadorLogico.Y)
            {
                return e => entrecond1Ycond2Func(e) && condFunc3(e);
            }
            return e => entrecond1Ycond2Func(e) || condFunc3(e);    
        }

        /// <summary>
        /// Extends the same left-nested chain to a fourth condition, giving `((c1 op c2) op c3) op
        /// c4`.
        /// </summary>
        private Func<OBJ, bool> EntreCond3YCond4FuncOperadorLogico<OBJ>()
        {                       
            Func<OBJ, bool> entrecond2Ycond3Func = EntreCond2YCond3FuncOperadorLogico<OBJ>();
            Func<OBJ, bool> condFunc4 = Condicion4FuncOperadorIgualdad<OBJ>();
            
            if (EntreCond3YCond4 == OperadorLogico.Y)
            {
                return e => entrecond2Ycond3Func(e) && condFunc4(e);
            }
            return e => entrecond2Ycond3Func(e) || condFunc4(e);     
        }
        #endregion

        #region IFiltroBO Members Metodos Generico Encapsulamiento
        /// <summary>
        /// This is the public entry point. It picks the chain length from `NumeroCondiciones` and
        /// returns null if any property needed for that length is unbound or if the count is
        /// unknown. A new delegate chain is built on every call, so callers must check for null
        /// before applying the result.
        /// </summary>
        public Func<OBJ, bool> ObtenerFiltro<OBJ>()
        {
            switch (NumeroCondiciones)
            {
                case Condiciones.UnaCondicion:
                    if (!Object.Equals(_prop1, null))
                        return Condicion1FuncOperadorIgualdad<OBJ>();
                    break;
                case Condiciones.DosCondiciones:
                    if (!Object.Equals(_prop1, null) && !Object.Equals(_prop2, null))
                        return EntreCond1YCond2FuncOperadorLogico<OBJ>();
                    break;
                case Condiciones.TresCondiciones:
                    if (!Object.Equals(_prop1, null) && !Object.Equals(_prop2, null) && !Object.Equals(_prop3, null))
                        return EntreCond2YCond3FuncOperadorLogico<OBJ>();
                    break;
                case Condiciones.CuatroCondiciones:
                    if (!Object.Equals(_prop1, null) && !Object.Equals(_prop2, null) && !Object.Equals(_prop3, null) && !Object.Equals(_prop4, null))
                        return EntreCond3YCond4FuncOperadorLogico<OBJ>();
                    break;
                default:
                    break;
            }
            return null;
          
        }

        /// <summary>
        /// Only the element's side is trimmed, never the stored value. `Valor1 = "ABC"` matches a
        /// property holding `"ABC   "`, but `Valor1 = "ABC "` matches nothing that this trimming
        /// produces.
        /// </summary>
        private static object Formatear(object valor)
        {
            if (valor is string)
                return valor.ToString().TrimEnd();
            return valor;
        }
        #endregion

        #endregion



        #region IFiltroBO Members Metodos No Generico

        #region IFiltroBO Members Metodos No Generico Propiedad Reflection
        /// <summary>
        /// Each overload with more arguments calls the one with one fewer first, so binding four
        /// properties overwrites all four slots.
        /// </summary>
        public void AsignarPropFiltro(PropertyInfo prop1)
        {
            _prop1 = prop1;
        }
        public void AsignarPropFiltro(PropertyInfo prop1, PropertyInfo prop2)
        {
            this.AsignarPropFiltro(prop1);
            _prop2 = prop2;
        }
        public void AsignarPropFiltro(PropertyInfo prop1, PropertyInfo prop2, PropertyInfo prop3)
        {
            this.AsignarPropFiltro(prop1, prop2);
            _prop3 = prop3;
        }

        public void AsignarPropFiltro(PropertyInfo prop1, PropertyInfo prop2, PropertyInfo prop3, PropertyInfo prop4)
        {
            this.AsignarPropFiltro(prop1, prop2, prop3);
            _prop4 = prop4;
        }
        #endregion

        #region IFiltroBO Members Metodos Generico por Tipo
        /// <summary>
        /// The property is looked up by name on `OBJ`; a name not found stores null, which makes
        /// `ObtenerFiltro` return null. `OBJ` here should be the element type the predicate will
        /// later be applied to, because the stored `PropertyInfo` is invoked on those elements.
        /// </summary>
        public void AsignarPropFiltro<OBJ>(string nombreProp1)
        {
            _prop1 = typeof(OBJ).GetProperty(nombreProp1);
        }

        public void AsignarPropFiltro<OBJ>(string nombreProp1, string nombreProp2)
        {
            AsignarPropFiltro<OBJ>(nombreProp1);
            _prop2 = typeof(OBJ).GetProperty(nombreProp2);
        }

        public void AsignarPropFiltro<OBJ>(string  nombrePro1, string nombreProp2, string nombreProp3)
        {
            AsignarPropFiltro<OBJ>(nombrePro1, nombreProp2);
            _prop3 = typeof(OBJ).GetProperty(nombreProp3);
        }

        public void AsignarPropFiltro<OBJ>(string nombreProp1, string nombreProp2, string nombreProp3, string nombreProp4)
        {
            AsignarPropFiltro<OBJ>(nombreProp1, nombreProp2, nombreProp3);
            _prop4 = typeof(OBJ).GetProperty(nombreProp4);
        }
        #endregion

        #region IFiltroBO Members Metodos No Generico Actualizar Valor de Filtro (Notificar)

        /// <summary>
        /// Intended as a `PropertyChanged` handler: an event naming any other property is ignored.
        /// Otherwise the current value is read from the sender by reflection and assigned through
        /// `Valor1`, so `CambioFiltroEvent` fires only if the value actually changed.
        /// </summary>
        public void ActualizarValorporPropertyChanged1(object sender, PropertyChangedEventArgs e)
        {
            if (!e.PropertyName.Equals(NombPropOnPropChang1))
                return;
            Valor1 = sender.GetType().GetProperty(NombPropOnPropChang1).GetValue(sender,null);
        }

        public void ActualizarValorporPropertyChanged2(object sender, PropertyChangedEventArgs e)
        {
            if (!e.PropertyName.Equals(NombPropOnPropChang2))
                return;
            Valor2 = sender.GetType().GetProperty(NombPropOnPropChang2).GetValue(sender,null);
        }

        public void ActualizarValorporPropertyChanged3(object sender, PropertyChangedEventArgs e)
        {
            if (!e.PropertyName.Equals(NombPropOnPropChang3))
                return;
            Valor3 = sender.GetType().GetProperty(NombPropOnPropChang3).GetValue(sender,null);
        }

        public void ActualizarValorporPropertyChanged4(object sender, PropertyChangedEventArgs e)
        {
            if (!e.PropertyName.Equals(NombPropOnPropChang4))
                return;
            Valor4 = sender.GetType().GetProperty(NombPropOnPropChang4).GetValue(sender,null);
        }

        /// <summary>
        /// Reads the sender's `EditValue` by reflection, converts it to a string and trims trailing
        /// spaces. `Valor1` is therefore always a string, and a null `EditValue` becomes an empty
        /// string. Such a value can match only string-valued properties under `Object.Equals`.
        /// </summary>
        public void ActualizarValorporControl1(object sender, EventArgs arg)
        {
            Valor1 = Convert.ToString(sender.GetType().GetProperty("EditValue").GetValue(sender, null)).TrimEnd();
        }

        public void ActualizarValorporControl2(object sender, EventArgs arg)
        {
            Valor2 = Convert.ToString(sender.GetType().GetProperty("EditValue").GetValue(sender, null)).TrimEnd();
        }

        public void ActualizarValorporControl3(object sender, EventArgs arg)
        {
            Valor3 = Convert.ToString(sender.GetType().GetProperty("EditValue").GetValue(sender, null)).TrimEnd();
        }

        public void ActualizarValorporControl4(object sender, EventArgs arg)
        {
            Valor4 = Convert.ToString(sender.GetType().GetProperty("EditValue").GetValue(sender, null)).TrimEnd();
        }

        #endregion

        #region IFiltroBO Members Metodos No Generico de Evento
        /// <summary>
        /// Holds a single delegate with no arguments, invoked by the `Valor` setters. Assigning
        /// through the property replaces any previous handler rather than combining with it, and
        /// assigning the same delegate again does nothing.
        /// </summary>
        private CambioFiltro _cambioFiltroEvent;
        public CambioFiltro CambioFiltroEvent
        {
            get
            {
                return _cambioFiltroEvent;
            }
            set
            {
                if (Object.Equals(_cambioFiltroEvent, value))
                    return;
                _cambioFiltroEvent = value;
            }
        }
        #endregion
        #endregion

        #region IFiltroBO Members Metodos para Distinct

        /// <summary>
        /// Holds the comparer as a plain object so this class needs no type parameter.
        /// `ObtenerDistinct` returns it unchanged, so the caller must cast it back to
        /// `IEqualityComparer` of the matching type.
        /// </summary>
        private object _comparadorObj = null;
        public void AsignarDistinct<IOBJ>(IEqualityComparer<IOBJ> objComparer)
            where IOBJ : IBaseBO
        {
            _comparadorObj = objComparer;
        }

        public object ObtenerDistinct()
        {
            return _comparadorObj;
        }
        #endregion
        #endregion
    }



}
