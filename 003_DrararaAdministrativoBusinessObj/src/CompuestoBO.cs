/*
 * Holds a composite item header (table saArtCompuesto) whose line objects live in the base
 * TablaConRenglonesBO, and keeps Cantidad and Precio as running totals over those lines. When a
 * line is added, the header subscribes to the line's EventSumaCantidad, so later quantity changes
 * on the line flow into Cantidad. When a line is removed, its share is subtracted from Cantidad
 * and Precio. Serialization is custom: GetObjectData writes every writable property except the two
 * line collections, then writes the line lists under fixed keys. The protected constructor reads
 * the same keys back, and OnDeserialized wires the line events again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la clase de negocio de la tabla Relación_Compuesto.
    /// Contiene los atributos y métodos de manejo y acceso de
    /// los datos de la tabla Relación_Compuesto.
    /// </summary>
    [Serializable]
    [DatabaseTable("saArtCompuesto")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, CRUD = 16)]
    public class CompuestoBO : TablaConRenglonesBO<CompuestoRenglonBO, ICompuestoRenglonBO>, ICompuestoBO, ISerializable
    {
        #region "Campos"

        /// <summary>
        /// Reflection result shared by GetObjectData and the deserialization constructor, so writer
        /// and reader walk the same property set. As an instance field initializer, it is filled
        /// before any constructor body runs, including the serialization constructor.
        /// </summary>
        private readonly PropertyInfo[] _propiedades = typeof (CompuestoBO).GetProperties();
        private string _pkCodArtC;
        private string _coArt;
        private DateTime _fecEmis;
        private string _desKit;
        private decimal _cantidad;
        private decimal _precio;
        private string _co_uni;
        private bool _tipoBusqueda;
        #endregion
        #region "Propiedades"
        [DatabaseColumn("co_artc", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = 71)]
        [DatabaseColumn("co_artcOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Co_ArtC
        {
            get { return _pkCodArtC; }
            set
            {
                if (_pkCodArtC == value) return;
                _pkCodArtC = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_ArtC"));
                // A real key change is also reported through InvokeEventCambioPK with the new
                // value and the property name. The early return above skips both notifications
                // when the value is unchanged.
                InvokeEventCambioPK(value, "Pk_Co_ArtC");
            }
        }
        [DatabaseColumn("Co_Uni", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Uni
        {
            get { return _co_uni; }
            set
            {
                if (_co_uni == value) return;
                _co_uni = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Uni"));
            }
        }
        [DatabaseColumn("Co_art", ColumnDomain.Char, Size = 30, Nullable = false)]
        public string Co_art
        {
            get { return _coArt; }
            set
            {
                if (_coArt == value) return;
                _coArt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_art"));
            }
        }
        [DatabaseColumn("Fec_Emis", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            get { return _fecEmis; }
            set
            {
                if (_fecEmis == value) return;
                _fecEmis = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
            }
        }
        [DatabaseColumn("descrip", ColumnDomain.VarChar, Size = 60, Nullable = true,IsDescripcion=true)]
        public string Des_Kit
        {
            get { return _desKit; }
            set
            {
                if (_desKit == value) return;
                _desKit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Des_Kit"));
            }
        }
        /// <summary>
        /// Carries no DatabaseColumn attribute, unlike the properties above. It changes only when
        /// code assigns it, for example when a line is removed.
        /// </summary>
        public decimal Precio
        {
            get
            {
                return _precio;
            }
            set
            {
                if (_precio != value)
                    _precio = value;
                // The setter notifies even when the value stays the same.
                OnPropertyChanged(new PropertyChangedEventArgs("Precio"));
            }
        }
        public decimal Cantidad
        {
            get
            {
                return _cantidad;    
            }
            set
            {
                if (_cantidad != value)
                    _cantidad = value;
                // Cantidad notifies on every assignment, so even adding zero from a line raises
                // PropertyChanged.
                OnPropertyChanged(new PropertyChangedEventArgs("Cantidad"));
            }
        }
        /// <summary>
        /// Unlike the other properties, TipoBusqueda raises no change notification.
        /// </summary>
        public bool TipoBusqueda
        {
            get { return _tipoBusqueda; }
            set
            {
                if (_tipoBusqueda != value)
                    _tipoBusqueda = value;
            }
        }   
        #endregion
        #region "Constructores"
        public CompuestoBO()
        {
            // Both assignments go through the setters. Fec_Emis moves from default(DateTime) to
            // today at midnight, and the key moves from null to an empty string, so each raises
            // its notifications, and the key also raises InvokeEventCambioPK.
            Fec_Emis = DateTime.Today;
            Pk_Co_ArtC = string.Empty;
        }

        public CompuestoBO(IPKCompuestoBO objPkCompuesto)
        {
        }
        #endregion
        #region "Metodos Abstracto"
        #region Override ICompuestoRenglonBO

        /// <summary>
        /// Hook for each line added to the list. The subscription makes the line's later quantity
        /// changes reach CompuestoBO_EventSumaCantidad. With calcular true, the line's Total_Art is
        /// added at once: Cantidad 5 plus a line with Total_Art 3 gives 8. Precio is not touched
        /// here.
        /// </summary>
        protected override void ArmarEventosAlAgregarListaRenglones(ICompuestoRenglonBO objeto, bool calcular)
        {
            ((CompuestoRenglonBO)objeto).EventSumaCantidad += CompuestoBO_EventSumaCantidad;
            if (calcular)
                Cantidad += objeto.Total_Art;
            base.ArmarEventosAlAgregarListaRenglones(objeto, calcular);
        }

        /// <summary>
        /// Adds whatever amount the line passes to Cantidad; the line decides the amount and its
        /// sign.
        /// </summary>
        public void CompuestoBO_EventSumaCantidad(decimal cantidad)
        {
            Cantidad += cantidad;
        }
        /// <summary>
        /// Undoes a line's share of the totals. For a line with Total_Art 2 and Precio 10, Cantidad
        /// drops by 2 and Precio drops by 20. The base version is not called.
        /// </summary>
        protected override void ArmarEventosAlEliminarListaRenglones(ICompuestoRenglonBO objRenglon)
        {
            Cantidad -= objRenglon.Total_Art;
            Precio -= objRenglon.Total_Art * objRenglon.Precio;
        }

        #endregion

        #endregion

        #region "Metodos publicos"
        public void AsignarPkPadre(string pkPadre)
        {
            // Uses the property rather than the field, so PropertyChanged and the key-change event
            // fire when the value differs.
            Pk_Co_ArtC = pkPadre;
        }

        #endregion

        /// <summary>
        /// Each writable property is read by its name. SerializationInfo.GetValue throws if a key
        /// is missing, so this list must match what GetObjectData wrote. Setters run here, so
        /// change notifications fire during restore.
        /// </summary>
        protected CompuestoBO(SerializationInfo info, StreamingContext context)
        {
            foreach 
                (var p in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
            {
                if (p.CanWrite)
                    p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            }
            // GetObjectData writes null for an empty list, which is restored as an empty list.
            Renglones.Lista = (List<ICompuestoRenglonBO>)info.GetValue("lista", typeof(List<ICompuestoRenglonBO>))
                              ?? new List<ICompuestoRenglonBO>();
            // listacambio is written as null when the list was empty; in that case ListaCambio
            // keeps whatever value it already has.
            if (info.GetValue("listacambio", typeof(bool)) != null)
                Renglones.ListaCambio = (bool) info.GetValue("listacambio", typeof (bool));

            // A null lista_eliminados leaves RenglonesEliminados.Lista as it is.
            if (info.GetValue("lista_eliminados", typeof(List<ICompuestoRenglonBO>)) != null)
                RenglonesEliminados.Lista = (List<ICompuestoRenglonBO>) info.GetValue("lista_eliminados", typeof (List<ICompuestoRenglonBO>));
        }

        /// <summary>
        /// Runs after the whole object graph is restored, so each line object is complete before
        /// the add hook is run on it again to reattach its events.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (Renglones != null)
            {
                if (Renglones.Lista != null)
                {
                    for (int i = 0; i < Renglones.Lista.Count; i++)
                    {
                        ICompuestoRenglonBO renglon = Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(renglon);
                    }
                }
            }
        }
        /// <summary>
        /// Only properties with a setter are written, skipping the two collections. The
        /// deserialization constructor depends on this exact set of names.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (var p in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
            {
                if (p.CanWrite)
                    info.AddValue(p.Name, p.GetValue(this, null));
            }
            // An empty or missing list still writes both keys, as null, so the reader always finds
            // lista and listacambio.
            if (Renglones != null && Renglones.Lista != null && Renglones.Lista.Count > 0)
            {
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else
            {
                info.AddValue("lista", null);
                info.AddValue("listacambio", null);
            }
            // Same rule for removed lines: lista_eliminados is always present, either as the list
            // or as null.
            if (RenglonesEliminados != null && RenglonesEliminados.Lista != null && RenglonesEliminados.Lista.Count > 0)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
    }
}
