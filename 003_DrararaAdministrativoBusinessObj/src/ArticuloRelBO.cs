/*
 * Holds an article-relation header keyed by PkCoArt, with the row lists it inherits from
 * TablaConRenglonesBO, and serializes itself by hand. GetObjectData writes every public property
 * by name, then the active rows, their change flag and the removed rows. The protected constructor
 * reads them back under the same keys, and OnDeserialized then passes each restored row to
 * ArmarEventosAlAgregarListaRenglones. The key names used when writing and reading must stay
 * identical, because the reader asks for each name explicitly.
 */
using System;
using System.Collections.Generic;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System.Runtime.Serialization;
using System.Reflection;
using System.Windows.Forms;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class ArticuloRelBO : Drarara.Base.BusinessObjects.TablaConRenglonesBO<ArticuloRelRenglonBO, IArticuloRelRenglonBO>, IArticuloRelBO, ISerializable
    {
        #region Constructor
        public ArticuloRelBO()
            : base()
        {
            // Starts the key as an empty string rather than null; because this goes through the
            // setter, a PropertyChanged for PkCoArt is raised during construction.
            PkCoArt = string.Empty;
        }

        public ArticuloRelBO(IPKArticuloRelBO objPK)
        {
            // Fills this instance from the key object through the base class instead of assigning
            // PkCoArt directly.
            base.ActualizarObjetoBaseDesdeObjeto(objPK);
        }
        #endregion

        #region Propiedades

        private string _pkCoArt;
        [DatabaseColumnAttribute("co_artOri", ColumnDomain.String, Size = 30, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumnAttribute("co_art", ColumnDomain.String, Size = 30, IsPk = true, CRUD = 71)]
        public string PkCoArt
        {
            get { return _pkCoArt; }
            set
            {
                // The equality guard means assigning the current value raises no PropertyChanged;
                // for example, setting "A1" twice notifies only once.
                if (_pkCoArt == value) return;
                _pkCoArt = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PkCoArt"));
            }
        }

        #endregion

        #region Serializacion

        protected ArticuloRelBO(SerializationInfo info, StreamingContext context)
        {
            // GetType returns the runtime type, so this walks every public property, inherited
            // ones included, and reads each one back under the name GetObjectData gave it.
            foreach (PropertyInfo info2 in base.GetType().GetProperties())
            {
                info2.SetValue(this, info.GetValue(info2.Name, info2.PropertyType), null);
            }
            // The row lists are assigned whole after the properties, so no per-row handling runs
            // here; OnDeserialized does that step afterwards.
            base.Renglones.Lista = (List<IArticuloRelRenglonBO>)info.GetValue("lista", typeof(List<IArticuloRelRenglonBO>));
            base.Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            base.RenglonesEliminados.Lista = (List<IArticuloRelRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IArticuloRelRenglonBO>));

        }

        /// <summary>
        /// Runs once the whole object graph has been restored, so the rows in Renglones.Lista exist
        /// by then; nothing happens when Renglones or its list is null.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (base.Renglones != null && base.Renglones.Lista != null)
            {
                for (int i = 0; i < base.Renglones.Lista.Count; i++)
                {
                    IArticuloRelRenglonBO objRenglon = base.Renglones.Lista[i];
                    ArmarEventosAlAgregarListaRenglones((IArticuloRelRenglonBO)objRenglon);
                }
            }

        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo info2 in base.GetType().GetProperties())
            {
                info.AddValue(info2.Name, info2.GetValue(this, null));
            }
            // When Renglones is null, only a null "lista" entry is written and "listacambio" is
            // left out.
            if (base.Renglones != null)
            {
                info.AddValue("lista", base.Renglones.Lista);
                info.AddValue("listacambio", base.Renglones.ListaCambio);
            }
            else
            {
                info.AddValue("lista", null);
            }
            if (base.RenglonesEliminados != null)
            {
                info.AddValue("lista_eliminados", base.RenglonesEliminados.Lista);
            }
            else
            {
                info.AddValue("lista_eliminados", null);
            }
        }
        #endregion
    }
}
