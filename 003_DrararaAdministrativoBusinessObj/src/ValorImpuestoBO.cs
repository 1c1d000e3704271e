/*
 * Holds one saImpuesto record: a tax code key, a registration date, a percentage and a list of
 * rows managed by the TablaConRenglonesBO base class. Setters skip equal values and raise
 * PropertyChanged, and the key setter also calls InvokeEventCambioPK. GetObjectData writes every
 * public property by name, plus the current and deleted row lists. The protected constructor reads
 * them back under the same keys, and OnDeserialized then wires each restored row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.Data;
using System.Runtime.Serialization;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Class representing an Item of saImpuesto table
    /// </summary>
    [DatabaseColumn("Campo1", ColumnDomain.Char, Size = 6, CRUD = 16)]
    [DatabaseTable("saImpuesto")]
    [Serializable]
    public class ValorImpuestoBO : TablaConRenglonesBO<ValorImpuestoRenglonBO, IValorImpuestoRenglonBO>, IValorImpuestoBO, ISerializable
    {
        #region Variables a Nivel de Clase

        private string _pk_cod_impuesto;
        private DateTime _fecha_regis;
        private decimal _valor_porcent;
        #endregion


        /// <summary>
        /// constructor 
        /// </summary>
        public ValorImpuestoBO()
            : base()
        {
            _pk_cod_impuesto = string.Empty;
            _fecha_regis = DateTime.Today;
            _valor_porcent = 0;

        }

        /// <summary>
        /// constructor 
        /// </summary>
        /// <param name="objPK_ValorImpBO"></param>
        public ValorImpuestoBO(IPKValorImpuestoBO objPK_ValorImpBO)
        {
            // The base helper takes the key values from the primary key object. The code field is
            // not set to empty here, so its value comes only from that call.
            ActualizarObjetoBaseDesdeObjeto(objPK_ValorImpBO);
            // Date and percentage are assigned after the copy, so a record built from a key always
            // starts at today's date and a zero percentage.
            _fecha_regis = DateTime.Today;
            _valor_porcent = 0;
        }

         //Fin Consructor

        #region Propiedades

        /// <summary>
        /// Obtiene o establece(set) propiedad Pk_Cod_Impuesto
        /// columna: Cod_Impuesto
        /// Tipo: Char  - Size: 6
        /// </summary>

        [DatabaseColumn("cod_impuesto", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 71)]
        [DatabaseColumn("cod_impuestoOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 12, GetObjectOld = true)]
        public string Pk_Cod_Impuesto
        {
            get
            {
                return _pk_cod_impuesto;
            }
            set
            {
                // String == is ordinal and case-sensitive. Changing ABC to abc counts as a change
                // and raises both notifications, while assigning the same text raises none.
                if (_pk_cod_impuesto != value)
                {
                    _pk_cod_impuesto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Impuesto"));
                    // As a key column, it also reports the new value and the property name through
                    // the base class's InvokeEventCambioPK.
                    InvokeEventCambioPK(value, "Pk_Cod_Impuesto");
                }
            }
        }

        //Fin propiedad PkCodImpuesto


        /// <summary>
        /// Obtiene o establece(set) propiedad Fecha
        /// columna:  fecha_regis 
        /// Tipo: Datetime - Size: 8
        /// </summary>
        [DatabaseColumn("fecha_regis", ColumnDomain.DateTime, CRUD = 2)]
        public DateTime Fecha_Regis
        {
            get
            {
                return _fecha_regis;
            }
            set
            {
                // DateTime equality compares ticks, so a value on the same day but at a different
                // time of day still counts as a change.
                if (_fecha_regis != value)
                {
                    _fecha_regis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Regis"));
                }
            }
        }

        /// <summary>
        /// Obtiene o establece(set) propiedad Valor_Porcen
        /// columna:  valor_porcent 
        /// Tipo: Decimal
        /// </summary>
        [DatabaseColumn("valor_porcent", ColumnDomain.Decimal, CRUD = 2)]
        public decimal Valor_Porcent
        {
            get
            {
                return _valor_porcent;
            }
            set
            {
                // Decimal equality is by numeric value: assigning 12.50 when the field holds 12.5
                // counts as equal and raises nothing.
                if (_valor_porcent != value)
                {
                    _valor_porcent = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Valor_Porcent"));
                }
            }
        }

        #endregion Propiedades

        /// <summary>
        /// Constructor por serialización
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected ValorImpuestoBO(SerializationInfo info, StreamingContext context)
        {
            // Reads back every public property of the runtime type under its name and type. Each
            // value goes through the property's setter, so setter notifications fire while the
            // object is rebuilt.
            System.Reflection.PropertyInfo[] objArrPropiedadBO = this.GetType().GetProperties();

            foreach (System.Reflection.PropertyInfo unaPropiedadBO in objArrPropiedadBO)
                unaPropiedadBO.SetValue(this, info.GetValue(unaPropiedadBO.Name, unaPropiedadBO.PropertyType), null);

            // The row list and changed flag come from the lista and listacambio entries written by
            // GetObjectData.
            this.Renglones.Lista = (List<IValorImpuestoRenglonBO>)info.GetValue("lista", typeof(List<IValorImpuestoRenglonBO>));
            this.Renglones.ListaCambio = (Boolean)info.GetValue("listacambio", typeof(Boolean));
            // Deleted rows are restored too, so pending deletions survive the round trip.
            this.RenglonesEliminados.Lista =
                                                (List<IValorImpuestoRenglonBO>)info.GetValue("lista_eliminados",
                                                                                             typeof(
                                                                                                 List
                                                                                                 <
                                                                                                     IValorImpuestoRenglonBO
                                                                                                     >));
        }


        #region IExtensibleDataObject Members

        /// <summary>
        /// The serializer calls this after the object graph is rebuilt. Each restored row is passed
        /// to ArmarEventosAlAgregarListaRenglones, so rows that arrive through deserialization get
        /// the same wiring as rows added normally.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Nothing happens when Renglones or its list is null, and an empty list loops zero
            // times.
            if (this.Renglones != null)
                if (this.Renglones.Lista != null)
                {
                    for (int i = 0; i < this.Renglones.Lista.Count; i++)
                    {
                        IValorImpuestoRenglonBO objRenglonBO = this.Renglones.Lista[i];

                        ArmarEventosAlAgregarListaRenglones(objRenglonBO);
                    }
                }
        }

        /// <summary>
        /// Serielización
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes one entry per public property, keyed by property name, matching what the
            // serialization constructor reads.
            System.Reflection.PropertyInfo[] objArrPropiedadBO = this.GetType().GetProperties();

            foreach (System.Reflection.PropertyInfo unaPropiedadBO in objArrPropiedadBO)
                info.AddValue(unaPropiedadBO.Name, unaPropiedadBO.GetValue(this, null));

            // Propiedad Lista
            if (this.Renglones != null)
            {
                // The row list is stored as one value, and the changed flag is written only in
                // this branch.
                info.AddValue("lista", this.Renglones.Lista);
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
