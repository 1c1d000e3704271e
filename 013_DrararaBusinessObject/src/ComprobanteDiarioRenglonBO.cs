/*
 * Holds one line of a daily voucher and maps it to the SCREN_CO table through column attributes.
 * The stored emission date is the only source for the day, month and year keys, which read from it
 * and rebuild it when set. Field setters report changes both through OnPropertyChanged and through
 * the DRenglonCambioDiario handler, so the owning voucher hears about any edit. Account data is
 * filled in by building a SQL query from Co_Cue, running it through GenericoBO and copying a
 * single returned row into the inherited properties. Serialization writes every public property
 * and, on reading, restores the date before the rest.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Renglón del comprobante diario (SCREN_CO). Día, mes y año se derivan de Pk_Fecha_Emision.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCREN_CO")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ComprobanteDiarioRenglonBO : RenglonesComprobanteBaseBO<PK_ComprobanteRenglonBO, ComprobanteDiarioRenglonBO>, ISerializable, IPKComprobanteRenglonBO
    {
        /// <summary>
        /// Backing fields; pk_fecha_emision is the single value behind Pk_Dia, Pk_Mes and Pk_Anho.
        /// </summary>
        protected int pk_comp_num;
        protected DateTime pk_fecha_emision;
        protected DateTime fec_doc;
        protected string regla;
        protected string co_sucu;
        protected string co_cont;

        /// <summary>
        /// Aviso al comprobante de cualquier cambio en el renglón. Es un campo, no se serializa.
        /// </summary>
        public EventHandler DRenglonCambioDiario = null;

        public ComprobanteDiarioRenglonBO() : base() { }
        public ComprobanteDiarioRenglonBO(PK_ComprobanteRenglonBO objPk_ComprobanteRenglon) : base(objPk_ComprobanteRenglon) { }

        /// <summary>
        /// Restaura la fecha completa primero y omite día, mes y año, que se derivan de ella.
        /// </summary>
        protected ComprobanteDiarioRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Suppresses change notifications while the properties are set one by one from the
            // stream.
            this.Desactivar_OnPropertyChanged = true;
            // The date is read straight into the field before anything else. The derived day,
            // month and year setters each rebuild the date from the other two, so setting them in
            // whatever order GetProperties returns could form invalid dates along the way.
            this.pk_fecha_emision = info.GetDateTime("Pk_Fecha_Emision");
            foreach (PropertyInfo objPt in this.GetType().GetProperties())
            {
                if (objPt.Name != "Pk_Dia" && objPt.Name != "Pk_Mes" && objPt.Name != "Pk_Anho" && objPt.Name != "Pk_Fecha_Emision")
                    objPt.SetValue(this, info.GetValue(objPt.Name, objPt.PropertyType), null);
            }
            this.Desactivar_OnPropertyChanged = false;
        }

        /// <summary>
        /// The same key is mapped to two columns: the one flagged GetObjectOld is used for Update
        /// and Delete, and the current one for Create, Read and Update.
        /// </summary>
        [DatabaseColumn("Comp_NumOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = Update | Delete)]
        [DatabaseColumn("Comp_Num", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read | Update)]
        public int Pk_Comp_Num
        {
            get { return pk_comp_num; }
            set { pk_comp_num = value; }
        }

        /// <summary>
        /// Has no column attribute, unlike month and year. A day outside the current month's range
        /// makes the DateTime constructor throw.
        /// </summary>
        public int Pk_Dia
        {
            get { return pk_fecha_emision.Day; }
            set { pk_fecha_emision = new DateTime(Pk_Anho, Pk_Mes, value); }
        }

        [DatabaseColumn("MesOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = Update | Delete)]
        [DatabaseColumn("Mes", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read | Update)]
        public int Pk_Mes
        {
            get { return pk_fecha_emision.Month; }
            // The day is clamped to the new month's length. Example: Jan 31 2023 with month set to
            // 2 gives DaysInMonth(2023, 2) = 28, so Feb 28 2023.
            set { pk_fecha_emision = new DateTime(Pk_Anho, value, Math.Min(Pk_Dia, DateTime.DaysInMonth(Pk_Anho, value))); }
        }

        [DatabaseColumn("AnhoOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = Update | Delete)]
        [DatabaseColumn("Anho", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read | Update)]
        public int Pk_Anho
        {
            get { return pk_fecha_emision.Year; }
            // Month and day are kept as they are; none of the three derived setters raises a
            // change notification.
            set { pk_fecha_emision = new DateTime(value, Pk_Mes, Pk_Dia); }
        }

        [DatabaseColumn("Fec_Emis", ColumnDomain.SmallDateTime, IsPk = true, CRUD = Create | Read | Update)]
        public DateTime Pk_Fecha_Emision
        {
            get { return pk_fecha_emision; }
            set
            {
                pk_fecha_emision = value;
                // Only this key setter raises OnPropertyChanged. Pk_Comp_Num and the derived date
                // parts change silently.
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Fecha_Emision"));
            }
        }

        [DatabaseColumn("Fec_Doc", ColumnDomain.SmallDateTime)]
        public DateTime Fec_Doc
        {
            get { return fec_doc; }
            set { fec_doc = value; Cambio("Fec_Doc"); }
        }

        [DatabaseColumn("Regla", ColumnDomain.VarChar, 20, Nullable = true)]
        public string Regla
        {
            get { return regla; }
            set { regla = value; Cambio("Regla"); }
        }

        [DatabaseColumn("Co_Sucu", ColumnDomain.Char, 6, Nullable = true)]
        public string Co_Sucu
        {
            get { return co_sucu; }
            set { co_sucu = value; Cambio("Co_Sucu"); }
        }

        [DatabaseColumn("Co_Cont", ColumnDomain.Char, 6, Nullable = true)]
        public string Co_Cont
        {
            get { return co_cont; }
            set { co_cont = value; Cambio("Co_Cont"); }
        }

        private void Cambio(string sPropiedad)
        {
            // The voucher handler always receives the name "Renglones" rather than the field name,
            // and it is skipped when no handler is attached. OnPropertyChanged then carries the
            // specific property name.
            if (DRenglonCambioDiario != null) DRenglonCambioDiario(this, new PropertyChangedEventArgs("Renglones"));
            OnPropertyChanged(new PropertyChangedEventArgs(sPropiedad));
        }

        public override void ValoresPorDefecto()
        {
            // Defaults to the first day of the current month, and Fec_Doc copies that date, so the
            // key must be set first. The base defaults run last.
            Pk_Fecha_Emision = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Pk_Comp_Num = 0;
            Fec_Doc = Pk_Fecha_Emision;
            Regla = string.Empty;
            Co_Sucu = string.Empty;
            Co_Cont = string.Empty;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Copia al renglón el número y la fecha del comprobante padre (un PK_ComprobanteBO).
        /// </summary>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // Throws InvalidCastException if the parent is not a PK_ComprobanteBO. Number and date
            // are copied before the base call assigns the line number.
            Pk_Comp_Num = ((PK_ComprobanteBO)ObjPkPadre).Pk_Comp_Num;
            Pk_Fecha_Emision = ((PK_ComprobanteBO)ObjPkPadre).Pk_Fecha_Emision;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        protected override void AsignarValoresDeCuentaARenglon()
        {
            // Does nothing when there is no DrararaBO instance.
            if (DrararaBO.Instancia != null)
                BuscarValoresCuenta(new GenericoBO(ConstruirQueryValoresCuenta(), false));
        }

        protected override void AsignarValoresDeCuentaARenglon(DrararaTokenBO objDrararaTokenBO, bool pIsCliente)
        {
            // Passes the token and client flag on to GenericoBO, with no check on the instance.
            BuscarValoresCuenta(new GenericoBO(ConstruirQueryValoresCuenta(), false, objDrararaTokenBO, pIsCliente));
        }

        private string ConstruirQueryValoresCuenta()
        {
            // Joins the account with its parent account; the left join plus isnull gives an empty
            // parent description when there is no parent. The company currency rate comes from
            // SCMONEDA and falls back to dbo.TasaAUnaFecha at the current date when it is 0 or
            // NULL.
            StringBuilder strbQuery = new StringBuilder("SELECT C.Co_Cue, C.Des_Cue, C.centro_co,C.cue_gasto,C.co_gas,C.man_adi,C.co_tab,C.man_adi2,C.co_tab2,");
            strbQuery.Append("C.man_adi3,C.co_tab3,isnull(B.des_cue,'') As des_cuepadre,P.moneda, ");
            strbQuery.Append("CASE WHEN M.Cambio = 0 OR M.Cambio IS NULL THEN dbo.TasaAUnaFecha(p.moneda,'1', GETDATE()) ELSE M.Cambio END AS Cambio ");
            strbQuery.Append("FROM SCCUENTA C left join SCCUENTA B On C.co_cuepadre = B.co_cue, ");
            strbQuery.Append("par_emp P INNER JOIN SCMONEDA M ON P.moneda= M.co_mone ");
            // A null Co_Cue becomes empty. Single quotes are doubled, so O'X becomes O''X inside
            // the quoted literal.
            strbQuery.Append("WHERE C.co_cue ='" + (Co_Cue ?? string.Empty).Replace("'", "''") + "'");
            return strbQuery.ToString();
        }

        /// <summary>
        /// Llena los datos de la cuenta solo cuando la consulta devuelve exactamente una fila.
        /// </summary>
        private void BuscarValoresCuenta(GenericoBO objDatosCuenta)
        {
            DataTable dtConsulta = objDatosCuenta.ObtenerDataset().Tables[0];
            // Zero rows (unknown account) or several rows leave every field unchanged.
            if (dtConsulta.Rows.Count != 1)
                return;
            DataRow drConsulta = dtConsulta.Rows[0];
            Des_Cue = drConsulta["des_cue"].ToString();
            Co_Cen = drConsulta["centro_co"].ToString();
            // Each flag column chooses between the code and an empty string. For example, when
            // man_adi is false, Co_Adi stays empty even if co_tab holds a value.
            Cu_Gasto = ((bool)drConsulta["cue_gasto"]) ? drConsulta["co_gas"].ToString() : string.Empty;
            Co_Mone = drConsulta["moneda"].ToString();
            Tasa = (decimal)drConsulta["cambio"];
            Co_Adi = ((bool)drConsulta["man_adi"]) ? drConsulta["co_tab"].ToString() : string.Empty;
            Co_Adi2 = ((bool)drConsulta["man_adi2"]) ? drConsulta["co_tab2"].ToString() : string.Empty;
            Co_Adi3 = ((bool)drConsulta["man_adi3"]) ? drConsulta["co_tab3"].ToString() : string.Empty;
            Des_Cue_Padre = drConsulta["des_cuepadre"].ToString();
        }

        /// <summary>
        /// Los renglones viajan dentro del comprobante; no tienen servicio propio.
        /// </summary>
        protected override ComprobanteDiarioRenglonBO ArmarObtenerObjeto(PK_ComprobanteRenglonBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Maps the Delete, Update and Create operations to three stored procedures.
        /// </summary>
        [DatabaseMethod("pEliminarComprobanteDiarioRenglon", TipoOperacion = Delete),
        DatabaseMethod("pActualizarComprobanteDiarioRenglon", TipoOperacion = Update),
        DatabaseMethod("pInsertarComprobanteDiarioRenglon", TipoOperacion = Create)]
        protected override void ArmarActualizar(ref ComprobanteDiarioRenglonBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Solo se serializan las propiedades, no los eventos.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes every public property, the derived day, month and year included. The reading
            // constructor skips those derived values.
            foreach (PropertyInfo objPt in this.GetType().GetProperties())
                info.AddValue(objPt.Name, objPt.GetValue(this, null));
        }
    }
}
