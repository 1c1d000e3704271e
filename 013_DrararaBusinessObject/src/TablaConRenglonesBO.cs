using System;
using System.Runtime.Remoting.Metadata;
using System.ComponentModel;


using Drarara.Exceptions.Business;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Clase base para las compañias, clientes, proveedores
    /// Incluye el manejo de renglones para las Condiciones de Pago
    /// Los diferentes items o Modelos del Request Redondel
    /// </summary>
    [Serializable]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL> :
                PrincipalBO<PK, OBJ>
                where PK : ProfitPlusPkBO<PK>, new()
                where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new()
                where PkRGL : ProfitPlusPkBaseBO<PkRGL>, new()
                where ObjRGL : RenglonesBO<PkRGL, ObjRGL>, new()
    {
        /// <summary>
        /// Active detail lines. Line numbers and the parent key stored on each line are kept in
        /// step with this list's order.
        /// </summary>
        protected ListaRenglonesBO<PkRGL, ObjRGL> renglones;        
        //Nuevo con propósitos de auditoría
        protected ListaRenglonesBO<PkRGL, ObjRGL> renglones_eliminados;
        /// <summary>
        /// Este método se implementa en los hijos para definir quien necesita que
        /// se le asignen números de renglón
        /// </summary>
        /// <returns></returns>
        public abstract PK ObtenerPk();

        /// <summary>
        /// Este constructor crea una nueva instancia de la clase
        /// con todos los datos por defecto
        /// </summary>
        /// <returns></returns>
        public TablaConRenglonesBO()
        {

        }

        /// <summary>
        /// Este constructor de la clase crea una nueva instancia de la clase
        /// y carga sus datos desde la base de datos a través de la llave
        /// primaria recibida.
        /// </summary>
        /// <param name="objPK"></param>
        /// <returns></returns>
        public TablaConRenglonesBO(PK objPK)
            : base(objPK)
        {

        }

        /// <summary>
        /// Obtiene los renglones del BO de la prop renglones en type
        /// </summary>
        /// <value></value>
        /// <returns>Renglones</returns>
        protected ListaRenglonesBO<PkRGL, ObjRGL> Renglones
        {
            get { return this.renglones; }
            set { this.renglones = value; }
        }

        /// <summary>
        /// Obtiene la propiedad de renglones eliminados.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        protected ListaRenglonesBO<PkRGL, ObjRGL> Renglones_Eliminados
        {
            get { return this.renglones_eliminados; }
            set { this.renglones_eliminados = value; }
        }

        /// <summary>
        /// Sets default values
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // The deleted-line list is created before the base defaults run, so the count methods
            // can be called right after defaults are set.
            this.Renglones_Eliminados = new ListaRenglonesBO<PkRGL, ObjRGL>();
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// vuelve el old a nulo para cada renglon que contenga la lista de renglones
        /// </summary>
        public void ReiniciarObjetoViejoLista()
        {
            // Runs after a save. It drops each line's old snapshot and its updated flag, and
            // discards the pending deleted lines.
            foreach (ObjRGL obj in this.Renglones.lista)
            {
                obj.ReiniciarObjetoViejo();
                obj.Actualizado = false;
            }
            this.Renglones_Eliminados = new ListaRenglonesBO<PkRGL, ObjRGL>();
        }

        /// <summary>
        /// Reasigna números que indican por número de serie a los renglones
        /// Esto es importante cuando para gestionar nuevos renglones
        /// ya que hay una relación maestro detalle que puede utilizar los campos del 
        /// maestro de forma auto-incremental en una llave primaria para el detalle
        ///         
        /// </summary>
        public void ReasignarNumerosARenglones()
        {
            // Line numbers are 1-based and rebuilt from the current order, so line i gets i + 1.
            // The deleted lines get their own sequence, which also starts at 1.
            PK objPk = this.ObtenerPk();
            int iHijos = this.NumeroDeHijos();
            // The work happens in the for-increment clause; the empty statement after it is the
            // loop body.
            for (int i = 0; i < iHijos; this.Renglones.lista[i].AsignarPkPadre(objPk, (i + 1)), i++) ;            
            iHijos = this.NumeroDeHijosEliminados();
            for (int i = 0; i < iHijos; this.Renglones_Eliminados.lista[i].AsignarPkPadre(objPk, (i + 1)), i++);            
        }

        /// <summary>
        /// Realiza operaciones necesarias para asociar
        /// eventos
        /// </summary>
        /// <param name="objeto"></param>
        /// <param name="bSumaMonto"></param>
        public virtual void ArmarEventosAlAgregar_ListaRenglones(ObjRGL objeto, bool bSumaMonto) 
        {

        }

        /// <summary>
        /// Este método se encarga de agregar un renglón a la lista
        /// de renglones del objeto bo correspondiente
        /// </summary>
        /// <param name="iPos"></param>
        /// <param name="objeto"></param>
        /// <returns></returns>
        public void Agregar_ListaRenglones(int iPos, ObjRGL objeto)
        {
            try
            {               
                // The derived-class hook attaches handlers and adds the line's amounts to the
                // totals before the line goes into the list.
                this.ArmarEventosAlAgregar_ListaRenglones(objeto, true);
                int iHijos = this.NumeroDeHijos();                

                // Appending at the end only needs a number for the new line. For example, with 3
                // lines, inserting at 3 gives it number 4.
                if (iPos == iHijos)
                {
                    PK objPk = this.ObtenerPk();
                    objeto.AsignarPkPadre(objPk, (iPos + 1));
                }

                this.Renglones.AgregarRenglon(iPos, objeto);

                // Inserting in the middle shifts later lines, so every line is renumbered. For
                // example, inserting at 1 among 3 lines yields 1..4 in the new order.
                if (iPos < iHijos)
                    ReasignarNumerosARenglones();

                OnPropertyChanged(new PropertyChangedEventArgs("Renglones"));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Este método se encarga de agregar un renglón a la lista
        /// de renglones del objeto bo correspondiente
        /// Instancía automáticamente el BO del renglón respectivo.
        /// </summary>
        /// <param name="iPos"></param>
        /// <returns></returns>
        public void Agregar_ListaRenglones(int iPos)
        {
            try
            {
                ObjRGL renglon = new ObjRGL();                
                this.Agregar_ListaRenglones(iPos, renglon);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Este método se encarga de inicializar un nuevo objeto base, igual
        /// a como estaba en la variable de la capa de negocios para comparar los cambios
        /// que ha tenido el objeto, incluyendo los renglones.
        /// </summary>
        public override void ReiniciarObjetoConRenglones()
        {
            base.ReiniciarObjetoConRenglones();
            ((TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL>)(object)this.old).renglones = new ListaRenglonesBO<PkRGL, ObjRGL>();
            ((TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL>)(object)this.old).renglones = null;
        }

        /// <summary>
        /// Este método se encarga de crear una copia completa
        /// de este bo incluyendo renglones
        /// </summary>
        /// <returns></returns>
        public TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL> ClonarConRenglones()
        {
            TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL> bo =
                (TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL>)this.Clone();
            // The clone gets its own copy of the active line list, so editing its lines does not
            // touch this object's list. The deleted-line list is left as Clone produced it.
            bo.renglones = this.Renglones.Clonar();
            return bo;
        }

        /// <summary>
        /// Este método se encarga de cargar los datos del objeto recibido
        /// en el BO actual incluyendo renglones
        /// </summary>
        /// <param name="objPK"></param>
        /// <param name='bTodos'></param>
        public void ActualizarObjetoBaseConRengDesdeObjeto(Object objPK, bool bTodos)
        {

            // Copies the header first. After that, only lines marked Modificado are refreshed,
            // each from the line at the same index in the source. The source must therefore hold
            // at least as many lines, in the same order.
            this.ActualizarObjetoBaseDesdeObjeto(objPK, bTodos);
            for (int i = 0; i < this.NumeroDeHijos(); i++)
            {
                ObjRGL objRenglon = this.ObtenerRenglon(i);
                if (objRenglon.Estado == GeneralBO.Estado.Modificado)
                {
                    objRenglon.ActualizarObjetoBaseDesdeObjeto(
                        ((TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL>)objPK).ObtenerRenglon(i), bTodos);
                    // Once refreshed, the line takes its current values as the new baseline for
                    // change detection.
                    objRenglon.ReiniciarObjetoViejo();
                }
            }
        }

        /// <summary>
        /// Actualiza sólo la lista de renglones
        /// </summary>
        /// <param name='objPk'>objeto del mismo tipo de la clase</param>
        public void ActualizarListaRenglones(Object objPk)
        {
            // Replaces the whole active list with a copy of the source's list. The deleted-line
            // list is not changed.
            this.Renglones = ((TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL>)objPk).Renglones.Clonar();
        }

        /// <summary>
        /// Elimina un renglón de la lista de renglones
        /// Manejado por defecto para una lista de renglones compleja que requiere un numerador primitivo.
        /// </summary>
        /// <param name="iPos"></param>
        public virtual void Eliminar_ListaRenglones(int iPos)
        {            
            // The rule that at least one line must remain applies to every type except
            // MapeoCuentaBO, which may lose its last line.
            bool dif = this is MapeoCuentaBO;
            if (this.NumeroDeHijos() > 1
                || dif)
            {
                // After removal, the remaining lines are renumbered 1..n.
                this.Eliminar_ListaRenglonesSinReasignar(iPos);
                this.ReasignarNumerosARenglones();
                OnPropertyChanged(new PropertyChangedEventArgs("Renglones_Eliminados"));
            }
            else
            {
                throw new DrararaBusinessException(
                        "TablaConRenglonesBO",
                        GeneralBOMetodos.MensajeSistema("Este es el último renglón. Para eliminarlo debe eliminar el documento.", "SE20TCREN1"),
                        2000);
            }
        }

        /// <summary>
        /// Removes without renumbering, so the caller must renumber afterwards if needed.
        /// </summary>
        protected void Eliminar_ListaRenglonesSinReasignar(int iPos)
        {            
            ObjRGL objRgl = this.Renglones.lista[iPos];
            // The steps run in this order: the line is marked Eliminado, the hook runs while the
            // line still holds its amounts so they can be taken off the totals, then it is
            // appended at the end of the deleted list, then removed from the active list.
            objRgl.Estado = GeneralBO.Estado.Eliminado;
            this.ArmarEventosAlEliminar_ListaRenglones(objRgl);
            int cuantos = this.Renglones_Eliminados.lista.Count;            
            this.Renglones_Eliminados.AgregarRenglon(cuantos, objRgl);
            this.Renglones.EliminarRenglon(objRgl);            
        }

        /// <summary>
        /// Realiza operaciones necesarias para asociar
        /// eventos
        /// </summary>
        /// <param name="objRenglon"></param>
        public virtual void ArmarEventosAlEliminar_ListaRenglones(ObjRGL objRenglon) 
        { 
        }

        /// <summary>
        /// Este método se encarga de eliminar todos los renglones
        /// </summary>
        public void Eliminar_TodosRenglones()
        {
            // Always removes index 0, once per line counted at the start. This skips the last-line
            // check and does no renumbering.
            int iHijos = this.Renglones.lista.Count;
            for (int i = 0; i < iHijos; i++)
            {
                this.Eliminar_ListaRenglonesSinReasignar(0);                
            }
        }

        /// <summary>
        /// Este método se encarga de validar los hijos que dependen de esta clase.
        /// </summary>
        public void ValidarHijos(int piOrigenComprobante)
        {
            int i = 0;
            while (i < this.Renglones.lista.Count)
            {
                ObjRGL objRenglon = this.Renglones.lista[i];
                // The index is advanced before validation, so the message carries the 1-based line
                // number. For example, the third line reports "El renglón 3". Other exception
                // types pass through unchanged.
                i++;
                try
                {
                    objRenglon.RenglonValido(this, piOrigenComprobante);
                }
                catch (DrararaBORenglonNoValidoException e)
                {
                    if (objRenglon != null)
                        throw new DrararaBORenglonNoValidoException("BusinessObject", 
                            "El renglón " + Convert.ToString(i) + " " + e.Message, 1000);
                }
            }
        }

        /// <summary>
        ///Este método se encarga de obtener el número
        ///de hijos (renglones) que tiene este BO
        /// </summary>
        /// <returns></returns>
        public int NumeroDeHijos()
        {
            return this.Renglones.lista.Count;
        }

        /// <summary>
        ///Este método se encarga de obtener el número de
        /// hijos eliminados (renglones) que tiene este BO
        /// </summary>
        /// <returns></returns>
        public int NumeroDeHijosEliminados()
        {
            return this.Renglones_Eliminados.lista.Count;
        }

        /// <summary>
        ///Este método se encarga de obtener un renglón en particular
        ///dependiendo de la posición que tiene en la lista de renglones.
        /// </summary>
        /// <param name="iPos"></param>
        /// <returns></returns>
        public ObjRGL ObtenerRenglon(int iPos)
        {

            return this.Renglones.lista[iPos];
        }

        /// <summary>
        ///Este método se encarga de obtener un renglón eliminado
        ///dependiendo de la posición que tiene en la lista de renglones
        ///eliminados.
        /// </summary>
        /// <param name="iPos"></param>
        /// <returns></returns>
        public ObjRGL ObtenerRenglonEliminado(int iPos)
        {
            return this.Renglones_Eliminados.lista[iPos];
        }

        /// <summary>
        ///Este método se encarga de limpiar la lista de renglones
        /// </summary>
        public void LimpiarListaRenglones()
        {
            this.Renglones = new ListaRenglonesBO<PkRGL, ObjRGL>();
            this.Renglones_Eliminados = new ListaRenglonesBO<PkRGL, ObjRGL>();
        }

        /// <summary>
        /// Obtiene la lista de renglones
        /// </summary>
        /// <returns></returns>
        public BindingList<ObjRGL> ObtenerListaRenglonesInterna()
        {
            return this.Renglones.lista;
        }        
    }
}
