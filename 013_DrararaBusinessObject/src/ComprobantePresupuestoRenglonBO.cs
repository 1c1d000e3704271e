/*
 * Represents one line of a budget voucher, mapped to table SCREN_PR. The key is the voucher number
 * plus an issue date, and day, month and year are read from and written into that single DateTime.
 * When an account is assigned, a SQL lookup on SCCUENTA fills in the account description, cost
 * center, expense code, currency, exchange rate and auxiliary table codes, either directly or
 * through a token. Serialization works by reflection over all public properties. The deserializing
 * constructor restores the issue date first and then skips the date-part properties, so the date
 * is never rebuilt from parts that have not been restored yet.
 */
using System;
using System.Text;
using System.Reflection;
using static Drarara.BusinessObject.DatabaseTableATR;
using System.Data;
using System.Runtime.Serialization;


using System.Runtime.Remoting.Metadata;


//CUSTOM_USING_STATEMENTS - BEGIN - SE51INISCLABDISCOFTE283
using System.ComponentModel;
//CUSTOM_USING_STATEMENTS - END - SE51INISCLABDISCOFTE283
namespace Drarara.BusinessObject
{
    [Serializable, /*Conjunto tomado de l table de la base de datos*/
    DatabaseTableAttribute("SCREN_PR"),
    SoapTypeAttribute(XmlNamespace = "http://ProfitPlus/")] //DatosWebService
    public class ComprobantePresupuestoRenglonBO : RenglonesComprobanteBaseBO<PK_ComprobantePresuRenglonBO, ComprobantePresupuestoRenglonBO>, ISerializable, IPKComprobantePresuRenglonBO
    {
        #region Constructores

        public ComprobantePresupuestoRenglonBO() : base() { }
        public ComprobantePresupuestoRenglonBO(PK_ComprobantePresuRenglonBO objPk_ComprobantePresuRenglon) : base(objPk_ComprobantePresuRenglon) { }

        /// <summary>
        /// Restores the object from SerializationInfo with Desactivar_OnPropertyChanged set to true
        /// during the restore and cleared at the end. Pk_Fecha_Emision is read by name before the
        /// loop. Pk_Dia, Pk_Mes and Pk_Anho are excluded because their setters rebuild the date
        /// from the other two parts. Every other public property must be present in info; otherwise
        /// SerializationInfo.GetValue throws SerializationException.
        /// </summary>
        protected ComprobantePresupuestoRenglonBO(SerializationInfo info, StreamingContext context)
        {
            this.Desactivar_OnPropertyChanged = true;

            // Recupera los valores del DateTime. El error es que el dia es 0
            Pk_Fecha_Emision = info.GetDateTime("Pk_Fecha_Emision");
            
            // Le pasa las propiedades que se definieron por defecto en la clase
            foreach (PropertyInfo objPt in this.GetType().GetProperties())
            {
                // No le pasa las propiedades antiguas de Fecha
                if ((objPt.Name != "Pk_Dia") && (objPt.Name != "Pk_Mes") && (objPt.Name != "Pk_Anho") && (objPt.Name != "Pk_Fecha_Emision"))
                    objPt.SetValue(this, info.GetValue(objPt.Name, objPt.PropertyType), null);
            }

            this.Desactivar_OnPropertyChanged = false;
        }

        #endregion

        #region Propiedades
        protected int pk_comp_num;
        /// <summary>
        /// The key number maps to two columns. Comp_NumOri carries the old value (GetObjectOld) for
        /// Update and Delete, and Comp_Num carries the current value for Create, Read and Update.
        /// Unlike Pk_Fecha_Emision, the setter raises no change notification.
        /// </summary>
        [DatabaseColumnAttribute("Comp_NumOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = Update | Delete),
        DatabaseColumnAttribute("Comp_Num", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read | Update)]
        public int Pk_Comp_Num
        {
            get { return pk_comp_num; }
            set 
            { 
                if (pk_comp_num != value)
                    pk_comp_num = value; 
            }
        }

        /// <summary>
        /// Setting the day, month or year rebuilds the date from the other two parts. If the date
        /// holds day 31 and Pk_Mes is set to 2, the day becomes the last day of February. These
        /// setters write the field directly and raise no change notification.
        /// </summary>
        public int Pk_Dia
        {
            get { return Pk_Fecha_Emision.Day; }
            // The day is not clamped. Setting 31 while the date is in a 30-day month makes the
            // DateTime constructor throw ArgumentOutOfRangeException. Pk_Dia has no column
            // attribute; only month, year and the full date are mapped.
            set { pk_fecha_emision = new DateTime(Pk_Anho, Pk_Mes, value); }
        }

        [DatabaseColumnAttribute("MesOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = Update | Delete),
        DatabaseColumnAttribute("Mes", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read | Update)]
        public int Pk_Mes
        {
            get { return Pk_Fecha_Emision.Month; }
            // Only this setter clamps the day. For a January 31 date in a leap year, setting 2
            // gives DaysInMonth 29, so Min(31, 29) makes the day 29. A month outside 1 to 12 makes
            // DaysInMonth throw ArgumentOutOfRangeException.
            set { pk_fecha_emision = new DateTime(Pk_Anho, value, Math.Min(Pk_Dia, DateTime.DaysInMonth(Pk_Anho, value))); }
        }

        [DatabaseColumnAttribute("AnhoOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = Update | Delete),
        DatabaseColumnAttribute("Anho", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read | Update)]
        public int Pk_Anho
        {
            get { return Pk_Fecha_Emision.Year; }
            // The day is kept as is. Moving a February 29 date to a non-leap year makes the
            // DateTime constructor throw ArgumentOutOfRangeException.
            set { pk_fecha_emision = new DateTime(value, Pk_Mes, Pk_Dia); }
        }

        protected DateTime pk_fecha_emision;
        [DatabaseColumnAttribute("Fec_Emis", ColumnDomain.SmallDateTime, IsPk = true, CRUD = Create | Read | Update)]
        public DateTime Pk_Fecha_Emision
        {
            get { return pk_fecha_emision; }
            // Unlike the date-part setters, this setter always raises a change notification, even
            // when the value is unchanged.
            set
            {
                pk_fecha_emision = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Fecha_Emision"));
            }
        } 
        #endregion

        /// -------------------------------------------------------------------
        /// Funciones redefinidas de la base
        /// --------------------------------------------------------------------
        public override void ValoresPorDefecto()
        {
            // The issue date defaults to day 1 of the current month and year. Both key numbers are
            // set to zero before the base defaults run.
            Pk_Fecha_Emision = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

            Pk_Comp_Num = 0;
            Pk_Reng_Num = 0;

            base.ValoresPorDefecto();
        }


        /// <summary>
        /// Asigna al renglon el pk del comprobante padre
        /// </summary>
        /// <param name="ObjPkPadre"></param>
        /// <param name="iRengNum"></param>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // Copies the voucher number and issue date from the parent key before the base call
            // receives the line number. The cast throws InvalidCastException if the parent key is
            // not a PK_ComprobantePresupuestoBO.
            Pk_Comp_Num = ((PK_ComprobantePresupuestoBO)ObjPkPadre).Pk_Comp_Num;
            Pk_Fecha_Emision = ((PK_ComprobantePresupuestoBO)ObjPkPadre).Pk_Fecha_Emision;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        private StringBuilder ConstruirQueryValoresCuenta()
        {
            // Selects the account row, its parent account's description, the company currency and
            // that currency's rate. The left join gives an empty des_cuepadre when there is no
            // parent account. A rate that is zero or NULL is replaced by dbo.TasaAUnaFecha for the
            // current date. The comma join pairs each matching account with every par_emp/SCMONEDA
            // row, which matters because only a single-row result is applied.
            StringBuilder strbQuery = new StringBuilder("SELECT C.Co_Cue, C.Des_Cue, C.centro_co,C.cue_gasto,C.co_gas,C.man_adi,C.co_tab,C.man_adi2,C.co_tab2,");
            strbQuery.Append("C.man_adi3,C.co_tab3,isnull(B.des_cue,'') As des_cuepadre,P.moneda, ");
            strbQuery.Append("CASE WHEN M.Cambio = 0 OR M.Cambio IS NULL THEN dbo.TasaAUnaFecha(p.moneda,'1', GETDATE()) ELSE M.Cambio END AS Cambio ");
            strbQuery.Append("FROM SCCUENTA C left join SCCUENTA B On C.co_cuepadre = B.co_cue, ");
            strbQuery.Append("par_emp P INNER JOIN SCMONEDA M ON P.moneda= M.co_mone ");
            // Co_Cue is embedded as a quoted literal. A null code becomes an empty string, and
            // each single quote is doubled, so O'X is sent as 'O''X'.
            strbQuery.Append("WHERE C.co_cue ='" + (Co_Cue ?? string.Empty).Replace("'", "''") + "'");

            return strbQuery;
        }

        protected override void AsignarValoresDeCuentaARenglon()
        {
            StringBuilder strbQuery = ConstruirQueryValoresCuenta();
            // The GenericoBO is built before the check, but its query is run only inside
            // BuscarValoresCuenta.
            GenericoBO objGenericoBO = new GenericoBO(strbQuery.ToString(), false);
            // Without a DrararaBO instance, the lookup is skipped and the line keeps its current
            // account values.
            if (DrararaBO.Instancia != null)
            {
                objGenericoBO = BuscarValoresCuenta(strbQuery, objGenericoBO);
            }
        }

        /// <summary>
        /// Identico que el anterior solo que con token
        /// </summary>
        /// <param name="objDrararaTokenBO"></param>
        /// <param name="pIsCliente"></param>
        protected override void AsignarValoresDeCuentaARenglon(DrararaTokenBO objDrararaTokenBO, bool pIsCliente)
        {
            // Same lookup as the overload above, but the query goes through the given token and
            // client flag, with no check on DrararaBO.Instancia.
            StringBuilder strbQuery = ConstruirQueryValoresCuenta();
            GenericoBO objGenericoBO = new GenericoBO(strbQuery.ToString(), false, objDrararaTokenBO, pIsCliente);
            objGenericoBO = BuscarValoresCuenta(strbQuery, objGenericoBO);
        }

        /// <summary>
        /// Buscar Valores de la Cuenta
        /// </summary>
        /// <param name="strbQuery"></param>
        /// <param name="DatosCuenta"></param>
        /// <returns></returns>
        private GenericoBO BuscarValoresCuenta(StringBuilder strbQuery, GenericoBO DatosCuenta)
        {
            // Account values are copied only when the query returns exactly one row. With zero or
            // several rows, every account field keeps its previous value. The same GenericoBO is
            // returned.
            DataTable dtConsulta = DatosCuenta.ObtenerDataset().Tables[0];
            if (dtConsulta.Rows.Count == 1)
            {
                DataRow drConsulta = dtConsulta.Rows[0];
                Des_Cue = drConsulta["des_cue"].ToString();
                Co_Cen = drConsulta["centro_co"].ToString();
                // Each flag chooses between a code and an empty string. For example, cue_gasto
                // false sets Cu_Gasto to an empty string, and cue_gasto true sets it to co_gas. A
                // DBNull in a flag column or in cambio makes the cast throw InvalidCastException.
                Cu_Gasto = (((Boolean)drConsulta["cue_gasto"]) ? drConsulta["co_gas"].ToString() : string.Empty);
                Co_Mone = drConsulta["moneda"].ToString();
                Tasa = (decimal)drConsulta["cambio"];
                Co_Adi = (((Boolean)drConsulta["man_adi"]) ? drConsulta["co_tab"].ToString() : string.Empty);
                Co_Adi2 = (((Boolean)drConsulta["man_adi2"]) ? drConsulta["co_tab2"].ToString() : string.Empty);
                Co_Adi3 = (((Boolean)drConsulta["man_adi3"]) ? drConsulta["co_tab3"].ToString() : string.Empty);
                //SE36AGUAFRILABDISCOFTE341_AGR-00 - BEGIN
                Des_Cue_Padre = drConsulta["des_cuepadre"].ToString();
                //SE36AGUAFRILABDISCOFTE341_AGR-00 - END
            }
            return DatosCuenta;
        }
        #region AccesoDatos

        protected override ComprobantePresupuestoRenglonBO ArmarObtenerObjeto(PK_ComprobantePresuRenglonBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        //SE51MAR082007RMUOFTE203-BEGIN
        [DatabaseMethodAttribute("pEliminarComprobantePresuRenglon", TipoOperacion = Delete),
        DatabaseMethodAttribute("pActualizarComprobantePresuRenglon", TipoOperacion = Update),
        DatabaseMethodAttribute("pInsertarComprobantePresuRenglon", TipoOperacion = Create)]
        //SE51MAR082007RMUOFTE203-END
        protected override void ArmarActualizar(ref ComprobantePresupuestoRenglonBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        public override void RenglonValido(object ObjetoPadre, int iOriComprobante)
        {
            // Ejecuta la metodología normal de validación de renglones
            base.RenglonValido(ObjetoPadre, iOriComprobante);
        }

        #region Serializar

        /// <summary>
        /// Writes every public property by name, including the derived Pk_Dia, Pk_Mes and Pk_Anho.
        /// The deserializing constructor reads all of these names except the date parts, so both
        /// methods rely on the same property set.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Deja disponible las propiedades que se definieron por defecto en la clase
            foreach (PropertyInfo objPt in this.GetType().GetProperties())
                info.AddValue(objPt.Name, objPt.GetValue(this, null));
        }

        #endregion

    }
}
