/*
 * Holds the header of a record keyed by an article code, with its lines in Renglones and deleted
 * lines in RenglonesEliminados. Custom serialization writes every writable public property by
 * name, then the two line lists and the change flag under fixed keys. The protected constructor
 * reads them back in the same shape. The OnDeserialized hook then runs each restored line through
 * ArmarEventosAlAgregarListaRenglones. PkCoArt raises PropertyChanged only when its value really
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Declared on the class: Campo1, up to 30 characters, is flagged ProximoCodigo.
    /// </summary>
    [DatabaseColumnAttribute("Campo1", ColumnDomain.String, Size = 30, CRUD = ProximoCodigo)]
    [Serializable]
    public class IdentificadorBO : TablaConRenglonesBO<IdentificadorRenglonBO, IIdentificadorRenglonBO>, IIdentificadorBO, ISerializable
    {
        /// <summary>
        /// Public properties of this type, inherited ones included, are looked up once per
        /// instance; field initializers run before any constructor body, so the serialization
        /// constructor can already use this array.
        /// </summary>
        private readonly PropertyInfo[] _propiedades = typeof(IdentificadorBO).GetProperties();
        private string _pkCoArt;

        public IdentificadorBO()
        {
            // Goes through the setter, so a PropertyChanged for PkCoArt is raised here as the
            // field moves from null to empty.
            PkCoArt = string.Empty;
        }

        public IdentificadorBO(IPKIdentificadorBO objPK)
        {
            // This constructor does not set PkCoArt to empty itself; it only hands the key object
            // to ActualizarObjetoBaseDesdeObjeto.
            ActualizarObjetoBaseDesdeObjeto(objPK);
        }

        /// <summary>
        /// The value maps to two columns: co_artOri, flagged GetObjectOld, for update and delete,
        /// and co_art for create, search, update and line search.
        /// </summary>
        [DatabaseColumn("co_artOri", ColumnDomain.Char, IsPk = true, Size = 30, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("co_art", ColumnDomain.Char, IsPk = true, Size = 30, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        public string PkCoArt
        {
            get
            {
                return _pkCoArt;
            }

            set
            {
                // Assigning an equal value returns early, so no PropertyChanged is raised for it.
                if (_pkCoArt == value) return;
                _pkCoArt = value;

                OnPropertyChanged(new PropertyChangedEventArgs("PkCoArt"));
            }
        }

        #region ISerializable Members

        protected IdentificadorBO(SerializationInfo info, StreamingContext context)
        {
            // Each writable property is read back under its own name and declared type; the filter
            // and CanWrite test match GetObjectData, so the keys line up, and a missing key makes
            // GetValue throw SerializationException. Setters run here, so change events can fire
            // during deserialization.
            foreach (var propiedad in _propiedades.Where((p => p.Name != "Renglones" && p.Name != "RenglonesEliminados")))
                if (propiedad.CanWrite)
                    propiedad.SetValue(this, info.GetValue(propiedad.Name, propiedad.PropertyType), null);

            // Renglones must already exist at this point; its list is replaced wholesale from the
            // "lista" entry, which may be null.
            Renglones.Lista = (List<IIdentificadorRenglonBO>) info.GetValue("lista", typeof (List<IIdentificadorRenglonBO>));

            if (info.GetValue("listacambio", typeof (bool)) != null)
                Renglones.ListaCambio = (bool) info.GetValue("listacambio", typeof (bool));

            if (info.GetValue("lista_eliminados", typeof (List<IIdentificadorRenglonBO>)) != null)
                RenglonesEliminados.Lista = (List<IIdentificadorRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IIdentificadorRenglonBO>));
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Runs once the object graph is deserialized; each restored line is passed to
            // ArmarEventosAlAgregarListaRenglones in list order, and nothing happens when
            // Renglones or its list is null.
            if (Renglones != null)
                if (Renglones.Lista != null)
                    for (int i = 0; i < Renglones.Lista.Count; i++)
                    {
                        IIdentificadorRenglonBO item = Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(item);
                    }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Same filter and CanWrite test as the serialization constructor, so read-only
            // properties are neither written nor read.
            foreach(var propiedad in _propiedades.Where( (p => p.Name != "Renglones" && p.Name != "RenglonesEliminados") ))
                if(propiedad.CanWrite)
                    info.AddValue(propiedad.Name, propiedad.GetValue(this, null));

            if (Renglones != null)
            {
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else
            {
                // "listacambio" is written as false when Renglones is null, so the reader always
                // finds it.
                info.AddValue("lista", null);
                info.AddValue("listacambio", false);
            }

            // A null entry is written when there is no deleted-lines collection, so the key is
            // always present for the reader.
            if (RenglonesEliminados != null)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion
    }
}
