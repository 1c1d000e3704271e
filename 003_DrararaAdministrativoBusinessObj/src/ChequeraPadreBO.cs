/*
 * Maps a header row of table saChequera onto a business object keyed by co_chra and Status. The
 * object also carries its child rows and deleted rows through the TablaConRenglonesBO base. The
 * key setters raise PropertyChanged only when the value actually changes. Custom serialization
 * writes every public property by name, then the row list, its change flag and the deleted-row
 * list. The protected constructor reads them back in that shape, and the OnDeserialized hook then
 * runs ArmarEventosAlAgregarListaRenglones for each restored row.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace Drarara.Administrativo.BusinessObjects 
{
    [Serializable]
    [DatabaseTable("saChequera")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    public class ChequeraPadreBO : TablaConRenglonesBO<ChequeraRenglonBO, IChequeraRenglonBO>, IChequeraPadreBO, ITablaConRenglonesBO<IChequeraRenglonBO>, ITablaBO, IManejaConcurrenciaBO, IPersistenteBO, IBaseBO, ICloneable, IPKChequeraPadreBO, IPKManejaConcurrenciaBO, IPKPersistenteBO, IPKBaseBO, ISerializable 
    {
        public ChequeraPadreBO()
        {
        }

        /// <summary>
        /// Builds an instance that already holds the key values, copied from objPK by the base
        /// helper.
        /// </summary>
        public ChequeraPadreBO(IPKChequeraPadreBO objPK)
        {
            base.ActualizarObjetoBaseDesdeObjeto<IPKChequeraPadreBO>(objPK);
        }

        #region Propiedades
        private string _pkCoChra;

        /// <summary>
        /// co_chra carries the current key for create, search, update and row lookup. co_chraOri is
        /// flagged GetObjectOld and serves only update and delete, so an update can find the stored
        /// row by its previous key while writing the new one.
        /// </summary>
        [DatabaseColumn("co_chra", ColumnDomain.Char, Size = 6, 
            IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("co_chraOri", ColumnDomain.Char, Size = 6, 
            IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string PkCoChra 
		{
            get { return _pkCoChra; }
            set
            {
                // Returning on an equal value keeps a no-op write from raising PropertyChanged.
                if (_pkCoChra == value) return;
                _pkCoChra = value;
                base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PkCoChra"));
            }
        }

        private string _status;

        /// <summary>
        /// Status is the second half of a composite key and is mapped like PkCoChra: a current
        /// value plus a GetObjectOld copy for update and delete.
        /// </summary>
        [DatabaseColumn("Status", ColumnDomain.Char, Size = 3, 
            IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("StatusOri", ColumnDomain.Char, Size = 3, 
            IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Status 
		{
            get { return _status; }
            set
            {
                if (_status == value) return;
                _status = value;
                base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Status"));
            }
        }

        #endregion

        #region Serializacion

        protected ChequeraPadreBO(SerializationInfo info, StreamingContext context)
        {
            // GetProperties returns the public properties of the runtime type, inherited ones
            // included, so each value GetObjectData wrote is read back under the same name.
            // SerializationInfo.GetValue throws if a name is absent from the stream.
            PropertyInfo[] propiedades = base.GetType().GetProperties();
            foreach (PropertyInfo propiedad in propiedades)
            {
                propiedad.SetValue(this,
                       info.GetValue(propiedad.Name, propiedad.PropertyType), null);
            }

            // "listacambio" is written as false when Renglones was null at serialization, so
            // it is always present in the stream.
            base.Renglones.Lista = (List<IChequeraRenglonBO>)info.GetValue("lista", typeof(List<IChequeraRenglonBO>));
            base.Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            // Deleted rows are restored without a change flag, because GetObjectData writes none
            // for them.
            base.RenglonesEliminados.Lista = (List<IChequeraRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IChequeraRenglonBO>));
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // This runs after the whole object graph is deserialized. Both null checks cover a
            // stream that was written with a null row list.
            if (base.Renglones != null)
                if (base.Renglones.Lista != null)
                {
                    for (int i = 0; i < base.Renglones.Lista.Count; i++)
                    {
                        IChequeraRenglonBO objRenglon = base.Renglones.Lista[i];
                        // Each restored row goes through the event wiring used when rows are
                        // added, because the constructor assigned the list directly.
                        ArmarEventosAlAgregarListaRenglones(objRenglon);
                    }
                }
        }

        // Implement this method to serialize data. The method is called 
        // on serialization.
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo[] propiedades = base.GetType().GetProperties();
            foreach (PropertyInfo propiedad in propiedades)
            {
                // Each value is stored under its property name, and the deserialization
                // constructor relies on that name to match it back.
                info.AddValue(propiedad.Name, propiedad.GetValue(this, null));
            }
            if (base.Renglones != null)
            {
                info.AddValue("lista", base.Renglones.Lista);
                info.AddValue("listacambio", base.Renglones.ListaCambio);
            }
            else
            {
                // When Renglones is null the keys are still written, with a null list and a false
                // flag, so the reading side finds every name it asks for.
                info.AddValue("lista", null);
                info.AddValue("listacambio", false);
            }
            if (base.RenglonesEliminados != null)
                info.AddValue("lista_eliminados", base.RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion
    }
}
