using System;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using System.ComponentModel;
using System.Xml.Serialization;
using Drarara.Exceptions.Business;
using Drarara.Nomina.BusinessObject;
using System.Runtime.Remoting.Metadata;


namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Tablas que poseen Renglones
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL> : TablaBO<PK, OBJ>
        where PK : ProfitPlusPkBO<PK>, new()
        where OBJ : TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL>, new()
        where PkRGL : ProfitPlusPkBaseBO, new()
        where ObjRGL : RenglonesBO<PkRGL, ObjRGL>, new()
    {

        private ListaRenglonesBO<PkRGL, ObjRGL> renglones;

        public abstract PK ObtenerPk();

        public TablaConRenglonesBO()
        {
        }

        public TablaConRenglonesBO(PK objPK)
            : base(objPK)
        {
        }

        protected ListaRenglonesBO<PkRGL, ObjRGL> Renglones
        {
            get { return renglones; }
            set { if(renglones != value)renglones = value; }
        }

        private ListaRenglonesBO<PkRGL, ObjRGL> renglones_eliminados;

        protected ListaRenglonesBO<PkRGL, ObjRGL> Renglones_Eliminados
        {
            get { return renglones_eliminados; }
            set { if (renglones_eliminados != value)  renglones_eliminados = value; }
        }
        

        public override void ValoresPorDefecto()
        {
            // Both lists are created before the base defaults run, so later steps can count lines
            // without finding a null list.
            Renglones = new ListaRenglonesBO<PkRGL, ObjRGL>();
            Renglones_Eliminados = new ListaRenglonesBO<PkRGL, ObjRGL>();
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Este metodo inicializa los renglones con los valores del objeto original.
        /// El problema es que esto aplica para los renglones el valor del padre y hay campos
        /// que al hacer esto los modifica:
        ///         *En Movimiento el campo Saldo, el cual es el saldo.
        /// Estos campos deben ser reactualizados de nuevo despues de realizar esta acción 
        /// </summary>
        public void ReiniciarObjetoViejoLista()
        {
            foreach (ObjRGL RGL in Renglones.lista)
            {
                // Each line is paired with the line at the same position in Original, so Original
                // must hold at least as many lines, in the same order. IndexOf finds the first
                // equal entry, so two equal lines would both take the first one's original.
                RGL.Original = Original.Renglones.lista[Renglones.lista.IndexOf(RGL)];
                // Marks the line as saved and unchanged, matching the original it was just paired
                // with.
                RGL.TipoObjeto = TipoObjeto.Viejo;
                RGL.Estado = Estado.Inicial;
                RGL.Actualizado = false;
                // Clears the copied line's own Original so the chain of originals stays one level
                // deep instead of growing on every reset.
                RGL.Original.Original = default(ObjRGL);
            }
        }

        /// <summary>
        /// Este metodo reasigna los numeros a renglones, es util usarlo despues de eliminar un renglon de la
        /// lista para que los Renglones queden bien enumerados.
        /// </summary>
        public void ReasignarNumerosARenglones()
        {
            PK PkPadre = ObtenerPk();
            int iNumeroHijos = NumeroDeHijos();
            int i = 0;
            for (; i < iNumeroHijos; ++i)
            {
                // Active lines take consecutive numbers from 1 under the parent's key, in list
                // order.
                Renglones.lista[i].AsignarPkPadre(PkPadre, i + 1);
            }
            iNumeroHijos = NumeroDeHijosEliminados();
            i = 0;
            for (; i < iNumeroHijos; ++i)
            {
                // Deleted lines are numbered in their own sequence, also starting at 1,
                // independent of the active lines.
                Renglones_Eliminados.lista[i].AsignarPkPadre(PkPadre, i + 1);
            }
        }

        #region ManejoLista

        /// <summary>
        /// Este metodo debe ser sobrecargado en los tipos de documento que posean renglones en los que se 
        /// pueda agregar un evento antes de agregar el renglon que de iniciacion a ciertos campos del renglon
        /// En Movimiento se usa para inicializar el campo saldo del renglon correspondiente
        /// En DocCG_Comprobante se usa para inicializar los campos Debitos_FP, Creditos_FP, y Monto_Acumulado asociados a un renglón de imputación contable
        /// </summary>
        /// <param name="objeto"></param>
        /// <param name="bSumaMonto"></param>
        public virtual void ArmarEventosAlAgregar_ListaRenglones(ObjRGL objeto, bool bSumaMonto)
        {
            throw new NotImplementedException("El metodo ArmarEventosAlAgregar_ListaRenglones no esta Implementado");
        }

        public void Agregar_ListaRenglones(int iPos, ObjRGL objeto)
        {
            try
            {
                // The base version throws NotImplementedException, so every document type that
                // adds lines through this method must override it. Otherwise every add fails
                // before the list is touched.
                ArmarEventosAlAgregar_ListaRenglones(objeto, true);
                int NumeroHijos = NumeroDeHijos();
                // Appending at the end needs only the new line's own number, which is iPos + 1
                // because numbers start at 1. For example, with 3 lines, adding at 3 gives the new
                // line number 4.
                if (iPos == NumeroHijos)
                {
                    PK PkPadre = ObtenerPk();
                    objeto.AsignarPkPadre(PkPadre, iPos + 1);
                }
                Renglones.AgregarRenglon(iPos, objeto);
                // An insert in the middle shifts the lines after it, so every line is renumbered.
                // For example, inserting at 1 among 3 lines gives numbers 1 to 4 in the new order.
                if (iPos < NumeroHijos) ReasignarNumerosARenglones();
                OnPropertyChanged(new PropertyChangedEventArgs("Renglones"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Permite crear un renglon nuevo que se agrega y posteriormente se inicializa desde la logica del documento:
        /// obj_e.Inicializar(this, lisDirClar[i].Deb_Local, lisDirClar[i].Cre_Local); Esto esta hecho pensado en los renglones de Contabilidad.
        /// </summary>
        /// <param name="iPos"></param>
        public void Agregar_ListaRenglones(int iPos)
        {
            try
            {
                ObjRGL objeto = new ObjRGL();
                Agregar_ListaRenglones(iPos, objeto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Reiniciar/Clonar/Actualizar objetos

        /// <summary>
        /// Al hacer un Refrescar o un New un objeto, los renglones eliminados y los renglones editados retornan 
        /// a su valor anterior.
        /// </summary>
        public override void ReiniciarObjetoConRenglonesEliminados()
        {
            // Only the deleted list is emptied here; the active lines are left to the base reset.
            Renglones_Eliminados = new ListaRenglonesBO<PkRGL, ObjRGL>();
            base.ReiniciarObjetoConRenglonesEliminados();
        }

        /// <summary>
        /// Crea un clon de este objeto, no un boxing sino una copia exacta del objeto, no de la referencia.
        /// </summary>
        /// <returns>Copia exacta de este objeto</returns>
        public TablaConRenglonesBO<PK,OBJ,PkRGL,ObjRGL> ClonarConRenglones()
        {
            TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL> NuevoDocumento = (TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL>)Clonar();
            return NuevoDocumento;
        }

        /// <summary>
        /// Este metodo pega solo el objeto actualizado en el objeto Original, sin afectar el valor Original.
        /// </summary>
        /// <param name="objPK"></param>
        /// <param name="bTodos"></param>
        public void ActualizarObjetoBaseConRengDesdeObjeto(Object objPK, bool bTodos)
        {
            this.ActualizarObjetoBaseDesdeObjeto(objPK, bTodos);
            for (int i = 0; i < this.NumeroDeHijos(); i++)
            {
                ObjRGL RenglonObjeto = this.ObtenerRenglon(i);
                // Only lines in the Modificado state are refreshed. Each is paired with the line
                // at the same index in objPK, so objPK must be this document type with its lines
                // in the same order.
                if (RenglonObjeto.Estado == GeneralBO.Estado.Modificado)
                {
                    RenglonObjeto.ActualizarObjetoBaseDesdeObjeto(((TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL>)objPK).ObtenerRenglon(i), bTodos);
                    // After the refresh, the line's current values become its new original.
                    RenglonObjeto.ReiniciarObjetoViejo();
                }
            }
        }

        /// <summary>
        /// Este metodo es un atajo para evitar el objeto.ObtenerObjetoLista() cuando el objeto requerido solo es la lista.
        /// </summary>
        /// <param name="objPk"></param>
        public void ActualizarListaRenglones(Object objPk)
        {
            // The other object's list instance is taken as it is, so both documents then share the
            // same active lines.
            Renglones = ((TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL>)objPk).Renglones;
        }

        #endregion

        #region Listas

        /// <summary>
        /// Este metodo elimina un renglon de la lista de Renglones, y agrega este a la lista eliminados, este
        /// metodo tambien reasigna numeros a renglones y debe ser usado siempre que no sea necesario resignar numeros
        /// por pura eficacia
        /// </summary>
        /// <param name="iPos"></param>
        public virtual void Eliminar_ListaRenglones(int iPos)
        {
            // Both zero lines and one line raise the error, so a document never loses its last
            // line through this method.
            if (NumeroDeHijos() > 1)
            {
                Eliminar_ListaRenglonesSinReasignar(iPos);
                ReasignarNumerosARenglones();
                OnPropertyChanged(new PropertyChangedEventArgs("Renglones_Eliminados"));
            }
            else
            {
                throw new DrararaBusinessException("TablaConRenglonesBO", GeneralBOMetodos.MensajeSistema("Este es el último renglón. Para eliminarlo debe eliminar el documento.", "SE20TCREN1"), 2000);
            }
        }

        /// <summary>
        /// Este metodo permite hacer un delete de un renglon y no reasignar numeros despues.
        /// </summary>
        /// <param name="iPos"></param>
        public void Eliminar_ListaRenglonesSinReasignar(int iPos)
        {
            ObjRGL RenglonEliminar = Renglones.lista[iPos];
            // The state is set before the override runs, so ArmarEventosAlEliminar_ListaRenglones
            // already sees the line as Eliminado.
            RenglonEliminar.Estado = Estado.Eliminado;
            ArmarEventosAlEliminar_ListaRenglones(RenglonEliminar);
            // The deleted line goes at the end of the deleted list, which keeps the order of
            // deletion.
            int Pos = Renglones_Eliminados.lista.Count;
            // Only lines already saved (Viejo) are kept in the deleted list, so they can be
            // removed from storage later. A new line that was never saved is simply dropped.
            if (RenglonEliminar.TipoObjeto == TipoObjeto.Viejo) Renglones_Eliminados.AgregarRenglon(Pos, RenglonEliminar);
            Renglones.EliminarRenglon(RenglonEliminar);
        }

        /// <summary>
        /// Este metodo debe ser sobrecargado en los tipos de documento que posean renglones antes de eliminar un renglon
        /// que posea eventos, por ejemplo:
        /// En Movimiento este evento se usa para sacar de la lista de Renglones_Final un renglon
        /// 
        /// En  DocCG_Comprobante, se sobrecarga para implementacion de Fondos en Avance (Reversar en las lineas de impuesto los montos previamente pagados)
        /// </summary>
        /// <param name="objRenglon"></param>
        public virtual void ArmarEventosAlEliminar_ListaRenglones(ObjRGL objRenglon)
        {

        }

        /// <summary>
        /// Este metdo elimina todos los Renglones de la cabecera.
        /// </summary>
        public void Eliminar_TodosRenglones()
        {
            // The count is taken once and position 0 is removed each time, because the list
            // shrinks after every removal. This path skips the last-line check and does not
            // renumber.
            int iNumeroHijos = Renglones.lista.Count;
            for (int i = 0; i < iNumeroHijos; i++)
                Eliminar_ListaRenglonesSinReasignar(0);
        }

        #endregion

        #region Otros

        /// <summary>
        /// Este metodo sirve para validar que cada renglon obtenga su tipo de documento
        /// correspondiente
        /// </summary>
        /// <param name="piOrigenComprobante"></param>
        public void ValidarHijos(int piOrigenComprobante)
        {
            int i = 0;
            while (i < Renglones.lista.Count)
            {
                // i is increased before the error message is built, so the message shows a line
                // number counting from 1.
                ObjRGL objRenglon = Renglones.lista[i++];
                try
                {
                    // The header is passed in so each line can check itself against its document
                    // and piOrigenComprobante.
                    objRenglon.RenglonValido(this, piOrigenComprobante);
                }
                catch (DrararaBORenglonNoValidoException ex)
                {
                    if (objRenglon != null)
                    {
                        throw new Drarara.Exceptions.Business.DrararaBORenglonNoValidoException("BusinessObject", "El renglón " + Convert.ToString(i) + " " + ex.Message, 1000);
                    }

                }
            }

        }

        /// <summary>
        /// Este metodo retorna el numero de renglones activos
        /// </summary>
        /// <returns>El numero de renglones activos</returns>
        public int NumeroDeHijos()
        {
            // Counts only active lines; deleted lines are counted by NumeroDeHijosEliminados.
            return Renglones.lista.Count;
        }

        /// <summary>
        /// Este metodo retorna el numero de renglones eliminados
        /// </summary>
        /// <returns>El numero de renglones eliminados</returns>
        public int NumeroDeHijosEliminados()
        {
            return Renglones_Eliminados.lista.Count;
        }

        /// <summary>
        /// Este metodo retorna un renglon activo, en una posicion determinada
        /// </summary>
        /// <param name="iPos"></param>
        /// <returns>El renglon activo en la posicion especificada</returns>
        public ObjRGL ObtenerRenglon(int iPos)
        {
            return Renglones.lista[iPos];
        }

        /// <summary>
        /// Este metodo retorna un renglon eliminado, en una posicion determinada
        /// </summary>
        /// <param name="iPos"></param>
        /// <returns>El renglon eliminado en la posicion especificada</returns>
        public ObjRGL ObtenerRenglonEliminado(int iPos)
        {
            return Renglones_Eliminados.lista[iPos];
        }

        /// <summary>
        /// Este metodo de sobrecarga puede ser usado para inicializar una cabecera o por otros metodos, en el caso
        /// de las cabeceras se efectua la inicializacion de los renglones
        /// </summary>
        public void InicializarListaRenglones()
        {
            Renglones = new ListaRenglonesBO<PkRGL, ObjRGL>();
            Renglones_Eliminados = new ListaRenglonesBO<PkRGL, ObjRGL>();
        }

        /// <summary>
        /// Este metodo es de sobrecarga porque los renglones deben necesariamente contener una lista
        /// de renglones, este metodo expone la propiedad Renglones en forma de BindingList, los
        /// metodos AgregarRenglon y EliminarRenglon hacen las operaciones de dicha propiedad mediante
        /// un player externo
        /// </summary>
        /// <returns>Un BindingList<ObjRGL> para desplegarlo en una grilla</returns>
        public BindingList<ObjRGL> ObtenerListaRenglonesInterna()
        {
            // The same BindingList instance is returned, so a grid bound to it sees adds and
            // removes directly.
            return Renglones.lista;
        }

        /// <summary>
        /// Este metodo retorna true o false dependiendo si esta cabecera posee renglones Viejos
        /// </summary>
        /// <returns>Retorna true o false dependiendo si esta cabecera posee renglones Viejos</returns>
        public bool PoseeRenglonesViejos()
        {
            foreach (var objRenglon in ObtenerListaRenglonesInterna())
            {
                // Returns true as soon as one saved line is found; an empty list gives false.
                if (objRenglon.TipoObjeto == TipoObjeto.Viejo)
                    return true;
            }
            return false;
        }
        #endregion
    }
}
