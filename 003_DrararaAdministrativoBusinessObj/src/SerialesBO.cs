/*
 * Holds a set of key values (document type, document Guid, line number, warehouse, entry flag)
 * together with the line collections inherited from TablaConRenglonesBO. It takes over its own
 * serialization: GetObjectData writes every public property by name except the two line
 * collections, which go under separate keys, and the protected constructor reads the same keys
 * back the same way. After the object graph is rebuilt, OnDeserialized re-attaches the line
 * events, since those are not part of the written data.
 */
using Drarara.Administrativo.DefinicionBO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class SerialesBO : TablaConRenglonesBO<SerialesRenglonBO, ISerialesRenglonBO>, ISerialesBO, ISerializable
    {

        private string _co_Art;

        private string _co_Alma;

        private string _pk_tipo_Doc;

        private Guid _num_doc;

        private bool _entrada;

        private Int32 _reng_num;

        /// <summary>
        /// Instance field initializers run before any constructor body, including the serialization
        /// constructor, so this array is ready when that constructor loops over it. Because it uses
        /// typeof(SerialesBO), properties added by a subclass are neither written nor read.
        /// </summary>
        private readonly PropertyInfo[] _propiedades = typeof(SerialesBO).GetProperties();

        /// <summary>
        /// Inicializa la que representa la tabla Seriales
        /// </summary>
        public SerialesBO()
        {
            _co_Art = string.Empty;
            _co_Alma = string.Empty;
            _pk_tipo_Doc = string.Empty;
            _entrada = true;
            _num_doc = new Guid();
            _reng_num = 0;
        }

        /// <summary>
        /// Obtiene o establece PK_Tipo_Doc 
        /// </summary>
        [DatabaseColumn("Tipo_Doc", ColumnDomain.Char, Size = 4, CRUD = Buscar)]
        public string Pk_Tipo_Doc
        {
            get
            {
                return _pk_tipo_Doc;
            }
            set
            {
                // These setters store changed values only and raise no change notification.
                if (_pk_tipo_Doc == value)
                    return;
                _pk_tipo_Doc = value;
            }
        }

        /// <summary>
        /// Obtiene o establece Co_Alma 
        /// </summary>
        public string Co_Alma
        {
            get
            {
                return _co_Alma;
            }
            set
            {
                if (_co_Alma == value)
                    return;
                _co_Alma = value;
            }
        }

        /// <summary>
        /// Obtiene o establece Num_doc 
        /// </summary>
        [DatabaseColumn("Num_Doc", ColumnDomain.Guid, CRUD = Buscar)]
        public Guid Num_Doc
        {
            get
            {
                return _num_doc;
            }
            set
            {
                if (_num_doc == value)
                    return;
                _num_doc = value;
            }
        }

        public Int32 Reng_Num
        {
            get
            {
                return _reng_num;
            }
            set
            {
                if (_reng_num == value)
                    return;
                _reng_num = value;
            }
        }


        /// <summary>
        /// Obtiene o establece Entrada
        /// </summary>
        public bool Entrada
        {
            get
            {
                return _entrada;
            }
            set
            {
                if (_entrada == value)
                    return;
                _entrada = value;
            }
        }

        /// <summary>
        /// constructor del objeto
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected SerialesBO(SerializationInfo info, StreamingContext context)
        {
            // Each property needs a matching entry in info; SerializationInfo.GetValue throws
            // SerializationException for a missing name, so stored data must contain every
            // property the class currently has.
            foreach (
               var prop in
                   _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados")) prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);
            // "lista" is always written, but it holds null when the object had no lines, which is
            // restored as an empty list.
            this.Renglones.Lista = (List<ISerialesRenglonBO>)info.GetValue("lista", typeof(List<ISerialesRenglonBO>))
                                   ?? new List<ISerialesRenglonBO>();

            // "listacambio" is stored as null when the object had no lines; in that case
            // ListaCambio is left as it was.
            if (info.GetValue("listacambio", typeof(bool)) != null)
                this.Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));

            // Deleted lines are restored only when some were written; otherwise
            // RenglonesEliminados.Lista is left as it was.
            if (info.GetValue("lista_eliminados", typeof(List<ISerialesRenglonBO>)) != null)
                this.RenglonesEliminados.Lista = (List<ISerialesRenglonBO>)info.GetValue("lista_eliminados", typeof(List<ISerialesRenglonBO>));
        }

        /// <summary>
        /// se ejecuta cuando se termina de deserializar
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized()]
        private void OnDeserialized(StreamingContext context)
        {
            // Runs once the whole graph is rebuilt; event hookups are not among the values
            // GetObjectData writes, so each restored line is wired again here.
            if (Renglones != null)
                if (Renglones.Lista != null)
                {
                    for (int i = 0; i < Renglones.Lista.Count; i++)
                    {
                        var rengCompra = Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(rengCompra);
                    }
                }
        }

        /// <summary>
        /// se ejecuta cuando se serializa
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            //Ciclo para recorrer las propiedads
            foreach (
                var prop in
                    _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados")) info.AddValue(prop.Name, prop.GetValue(this, null));

            //validacion para saber si el objeto tiene registros en la lista
            if (Renglones != null && Renglones.Lista != null && Renglones.Lista.Count > 0)
            {
                // The list and its change flag are written together so the reading constructor can
                // restore both.
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else
            {
                // Example: an object with no lines writes lista=null and listacambio=null, and the
                // reading constructor turns that into an empty list and leaves ListaCambio
                // untouched.
                info.AddValue("lista", null);
                info.AddValue("listacambio", null);
            }

            // Deleted lines follow the same rule: only a non-empty list is written, otherwise
            // null.
            if (RenglonesEliminados != null && RenglonesEliminados.Lista != null && RenglonesEliminados.Lista.Count > 0)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);


        }


    }
}
