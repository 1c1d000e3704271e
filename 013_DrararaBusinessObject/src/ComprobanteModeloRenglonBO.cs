/*
 * Holds one line of a model voucher (comprobante modelo): its cash and PM flags and amounts, its
 * issue date, and the voucher number it belongs to. Every setter except the key setter raises
 * DRenglonCambioModelo with "Renglones" and then OnPropertyChanged, so a listener sees each edit.
 * Clearing Afecta_Efectivo or Afecta_Pm also zeroes the amount it governs. Account data reaches
 * the line through ConstruirQueryValoresCuenta, then GenericoBO, then BuscarValoresCuenta.
 * Serialization is custom: every public property is written and read by name through reflection.
 */
using System; // Importa ApplicationException y Exception
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization; // Para permitir serializar
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Xml.Serialization;
using System.Runtime.Remoting.Metadata;

namespace Drarara.BusinessObject
{

    /// <summary>
    /// Clase para manejar los Asientos de Comprobante Modelo
    /// </summary>
    [Serializable, System.Runtime.Remoting.Metadata.SoapTypeAttribute(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableATR.DatabaseTableAttribute("SCREN_MO")]
    public class ComprobanteModeloRenglonBO :
        RenglonesComprobanteBaseBO<PK_ComprobanteModeloRenglonBO, ComprobanteModeloRenglonBO>,
        ISerializable, IPKComprobanteModeloRenglonBO
    {

        /// <summary>
        /// Backing fields. The setters below write them directly, and some setters also write
        /// another field without raising a notification for it.
        /// </summary>
        protected int pk_comp_num;
        protected decimal monto_no_efectivo;
        protected bool afecta_pm;
        protected decimal monto_exc_pm;
        protected bool afecta_efectivo;
        protected DateTime fec_emis;

        /// <summary>
        /// This is a public delegate field, not an event. The amount, flag and date setters invoke
        /// it with the property name "Renglones"; the Pk_Comp_Num setter does not. It starts as
        /// null again after deserialization.
        /// </summary>
        public EventHandler DRenglonCambioModelo = null;

        #region Constructores y clase Serializable
        public ComprobanteModeloRenglonBO()
        {
        }

        public ComprobanteModeloRenglonBO(PK_ComprobanteModeloRenglonBO objPk_ComprobanteModeloRenglonBO)
            : base(objPk_ComprobanteModeloRenglonBO)
        {
        }

        /// <summary>
        /// Sets every public property, inherited ones included, through its setter, reading each
        /// one by the same name GetObjectData wrote. Every public property must therefore be
        /// writable and present in the stream, or SetValue or GetValue throws. The flag is raised
        /// only while these setters run.
        /// </summary>
        protected ComprobanteModeloRenglonBO(SerializationInfo info, StreamingContext context)
        {
            Desactivar_OnPropertyChanged = true;

            System.Reflection.PropertyInfo oProp;
            System.Reflection.PropertyInfo[] aProps = GetType().GetProperties();
            for (int i = 0; i < aProps.Length; i++)
            {
                oProp = aProps[i];
                oProp.SetValue(this, info.GetValue(oProp.Name, oProp.PropertyType), null);
            }
            Desactivar_OnPropertyChanged = false;
        }
        #endregion Constructores y clase Serializable

        #region MetodosPorSobreEscritura del Padre (Renglones BO)

        /// <summary>
        /// Each assignment notifies, even when the value has not changed.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("MONTO_NO_EFECTIVO", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Monto_No_Efectivo
        {
            get { return monto_no_efectivo; }
            set
            {
                monto_no_efectivo = value;
                if (DRenglonCambioModelo != null) { this.DRenglonCambioModelo(this, new PropertyChangedEventArgs("Renglones")); }
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_No_Efectivo"));
            }
        }

        /// <summary>
        /// Two column mappings share this property: the current key and the original key read from
        /// the old object. The setter raises no change notification at all.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("Comp_Num", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, CRUD = 7),
        DatabaseTableATR.DatabaseColumnAttribute("Comp_NumOri", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = 4)]
        public int Pk_Comp_Num
        {
            get { return pk_comp_num; }
            set
            {
                if (pk_comp_num != value)
                {
                    pk_comp_num = value;
                }
            }
        }

        /// <summary>
        /// Clearing the flag also clears the amount field without a Monto_Exc_Pm notification. For
        /// example, with afecta_pm true and monto_exc_pm 150, setting false leaves 0. Setting false
        /// when it is already false keeps the amount.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("AFECTA_PM", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Afecta_Pm
        {
            get { return afecta_pm; }
            set
            {
                // The amount is zeroed only on a true-to-false change, so a fresh object, which
                // starts false, keeps any amount when false is assigned.
                if (value == false && value != afecta_pm)
                {
                    monto_exc_pm = 0;
                }
                afecta_pm = value;
                if (DRenglonCambioModelo != null) { this.DRenglonCambioModelo(this, new PropertyChangedEventArgs("Renglones")); }
                OnPropertyChanged(new PropertyChangedEventArgs("Afecta_Pm"));
            }
        }

        [DatabaseTableATR.DatabaseColumnAttribute("MONTO_EXC_PM", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Monto_Exc_Pm
        {
            get { return monto_exc_pm; }
            set
            {
                monto_exc_pm = value;
                if (DRenglonCambioModelo != null) { this.DRenglonCambioModelo(this, new PropertyChangedEventArgs("Renglones")); }
                OnPropertyChanged(new PropertyChangedEventArgs("Monto_Exc_Pm"));
            }
        }

        /// <summary>
        /// Same rule as Afecta_Pm, applied to monto_no_efectivo. Turning the flag from true to
        /// false silently sets that amount to 0.
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("AFECTA_EFECTIVO", DatabaseTableATR.ColumnDomain.Boolean)]
        public bool Afecta_Efectivo
        {
            get { return afecta_efectivo; }
            set
            {
                if (value == false && value != afecta_efectivo)
                {
                    monto_no_efectivo = 0;
                }
                afecta_efectivo = value;
                if (DRenglonCambioModelo != null) { this.DRenglonCambioModelo(this, new PropertyChangedEventArgs("Renglones")); }
                OnPropertyChanged(new PropertyChangedEventArgs("Afecta_Efectivo"));
            }
        }

        /// <summary>
        /// Fecha de emisión del renglon
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("FEC_EMIS", DatabaseTableATR.ColumnDomain.SmallDateTime)]
        public DateTime Fec_emis
        {
            get { return fec_emis; }
            set
            {
                fec_emis = value;
                if (DRenglonCambioModelo != null) { this.DRenglonCambioModelo(this, new PropertyChangedEventArgs("Renglones")); }
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_emis"));
            }
        }
        /// <summary>
        /// Coloca las propiedades en sus valores por defecto
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Truncates to the first day of the current month at midnight. For example, day 17
            // becomes day 1 of the same month and year.
            Fec_emis = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Pk_Comp_Num = 0;
            Pk_Reng_Num = 0;
            Monto_No_Efectivo = 0;
            // Goes through the setter, so listeners are notified. The amount was already set to 0
            // on the line before.
            Afecta_Pm = false;
            Monto_Exc_Pm = 0;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Asigna un pk a este objeto. (Por Ej Comp_Num del Comprobante al Renglon)
        /// </summary>
        /// <param name="ObjPkPadre">El pk del padre.</param>
        /// <param name="iRengNum">El número de RengNum de este renglon.</param>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // The parent key must be a PK_ComprobanteModeloBO, or the cast throws
            // InvalidCastException. The voucher number and issue date are copied before the base
            // assigns the line number.
            Pk_Comp_Num = ((PK_ComprobanteModeloBO)ObjPkPadre).Pk_Comp_Num;
            Fec_emis = ((PK_ComprobanteModeloBO)ObjPkPadre).Pk_Fecha_Emision;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        protected override void AsignarValoresDeCuentaARenglon()
        {
            // The query is filtered by this line's Co_Cue, so Co_Cue must be set before calling.
            System.Text.StringBuilder strbQuery = this.ConstruirQueryValoresCuenta();
            GenericoBO objDatosCuenta = new GenericoBO(strbQuery.ToString(), false);
            // Without a DrararaBO.Instancia the query is not run and the line keeps its values.
            if (DrararaBO.Instancia != null)
            {
                objDatosCuenta = this.BuscarValoresCuenta(strbQuery, objDatosCuenta);
            }
        }

        /// <summary>
        /// Same lookup, but the GenericoBO gets the given token and client flag, and the query runs
        /// without checking DrararaBO.Instancia.
        /// </summary>
        protected override void AsignarValoresDeCuentaARenglon(DrararaTokenBO objDrararaTokenBO, bool pIsCliente)
        {            
            System.Text.StringBuilder strbQuery = this.ConstruirQueryValoresCuenta();
            GenericoBO objDatosCuenta = new GenericoBO(strbQuery.ToString(), false, objDrararaTokenBO, pIsCliente);
            objDatosCuenta = this.BuscarValoresCuenta(strbQuery, objDatosCuenta);
        }

        /// <summary>
        /// Reads the first table of the result. The line is updated only when exactly one row comes
        /// back; zero or several rows leave every field as it was. It returns the same GenericoBO
        /// it received.
        /// </summary>
        private GenericoBO BuscarValoresCuenta(System.Text.StringBuilder strbQuery, GenericoBO DatosCuenta)
        {
            DataTable dtDatosCuenta = DatosCuenta.ObtenerDataset().Tables[0];
            if (dtDatosCuenta.Rows.Count == 1)
            {
                DataRow drDatosCuenta = dtDatosCuenta.Rows[0];
                Des_Cue = drDatosCuenta["des_cue"].ToString();
                Co_Cen = drDatosCuenta["centro_co"].ToString();
                // The expense account and the three additional tables are copied only when their
                // flag column is true; otherwise they become empty strings.
                Cu_Gasto = ((bool)drDatosCuenta["cue_gasto"]) ? drDatosCuenta["co_gas"].ToString() : string.Empty;
                Co_Mone = drDatosCuenta["moneda"].ToString();
                Tasa = (decimal)drDatosCuenta["cambio"];
                Co_Adi = ((bool)drDatosCuenta["man_adi"]) ? drDatosCuenta["co_tab"].ToString() : string.Empty;
                Co_Adi2 = ((bool)drDatosCuenta["man_adi2"]) ? drDatosCuenta["co_tab2"].ToString() : string.Empty;
                Co_Adi3 = ((bool)drDatosCuenta["man_adi3"]) ? drDatosCuenta["co_tab3"].ToString() : string.Empty;
                Des_Cue_Padre = drDatosCuenta["des_cuepadre"].ToString();
                // Afecta_Efectivo is set before Afecta_Pm. Either one, when it turns from true to
                // false, zeroes its amount and fires the change handlers.
                Afecta_Efectivo = (bool)drDatosCuenta["flujo_efe"];
                Afecta_Pm = (bool)drDatosCuenta["afecta_pm"];
            }
            return DatosCuenta;
        }

        /// <summary>
        /// Construye el query para ser ejecutado.
        /// </summary>
        private System.Text.StringBuilder ConstruirQueryValoresCuenta()
        {
            // Joins the account to its parent account to get the parent description ('' when there
            // is none) and reads the company currency with its exchange rate.
            System.Text.StringBuilder strbQuery = new System.Text.StringBuilder("SELECT C.Co_Cue, C.Des_Cue, C.centro_co,C.cue_gasto,C.co_gas,C.man_adi,C.co_tab,C.man_adi2,C.co_tab2,");
            strbQuery.Append("C.man_adi3,C.co_tab3,C.flujo_efe,C.afecta_pm,isnull(B.des_cue,'') As des_cuepadre,P.moneda, ");
            // When the stored rate is 0 or NULL, it is taken from dbo.TasaAUnaFecha for the
            // company currency as of now.
            strbQuery.Append("CASE WHEN M.Cambio = 0 OR M.Cambio IS NULL THEN dbo.TasaAUnaFecha(p.moneda,'1', GETDATE()) ELSE M.Cambio END AS Cambio ");
            // par_emp is cross-joined, so each par_emp row gives one result row. Only a single-row
            // result is used by BuscarValoresCuenta.
            strbQuery.Append("FROM SCCUENTA C left join SCCUENTA B On C.co_cuepadre = B.co_cue, ");
            strbQuery.Append("par_emp P INNER JOIN SCMONEDA M ON P.moneda= M.co_mone ");
            // A null Co_Cue becomes an empty literal, and single quotes are doubled, so O'X is
            // sent as 'O''X'.
            strbQuery.Append("WHERE C.co_cue ='" + (this.Co_Cue ?? string.Empty).Replace("'", "''") + "'");
            return strbQuery;
        }

        /// <summary>
        /// Selecciona el objeto por el Pk que se le mande.
        /// </summary>
        /// <param name="ObjetoPk"></param>
        protected override ComprobanteModeloRenglonBO ArmarObtenerObjeto(PK_ComprobanteModeloRenglonBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseTableATR.DatabaseMethodAttribute("pActualizarComprobanteModeloRenglon", TipoOperacion = DatabaseTableATR.Update),
        DatabaseTableATR.DatabaseMethodAttribute("pEliminarComprobanteModeloRenglon", TipoOperacion = DatabaseTableATR.Delete),
        DatabaseTableATR.DatabaseMethodAttribute("pInsertarComprobanteModeloRenglon", TipoOperacion = DatabaseTableATR.Create)]
        protected override void ArmarActualizar(ref ComprobanteModeloRenglonBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Adds no rule of its own and defers entirely to the base check.
        /// </summary>
        public override void RenglonValido(object ObjetoPadre, int iOriComprobante)
        {
            base.RenglonValido(ObjetoPadre, iOriComprobante);
        }
        #endregion MetodosPorSobreEscritura del Padre (Renglones BO)

        /// <summary>
        /// The property names written here are the keys the deserialization constructor reads back.
        /// Delegate fields such as DRenglonCambioModelo are not written, so their handlers are gone
        /// after a round trip.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            //Sólo se serializan las propiedades del objeto y no los eventos
            System.Reflection.PropertyInfo oProp;
            System.Reflection.PropertyInfo[] aProps = GetType().GetProperties();
            for (int i = 0; i < aProps.Length; i++)
            {
                oProp = aProps[i];
                info.AddValue(oProp.Name, oProp.GetValue(this, null));
            }
        }
    }
}
