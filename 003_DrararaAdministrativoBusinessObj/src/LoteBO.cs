/*
 * Models a lot-entry header mapped to a table. It is keyed by a line GUID and holds lot line items
 * together with quantities to assign for one article, warehouse and document. Its setters store
 * only changed values and raise no notifications. Custom serialization writes each public property
 * that typeof(LoteBO) exposes, except the two line-list properties. The line lists are stored only
 * when non-empty, and on read a missing line list becomes an empty one before line wiring is
 * re-armed after deserialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Drarara.Administrativo.DefinicionBO;
using System.Runtime.Serialization;
using System.Reflection;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTable("saLoteEntrada")]
    [Serializable]
    [DatabaseColumn("Campo1", ColumnDomain.Guid, CRUD = ProximoCodigo)]
    public class LoteBO : TablaConRenglonesBO<LoteRenglonBO, ILoteRenglonBO>, ILoteBO, IPKLoteBO, ISerializable
    {

        #region Variables

        /// <summary>
        /// Reflects over typeof(LoteBO) rather than the runtime type, so properties added by a
        /// subclass would not be serialized. As an instance field initializer, it runs before every
        /// constructor body, the serialization constructor included, so it is ready there.
        /// </summary>
        private readonly PropertyInfo[] _propiedades = typeof(LoteBO).GetProperties();
        Guid _pk_rowGuid_Reng;
        Guid _rowGuid_Doc;
        string _tipo_Doc;
        string _coArt;
        decimal _porAsignar;
        decimal _asignados;
        decimal _totalAsignar;
        bool _entrada;
        string _coAlma;
        DateTime _fechaDocumento;
        bool _manejaLoteVenc;
        
        #endregion

        #region Constructores

        public LoteBO()
        {}

        public LoteBO(IPKLoteBO objPK_LoteBO) 
        { 
            ActualizarObjetoBaseDesdeObjeto<IPKLoteBO>(objPK_LoteBO);
        }

        #endregion

        #region propiedades

        /// <summary>
        /// One property maps to two key columns. RowGuid_RengOri, with GetObjectOld off, is used
        /// for update and delete, and RowGuid_Reng for create, search, update and line search.
        /// </summary>
        [DatabaseColumn("RowGuid_RengOri", ColumnDomain.Guid, IsPk = true, GetObjectOld = false, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("RowGuid_Reng", ColumnDomain.Guid, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        public Guid Pk_RowGuid_Reng
        {
            get { return _pk_rowGuid_Reng; }
            set { if (_pk_rowGuid_Reng != value) { _pk_rowGuid_Reng = value; } }
        }

        [DatabaseColumn("Tipo_Doc", ColumnDomain.VarChar, Size = 4, Nullable = false)]
        public string Tipo_Doc
        {
            get { return _tipo_Doc; }
            set { if (_tipo_Doc != value) { _tipo_Doc = value; } }
        }

        public string Co_Art
        {
            get { return _coArt; }
            set { if (_coArt != value) { _coArt = value; } }
        }

        public string Co_Alma
        {
            get { return _coAlma; }
            set { if (_coAlma != value) { _coAlma = value; } }
        }

        /// <summary>
        /// Total_Asignar, Por_Asignar and Asignados are independent fields; this class computes
        /// none of them from the others.
        /// </summary>
        public decimal Total_Asignar
        {
            get { return _totalAsignar; }
            set { if (_totalAsignar != value) { _totalAsignar = value; } }
        }
        public decimal Por_Asignar
        {
            get { return _porAsignar; }
            set { if (_porAsignar != value) { _porAsignar = value; } }
        }

        public decimal Asignados
        {
            get { return _asignados; }
            set { if (_asignados != value) { _asignados = value; } }
        }
        public bool Entrada
        {
            get { return _entrada; }
            set { if (_entrada != value) { _entrada = value; } }
        }

        public DateTime FechaDocumento
        {
            get { return _fechaDocumento; }
            set { if (_fechaDocumento != value) { _fechaDocumento = value; } }
        }

        public bool Maneja_Lote_Venc
        {
            get { return _manejaLoteVenc; }
            set { if (_manejaLoteVenc != value) { _manejaLoteVenc = value; } }
        }

        public Guid RowGuid_Doc
        {
            get { return _rowGuid_Doc; }
            set { if (_rowGuid_Doc != value) { _rowGuid_Doc = value; } }
        }
 
        #endregion

        #region Implementación serializable

        /// <summary>
        ///  Implementación de serialización de la clase
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected LoteBO(SerializationInfo info, StreamingContext context)
        {
            // The two list properties are skipped by name because they are restored below under
            // their own keys. Every other property must be present in the stream, or GetValue
            // throws.
            foreach (PropertyInfo p in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);

            // When the object was saved with no line items, the stored value is null, and the list
            // is set to an empty list.
            Renglones.Lista = (List<ILoteRenglonBO>)info.GetValue("lista", typeof(List<ILoteRenglonBO>))
                              ?? new List<ILoteRenglonBO>();
            // The writer stores null here when there were no lines. In that case ListaCambio keeps
            // the value it had after construction.
            if (info.GetValue("listacambio", typeof(bool)) != null)
                Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            // When the stream holds null, RenglonesEliminados.Lista keeps whatever it held after
            // construction.
            if (info.GetValue("lista_eliminados", typeof(List<ILoteRenglonBO>)) != null)
                RenglonesEliminados.Lista = (List<ILoteRenglonBO>)info.GetValue("lista_eliminados", typeof(List<ILoteRenglonBO>));
        }

        /// <summary>
        /// Runs after the whole graph is deserialized and wires the header to each restored line
        /// again.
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
                        ILoteRenglonBO ren = Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(ren);
                    }
                }
            }
        }

        /// <summary>
        /// Implementación para que devuelva los datos de este objeto y sus propiedades
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The property filter mirrors the reader's, so both sides agree on which names are in
            // the stream.
            foreach (PropertyInfo p in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
                info.AddValue(p.Name, p.GetValue(this, null));

            // An empty or missing list is stored as null. For example, a header with 0 lines
            // writes null for "lista" and "listacambio", and the reader turns that back into an
            // empty list.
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
            if (RenglonesEliminados != null && RenglonesEliminados.Lista != null && RenglonesEliminados.Lista.Count > 0)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);

        }

        #endregion

    }
}
