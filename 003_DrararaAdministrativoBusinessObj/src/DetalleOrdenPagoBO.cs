/*
 * Keeps the header of a payment order (table saOrdenPagoReng) together with its
 * DetalleOrdenPagoRenglonBO rows. It also keeps running Debe, Haber, TotalIva and MontoTotal
 * totals. The totals change in three ways: rows added through the add-row hook (when calcular is
 * true), amounts pushed by each row's events, and rows removed through the remove hook. MontoTotal
 * is always recomputed as Debe minus Haber after Debe or Haber changes. Custom serialization
 * copies every public property by name, plus the row lists, and re-wires the rows once
 * deserialization finishes.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Drarara.Administrativo.DefinicionBO;
using System.Reflection;
using System.Data;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Objeto que representa DetalleOrdenPagoBO.
	/// </summary>
	[Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("Campo", DatabaseTableATR.ColumnDomain.String, CRUD = ProximoCodigo)]    //BD esta columna no existe
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTableAttribute("saOrdenPagoReng")]
    public class DetalleOrdenPagoBO : TablaConRenglonesBO<DetalleOrdenPagoRenglonBO, Drarara.Administrativo.DefinicionBO.IDetalleOrdenPagoRenglonBO>, Drarara.Administrativo.DefinicionBO.IDetalleOrdenPagoBO
    {
        //internas a la clase
        #region Atributos

        private string _pk_Ord_Num = null;
        /// <summary>
        /// Running totals over the rows. They start at zero and change only by the additions and
        /// subtractions made in the row hooks and event handlers below.
        /// </summary>
        private decimal _montoTotal = 0;
        private decimal _totalIva = 0;
        private decimal _debe = 0;
        private decimal _haber = 0;
        /// <summary>
        /// The beneficiary code and description are plain stored values. They raise no change
        /// notification.
        /// </summary>
        private string _coBeneficario;
        private string _descBeneficario;

        #endregion

        //constructores
        #region Constructores

        public DetalleOrdenPagoBO()
            : base()
        {
            // A new, empty order starts with an empty key rather than null.
            _pk_Ord_Num = string.Empty;
        }

        /// <summary>
        /// Copies the order number from a key object, which must not be null because its property
        /// is read directly.
        /// </summary>
        public DetalleOrdenPagoBO(IPKDetalleOrdenPagoBO objPkDetalleOrdenPago)
            : base()
        {
            _pk_Ord_Num = objPkDetalleOrdenPago.Pk_Ord_Num;
        }

        #endregion

        #region Propiedades

        [DatabaseColumnAttribute("Ord_Num", DatabaseTableATR.ColumnDomain.String, Size = 20, IsPk = true, CRUD = 71)]
        [DatabaseColumnAttribute("Ord_NumOri", DatabaseTableATR.ColumnDomain.String, Size = 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Ord_Num
        {
            set
            {
                // On a real change, the setter raises PropertyChanged first and then the base
                // key-change event, both named "Pk_Ord_Num".
                if (_pk_Ord_Num != value)
                {
                    _pk_Ord_Num = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Ord_Num"));
                    InvokeEventCambioPK(value, "Pk_Ord_Num");
                }
            }
            get
            {
                return _pk_Ord_Num;
            }
        }

        public string Co_Beneficario
        {
            get { return _coBeneficario; }
            set { _coBeneficario = value; }
        }

        public string Desc_Beneficario
        {
            get { return _descBeneficario; }
            set { _descBeneficario = value; }
        }

        public decimal Debe
        {
            get
            {
                return _debe;
            }

            set
            {
                // PropertyChanged is raised on every assignment, even when the amount did not
                // change, because only the store is guarded.
                if (_debe != value)
                    _debe = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Debe"));
            }
        }

        public decimal Haber
        {
            get
            {
                return _haber;
            }

            set
            {
                // Like Debe, this always notifies, even when the value is unchanged.
                if (_haber != value)
                    _haber = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Haber"));
            }
        }
        public decimal MontoTotal
        {
            set
            {
                // The assigned value is used only for the equality check. What gets stored is Debe
                // minus Haber. For example, with Debe 150 and Haber 40, any different value stores
                // 110.
                if (_montoTotal == value) return;
                _montoTotal = (_debe - _haber);
                OnPropertyChanged(new PropertyChangedEventArgs("MontoTotal"));
            }
            get
            {
                return _montoTotal;
            }
        }
        public decimal TotalIva
        {
            set
            {
                // Skips the store and the notification when the VAT total is unchanged.
                if (_totalIva == value) return;
                _totalIva = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TotalIva"));
            }
            get
            {
                return _totalIva;
            }
        }

        #endregion

        #region Tabla con Renglones
        /// <summary>
        /// Permite definir los eventos que se deben View cuando se agrega un renglón a la lista, 
        /// Se invoca cuando se agregar un registro.
        /// java: protected void ArmarEventosAlAgregarListaRenglones(IDetalleOrdenPagoRenglonBO objeto, boolean calcular);{};
        /// </summary>
        /// <param name="objeto">renglón agregado</param>
        /// <param name="calcular">se cargó desde un DataTable?</param>
        protected override void ArmarEventosAlAgregarListaRenglones(Drarara.Administrativo.DefinicionBO.IDetalleOrdenPagoRenglonBO objeto, bool calcular)
        {
            ((DetalleOrdenPagoRenglonBO)objeto).EventActualizarDebe +=new DelegadoMontoDebe(DetalleOrdenPagoBO_EventActualizarDebe);
            ((DetalleOrdenPagoRenglonBO)objeto).EventActualizarHaber += new DelegadoMontoHaber(DetalleOrdenPagoBO_EventActualizarHaber);
            ((DetalleOrdenPagoRenglonBO)objeto).EventActualizarMontoTotalIva += new DelegadoMontoTotalIva(DetalleOrdenPagoBO_EventActualizarMontoTotalIva);

            // Totals are added only when the caller asks for them. Debe and Haber are updated
            // before MontoTotal so the difference uses the new sums. For example: Debe 100, Haber
            // 40, and a row with Monto_A 50 and Monto_Co 0 give Debe 150, Haber 40 and MontoTotal
            // 110.
            if (calcular)
            {
                this.Debe += objeto.Monto_A;
                this.Haber += objeto.Monto_Co;
                this.TotalIva += objeto.Total_Reng_IVA;
                this.MontoTotal = (this.Debe - this.Haber);
            }

            // The base hook still runs after the local totals are updated.
            base.ArmarEventosAlAgregarListaRenglones(objeto, calcular);
        }

        //evento
        /// <summary>
        /// Se recibe el valor del Monto Total Debe
        /// </summary>
        /// <param name="debe"></param>
        public void DetalleOrdenPagoBO_EventActualizarDebe(decimal debe)
        {
            // The received amount is added, not assigned, so a row must send the change in its
            // amount. MontoTotal is then rebuilt from the new Debe.
            this.Debe += debe;
            this.MontoTotal = (this.Debe - this.Haber);
        }

        /// <summary>
        /// Se recibe el valor del Monto Total Haber
        /// </summary>
        /// <param name="haber"></param>
        public void DetalleOrdenPagoBO_EventActualizarHaber(decimal haber)
        {
            // Adds the received change to Haber and recomputes MontoTotal. For example, Debe 150,
            // Haber 40 and haber 10 give Haber 50 and MontoTotal 100.
            this.Haber += haber;
            this.MontoTotal = (this.Debe - this.Haber);
        }
        /// <summary>
        /// Se recibe el valor del Monto Total Iva
        /// </summary>
        /// <param name="iva"></param>
        public void DetalleOrdenPagoBO_EventActualizarMontoTotalIva(decimal iva)
        {
            // The VAT change is accumulated. MontoTotal is not affected.
            this.TotalIva += iva;
        }
        
        /// <summary>
        /// Permite definir los eventos que se deben View cuando se elimina un renglón de la lista, 
        /// Se invoca cuando se elimina un registro.
        /// java: protected void ArmarEventosAlEliminarListaRenglones(IDetalleOrdenPagoRenglonBO objRenglon){};
        /// </summary>
        /// <param name="objRenglon">renglón eliminado</param>
        protected override void ArmarEventosAlEliminarListaRenglones(IDetalleOrdenPagoRenglonBO objRenglon)
        {
            // This undoes the row's share of each total, mirroring the add-row hook, so it has to
            // be given the same row that was counted on add.
            this.Debe -= objRenglon.Monto_A;
            this.Haber -= objRenglon.Monto_Co;
            this.MontoTotal = (this.Debe - this.Haber);
            this.TotalIva -= objRenglon.Total_Reng_IVA;
        }

        public void AsignarPkPadre(int pkPadre)
        {
            // Writes the field directly, so no PropertyChanged or key-change event is raised. For
            // example, pkPadre 42 becomes "42".
            this._pk_Ord_Num = Convert.ToString(pkPadre);
        }
        #endregion    

        #region Clonar
        #region Serializar y Clonar
        /// <summary>
        /// The deserialization constructor restores each public property by name. For each one it
        /// reads a value of that property's type through its setter, so setter side effects run
        /// during restore.
        /// </summary>
        protected DetalleOrdenPagoBO(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo propiedad;
            PropertyInfo[] properties = this.GetType().GetProperties();

            //recorre las propiedades del objeto
            for (int i = 0; i < properties.Length; i++)
            {
                propiedad = properties[i];
                //obtiene los atributos necesarios
                propiedad.SetValue(this, info.GetValue(propiedad.Name, propiedad.PropertyType), null);
            }
            // The active rows, their change flag and the removed rows are restored under the same
            // keys GetObjectData writes.
            this.Renglones.Lista = (List<IDetalleOrdenPagoRenglonBO>)info.GetValue("lista", typeof(List<IDetalleOrdenPagoRenglonBO>));
            this.Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            this.RenglonesEliminados.Lista = (List<IDetalleOrdenPagoRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IDetalleOrdenPagoRenglonBO>));
        }

        /// <summary>
        /// Writes every public property under its own name, then the row lists. Null is written
        /// when a list container is missing.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo propiedad;
            PropertyInfo[] properties = this.GetType().GetProperties();
            //recorre las propiedades del objeto
            for (int i = 0; i < properties.Length; i++)
            {
                propiedad = properties[i];
                //obtiene los atributos necesarios
                info.AddValue(propiedad.Name, propiedad.GetValue(this, null));
            }
            //se reciben las tuplas o filas de un tabla. Son los los registros.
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

        /// <summary>
        /// After deserialization, each restored row is passed through the add-row hook so the
        /// header's handlers are attached to it again.
        /// </summary>
        [OnDeserialized()]
        private void OnDeserialized(StreamingContext context)
        {
            if (this.Renglones != null)
                if (this.Renglones.Lista != null)
                {
                    IDetalleOrdenPagoRenglonBO dato;
                    for (int i = 0; i < this.Renglones.Lista.Count; i++)
                    {
                        dato = this.Renglones.Lista[i];
                        this.ArmarEventosAlAgregarListaRenglones(dato);
                    }
                }
        }
        #endregion
        #endregion
    }
}
