/*
 * Holds the minimum margin percentage for one article, stored against the saArticulo table with a
 * child collection of MargenRenglonBO lines. Property setters ignore unchanged values and raise
 * PropertyChanged on a real change, and the key and description setters also call
 * InvokeEventCambioPK. Serialization is done by hand: GetObjectData writes every public property
 * by name plus the Renglones and RenglonesEliminados lists. The protected constructor reads them
 * back, and after deserialization finishes each restored line is passed to
 * ArmarEventosAlAgregarListaRenglones.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseColumn("Campo", ColumnDomain.Char, CRUD = ProximoCodigo)]
    [DatabaseTable("saArticulo")]
    public class MargenBO : TablaConRenglonesBO<MargenRenglonBO, IMargenRenglonBO>, IMargenBO
    {
        #region Campos
        private string _pk_Co_Art;
        private string _art_Des;
        private decimal _minimo;
        #endregion

        #region Constructores
        public MargenBO()
        {
            _pk_Co_Art = string.Empty;
            _art_Des = string.Empty;
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one does not preset _pk_Co_Art and _art_Des
        /// to empty strings before calling ActualizarObjetoBaseDesdeObjeto.
        /// </summary>
        public MargenBO(IPKMargenBO objPKMargenBO)
        {
            ActualizarObjetoBaseDesdeObjeto(objPKMargenBO);
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// The key is mapped twice. Co_ArtOri is flagged GetObjectOld and used for Actualizar and
        /// Eliminar, while Co_Art is used for Crear, Buscar, Actualizar and BuscarRenglones, so an
        /// update involves both columns.
        /// </summary>
        [DatabaseColumn("Co_ArtOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("Co_Art", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        public string Pk_Co_Art
        {
            get { return _pk_Co_Art; }
            set
            {
                // The early return on an equal value means that assigning the same key again
                // raises neither PropertyChanged nor InvokeEventCambioPK.
                if (_pk_Co_Art == value) return;
                _pk_Co_Art = value;

                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Art"));
                InvokeEventCambioPK(value, "Pk_Co_Art");
            }
        }

        [DatabaseColumn("Art_Des", ColumnDomain.Char, Size = 120, Nullable = false, IsDescripcion = true)]
        public string Art_Des
        {
            get { return _art_Des; }
            set
            {
                if (_art_Des == value) return;
                _art_Des = value;

                OnPropertyChanged(new PropertyChangedEventArgs("Art_Des"));
                InvokeEventCambioPK(value, "Art_Des");
            }
        }

        [DatabaseColumn("Porc_Margen_Minimo", ColumnDomain.Decimal, Nullable = false)]
        public decimal Minimo
        {
            get { return _minimo; }
            set
            {
                if (_minimo == value) return;
                _minimo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Minimo"));
            }
        }
        #endregion

        
        #region IManejaPKPadre
        public void AsignarPkPadre(string pkPadre)
        {
            // Goes through the Pk_Co_Art property rather than the field so that the change
            // notifications fire, and only when pkPadre differs from the current key.
            Pk_Co_Art = pkPadre;
        }
        #endregion

        #region Serializar
        protected MargenBO(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo p;
            // Only writable properties are restored. Each one is looked up by its property name,
            // matching the names GetObjectData uses.
            foreach (PropertyInfo p_loopVariable in this.GetType().GetProperties())
            {
                p = p_loopVariable;
                if (p.CanWrite)
                    p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            }

            // The line lists are assigned after the property loop. They are read under the fixed
            // keys "lista", "listacambio" and "lista_eliminados" that GetObjectData writes.
            this.Renglones.Lista = (List<IMargenRenglonBO>)info.GetValue("lista", typeof(List<IMargenRenglonBO>));
            this.Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            this.RenglonesEliminados.Lista = (List<IMargenRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IMargenRenglonBO>));
        }
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo p;
            foreach (PropertyInfo p_loopVariable in this.GetType().GetProperties())
            {
                p = p_loopVariable;
                info.AddValue(p.Name, p.GetValue(this, null));
            }

            // When Renglones is null, "lista" is written as null and no "listacambio" entry is
            // added.
            if (this.Renglones != null)
            {
                info.AddValue("lista", this.Renglones.Lista);
                info.AddValue("listacambio", this.Renglones.ListaCambio);
            }
            else
                info.AddValue("lista", null);

            if (this.RenglonesEliminados != null)
                info.AddValue("lista_eliminados", this.RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        /// <summary>
        /// Runs once the whole object graph has been deserialized, so the lists set in the
        /// serialization constructor are already in place. A null Renglones or a null Lista is
        /// skipped, and otherwise the lines are handed over in list order.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            if (this.Renglones != null)
                if (this.Renglones.Lista != null)
                    for (int i = 0; i < this.Renglones.Lista.Count; i++)
                    {
                        IMargenRenglonBO objMargenBO = this.Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(objMargenBO);
                    }
        }
        #endregion
    }
}
