/*
 * Tax value row for saImpuestoReng. A tax code and a registration date form the key, each with an
 * Ori column used for Actualizar and Eliminar, and Valor_Porcent carries the percentage. Setters
 * store only changed values, raise RenglonCambio under "Renglones" when a handler is attached,
 * then raise the notification under their own name. The key constructor copies the two key values
 * straight into the fields. Serialization copies public properties by reflection, as in the price
 * rows.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using Drarara.Administrativo.DefinicionBO;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa una fila de la tabla de Impuestos.
    /// </summary>
    [Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTable("saImpuestoReng")]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Campo1", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 6, CRUD = Drarara.Base.DefinicionBO.DatabaseTableATR.ProximoCodigo)]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Campo2", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime, CRUD = Drarara.Base.DefinicionBO.DatabaseTableATR.ProximoCodigo)]
    public class ValorImpuestoRenglonBO : RenglonesBO, IValorImpuestoRenglonBO, ISerializable
    {
        #region ATRIBUTOS
        private string _pk_cod_impuesto;
        private DateTime _pk_fecha_regis;
        private Decimal _valor_porcent;

        #endregion

        #region CONSTRUCTORES
        /// <summary>
        /// DateTime.Today gives today's date at midnight, so a new row's registration date carries
        /// no time of day.
        /// </summary>
        public ValorImpuestoRenglonBO()
        {
            _pk_cod_impuesto = String.Empty;
            _pk_fecha_regis = DateTime.Today;
            _valor_porcent = 0m;
        }

        /// <summary>
        /// This constructor writes the fields directly, bypassing the setters, so no notification
        /// fires. A null argument throws NullReferenceException on the first property read.
        /// Valor_Porcent starts at zero in both constructors.
        /// </summary>
        public ValorImpuestoRenglonBO(IPKValorImpuestoRenglonBO objPKValorImpRenglonBO)
        {
            _pk_fecha_regis = objPKValorImpRenglonBO.Pk_Fecha_Regis;
            _pk_cod_impuesto = objPKValorImpRenglonBO.Pk_Cod_Impuesto;
            _valor_porcent = 0m;
        }
        #endregion

        #region PROPIEDADES

        /// <summary>
        /// Here the Ori columns set GetObjectOld = false, whereas the price row's Ori columns set
        /// it to true.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("cod_impuestoOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, GetObjectOld = false, CRUD = Actualizar | Eliminar)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("cod_impuesto", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Cod_Impuesto
        {
            get
            {
                return _pk_cod_impuesto;
            }
            set
            {
                if (_pk_cod_impuesto != value)
                {
                    _pk_cod_impuesto = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Cod_Impuesto"));
                }
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("fecha_regisOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime, IsPk = true, GetObjectOld = false, CRUD = Actualizar | Eliminar)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("fecha_regis", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.DateTime, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public DateTime Pk_Fecha_Regis
        {
            get
            {
                return _pk_fecha_regis;
            }
            set
            {
                if (_pk_fecha_regis != value)
                {
                    _pk_fecha_regis = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Fecha_Regis"));
                }
            }
        }

        /// <summary>
        /// The percentage is stored as given, with no range enforced here, so both 16 and 0.16 are
        /// accepted.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("valor_porcent", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public Decimal Valor_Porcent
        {
            get
            {
                return _valor_porcent;
            }
            set
            {
                if (_valor_porcent != value)
                {
                    _valor_porcent = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Valor_Porcent"));
                }
            }
        }

        /// <summary>
        /// FechaHora is a plain auto-property with no column attribute and no notification. It is
        /// still included in the reflection-based serialization below.
        /// </summary>
        public string FechaHora { get; set; }

        #endregion

        #region IMPLEMENTACIÓN METODOS INTERFACES
        /// <summary>
        /// This override is empty, so tax rows pass without any check against the parent or origin
        /// voucher.
        /// </summary>
        override public void RenglonValido(object objPadre, int iOriComprobante)
        {
        }
        #endregion

        #region ISERIALIZABLE
        // Requerido por ISerializable. Crear constructor
        // para serialización con el patrón estandar.
        protected ValorImpuestoRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Obtener la información, usando el método Añadir
            // use el patrón estándar.
            foreach (var item in from p in this.GetType().GetProperties() where p.Name != "EventRenglonCambio" select p)
            {
                // Sets each public property, inherited ones included, from info by name and type
                // through its setter. EventRenglonCambio is excluded in both loops, so the names
                // read here match the names written.
                item.SetValue(this, info.GetValue(item.Name, item.PropertyType), null);
            }
        }

        /// <summary>
        /// Implementación de miembro de interfaz ISerializable
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Añadir información a la colección de información
            // use el patrón estándar.
            foreach (var item in from p in this.GetType().GetProperties() where p.Name != "EventRenglonCambio" select p)
            {
                // Each public property value is read through its getter and stored under the
                // property's name.
                info.AddValue(item.Name, item.GetValue(this, null));
            }
        }
        #endregion

    }
}
