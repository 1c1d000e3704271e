/*
 * Article record stored against saArticulo, keyed by a trimmed article code, whose rows live in
 * the Renglones and RenglonesEliminados lists inherited from TablaConRenglonesBO. It handles its
 * own serialization: GetObjectData writes each writable public property by name plus the two row
 * lists, the protected constructor reads them back, and the OnDeserialized callback then walks the
 * restored rows. Both directions filter the same property set, so the names written and the names
 * read stay in step.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Linq;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTable("saArticulo")]
    [DatabaseColumn("Campo1", ColumnDomain.String, Size = (30), CRUD = 16)]
	[Serializable()]
    public class UnidadArticuloBO : TablaConRenglonesBO<UnidadArticuloFachadaRenglonBO, IUnidadArticuloFachadaRenglonBO>, IUnidadArticuloBO, ISerializable
	{
		// Variables del objeto
		string _pk_Co_Art;
        /// <summary>
        /// Reflected per instance from the public properties, inherited instance ones included;
        /// field initializers run before any constructor body, so the deserialization constructor
        /// can use this array. Values are stored by name, so the property order does not matter.
        /// </summary>
        private readonly PropertyInfo[] _propiedades = typeof(UnidadArticuloBO).GetProperties();

        #region "Propiedades"

        [DatabaseColumn("Co_ArtOri", ColumnDomain.String, Size=(30), IsPk=true, GetObjectOld=true , CRUD=12 )]
        [DatabaseColumn("Co_Art", ColumnDomain.String, Size = (30), IsPk = true, CRUD = 71)]
        public string Pk_Co_Art
        {
            get { return _pk_Co_Art; }
            set
            {
                // The value is compared after TrimEnd, so "ABC  " over a stored "ABC" changes
                // nothing, while a new code stores "ABC" and then raises PropertyChanged and
                // InvokeEventCambioPK with the trimmed code; a null value throws
                // NullReferenceException.
                if (_pk_Co_Art != value.TrimEnd())
                {
                    _pk_Co_Art = value.TrimEnd();
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Art"));
                    InvokeEventCambioPK(value.TrimEnd(), "Pk_Co_Art");
                }
            }
        }


        #endregion
        #region Constructores
		public UnidadArticuloBO()
		{
			// Inicializar Variables
			_pk_Co_Art = string.Empty;
		}

		public UnidadArticuloBO(IPKUnidadArticuloBO objPK_UnidadArticuloBO)
		{
            base.ActualizarObjetoBaseDesdeObjeto(objPK_UnidadArticuloBO);
		}
        #endregion

        #region Soporte para Serialization
        /// <summary>
        /// Si un objeto UnidadArticulo se serializó se le envia este constructor para que se arme.
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected UnidadArticuloBO(SerializationInfo info, StreamingContext context)
        {
            // Reads back each writable property that GetObjectData wrote; GetValue throws
            // SerializationException for an absent name, so both filters must exclude the same
            // names.
            foreach (PropertyInfo prop in _propiedades.Where(p=>p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
            {
                if (prop.CanWrite)
                    prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);
            }
            // "lista" may have been stored as null when there were no rows, in which case the list
            // is set to an empty list.
            base.Renglones.Lista = (System.Collections.Generic.List<IUnidadArticuloFachadaRenglonBO>)info.GetValue("lista", typeof(System.Collections.Generic.List<IUnidadArticuloFachadaRenglonBO>))
                                   ?? new System.Collections.Generic.List<IUnidadArticuloFachadaRenglonBO>();
            // The stored flag is cast and applied to ListaCambio only when it is not null.
            if (info.GetValue("listacambio", typeof (bool)) != null)
                base.Renglones.ListaCambio = (bool) info.GetValue("listacambio", typeof (bool));
            // Deleted rows are restored only when a list was stored; otherwise RenglonesEliminados
            // keeps the list it already has.
            if (info.GetValue("lista_eliminados", typeof(System.Collections.Generic.List<IUnidadArticuloFachadaRenglonBO>)) != null)
                base.RenglonesEliminados.Lista = (System.Collections.Generic.List<IUnidadArticuloFachadaRenglonBO>)info.GetValue("lista_eliminados", typeof(System.Collections.Generic.List<IUnidadArticuloFachadaRenglonBO>));
        }

        /// <summary>
        /// Con este metodo se arma la información serializada del objeto UnidadArticuloBO
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo prop in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
            {
                if (prop.CanWrite)
                    info.AddValue(prop.Name, prop.GetValue(this, null));
            }
            // An empty or missing row list is written as null, and its change flag with it; a
            // record with zero rows stores lista and listacambio as null, which the reading
            // constructor turns into an empty list and a skipped flag.
            if (base.Renglones != null && base.Renglones.Lista != null && base.Renglones.Lista.Count > 0)
            {
                info.AddValue("lista", base.Renglones.Lista);
                info.AddValue("listacambio", base.Renglones.ListaCambio);
            }
            else
            {
                info.AddValue("lista", null);
                info.AddValue("listacambio", null);
            }
            // Deleted rows follow the same rule: written only when at least one exists, otherwise
            // stored as null.
            if (base.RenglonesEliminados != null && base.RenglonesEliminados.Lista != null && base.RenglonesEliminados.Lista.Count > 0)
                info.AddValue("lista_eliminados", base.RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        /// <summary>
        /// Este metodo es llamado por serialization, basicamente para actualizar eventos y otras cosas que quedaron 
        /// pendientes durante la serialization.
        /// </summary>
        /// <param name="context">Streaming context</param>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Passes each restored row, in list order, to ArmarEventosAlAgregarListaRenglones; if
            // Renglones or its list is null, nothing is done.
            if (this.Renglones != null)
                if (this.Renglones.Lista != null)
                {
                    for (int i = 0; i < this.Renglones.Lista.Count; i++)
                    {
                        IUnidadArticuloFachadaRenglonBO renglonBo = this.Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(renglonBo);
                    }
                }
        }
        #endregion
	}
}
