/*
 * Describes the saLoteSalida header as a TablaConRenglonesBO whose rows are LoteSalidaRenglonBO,
 * with persistence driven by DatabaseColumnAttribute markings on its properties. Pk_RowGuid_Reng
 * is mapped under two column names. Co_Art, Co_Alma and the totals, Entrada and date values have
 * no column attribute. Serialization is custom: GetObjectData writes every public property by name
 * plus the row list, its change flag and the deleted rows, and the protected constructor reads
 * them back under the same keys. OnDeserialized then reconnects each restored row's events.
 */
using System;
using System.Collections.Generic;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Reflection;
using System.Data;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase de Businesobject que representa la tabla de BD saLoteSalida
    /// </summary>
    [Serializable]
    [DatabaseTable("saLoteSalida")]
    [DatabaseColumn("Campo", ColumnDomain.Guid, CRUD = ProximoCodigo)]
    public class LoteSalidaBO : TablaConRenglonesBO<LoteSalidaRenglonBO, ILoteSalidaRenglonBO>, ILoteSalidaBO
    {

        #region Declaracion de variables
        Guid _pk_rowGuid_Reng;
        string _tipoDoc;
        string _coArt;
        decimal _porAsignar;
        decimal _asignados;
        decimal _totalAsignar;
        bool _entrada;
        string _coAlma;
        DateTime _fechaDocumento;
	    Guid _rowGuid_Doc;
	 
        #endregion

	    #region Constructores

	    /// <summary>
	    /// Classe de BusinessObjet que representa la tabla de BD LoteSalida
	    /// </summary>
	    public LoteSalidaBO()
	    {
	    }
	
	    /// <summary>
	    /// Classe de BusinessObjet que representa la tabla de BD LoteSalida
	    /// </summary>
	    /// <param name="objPK_LoteSalidaBO">Clave primaria de la cabecera</param>
	    public LoteSalidaBO(IPKLoteSalidaBO objPK_LoteSalidaBO)
	    {
	        // Fills this header from the key object through the inherited
	        // ActualizarObjetoBaseDesdeObjeto; no other member is set here.
	        ActualizarObjetoBaseDesdeObjeto<IPKLoteSalidaBO>(objPK_LoteSalidaBO);
	    }
	    #endregion
	
	    #region Propiedades

	    /// <summary>
	    /// One value, two columns: RowGuid_Reng is used to create, search, update and search rows,
	    /// and RowGuid_RengOri identifies the row on update and delete, with GetObjectOld set to
	    /// false.
	    /// </summary>
	    [DatabaseColumnAttribute("RowGuid_Reng", ColumnDomain.Guid, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumnAttribute("RowGuid_RengOri", ColumnDomain.Guid, IsPk = true, GetObjectOld = false, CRUD = Actualizar | Eliminar)]
	    public Guid Pk_RowGuid_Reng 
	    { 
		    get { return _pk_rowGuid_Reng ; }
		    set
		    {
			    // Setters in this header only store a changed value; none of its properties raise
			    // change notifications.
			    if (_pk_rowGuid_Reng != value)
			    {
				    _pk_rowGuid_Reng = value;
			    }
		    }
	    }

        [DatabaseColumnAttribute("RowGuid_Doc", ColumnDomain.Guid, Nullable = false)]
        public Guid RowGuid_Doc
        {
            get { return _rowGuid_Doc; }
            set
            {
                if (_rowGuid_Doc != value)
                {
                    _rowGuid_Doc = value;
                }
            }
        }
	 
	 
	    [DatabaseColumnAttribute("Tipo_Doc", ColumnDomain.Char, Size = 4, Nullable = false)]
	    public String  Tipo_Doc 
	    { 
		    get { return _tipoDoc ; }
		    set
		    {
			    if (_tipoDoc  != value)
			    {
				    _tipoDoc  = value;
			    }
		    }
	    }

        /// <summary>
        /// Co_Art and Co_Alma have no DatabaseColumnAttribute, unlike the properties above;
        /// serialization still writes them because it takes every public property.
        /// </summary>
        public String Co_Art
        {
            get { return _coArt; }
            set
            {
                if (_coArt != value)
                {
                    _coArt = value;
                }
            }
        }

        public String Co_Alma
        {
            get { return _coAlma; }
            set
            {
                if (_coAlma != value)
                {
                    _coAlma = value;
                }
            }
        }
	    
	    #endregion

        #region Propiedades de No Persistencia

        public decimal Total_Asignar
        {
            get { return _totalAsignar; }
            set
            {
                if (_totalAsignar != value)
                    _totalAsignar = value;
            }
        }

        public decimal Por_Asignar
        {
            get { return _porAsignar; }
            set
            {
                if (_porAsignar != value)
                    _porAsignar = value;
            }
        }

        public decimal Asignados
        {
            get { return _asignados; }
            set
            {
                if (_asignados != value)
                    _asignados = value;
            }
        }

        public bool Entrada
        {
            get { return _entrada; }
            set
            {
                if (_entrada != value)
                    _entrada = value;
            }
        }

        public DateTime FechaDocumento
        {
            get { return _fechaDocumento; }
            set
            {
                if (_fechaDocumento != value)
                    _fechaDocumento = value;
            }
        }


        #endregion

        #region Serializable
        /// <summary>
        /// Constructor necesario para cuando este objeto es enviado por remoting
        /// </summary>
        protected LoteSalidaBO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Every public property is read back under its own name, so each one needs an entry in
            // info or GetValue throws. The values go through the property setters.
            foreach (var pi in this.GetType().GetProperties())
                pi.SetValue(this, info.GetValue(pi.Name, pi.PropertyType), null);
            // Rows are restored after the properties, using the "lista" and "listacambio" keys
            // that GetObjectData writes.
            Renglones.Lista = (List<ILoteSalidaRenglonBO>)info.GetValue("lista", typeof(List<ILoteSalidaRenglonBO>));
            Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));

            // Deleted rows get only their list back; no change flag is kept for them.
            RenglonesEliminados.Lista = (List<ILoteSalidaRenglonBO>)info.GetValue("lista_eliminados", typeof(List<ILoteSalidaRenglonBO>));
        }

        /// <summary>
        /// Runs after the serializer finishes the object graph, when the row list is already
        /// filled.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            // A missing row collection or a missing list skips the rewiring.
            if (Renglones != null)
                if (Renglones.Lista != null)
                    for (int i = 0; i < Renglones.Lista.Count; i++)
                    {
                        ILoteSalidaRenglonBO objRenglon = Renglones.Lista[i];
                        // Each restored row is wired up again through
                        // ArmarEventosAlAgregarListaRenglones; the row types leave
                        // EventRenglonCambio out of their serialized data.
                        ArmarEventosAlAgregarListaRenglones(objRenglon);
                    }
        }
        /// <summary>
        /// Metodo que pobla el objeto Serializado con los datos del objeto BO
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Writes every public property under its own name, so every value must itself be
            // serializable.
            foreach (var pi in GetType().GetProperties())
                info.AddValue(pi.Name, pi.GetValue(this, null));

            // The change flag is written only when a row collection is present; without one, just
            // a null list is stored.
            if (Renglones != null)
            {
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else
                info.AddValue("lista", null);

            // A null list is stored when there is no deleted-row collection.
            if (RenglonesEliminados != null)            
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion

    }
}
