#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Drarara.Base.BusinessObjects;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Reflection;

using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;

#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase BO para la manipulacion de los articulos por proveedor
    /// </summary>
    [Serializable]
    public class ArtProveedorBO : TablaConRenglonesBO<ArtProveedorRenglonBO, IArtProveedorRenglonBO>, IArtProveedorBO
    {

        #region Declaraciones

        /// <summary>
        /// Article and supplier codes together form the key of the header object that owns the
        /// article-supplier lines.
        /// </summary>
        private string _pkCoArt;

        private string _pkCoProv;

        #endregion

        #region Constructores
        /// <summary>
        /// Constructor, inicializando los valores de los atributos de la clase ArtProveedorBO
        /// </summary>
        public ArtProveedorBO()
        {           
            _pkCoArt = String.Empty;
            _pkCoProv = String.Empty;
        }

        /// <summary>
        /// Constructor, inicializando los valores de los atributos de la clase ArtProveedorBO
        /// </summary>
        /// <param name="objPK">Objeto que contiene los datos de la clave primaria de la clase ArtProveedorBO</param>
        public ArtProveedorBO(IPKArtProveedorBO objPK)
        {
            // Unlike the default constructor, the key fields take their values only from objPK and
            // are not first set to empty strings.
            ActualizarObjetoBaseDesdeObjeto<IPKArtProveedorBO>(objPK);   
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Propiedad que guarda la clave primaria de la tabla SAARTPROV
        /// </summary>
        [DatabaseColumn("co_art", ColumnDomain.Char, 30, IsPk = true, CRUD = 71)]
        [DatabaseColumn("co_artOri", ColumnDomain.Char, 30, IsPk = true, CRUD = 12, GetObjectOld = true)]
        public string PkCoArt
        {
            get
            {
                return _pkCoArt;
            }
            set
            {
                if (_pkCoArt != value)
                {
                    _pkCoArt = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("PkCoArt"));
                }
            }
        }

        /// <summary>
        /// Propiedad que guarda la clave primaria de la tabla SAARTPROV
        /// </summary>
        [DatabaseColumn("co_prov", ColumnDomain.Char, 16, IsPk = true, CRUD = 71)]
        [DatabaseColumn("co_provOri", ColumnDomain.Char, 16, IsPk = true, CRUD = 12, GetObjectOld = true)]
        public string PkCoProv
        {
            get
            {
                return _pkCoProv;
            }
            set
            {
                if (_pkCoProv != value)
                {
                    _pkCoProv = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("PkCoProv"));
                }
            }
        }
        #endregion

        #region ISerializable implementation
        /// <summary>
        /// Constructor protegido de ArtProveedorBO, deserializa el objeto a traves del SerializationInfo
        /// </summary>
        /// <param name="info">Informacion serializada</param>
        /// <param name="context">Contexto de la serializacion</param>
        protected ArtProveedorBO(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo atributoClase;
            PropertyInfo[] arrAtributoClase = this.GetType().GetProperties();

            //recorro las propiedades para deserializarlas
            for (int j = 0; j < arrAtributoClase.Length; j++)
            {
                atributoClase = arrAtributoClase[j];
                // Every public property is read back by name, so the property set must be the same
                // as when the object was written.
                atributoClase.SetValue(this, info.GetValue(atributoClase.Name, atributoClase.PropertyType), null);
            }

            //Deserializa la parte de renglones 
            Renglones.Lista = (List<IArtProveedorRenglonBO>)info.GetValue("lista", typeof(List<IArtProveedorRenglonBO>));
            Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));

            //Deserializa la lista de eliminados
            RenglonesEliminados.Lista = (List<IArtProveedorRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IArtProveedorRenglonBO>));
        }

        /// <summary>
        /// Runs after the whole graph is restored and reattaches the event wiring to each line.
        /// Handlers are not part of the serialized data.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (this.Renglones != null)
                if (this.Renglones.Lista != null)
                {
                    IArtProveedorRenglonBO objRen;
                    for (int i = 0; i < this.Renglones.Lista.Count; i++)
                    {
                        objRen = this.Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(objRen);
                    }
                }
        }

        /// <summary>
        /// Guarda la informacion en modo serializado
        /// </summary>
        /// <param name="info">Informacion serializada</param>
        /// <param name="context">Contexto de la serializacion</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo atributoClase;
            PropertyInfo[] arrAtributoClase = this.GetType().GetProperties();

            for (int j = 0; j < arrAtributoClase.Length; j++)
            {
                atributoClase = arrAtributoClase[j];
                info.AddValue(atributoClase.Name, atributoClase.GetValue(this, null));
            }

            // The key names "lista", "listacambio" and "lista_eliminados" must stay in step with
            // the deserializing constructor.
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
        #endregion
    }
}
