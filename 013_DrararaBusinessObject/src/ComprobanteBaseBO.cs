using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Runtime.Remoting.Metadata;

using Drarara.Exceptions.Business;
using System.Runtime.Remoting.Services;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Class with information for Comprobanted
    /// Diario - Cuenta Cola
    /// </summary>
    [Serializable]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class ComprobanteBaseBO<PK, OBJ, PkRGL, ObjRGL> :
                TablaConRenglonesBO<PK, OBJ, PkRGL, ObjRGL>
                where PK : ProfitPlusPkBO<PK>, new()
                where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new()
                where PkRGL : ProfitPlusPkBaseBO<PkRGL>, new()
                where ObjRGL : RenglonesComprobanteBaseBO<PkRGL, ObjRGL>, new()
    {
        protected int                               pk_comp_num;
        protected DateTime                          pk_fecha_emision;
        protected GeneralBO.TipoComprobante			tipo;
	    protected bool                              procesado;
        protected string                            descrip;
        protected string                            origen;
        protected decimal                           monto_tot_d;
        protected decimal 	                        monto_tot_h;
        protected decimal                           monto_dif;
        /// <summary>
        /// Default true. It has no column attribute, so it is not read from or written to the
        /// table.
        /// </summary>
        private bool manejaaux = true;


        #region Constructores

        /// <summary>
        /// Este constructor de la clase crea una nueva instancia de la clase
        /// con todos los datos por defecto
        /// </summary>
        /// <returns></returns>
        public ComprobanteBaseBO(): base()
        {

        }

        /// <summary>
        /// Este constructor de la clase crea una nueva
        /// instancia de la clase y carga sus datos
        ///  desde la base de datos a través de la llave
        /// primaria recibida.
        ///  Envuelve la ejecución del constructor de la 
        /// clase a de donde proviene.
        /// </summary>
        /// <param name="objPK"></param>
        /// <returns></returns>
        public ComprobanteBaseBO(PK objPK): base(objPK)
        {

        }        
        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene y establece el identificador del comprobante.
        /// </summary>
        /// 
        [DatabaseTableATR.DatabaseColumn("Comp_NumOri",
                                        DatabaseTableATR.ColumnDomain.Integer,
                                        IsPk = true,
                                        GetObjectOld = true,
                                        CRUD = 4)]
        [DatabaseTableATR.DatabaseColumn("Comp_Num",
                                         DatabaseTableATR.ColumnDomain.Integer,
                                         IsPk = true,
                                        CRUD = 71)]
        public int Pk_Comp_Num
        {
            get { return this.pk_comp_num; }
            set
            {
                // When the number changes and lines exist, the field is written first so ObtenerPk
                // sees the new value, and then every line's parent key is rebuilt.
                if (Pk_Comp_Num != value &&
                    Renglones != null &&
                    Renglones.lista.Count != 0)
                {
                    this.pk_comp_num = value;
                    ReasignarNumerosARenglones();
                    
                }
                else
                {
                    this.pk_comp_num = value;
                }

                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Comp_Num"));
            }
        }
        /// <summary>
        /// Si maneja auxiliares en el mapeo debería de estar true de lo contrario false
        /// por definición.
        /// </summary>
        public bool ManejaAux
        {
            get { return this.manejaaux; }
            set
            {
                this.manejaaux = value;
            }
        }

        /// <summary>
        /// Obtiene y establece la fecha de emisión
        /// del comprobante contable.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Fec_Emis",
                                         DatabaseTableATR.ColumnDomain.SmallDateTime,
                                         CRUD = 7)]        
        public DateTime Pk_Fecha_Emision
        {
            get { return this.pk_fecha_emision; }
            set
            {
                // Same rule as Pk_Comp_Num. The date is part of the key that the lines carry, so
                // changing it renumbers the lines.
                if (Pk_Fecha_Emision != value &&
                    Renglones != null &&
                    Renglones.lista.Count != 0)
                {
                    this.pk_fecha_emision = value;
                    ReasignarNumerosARenglones();
                }
                else
                {
                    this.pk_fecha_emision = value;
                }

                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Fecha_Emision"));
            }
        }



        /// <summary>
        /// Obtiene y establece el tipo del comprobante.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("TIPO",
                                        DatabaseTableATR.ColumnDomain.Integer,
                                        CRUD = 7)]
        public GeneralBO.TipoComprobante Tipo
        {
            get { return this.tipo; }
            set
            {
                this.tipo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo"));
            }
        }

        public int TipoComp
        {
            // Integer view of Tipo. The cast on set does not check the value, so any int is
            // accepted, even one with no named member.
            get { return (Convert.ToInt32(tipo)); }
            set {
                this.Tipo = (GeneralBO.TipoComprobante)value;
           }
        }

        /// <summary>
        /// Obtiene y establece el bit de procesados.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("PROCESADO",
                                        DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Procesado
        {
            get { return this.procesado; }
            set
            {
                this.procesado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Procesado"));
            }
        }


        /// <summary>
        /// Obtiene y establece la descripción del comprobante contable.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("DESCRIP",
                                        DatabaseTableATR.ColumnDomain.VarChar,
                                        Size= 4000,
                                        Nullable = true,
                                        IsDescripcion = true)]        
        public string Descrip
        {
            get
            {
                return this.descrip;
            }
            set
            {
                this.descrip = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
            }
        }

        /// <summary>
        /// Obtiene y establece el Origen
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("ORIGEN",
                                        DatabaseTableATR.ColumnDomain.Char,
                                        Size = 3,
                                        Nullable = true)]                                
        public string Origen
        {
            get { return this.origen; }
            set 
            {
                this.origen = value;
            }
        }

        /// <summary>
        /// Obtiene y establece el monto total debe.
        /// </summary>
        public decimal Monto_Tot_D
        {
            get { return this.monto_tot_d; }
            set
            {
                // Assigning the same value does nothing, so Monto_Dif is not recomputed and no
                // change event fires.
                if (this.monto_tot_d != value)
                {
                    // Stored rounded to 2 places, and the difference is recomputed at once. For
                    // example, with H = 75.50 and D set to 100.004, D becomes 100.00 and Dif
                    // becomes -24.50.
                    this.monto_tot_d = decimal.Round(value, 2);
                    this.Monto_Dif = this.Monto_Tot_H - this.Monto_Tot_D;
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_Tot_D"));
                }
            }
        }

        /// <summary>
        /// Obtiene y establece el monto total haber.
        /// </summary>
        public decimal Monto_Tot_H
        {
            get { return this.monto_tot_h; }
            set
            {
                if (this.monto_tot_h != value)
                {
                    // Mirror of Monto_Tot_D. Dif is always H minus D, so a positive Dif means
                    // credits exceed debits.
                    this.monto_tot_h = decimal.Round(value, 2);
                    this.Monto_Dif = this.Monto_Tot_H - this.Monto_Tot_D;
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_Tot_H"));
                }
            }
        }

        /// <summary>
        /// Obtiene y establece el monto de la diferencia.
        /// </summary>
        public decimal Monto_Dif
        {
            get { return this.monto_dif; }
            set 
            {
                // Rounded to 2 places. The debit and credit setters also write it.
                this.monto_dif = decimal.Round(value, 2);
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Dif"));
            }
        }

        #endregion        

        #region Eventos

        /// <summary>
        /// Este método se encarga de manejar la modificación de la
        /// propiedad Monto_D en los renglones que contiene la lista 
        /// de renglones.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="r"></param>
        public void ModificarTotalDebe(Object sender, EventArgs r)
        {
            EventoBO.CambioMontoEventArgs datos = (EventoBO.CambioMontoEventArgs)r;
            // Adds only the change in the line's debit. This assumes sender.Monto_D still holds
            // the old amount when the event fires. For example, a total of 500 with the line going
            // from 100 to 150 gives 550.
            Monto_Tot_D = (Monto_Tot_D + (datos.MontoNew - ((ObjRGL)sender).Monto_D));
        }

        /// <summary>
        /// Este método se encarga de manejar la modificación de la
        /// propiedad Monto_H en los renglones que contiene la lista 
        /// de renglones.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="r"></param>
        public void ModificarTotalHaber(Object sender, EventArgs r)
        {
            EventoBO.CambioMontoEventArgs datos = (EventoBO.CambioMontoEventArgs)r;
            // Same delta rule as the debit total, applied to the line's credit amount.
            Monto_Tot_H = (Monto_Tot_H + (datos.MontoNew - ((ObjRGL)sender).Monto_H));
        }

        /// <summary>
        /// Método para anunciar al hijo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="r"></param>
        public void OnPropertyChanged(Object sender, EventArgs r)
        {
            OnPropertyChanged(new PropertyChangedEventArgs("Renglones"));
        }

        #endregion

        /// <summary>
        /// Realiza operaciones necesarias para asociar
        /// eventos
        /// </summary>
        /// <param name="objComprobanteRenglonBO"></param>
        /// <param name="bSumaMonto"></param>
        public override void ArmarEventosAlAgregar_ListaRenglones(ObjRGL objComprobanteRenglonBO, bool bSumaMonto)
        {
            // Each line reports amount and content changes back to this voucher, which keeps the
            // totals and raises Renglones.
            objComprobanteRenglonBO.MontoDebeCambio += new EventHandler(ModificarTotalDebe);
            objComprobanteRenglonBO.MontoHaberCambio += new EventHandler(ModificarTotalHaber);
            objComprobanteRenglonBO.RenglonCambio += new EventHandler(OnPropertyChanged);

            // Pass false when the totals already include this line, as after deserialization;
            // otherwise its amounts would be counted twice.
            if(bSumaMonto)
            {
                this.Monto_Tot_D = (this.Monto_Tot_D + objComprobanteRenglonBO.Monto_D);
                this.Monto_Tot_H = (this.Monto_Tot_H + objComprobanteRenglonBO.Monto_H);
            }
        }

        /// <summary>
        /// Realiza operaciones necesarias para asociar
        /// eventos
        /// </summary>
        /// <param name="objComprobanteRenglonBO"></param>
        public override void ArmarEventosAlEliminar_ListaRenglones(ObjRGL objComprobanteRenglonBO)
        {
            // The line's current amounts are subtracted. This runs before the line leaves the
            // active list.
            this.Monto_Tot_D = (this.Monto_Tot_D - objComprobanteRenglonBO.Monto_D);
            this.Monto_Tot_H = (this.Monto_Tot_H - objComprobanteRenglonBO.Monto_H);
        }

        /// <summary>
        /// Este método se encarga de cargar valores por
        /// defecto para las propedades que le pertenecen
        /// </summary>
        public override void ValoresPorDefecto()
        { 
            // Defaults to the first day of the current month. If the call happens on the 17th, the
            // date is the 1st of that month. Renglones is still unset at this point, so no
            // renumbering happens.
            this.Pk_Fecha_Emision =
                new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.Pk_Comp_Num = 0;            
            this.Tipo = GeneralBO.TipoComprobante.Diario;
            this.Procesado = false;
            this.Descrip = String.Empty;
            this.Origen = String.Empty;
            // When the totals are already 0 their setters do nothing, so Monto_Dif is set
            // explicitly to make sure it is 0.
            this.Monto_Tot_D = 0;
            this.Monto_Tot_H = 0;
            this.Monto_Dif = this.Monto_Tot_H - this.Monto_Tot_D;
            // A fresh line list is created before the base defaults, which then create the empty
            // deleted list.
            this.Renglones = new ListaRenglonesBO<PkRGL, ObjRGL>();
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Metodo static para obtener la cultura por default para el comprobante
        /// Con el se obtiene la cultura, se modifica el formato de fecha y finalmente 
        /// se retorna la cultura con los cambios.
        /// </summary>
        /// <returns></returns>
        public static CultureInfo getCulturaDefaultComprobante()
        {
            string sTeclaCortaFecha = "dd/MM/yyyy";
            string sSimboloSeparadorFecha = "/";
            // Builds a new instance from the current culture's LCID, so the changes never touch
            // CultureInfo.CurrentCulture. Dates then read day/month/four-digit year with '/' as
            // separator.
            return new CultureInfo(CultureInfo.CurrentCulture.LCID)
            {
                DateTimeFormat =
                {
                    ShortDatePattern = sTeclaCortaFecha,
                    DateSeparator = sSimboloSeparadorFecha
                }
            };
        }
    }

}
