/*
 * Represents an article with its price lines: the header carries the article code, description and
 * warehouse, and TablaConRenglonesBO holds the PrecioArticuloRenglonFachadaBO lines plus a list of
 * deleted ones. Setting the code raises PropertyChanged and then InvokeEventCambioPK.
 * Serialization writes each public property by name together with the line list, its change flag
 * and the deleted lines; the protected constructor reads them back, and OnDeserialized then wires
 * events on each restored line.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Collections.Generic;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saArticulo")]
    [DatabaseColumn("Campo",ColumnDomain.VarChar, CRUD=ProximoCodigo)]
    public class PrecioArticuloBO : TablaConRenglonesBO<PrecioArticuloRenglonFachadaBO, IPrecioArticuloRenglonFachadaBO>, IPrecioArticuloBO
    {
        #region Variables
        private string _pk_Co_Art;
        #endregion

        #region Campos NO-PK
        private string _art_Des;
        /// <summary>
        /// Has no DatabaseColumn attribute here, unlike the code and description, and starts null.
        /// </summary>
        private string _co_Alma;
        #endregion

        #region constructor
        
		/// <summary>
		/// Leaves _co_Alma null; only the code and description start empty.
		/// </summary>
		public PrecioArticuloBO() : base()
		{
			_pk_Co_Art = string.Empty;
			_art_Des = string.Empty;
		}

        /// <summary>
        /// Only the parameterless base constructor runs implicitly, so the fields are not set to
        /// empty before ActualizarObjetoBaseDesdeObjeto receives the key object.
        /// </summary>
        public PrecioArticuloBO(IPKPrecioArticuloBO objPKPrecioArticuloBO)
        {
            base.ActualizarObjetoBaseDesdeObjeto(objPKPrecioArticuloBO);
        }
        #endregion

        #region properties
        [DatabaseColumn("Co_Art", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones )]
        [DatabaseColumn("Co_ArtOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Art
        {
            get { return _pk_Co_Art; }
            set 
            {
                // Assigning the current code again fires neither PropertyChanged nor
                // InvokeEventCambioPK.
                if (_pk_Co_Art == value) return;
                _pk_Co_Art = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Art")); 
                // Runs after the field is set and after PropertyChanged, receiving the new code
                // and the property name.
                InvokeEventCambioPK(value,"Pk_Co_Art");
            }
        }

        [DatabaseColumn("Art_Des", ColumnDomain.VarChar, Size = 120, IsDescripcion = true, Nullable = false)]
        public string Art_Des
        {
            get { return _art_Des; }
            set
            {
                if (_art_Des == value) return;
                _art_Des = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Art_Des")); 
            }
        }

        public string Co_Alma
        {
            get { return _co_Alma; }
            // Assigns without any notification, unlike the code and description.
            set { if (_co_Alma == value) return; _co_Alma = value; }
        }

        #endregion


        #region Metodos Iteración
        /// <summary>
        /// Goes through the property, so assigning a new parent code raises both change events,
        /// while repeating the current code does nothing.
        /// </summary>
        public void AsignarPkPadre(string pkPadre)
        {
            this.Pk_Co_Art = pkPadre;
        }
        #endregion

        #region ISerializable Members
        protected PrecioArticuloBO(SerializationInfo info, StreamingContext context)
            : base()
        {
            // Each writable public property is restored through its setter, so assigning Pk_Co_Art
            // here also raises its change events during deserialization.
            foreach (System.Reflection.PropertyInfo propertyinfo in this.GetType().GetProperties())
            {
                if (propertyinfo.CanWrite)
                    propertyinfo.SetValue(this, info.GetValue(propertyinfo.Name, propertyinfo.PropertyType), null);
            }

            // Reads the line list and its change flag under the keys GetObjectData writes,
            // assigning the list directly rather than adding lines one by one.
            base.Renglones.Lista = (List<IPrecioArticuloRenglonFachadaBO>)
                                         info.GetValue("lista", typeof(List<IPrecioArticuloRenglonFachadaBO>));

            base.Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));


            base.RenglonesEliminados.Lista = (List<IPrecioArticuloRenglonFachadaBO>)
                                                info.GetValue("lista_eliminados", 
                                                typeof(List<IPrecioArticuloRenglonFachadaBO>));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes each public property under its own name, the names the protected constructor
            // reads back.
            foreach (System.Reflection.PropertyInfo propertyinfo in this.GetType().GetProperties())
                info.AddValue(propertyinfo.Name, propertyinfo.GetValue(this, null));

            if (base.Renglones != null)
            {
                info.AddValue("lista", this.Renglones.Lista);
                info.AddValue("listacambio", this.Renglones.ListaCambio);
            }
            else
                info.AddValue("lista", null);

            if (base.RenglonesEliminados != null)
                info.AddValue("lista_eliminados", this.RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion

        #region OnDeserialized
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // Runs once the object is restored; because the constructor assigned the list
            // directly, each line is passed to ArmarEventosAlAgregarListaRenglones here, in list
            // order.
            if ((base.Renglones != null) && (base.Renglones.Lista != null))
            {
                for (int i = 0; i < base.Renglones.Lista.Count; i++)
                {
                    IPrecioArticuloRenglonFachadaBO obj = base.Renglones.Lista[i];
                    ArmarEventosAlAgregarListaRenglones(obj);
                }
            }
        }
        #endregion
    }
}
