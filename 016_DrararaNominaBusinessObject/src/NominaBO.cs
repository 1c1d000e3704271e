/*
 * Represents one payroll line on table SNNOMI, and every column property reads and writes a
 * wrapped UNomina object instead of its own fields. When a value really changes, the setter first
 * raises RenglonCambio with the name "Renglones", if a handler is attached, and then
 * PropertyChanged with its own name. Setting a non-empty concept code while the line is in the
 * Modificado state, with notifications not switched off, looks up the concept in snconcep. The
 * parameterless lookup fetches both the type and the description, while the token overload fetches
 * only the type. ValoresPorDefecto and AsignarPkPadre fill the line's defaults and its parent
 * receipt key.
 */
using System;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using System.Data;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;
using Drarara.Administrativo.BusinessObject;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable, DatabaseTable("SNNOMI"),]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class NominaBO : RenglonesBO<PK_NominaBO,NominaBO>, IPKNominaBO,Drarara.Nomina.Objeto.Usuario.INominaBO
    {
        /// <summary>
        /// The backing store for every column property starts as an empty UNomina, unless the
        /// UNomina constructor replaces it with the caller's instance.
        /// </summary>
        protected Drarara.Nomina.Objeto.Usuario.UNomina objNomina = new Drarara.Nomina.Objeto.Usuario.UNomina();
 #region Constructor

        public NominaBO()
        {
        }

        public NominaBO(PK_NominaBO objPk_NominaBO)
            : base(objPk_NominaBO)
        {
        }

         /// <summary>
         /// Takes an existing UNomina as the backing store; the base default constructor runs and
         /// no key is passed to it.
         /// </summary>
         public NominaBO(Drarara.Nomina.Objeto.Usuario.UNomina objNomina)
        {
            this.objNomina = objNomina;
        }

 #endregion Constructor

        public delegate void RenglonCambioHandler(PropertyChangedEventArgs e);

 #region Area de Campos - Propiedades
        /// <summary>
        /// The receipt number maps to reci_num for insert, select and update, and to RECI_NUMOri,
        /// flagged GetObjectOld, on update only.
        /// </summary>
        [DatabaseColumn("RECI_NUMOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumn("reci_num", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        
        public int Pk_Reci_Num
        {
            get { return objNomina.Pk_Reci_Num; }
            set
            {
                if (objNomina.Pk_Reci_Num != value)
                {
                    objNomina.Pk_Reci_Num = value;
                    // Every setter that raises events follows this order: RenglonCambio with
                    // "Renglones" (the parent's collection name, not this property's), then
                    // PropertyChanged with the property's own name. The null check skips the first
                    // call when no handler is attached.
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Reci_Num"));                  
                }
            }
        }

        [DatabaseColumn("co_cont", ColumnDomain.Char, Size = 8, Nullable = false)]
        public string Co_Cont
        {
            get { return objNomina.Co_Cont; }
            set
            {
                if (objNomina.Co_Cont != value)
                {
                    objNomina.Co_Cont = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont"));                 
                }
            }
        }

        [DatabaseColumn("cod_emp", ColumnDomain.Char, Size = 17, Nullable = false)]
        public string Cod_Emp
        {
            get { return objNomina.Cod_Emp; }
            set
            {
                if (objNomina.Cod_Emp != value)
                {
                    objNomina.Cod_Emp = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Emp"));                 
                }
            }
        }

        [DatabaseColumn("fec_inic", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fecha_Inicio
        {
            get { return objNomina.Fecha_Inicio; }
            set
            {
                if (objNomina.Fecha_Inicio != value)
                {
                    objNomina.Fecha_Inicio = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Inicio"));                  
                }
            }
        }

        [DatabaseColumn("fec_emis", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fecha_Emision
        {
            get { return objNomina.Fecha_Emision; }
            set
            {
                if (objNomina.Fecha_Emision != value)
                {
                    objNomina.Fecha_Emision = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Emision"));                  
                }
            }
        }

        [DatabaseColumn("co_conce", ColumnDomain.Char, Size = 12, Nullable = false)]
        public string Co_Conce
        {
            get { return objNomina.Co_Conce; }
            set
            {
                if (objNomina.Co_Conce != value)
                {
                    objNomina.Co_Conce = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Conce"));

                    // The lookup is skipped for a null or empty code, for any state other than
                    // Modificado, and while Desactivar_OnPropertyChanged is true. For example,
                    // ValoresPorDefecto sets Co_Conce to empty and so never queries.
                    if (!string.IsNullOrEmpty(value) && Estado == Estado.Modificado && !Desactivar_OnPropertyChanged)
                        AsignarValoresDeConceptoARenglon();
                }
            }
        }
        
        /// <summary>
        /// Mapped for select only, so it is read back with the line but not sent on insert or
        /// update.
        /// </summary>
        [DatabaseColumn("DES_CONCE", ColumnDomain.VarChar, Size = 100, CRUD = (int)CRUD.Select)]
        public string Des_Conce
        {
            get { return objNomina.Des_Conce; }
            set
            {
                // Unlike the other setters, this one raises no RenglonCambio or PropertyChanged,
                // so filling in the looked-up description fires no events.
                if (objNomina.Des_Conce != value)
                {
                    objNomina.Des_Conce = value;
                }
            }
        }

        [DatabaseColumn("monto", ColumnDomain.Decimal, Size = 18, Nullable = false)]
        public decimal Monto_Concepto
        {
            get { return objNomina.Monto_Concepto; }
            set
            {
                if (objNomina.Monto_Concepto != value)
                {
                    objNomina.Monto_Concepto = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_Concepto"));
                }
            }
        }

        [DatabaseColumn("tipo", ColumnDomain.Integer, Nullable = false)]
        public int Tipo_Concepto
        {
            get { return objNomina.Tipo_Concepto; }
            set
            {
                if (objNomina.Tipo_Concepto != value)
                {
                    objNomina.Tipo_Concepto = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Concepto"));
                }
            }
        }

        /// <summary>
        /// Nullable in the column attribute but a plain int here; ValoresPorDefecto sets it to 0.
        /// </summary>
        [DatabaseColumn("num_vac", ColumnDomain.Integer, Nullable = true)]
        public int Numero_Vacaciones
        {
            get { return objNomina.Numero_Vacaciones; }
            set
            {
                if (objNomina.Numero_Vacaciones != value)
                {
                    objNomina.Numero_Vacaciones = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Numero_Vacaciones"));
                }
            }
        }

        [DatabaseColumn("co_novedad_dia", ColumnDomain.Integer, Nullable = true)]
        public int Numero_NovedadDia
        {
            get { return objNomina.Numero_NovedadDia; }
            set
            {
                if (objNomina.Numero_NovedadDia != value)
                {
                    objNomina.Numero_NovedadDia = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Numero_NovedadDia"));
                }
            }
        }

        [DatabaseColumn("co_novedad_hora", ColumnDomain.Integer, Nullable = true)]
        public int Numero_NovedadHora
        {
            get { return objNomina.Numero_NovedadHora; }
            set
            {
                if (objNomina.Numero_NovedadHora != value)
                {
                    objNomina.Numero_NovedadHora = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Numero_NovedadHora"));
                }
            }
        }

        [DatabaseColumn("num_pres", ColumnDomain.Integer, Nullable = true)]
        public int Numero_Prestamo
        {
            get { return objNomina.Numero_Prestamo; }
            set
            {
                if (objNomina.Numero_Prestamo != value)
                {
                    objNomina.Numero_Prestamo = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Numero_Prestamo"));
                }
            }
        }

        [DatabaseColumn("auxi_cha", ColumnDomain.VarChar, Size = 30, Nullable = false)]
        public string Auxiliar_Caracter
        {
            get { return objNomina.Auxiliar_Caracter; }
            set
            {
                if (objNomina.Auxiliar_Caracter != value)
                {
                    objNomina.Auxiliar_Caracter = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Auxiliar_Caracter"));
                }
            }
        }

        [DatabaseColumn("auxi_num", ColumnDomain.Decimal, Size = 18, Nullable = false)]
        public decimal Auxiliar_Numero
        {
            get { return objNomina.Auxiliar_Numero; }
            set
            {
                if (objNomina.Auxiliar_Numero != value)
                {
                    objNomina.Auxiliar_Numero = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Auxiliar_Numero"));
                }
            }
        }

        [DatabaseColumn("comentario", ColumnDomain.VarChar, Nullable = false)]
        public string Comentario
        {
            get { return objNomina.Comentario; }
            set
            {
                if (objNomina.Comentario != value)
                {
                    objNomina.Comentario = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));
                }
            }
        }

        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return objNomina.Dis_Cen; }
            set
            {
                if (objNomina.Dis_Cen != value)
                {
                    objNomina.Dis_Cen = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        [DatabaseColumn("numcom", ColumnDomain.Integer, Nullable = false)]
        public int Numero_Comprobante
        {
            get { return objNomina.Numero_Comprobante; }
            set
            {
                if (objNomina.Numero_Comprobante != value)
                {
                    objNomina.Numero_Comprobante = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Numero_Comprobante"));
                }
            }
        }

        /// <summary>
        /// Comparing DateTime? values with != treats null against a date as a change and null
        /// against null as equal, so clearing an already empty date fires nothing.
        /// </summary>
        [DatabaseColumn("feccom", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Fecha_Comprobante
        {
            get { return objNomina.Fecha_Comprobante; }
            set
            {
                if (objNomina.Fecha_Comprobante != value)
                {
                    objNomina.Fecha_Comprobante = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Comprobante"));
                }
            }
        }

        [DatabaseColumn("fecini_pago", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Fecha_Inicio_Pago
        {
            get { return objNomina.Fecha_Inicio_Pago; }
            set
            {
                if (objNomina.Fecha_Inicio_Pago != value)
                {
                    objNomina.Fecha_Inicio_Pago = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Inicio_Pago"));
                }
            }
        }

        [DatabaseColumn("fecfin_pago", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Fecha_Fin_Pago
        {
            get { return objNomina.Fecha_Fin_Pago; }
            set
            {
                if (objNomina.Fecha_Fin_Pago != value)
                {
                    objNomina.Fecha_Fin_Pago = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Fin_Pago"));
                }
            }
        }

        [DatabaseColumn("num_contpres", ColumnDomain.Integer, Nullable = true)]
        public int Num_ContPres
        {
            get { return objNomina.Num_ContPres; }
            set
            {
                if (objNomina.Num_ContPres != value)
                {
                    objNomina.Num_ContPres = value;
                    if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Num_ContPres"));
                }
            }
        }
 #endregion

        #region Metodos

        /// <summary>
        /// Rutina para almacenar el concepto que se va a agregar al renglon.
        /// </summary>

        public void SCo_Concep(string value, DrararaTokenBO objDrararaTokenBO, bool pIsCliente)
        {
            if (objNomina.Co_Conce != value)
            {
                objNomina.Co_Conce = value;
                if (RenglonCambio != null) this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Conce"));

                if (!string.IsNullOrEmpty(value) && Estado == Estado.Modificado && !Desactivar_OnPropertyChanged)
                    AsignarValoresDeConceptoARenglon(objDrararaTokenBO, pIsCliente);
            }
        }

        /// <summary>
        /// Does nothing when DrararaBO.Instancia is null. Otherwise it runs two separate queries:
        /// the type first, then the name.
        /// </summary>
        protected void AsignarValoresDeConceptoARenglon()
        {
            // This GenericoBO is created with no query text, because ObtenerTipoConcepto appends
            // its own SELECT to Query.
            GenericoBO objGenerico = new GenericoBO();
            if (DrararaBO.Instancia != null)
            {
                // The type is written straight into the wrapped object, so the Tipo_Concepto
                // setter is bypassed and no change event is raised for it.
                ObtenerTipoConcepto(objGenerico);
                // The description uses a separate GenericoBO built with its own query, so the two
                // lookups don't share query text.
                Des_Conce = ObtenerNombreConcepto(objNomina.Co_Conce);
            }
        }

        /// <summary>
        /// Rutina para obtener el tipo de concepto cuando se modifica el renglon.
        /// </summary>
        protected void AsignarValoresDeConceptoARenglon(DrararaTokenBO objToken, bool isCliente)
        {
            GenericoBO objGenerico = new GenericoBO();
            objGenerico.IsCliente = isCliente;
            objGenerico.TokenActual = objToken;
            ObtenerTipoConcepto(objGenerico);
        }

        /// <summary>
        /// Exposes the UNomina object that backs every property of this line.
        /// </summary>
        public Drarara.Nomina.Objeto.Usuario.UNomina ObjetoNomina()
        {
            return this.objNomina; 
        }

        /// <summary>
        /// Every field is set through its property, so each real change raises RenglonCambio and
        /// PropertyChanged. Co_Conce becomes empty, which keeps the concept lookup from running.
        /// </summary>
        public override void ValoresPorDefecto()
        {
 
            this.Pk_Reci_Num = 0;
            this.Pk_Reng_Num = 0;
            this.Des_Conce = string.Empty;
            this.Auxiliar_Caracter = string.Empty;
            this.Auxiliar_Numero = 0;
            this.Co_Conce = string.Empty;
            this.Co_Cont = string.Empty;
            this.Cod_Emp = string.Empty;
            this.Comentario = string.Empty;
            this.Dis_Cen = string.Empty;
            // The three optional dates are set to the first day of 1900 rather than to null.
            this.Fecha_Comprobante = new DateTime(1900, 1, 1);
            this.Fecha_Inicio_Pago = new DateTime(1900, 1, 1);
            this.Fecha_Fin_Pago = new DateTime(1900, 1, 1);
            // The emission and start dates become day 1 of the current month, built from
            // DateTime.Now's year and month.
            this.Fecha_Emision = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.Fecha_Inicio = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.Monto_Concepto = 0;
            this.Numero_Comprobante = 0;
            this.Numero_Prestamo = 0;
            this.Numero_Vacaciones = 0;
            this.Num_ContPres = 0;
            
            // The base defaults run last, after this line's own fields are set.
            base.ValoresPorDefecto();
        }

        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // The parent key must be a PK_ReciboBO; any other type makes the cast throw
            // InvalidCastException. The receipt number is copied before the base assigns the line
            // number.
            Pk_Reci_Num = ((PK_ReciboBO)ObjPkPadre).Pk_Reci_Num;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
 #endregion


      protected override NominaBO ArmarObtenerObjeto(PK_NominaBO ObjetoPk)
        {
            
            throw  new Exception("The method or operation is not implemented.");
        }

       [DatabaseMethod("pInsertarNomina", TipoOperacion = Crear)]
       [DatabaseMethod("pEliminarNomina", TipoOperacion = Eliminar)]
       [DatabaseMethod("pActualizarNomina", TipoOperacion = DatabaseTableATR.Actualizar)]
      protected override void ArmarActualizar(ref NominaBO objeto)
        {
            throw  new Exception("The method or operation is not implemented.");
        }

       /// <summary>
       /// Returns the concept's description, or an empty string when there is no row, more than one
       /// row, or any exception.
       /// </summary>
       protected string ObtenerNombreConcepto(string codigo_concepto)
       {
           try
           {
               string descripcion = "";
               // A null code is treated as empty, and single quotes are doubled to fit inside the
               // SQL literal, so a code of A'B is sent as 'A''B'.
               GenericoBO objGenerico = new GenericoBO("select des_conce from snconcep where co_conce = '" + (codigo_concepto ?? string.Empty).Replace("'", "''") + "'", false);
               // Casts the result to DataSet and reads its first table; a failed cast or a missing
               // table falls into the catch, which returns empty.
               DataTable dtTable = ((DataSet)objGenerico.ObtenerDataset()).Tables[0];
               if (dtTable.Rows.Count == 1)
               {
                   DataRow dRow = dtTable.Rows[0];
                   // TrimEnd drops trailing padding, so a value stored as "ABC   " returns "ABC".
                   descripcion = dRow["des_conce"].ToString().TrimEnd();
               }
               return descripcion;
           }
           catch (Exception)
           {
               return string.Empty;
           }
       }

       /// <summary>
       /// Appends to the Query already held by objGenerico, so the caller must pass one whose Query
       /// is empty, or the SELECT is joined to text already there.
       /// </summary>
       public void ObtenerTipoConcepto(GenericoBO objGenerico)
       {
           try
           {
               // Quotes in the code are doubled and null is treated as empty, the same way as in
               // ObtenerNombreConcepto.
               objGenerico.Query.Append("select tipo from snconcep where co_conce = '" + (objNomina.Co_Conce ?? string.Empty).Replace("'", "''") + "'");
               DataTable dtTable = ((DataSet)objGenerico.ObtenerDataset()).Tables[0];
               if (dtTable.Rows.Count == 1)
               {
                   DataRow dRow = dtTable.Rows[0];
                   // The (int) unbox succeeds only if the column holds a boxed Int32. Otherwise,
                   // or when zero or several rows match, Tipo_Concepto keeps its previous value,
                   // because every exception is swallowed.
                   objNomina.Tipo_Concepto = (int)dRow["tipo"];
               }

           }
           catch (Exception)
           {
           }

       }
    }
}
