/*
 * Price record keyed by article, price type, warehouse, validity range and the precioOm flag, with
 * its lines held in the inherited Renglones collection. Each key maps twice: the plain column for
 * create, search, update and line search, and an Ori column flagged GetObjectOld for update and
 * delete, so an update can match the stored row by its old key while writing the new one.
 * GetObjectData writes each public property by name plus the current and deleted line lists. The
 * protected constructor reads them back under the same names, and OnDeserialized then reattaches
 * the line events.
 */
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using Drarara.Administrativo.DefinicionBO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase para el manejo de los precios
    /// </summary>
    [Serializable]
    [DatabaseColumn("Campo1", ColumnDomain.VarChar, Size = 30, CRUD = ProximoCodigo)]
    public class PrecioBO : TablaConRenglonesBO <PrecioRenglonBO,IPrecioRenglonBO>, IPrecioBO, ISerializable
    {
        #region Atributos
        private string _pkCoArt;

        private string _pkCoTipoPrecio;

        private string _pkCoAlma;

        private DateTime _pkDesde;

        private DateTime _pkHasta;

        private bool _precioOm;

        /// <summary>
        /// Only the article code gets a default. The other string keys stay null and the two dates
        /// keep the DateTime default until they are set.
        /// </summary>
        public PrecioBO()
        {
            _pkCoArt = string.Empty;
        }

        /// <summary>
        /// Fills this object from objPK through ActualizarObjetoBaseDesdeObjeto rather than setting
        /// each key by hand.
        /// </summary>
        public PrecioBO(IPKPrecioBO objPK)
        {
            this.ActualizarObjetoBaseDesdeObjeto(objPK);
        }

        #endregion

        #region Atributos Públicos
        /// <summary>
        /// Codigo de articulo
        /// </summary>
        [DatabaseColumn("co_artOri", ColumnDomain.VarChar, Size = 30, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("co_art", ColumnDomain.VarChar, Size = 30, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        public string PkCoArt
        {
            get
            {
                return this._pkCoArt;
            }
            set
            {
                // Returning early on an equal value keeps reloads from raising change events.
                if (_pkCoArt == value) return;

                _pkCoArt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PkCoArt"));
            }
        }

        /// <summary>
        /// Codigo de tipo precio
        /// </summary>
        [DatabaseColumn("co_tipoprecio", ColumnDomain.VarChar, Size = 4, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("co_tipoprecioOri", ColumnDomain.VarChar, Size = 4, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string PkCoTipoPrecio
        {
            get
            {
                return this._pkCoTipoPrecio;
            }
            set
            {
                if (_pkCoTipoPrecio == value) return;

                _pkCoTipoPrecio = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PkCoArt"));
            }
        }

        /// <summary>
        /// Codigo de almacen
        /// </summary>
        [DatabaseColumn("co_almaOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("co_alma", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        public string PkCoAlma
        {
            get
            {
                return this._pkCoAlma;
            }
            set
            {
                if (_pkCoAlma == value) return;

                _pkCoAlma = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PkCoArt"));
            }
        }

        /// <summary>
        /// Fecha desde
        /// </summary>
        [DatabaseColumn("desdeOri", ColumnDomain.DateTime, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("desde", ColumnDomain.DateTime, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        public DateTime PkDesde
        {
            get
            {
                return this._pkDesde;
            }
            set
            {
                if (_pkDesde == value) return;

                _pkDesde = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PkCoArt"));
            }
        }

        /// <summary>
        /// Fecha hasta
        /// </summary>
        [DatabaseColumn("hastaOri", ColumnDomain.DateTime, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("hasta", ColumnDomain.DateTime, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        public DateTime PkHasta
        {
            get
            {
                return this._pkHasta;
            }
            set
            {
                if (_pkHasta == value) return;

                _pkHasta = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PkCoArt"));
            }
        }

        /// <summary>
        /// Indica si el precio aplica en los documentos Venta
        /// </summary>
        [DatabaseColumn("precioOm", ColumnDomain.Boolean, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("precioOmOri", ColumnDomain.Boolean, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public bool PrecioOm
        {
            get
            {
                return this._precioOm;
            }
            set
            {
                if (_precioOm == value) return;

                _precioOm = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PrecioOm"));
            }
        }
        #endregion

        #region Eventos de Serializacion
        /// <summary>
        /// Deserialization constructor. It reads one entry for each public property, so the set of
        /// public properties must match what GetObjectData wrote. SerializationInfo.GetValue throws
        /// when a name is missing. Values pass through the setters, so change notifications can
        /// fire while the object is being rebuilt.
        /// </summary>
        protected PrecioBO(SerializationInfo info, StreamingContext context)
        {
            System.Reflection.PropertyInfo pi;
            // GetProperties returns public instance properties, including inherited ones, so
            // base-class properties are restored as well.
            System.Reflection.PropertyInfo[] propinfo = this.GetType().GetProperties();

            for (int i = 0; i < propinfo.Length; i++)
            {
                pi = propinfo[i];
                pi.SetValue(this, info.GetValue(pi.Name, pi.PropertyType), null);
            }

            // The lines are restored after the scalar properties. The cast requires the stored
            // entry to be a List<IPrecioRenglonBO>.
            Renglones.Lista = (List<IPrecioRenglonBO>)info.GetValue("lista", typeof(List<IPrecioRenglonBO>));
            Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));

            // The deleted lines are restored too, so both lists survive the round trip.
            RenglonesEliminados.Lista = (List<IPrecioRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IPrecioRenglonBO>));
        }


        /// <summary>
        /// Runs once the whole object graph is deserialized, so every row in Renglones.Lista is
        /// complete before ArmarEventosAlAgregarListaRenglones is called on it, in list order. A
        /// null Renglones or a null list skips the loop.
        /// </summary>
        [OnDeserialized()]
        void OnDeserialized(StreamingContext context)
        {
            if (Renglones != null)
            {
                if (Renglones.Lista != null)
                {
                    int i;
                    for (i = 0; i < Renglones.Lista.Count; i++)
                    {
                        IPrecioRenglonBO objRenglon = Renglones.Lista[i];

                        //En el deserializado al igual que onpropertychanged se tiene que llamar a los eventos, si se quita la funcion se cae la aplicaicon
                        ArmarEventosAlAgregarListaRenglones(objRenglon);
                    }
                }
            }
        }

        /// <summary>
        /// Writes every public property under its own name, then the line data under the fixed keys
        /// lista, listacambio and lista_eliminados that the constructor reads back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            System.Reflection.PropertyInfo pi;
            System.Reflection.PropertyInfo[] propinfo = this.GetType().GetProperties();

            for (int i = 0; i < propinfo.Length; i++)
            {
                pi = propinfo[i];
                info.AddValue(pi.Name, pi.GetValue(this, null));
            }

            // When Renglones is null, lista is written as null and listacambio is not written.
            if (Renglones != null)
            {
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio); //ListaCambio tuvo que ser publica para que no de null en la serializacion
            }
            else
                info.AddValue("lista", null);

            // A null RenglonesEliminados is stored as a null lista_eliminados entry, so that key
            // is written in both branches.
            if (RenglonesEliminados != null)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion

    }
}
