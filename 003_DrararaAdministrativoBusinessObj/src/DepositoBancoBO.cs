/*
 * Models a bank deposit header mapped to a table. It holds the deposit's line items and keeps
 * running totals for card, cheque, commission and tax amounts as lines are added, changed or
 * removed. Adding a line subscribes the header to two events on that line and, when asked,
 * computes the line's commission and tax and adds its net amount to the totals. A change in a
 * line's amount, or the removal of a line, subtracts that same net amount. Each of these paths
 * recomputes Total_Deposito_Acumulado as card plus cheque, and cash is added only on read by
 * Total_Deposito. Custom serialization writes every public property by name together with the line
 * lists, and line wiring is re-armed after deserialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using System.Runtime.Serialization;
using System.Reflection;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Besides the table name, the class declares an integer column "Campo" for the ProximoCodigo
    /// operation. The base class takes both the concrete line type and its interface, and the
    /// handlers below cast each line back to the concrete type to reach its events.
    /// </summary>
    [DatabaseTable("saDepositoBanco")]
    [Serializable]
    [DatabaseColumn("Campo", ColumnDomain.Integer, CRUD = ProximoCodigo)]
    public class DepositoBancoBO : TablaConRenglonesBO<DepositoBancoRenglonBO, IDepositoBancoRenglonBO>, IDepositoBancoBO, IPKDepositoBancoBO, ISerializable, IManejoInfContableBO
    {
        #region Variables

        private string _pk_Dep_Num;
        private string _deposito;
        private DateTime _fecha;
        private string _movi;
        private string _cod_Cta;
        private string _cod_Caja;
        private string _movie;
        private decimal _total_Efec;
        private decimal _total_Cheq;
        private decimal _total_Tarj;
        /// <summary>
        /// Backs Total_Deposito_Acumulado, which is card plus cheque only. It is not the grand
        /// total that Total_Deposito returns.
        /// </summary>
        private decimal _total_Deposito;
        private int _che_Dev;
        private string _cta_Egre;
        private DateTime _fecCom;
        private int _numCom;
        private string _dis_Cen;
        private decimal _tasa;
        private decimal _aux01;
        private string _aux02;
        private decimal _total_Impuesto;
        private decimal _total_Comision;
        private List<decimal> _listaComision;
	    private bool _activado;
        private string _co_Ban;
        private string _co_Moneda;
	private decimal _salro_Inicial_caja;
        
        #endregion

        #region Constructores

        /// <summary>
        /// String members start empty and Fecha starts as today. Going through the setters, the
        /// strings change from null and so raise PropertyChanged, while the zero assignments match
        /// the defaults and raise nothing. Tasa is set to 1 through its field, so no notification
        /// fires for it.
        /// </summary>
        public DepositoBancoBO()
	    {            
            Pk_Dep_Num = string.Empty;
            Deposito = string.Empty;
            Fecha = DateTime.Today;
            Movi = string.Empty;
            Cod_Cta = string.Empty;
            Cod_Caja = string.Empty;
            Movie = string.Empty;
            Total_Efec = 0;
            Total_Cheq = 0;
            Total_Tarj = 0;
            Che_Dev = 0;
            Cta_Egre = string.Empty;
            Dis_Cen = string.Empty;
            Aux01 = 0;
            Aux02 = string.Empty;
            _tasa = 1;
	    }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objPKDepositoBancoBO"></param>
        public DepositoBancoBO(IPKDepositoBancoBO objPKDepositoBancoBO)
            :this()
        {
            ActualizarObjetoBaseDesdeObjeto<IPKDepositoBancoBO>(objPKDepositoBancoBO);
        }
        #endregion
        #region Propiedades

        /// <summary>
        /// One property maps to two key columns. Dep_NumOri, flagged GetObjectOld, is used for
        /// update and delete, and Dep_Num is used for create, search, update and line search.
        /// </summary>
        [DatabaseColumn("Dep_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("Dep_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        public string Pk_Dep_Num
        {
            get { return _pk_Dep_Num; }
            set
            {
                // Nothing is raised when the same key is assigned again. A real change first
                // notifies property listeners and then raises the key-change event with the new
                // value, in that order.
                if (_pk_Dep_Num != value)
                {
                    _pk_Dep_Num = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Dep_Num"));
                    InvokeEventCambioPK(value, "Pk_Dep_Num");
                }

            }
        }

        [DatabaseColumn("Deposito", ColumnDomain.VarChar, Size = 10, Nullable = false)]
        public string Deposito
        {
            get { return _deposito; }
            set
            {
                if (_deposito != value)
                {
                    _deposito = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Deposito"));
                }
            }
        }

        [DatabaseColumn("Fecha", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }

        /// <summary>
        /// The property name differs from its column, mov_num_b, and Movie likewise maps to
        /// mov_num_c. Match by column name when tracing it to the table.
        /// </summary>
        [DatabaseColumn("mov_num_b", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Movi
        {
            get { return _movi; }
            set
            {
                if (_movi != value)
                {
                    _movi = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Movi"));
                }
            }
        }

        [DatabaseColumn("Cod_Cta", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Cod_Cta
        {
            get { return _cod_Cta; }
            set
            {
                if (_cod_Cta != value)
                {
                    _cod_Cta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cta"));
                }
            }
        }

        [DatabaseColumn("Cod_Caja", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Cod_Caja
        {
            get { return _cod_Caja; }
            set
            {
                if (_cod_Caja != value)
                {
                    _cod_Caja = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Caja"));
                }
            }
        }

        [DatabaseColumn("mov_num_c", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Movie
        {
            get { return _movie; }
            set
            {
                if (_movie != value)
                {
                    _movie = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Movie"));
                }
            }
        }

        /// <summary>
        /// Cash is the only total stored in a column here. The card and cheque totals are rebuilt
        /// from the lines.
        /// </summary>
        [DatabaseColumn("Total_Efec", ColumnDomain.Decimal, Nullable = false)]
        public decimal Total_Efec
        {
            get 
            {
                // Reading clamps a negative cash total to zero by overwriting the field, without
                // raising PropertyChanged. For example, a stored -50 reads as 0 and stays 0.
                if (_total_Efec < 0)
                    _total_Efec = 0;

                return _total_Efec; 
            }
            set
            {
                if (_total_Efec != value)
                {
                    _total_Efec = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Total_Efec"));
                }
            }
        }

        /// <summary>
        /// This property has no column mapping and is kept up to date by the line handlers. Unlike
        /// most setters in this class, it raises PropertyChanged on every assignment, even when the
        /// value is unchanged.
        /// </summary>
        public decimal Total_Cheq
        {
            get { return _total_Cheq; }
            set
            {
                _total_Cheq = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Total_Cheq"));
            }
        }

        /// <summary>
        /// Holds the net card amount, which is gross minus commission and tax, summed over card
        /// lines. Its setter also notifies on every assignment.
        /// </summary>
        public decimal Total_Tarj
        {
            get { return _total_Tarj; }
            set
            {
               _total_Tarj = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Total_Tarj"));
            }
        }

        [DatabaseColumn("Che_Dev", ColumnDomain.Integer, Nullable = false)]
        public int Che_Dev
        {
            get { return _che_Dev; }
            set
            {
                if (_che_Dev != value)
                {
                    _che_Dev = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Che_Dev"));
                }
            }
        }

        [DatabaseColumn("co_cta_ingr_egr", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Cta_Egre
        {
            get { return _cta_Egre; }
            set
            {
                if (_cta_Egre != value)
                {
                    _cta_Egre = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cta_Egre"));
                }
            }
        }

        /// <summary>
        /// This column is mapped only for the Buscar operation.
        /// </summary>
        [DatabaseColumn("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = Buscar)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set
            {
                if (_fecCom != value)
                {
                    _fecCom = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
                }
            }
        }

        [DatabaseColumn("NumCom", ColumnDomain.Integer, Nullable = true)]
        public int NumCom
        {
            get { return _numCom; }
            set
            {
                if (_numCom != value)
                {
                    _numCom = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
                }
            }
        }

        [DatabaseColumn("Dis_Cen", ColumnDomain.Char, Nullable = false)]
        public string Dis_Cen
        {
            get { return _dis_Cen; }
            set
            {
                if (_dis_Cen != value)
                {
                    _dis_Cen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// The default constructor starts this at 1. The deserializing constructor does not chain
        /// to it, so there the value comes from the stream.
        /// </summary>
        [DatabaseColumn("Tasa", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa
        {
            get { return _tasa; }
            set
            {
                if (_tasa != value)
                {
                    _tasa = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
                }
            }
        }

        [DatabaseColumn("Activado", ColumnDomain.Boolean, Nullable = false)]
        public bool Activado
        {
            get { return _activado; }
            set
            {
                if (_activado != value)
                {
                    _activado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Activado"));
                }
            }
        }

        [DatabaseColumn("Aux01", ColumnDomain.Decimal, Nullable = false)]
        public decimal Aux01
        {
            get { return _aux01; }
            set
            {
                if (_aux01 != value)
                {
                    _aux01 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Aux01"));
                }
            }
        }

        [DatabaseColumn("Aux02", ColumnDomain.Char, Size = 30, Nullable = false)]
        public string Aux02
        {
            get { return _aux02; }
            set
            {
                if (_aux02 != value)
                {
                    _aux02 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Aux02"));
                }
            }
        }

        /// <summary>
        /// Every line add, amount change and removal overwrites this with Total_Tarj + Total_Cheq.
        /// A value set directly is therefore replaced on the next line event.
        /// </summary>
        public decimal Total_Deposito_Acumulado
        {
            get { return _total_Deposito; }
            set
            {
                if (_total_Deposito != value)
                {
                    _total_Deposito = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Total_Deposito_Acumulado"));
                }
            }
        }

        public decimal Total_Deposito
        {
            // Adds the raw cash field to the card-plus-cheque total, for example 960 + 200 = 1160.
            // Being read-only, it is written by GetObjectData but skipped by the deserializing
            // constructor.
            get { return Total_Deposito_Acumulado + _total_Efec; }
        }


        /// <summary>
        /// This property has no column mapping, and its setter raises no PropertyChanged. The same
        /// holds for Saldo_Caja_Inicial below.
        /// </summary>
        public List<decimal> ListaComision
        {
            get { return _listaComision; }
            set { _listaComision = value; }
        }

        public decimal Saldo_Caja_Inicial
        {
            get { return _salro_Inicial_caja; }
            set { _salro_Inicial_caja = value; }
        }


        /// <summary>
        /// Holds the sum of ValorComision over card lines, increased in
        /// ObtenerCamposCalculadosAlAgregar and decreased by the change and removal handlers.
        /// </summary>
        public decimal Total_Comision
        {
            get { return _total_Comision; }
            set
            {
                if (_total_Comision != value)
                {
                    _total_Comision = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Total_Comision"));
                }
            }
        }

        /// <summary>
        /// Holds the sum of ValorImpuesto over card lines. Each line's tax is taken as a percentage
        /// of its gross Monto.
        /// </summary>
        public decimal Total_Impuesto
        {
            get { return _total_Impuesto; }
            set
            {
                if (_total_Impuesto != value)
                {
                    _total_Impuesto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Total_Impuesto"));

                }
            }
        }


        public string Co_Ban
        {
            get { return _co_Ban; }
            set
            {
                if (_co_Ban != value)
                {
                    _co_Ban = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ban"));
                }
            }
        }


        public string Co_Moneda
        {
            get { return _co_Moneda; }
            set
            {
                if (_co_Moneda != value)
                {
                    _co_Moneda = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Moneda"));
                }
            }
        }

        #endregion

        #region Eventos

       

        /// <summary>
        /// The cast throws InvalidCastException for any other implementation of the line interface.
        /// Each call adds another subscription with +=, so wiring the same line twice makes its
        /// handlers run twice.
        /// </summary>
        protected override void ArmarEventosAlAgregarListaRenglones(IDepositoBancoRenglonBO objeto, bool calcular)
        {
            ((DepositoBancoRenglonBO)objeto).EventDepositoBanco += new DepositoBancoRenglonBO.DelegadoDepositoBanco(DepositoBancoBO_EventDepositoBanco);
            ((DepositoBancoRenglonBO)objeto).EventCambioMonto += new DepositoBancoRenglonBO.DelegadoCambioMonto(DepositoBancoBO_EventCambioMonto);
            
            // When calcular is false, the line is wired to its events but adds nothing to the
            // totals and its commission and tax fields are left as they are.
            if (calcular)
                ObtenerCamposCalculadosAlAgregar(ref objeto);

            // The base runs last, so it sees the line with its calculated fields and the header
            // totals already updated.
            base.ArmarEventosAlAgregarListaRenglones(objeto,calcular);
        }

        /// <summary>
        /// Takes the line's current contribution out of the totals, using its present Monto,
        /// ValorComision and ValorImpuesto, which are the amounts the add path put in. It must
        /// therefore run while those fields still hold the values that were added. For example, a
        /// card line of 1000 with 30 commission and 10 tax takes 960 off Total_Tarj. A null or
        /// unknown payment form skips straight to the recompute.
        /// </summary>
        void DepositoBancoBO_EventCambioMonto(IDepositoBancoRenglonBO renglon, decimal value)
        {
            if (renglon.Forma_Pag != null)
            {
                switch (renglon.Forma_Pag)
                {
                    case "TJ":
                        Total_Tarj -= (renglon.Monto - renglon.ValorComision - renglon.ValorImpuesto);
                        Total_Comision -= renglon.ValorComision;
                        Total_Impuesto -= renglon.ValorImpuesto;
                        break;
                    case "CH":
                        Total_Cheq = Total_Cheq - renglon.Monto;
                        break;
                }
            }

            // Cash is left out here as well; it is added only on read, through Total_Deposito.
            Total_Deposito_Acumulado = Total_Tarj + Total_Cheq;

        }

        /// <summary>
        /// Clears the line's document and affected-movement references and zeroes its amount.
        /// Mov_Afec is assigned first, and its value then flows into Doc_Num. This handler does not
        /// touch the header totals itself.
        /// </summary>
        void DepositoBancoBO_EventDepositoBanco(IDepositoBancoRenglonBO renglon)
        {
            renglon.Doc_Num = renglon.Mov_Afec = string.Empty;
            renglon.Monto = 0;
        }

        protected override void ArmarEventosAlEliminarListaRenglones(IDepositoBancoRenglonBO objRenglon)
        {
            // Subtracts the same net card amount that the add path added, so an add followed by a
            // remove returns Total_Tarj, Total_Comision and Total_Impuesto to their earlier
            // values. With ==, a null payment form matches neither branch.
            if (objRenglon.Forma_Pag == "TJ")
            {
                Total_Tarj -= (objRenglon.Monto - objRenglon.ValorComision - objRenglon.ValorImpuesto);
                Total_Comision -= objRenglon.ValorComision;
                Total_Impuesto -= objRenglon.ValorImpuesto;
            }
            if (objRenglon.Forma_Pag == "CH")
                Total_Cheq -= objRenglon.Monto;

            // As in the add path, cash is not included here. It is added on read through Total_Deposito.
            Total_Deposito_Acumulado = Total_Tarj + Total_Cheq;
            
            base.ArmarEventosAlEliminarListaRenglones(objRenglon);
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Assigning through the property means the change notification and key-change event fire
        /// whenever the value differs.
        /// </summary>
        public void AsignarPkPadre(string pkPadre)
        {
            Pk_Dep_Num = pkPadre;
        }

        #endregion

        #region Implementación serializable

        /// <summary>
        ///  Implementación de serialización de la clase
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected DepositoBancoBO(SerializationInfo info, StreamingContext context)
        {
            // This constructor does not chain to the default one, so defaults such as Tasa = 1 are
            // not applied. Each writable public property of the runtime type is read back by name
            // through its setter, so change and key events can fire during the restore.
            // SerializationInfo.GetValue throws SerializationException for a missing name, so
            // every such property must have been written.
            PropertyInfo[] myPropertyInfo;
            myPropertyInfo = base.GetType().GetProperties();
       
            foreach(PropertyInfo p in myPropertyInfo)
            {
                if(p.CanWrite)
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType),null);
            }
            // The keys "lista", "listacambio" and "lista_eliminados" must match those written by
            // GetObjectData.
            Renglones.Lista = (List<IDepositoBancoRenglonBO>)info.GetValue("lista", typeof(List<IDepositoBancoRenglonBO>));
            Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            RenglonesEliminados.Lista = (List<IDepositoBancoRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IDepositoBancoRenglonBO>));
        }

        /// <summary>
        /// Implementación para que devuelva los datos de este objeto y sus propiedades
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo[] myPropertyInfo;
            // Writes every public property, read-only ones such as Total_Deposito included, while
            // the reader restores only the writable ones.
            myPropertyInfo = base.GetType().GetProperties();

            foreach (PropertyInfo p in myPropertyInfo)
            {
                info.AddValue(p.Name, p.GetValue(this, null));
            }
            // When Renglones is null, "lista" is stored as null and no "listacambio" entry is
            // written at all.
            if (Renglones != null)
            {
                info.AddValue("lista", Renglones.Lista); 
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else
                info.AddValue("lista", null);

            if (RenglonesEliminados != null)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }

        /// <summary>
        /// Runs once the whole object graph has been deserialized, so each line is complete before
        /// the header wires itself to it again through the single-argument form.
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
                        IDepositoBancoRenglonBO ren = Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(ren);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// For card lines, fills in commission and tax as percentages of the gross amount and adds
        /// the net amount to Total_Tarj. For example, Monto 1000 with Comision 3 and Impuesto 1
        /// gives ValorComision 30, ValorImpuesto 10, Total_Tarj += 960, Total_Comision += 30 and
        /// Total_Impuesto += 10. A cheque line adds its full Monto to Total_Cheq. Any other payment
        /// form, null included, changes neither the line nor the totals.
        /// </summary>
        public void ObtenerCamposCalculadosAlAgregar(ref IDepositoBancoRenglonBO objeto)
        {
            decimal monto;
            switch (objeto.Forma_Pag)
            {
                case "TJ":
                    objeto.ValorComision = objeto.Monto * objeto.Comision / 100;
                    monto = objeto.Monto - objeto.ValorComision;
                    objeto.ValorImpuesto = objeto.Monto * objeto.Impuesto / 100;
                    Total_Tarj += monto - objeto.ValorImpuesto;
                    Total_Comision += objeto.ValorComision;
                    Total_Impuesto += objeto.ValorImpuesto;
                    break;
                case "CH":
                    Total_Cheq += objeto.Monto;
                    break;
            }

            // Recomputed after either branch, so the card-plus-cheque total reflects the line just
            // added.
            Total_Deposito_Acumulado = Total_Tarj + Total_Cheq;
        }

     }
}
