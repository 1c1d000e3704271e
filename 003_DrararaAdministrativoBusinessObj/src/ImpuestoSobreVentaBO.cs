///// <summary>
///// Class representing an Item of saImpuestoSobreVenta table
///// </summary>

using System;
using System.Collections.Generic;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.Data;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Class representing an Item of saImpuestoSobreVenta table
    /// </summary>
    [DatabaseColumn("Campo", ColumnDomain.DateTime, CRUD = 16)]
    [DatabaseTable("saImpuestoSobreVenta")]
    [Serializable]
    public class ImpuestoSobreVentaBO : TablaConRenglonesBO<ImpuestoSobreVentaRenglonBO, IImpuestoSobreVentaRenglonBO>, IImpuestoSobreVentaBO, ISerializable
    {
        #region Variables a Nivel de Clase

        /// <summary>
        /// Backing field for the Pk_Fecha key; the parameterless constructor starts it at today's
        /// date.
        /// </summary>
        private DateTime _pk_Fecha;
        #endregion
        /// <summary>
        /// Designated Constructor
        /// </summary>

        public ImpuestoSobreVentaBO()
            : base()
        {

            // DateTime.Today has a midnight time part, so a new record is keyed by the current
            // date with no hours, minutes or seconds.
            _pk_Fecha = DateTime.Today;

        }

        /// <summary>
        /// Designated Constructor
        /// </summary>
        public ImpuestoSobreVentaBO(IPKImpuestoSobreVentaBO objPk_Fecha)
            : base()
        {
           
        }
        #region Propiedades

        /// <summary>
        /// Obtiene o establece(set) propiedad FechaCorteIs
        /// columna: Fecha
        /// Tipo: Datetime - Size: 8
        /// </summary>
        [DatabaseColumn("Fecha", ColumnDomain.DateTime, Size = 20, IsPk = true, CRUD = 71)]
        [DatabaseColumn("FechaOri", ColumnDomain.DateTime, Size = 20, IsPk = true, CRUD = 12, GetObjectOld = true)]
        public DateTime Pk_Fecha
        {
            get { return _pk_Fecha; }
            set
            {
                // Assigning the value already held returns here, so neither PropertyChanged nor
                // the key-change notification fires.
                if (_pk_Fecha == value)
                    return;

                _pk_Fecha = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Fecha"));
                // Because this is a key column, the new value and the property name also go to the
                // base class's InvokeEventCambioPK, after PropertyChanged has been raised.
                InvokeEventCambioPK(value, "Pk_Fecha");
            }
        }



        #endregion Propiedades
        #region Métodos

        /// <summary>
        /// Sets the key through the Pk_Fecha setter rather than the field, so a key handed down
        /// from a parent gets the equal-value early return and both change notifications.
        /// </summary>
        public void AsignarPkPadre(DateTime pk_padre)
        {
            this.Pk_Fecha = pk_padre;
        }

        /// <summary>
        /// Arma eventos al agregar la lista de renglones
        /// </summary>
        /// <param name="renglon">Renglón de la tabla relacionada</param>
        protected override void ArmarEventosAlAgregarListaRenglones(IImpuestoSobreVentaRenglonBO renglon)
        {
            ((ImpuestoSobreVentaRenglonBO)renglon).EventActualizarCantidad += new ImpuestoSobreVentaRenglonBO.DelegadoCantidad(ImpuestoSobreVentaBO_EventActualizarCantidad);
            // The row's EventActualizarCantidad is subscribed before the base class wires the
            // added row. The cast on the line above throws InvalidCastException for any row that
            // is not an ImpuestoSobreVentaRenglonBO.
            base.ArmarEventosAlAgregarListaRenglones(renglon);
        }

        public void ImpuestoSobreVentaBO_EventActualizarCantidad(decimal deCantidad)
        {
        }

        /// <summary>
        /// Arma eventos al eliminar la lista de renglones
        /// </summary>
        /// <param name="objRenglon">Renglón de la tabla relacionada</param>
        protected override void ArmarEventosAlEliminarListaRenglones(Drarara.Administrativo.DefinicionBO.IImpuestoSobreVentaRenglonBO objRenglon)
        {
        }
        #endregion Métodos



        #region constructor por serializacion

        /// <summary>
        /// Constructor por serialización
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected ImpuestoSobreVentaBO(SerializationInfo info, StreamingContext context)
        {
            // Rebuilds the object from what GetObjectData writes. Each public property of the
            // runtime type, inherited ones included, is read back under its own name and declared
            // type.
            System.Reflection.PropertyInfo[] objArrPropiedadBO = this.GetType().GetProperties();

            // Values go through each property's setter, so setter notifications such as those in
            // Pk_Fecha also run during deserialization.
            foreach (System.Reflection.PropertyInfo unaPropiedadBO in objArrPropiedadBO)
                unaPropiedadBO.SetValue(this, info.GetValue(unaPropiedadBO.Name, unaPropiedadBO.PropertyType), null);

            // The current rows and their changed flag are read under the keys lista and
            // listacambio, which must match the names GetObjectData uses.
            this.Renglones.Lista = (List<IImpuestoSobreVentaRenglonBO>)info.GetValue("lista", typeof(List<IImpuestoSobreVentaRenglonBO>));
            this.Renglones.ListaCambio = (Boolean)info.GetValue("listacambio", typeof(Boolean));
            // Rows pending deletion are restored as well, so deletions recorded before
            // serialization are still in RenglonesEliminados afterwards.
            this.RenglonesEliminados.Lista =
                                                (List<IImpuestoSobreVentaRenglonBO>)info.GetValue("lista_eliminados",
                                                                                             typeof(
                                                                                                 List
                                                                                                 <
                                                                                                     IImpuestoSobreVentaRenglonBO
                                                                                                     >));
        }
        #endregion




        #region IExtensibleDataObject Members


        /// <summary>
        /// Serielización
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes one entry per public property, named after the property, and the
            // serialization constructor reads them back the same way. Adding a public property
            // therefore adds an entry on both sides.
            System.Reflection.PropertyInfo[] objArrPropiedadBO = this.GetType().GetProperties();

            foreach (System.Reflection.PropertyInfo unaPropiedadBO in objArrPropiedadBO)
                info.AddValue(unaPropiedadBO.Name, unaPropiedadBO.GetValue(this, null));

            // Propiedad Lista
            if (this.Renglones != null)
            {
                // The row list is stored as a single value, so the formatter serializes every row
                // object along with it.
                info.AddValue("lista", this.Renglones.Lista);
                // The changed flag is written only when Renglones exists; the lista entry is
                // written in either case.
                info.AddValue("listacambio", this.Renglones.ListaCambio);
            }
            else
                info.AddValue("lista", null);

            // Propiedad Lista
            if (this.RenglonesEliminados != null)
                info.AddValue("lista_eliminados", this.RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);

        }
        #endregion IExtensibleDataObject Members
    }
}
