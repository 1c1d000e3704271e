/*
 * Concrete journal voucher mapped to table SCCOMPRO: it adds day, month and year key views over
 * the emission date and two integration fields, and sends loading, navigation and saving through a
 * ComprobanteDiario service client. Each Armar* override first calls IniServicios, sends the key
 * as XML or the serialized menu context, and deserializes the reply into a new instance that the
 * caller receives. Serialization is custom. GetObjectData writes each public property plus both
 * row lists. The protected constructor reads them back with the emission date first, and
 * OnDeserialized then reconnects the row events without adding the amounts to the totals a second
 * time.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Configuration;
using System.Runtime.Remoting.Metadata;

using Drarara.Compresor;
using Drarara.Exceptions.Business;
using Drarara.BusinessObject.ComprobanteDiarioServices;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Clase que contiene las instrucciones
    /// y propiedades ligadas a un comprobante
    /// diario
    /// </summary>
    /// 
    [Serializable]
    [DatabaseTableATR.DatabaseTable("SCCOMPRO")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ComprobanteDiarioBO :
                ComprobanteBaseBO<PK_ComprobanteBO, ComprobanteDiarioBO, PK_ComprobanteRenglonBO, ComprobanteDiarioRenglonBO>,
                IPKComprobanteBO,
                ISerializable
    {
        /// <summary>
        /// Backing fields for Inte_Num, Inte_Num2 and Aju_Fis_Ini. Unlike the base properties,
        /// their setters raise no PropertyChanged, so bound views are not told when they change.
        /// </summary>
        int inte_num;
        string inte_num2;
        bool aju_fis_ini;
        /// <summary>
        /// The service client is not part of the serialized data: GetObjectData writes only
        /// properties and row lists, and IniServicios builds a new client before every service
        /// call.
        /// </summary>
        [NonSerialized]       
        ComprobanteDiario objServiciosComprobanteDiario;

        /// <summary>
        /// Every Armar* method calls this right before its service call, so each call gets a new
        /// client with a new token and the current timeout setting.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            this.objServiciosComprobanteDiario =
                    new ComprobanteDiario();
            // The token wrapper is stored in the inherited field and also handed to the client, so
            // both share the same token object.
            this.objDrararaTokenBOXml =
                new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosComprobanteDiario.DrararaTokenBOXmlValue =
                this.objDrararaTokenBOXml;
            // A missing TiempoEsperaProcesos key makes Convert.ToInt32 receive null and return 0.
            // A value that is not numeric throws FormatException before any service call is made.
            this.objServiciosComprobanteDiario.Timeout =
                Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        #region Constructores

        /// <summary>
        /// Este constructor crea una nueva instancia de la clase
        /// con todos los datos por defecto
        /// </summary>
        /// <returns></returns>
        public ComprobanteDiarioBO() : base() { }

        /// <summary>
        /// Este constructor de la clase crea una nueva instancia de la clase
        /// y carga sus datos desde la base de datos a través de la llave
        /// primaria recibida.
        ///  Envuelve la ejecución del constructor de la 
        /// clase a de donde proviene.
        /// </summary>
        /// <param name="objPk_ComprobanteDiario"></param>
        public ComprobanteDiarioBO(PK_ComprobanteBO objPk_ComprobanteDiario)
            : base(objPk_ComprobanteDiario) { }
        #endregion

        /// <summary>
        /// Reads back what GetObjectData wrote, matching entries by property name, so the two
        /// methods must stay in step when properties are added or renamed.
        /// </summary>
        protected ComprobanteDiarioBO(SerializationInfo info,
                                     StreamingContext context)
        {
            // The date is restored first, and the day, month and year views are skipped below,
            // because each of those setters rebuilds the whole date from the others. Restoring
            // them one by one, in whatever order GetProperties returns, could build an invalid
            // date partway through, such as day 31 in a 30-day month.
            this.Pk_Fecha_Emision = info.GetDateTime("Pk_Fecha_Emision");
            PropertyInfo pi;
            PropertyInfo[] info_properties = this.GetType().GetProperties();
            // Each remaining public property is set through its own setter, so side effects run
            // here as well: Monto_Tot_D and Monto_Tot_H recompute Monto_Dif, and the key setters
            // renumber rows when the list already holds rows.
            for (int i = 0; i < info_properties.Length; i++)
            {
                pi = info_properties[i];
                if (pi.Name != "Pk_Dia" && pi.Name != "Pk_Mes" && pi.Name != "Pk_Anho" && pi.Name != "Pk_Fecha_Emision")
                    pi.SetValue(this, info.GetValue(pi.Name, pi.PropertyType), null);
            }

            // The rows are assigned only after the property loop has run, so the key setters in
            // the loop act before the restored rows are in place.
            this.renglones.lista = (BindingList<ComprobanteDiarioRenglonBO>)info.GetValue("lista", typeof(BindingList<ComprobanteDiarioRenglonBO>));
            this.renglones_eliminados.lista = (BindingList<ComprobanteDiarioRenglonBO>)info.GetValue("lista_eliminados", typeof(BindingList<ComprobanteDiarioRenglonBO>));

        }

        /// <summary>
        /// Runs once the deserialization constructor has finished. It subscribes the parent's
        /// handlers to each restored row, with bSumaMonto false, because the totals already came
        /// back from the stream and adding the row amounts again would double them.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {

            // Both null checks are needed because either the row list object or its inner list may
            // have been written as null.
            if (this.renglones != null)
                if (this.renglones.lista != null)
                {
                    for (int i = 0; i < this.renglones.lista.Count; i++)
                    {
                        ComprobanteDiarioRenglonBO bo = this.ObtenerRenglon(i);
                        this.ArmarEventosAlAgregar_ListaRenglones(bo, false);
                    }
                }
        }


        /// <summary>
        /// Obtiene y establece el día 
        /// del comprobante contable.
        /// </summary>
        public int Pk_Dia
        {
            get { return this.Pk_Fecha_Emision.Day; }
            set
            {
                // The month and year are kept and only the day changes. A day past the end of the
                // month makes the DateTime constructor throw ArgumentOutOfRangeException, so day
                // 30 in February always fails.
                this.Pk_Fecha_Emision = new DateTime(this.Pk_Anho, this.Pk_Mes, value);
            }
        }

        /// <summary>
        /// Obtiene y establece el mes 
        /// del comprobante contable.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Mes",
                                        DatabaseTableATR.ColumnDomain.Integer,
                                        IsPk = true,
                                        CRUD = 322)]
        [DatabaseTableATR.DatabaseColumn("MesOri",
                                        DatabaseTableATR.ColumnDomain.Integer,
                                        IsPk = true,
                                        GetObjectOld = true,
                                        CRUD = 4)]        
        public int Pk_Mes
        {
            // Month and year are columns of the voucher key, and both read from the single
            // emission date, so they can never disagree with it.
            get { return this.Pk_Fecha_Emision.Month; }
            set
            {
                // The current day is kept, up to the last day of the month. For example, day 31
                // moved to month 4 becomes day 30.
                this.Pk_Fecha_Emision = new DateTime(this.Pk_Anho, value, Math.Min(this.Pk_Dia, DateTime.DaysInMonth(this.Pk_Anho, value)));
            }
        }

        /// <summary>
        /// Obtiene y establece el año 
        /// del comprobante contable.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Anho",
                                        DatabaseTableATR.ColumnDomain.Integer,
                                        IsPk = true,
                                        CRUD = 322)]
        [DatabaseTableATR.DatabaseColumn("AnhoOri",
                                        DatabaseTableATR.ColumnDomain.Integer,
                                        IsPk = true,
                                        GetObjectOld = true,
                                        CRUD = 4)]                
        public int Pk_Anho
        {
            get { return this.Pk_Fecha_Emision.Year; }
            set
            {
                // Changing the year keeps the month and day unchanged. For example, moving 29
                // February 2024 to 2023 throws, because February 2023 has no day 29.
                this.Pk_Fecha_Emision = new DateTime(value, this.Pk_Mes, this.Pk_Dia);
            }
        }

        #region Revisar propiedad
        /// <summary>
        /// Obtiene y establece el número de asiento integrado
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("INTE_NUM",
                                         DatabaseTableATR.ColumnDomain.Integer,
                                        Nullable = true)]        
        public int Inte_Num
        {
            get { return this.inte_num; }
            set 
            {
                this.inte_num = value;
            }
        }
        [DatabaseTableATR.DatabaseColumn("INTE_NUM2",
                                         DatabaseTableATR.ColumnDomain.VarChar,
                                         Size = 20,
                                         Nullable = true)]    
        public string Inte_Num2
        {
            get { return this.inte_num2; }
            set 
            {
                this.inte_num2 = value;
            }
        }
        #endregion

        /// <summary>
        /// Obtiene y establece el bit de ajustes
        /// de fia.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("AJU_FIS_INI",
                                        DatabaseTableATR.ColumnDomain.Boolean)]        
        public bool Aju_Fis_Ini
        {
            get { return this.aju_fis_ini; }
            set 
            {
                this.aju_fis_ini = value;
            }
        }

        /// <summary>
        /// Realiza operaciones necesarias para asociar
        /// eventos
        /// </summary>
        /// <param name="objComprobanteDiarioRenglonBO"></param>
        /// <param name="bSumaMonto"></param>
        public override void ArmarEventosAlAgregar_ListaRenglones(ComprobanteDiarioRenglonBO objComprobanteDiarioRenglonBO, bool bSumaMonto)
        {
            base.ArmarEventosAlAgregar_ListaRenglones(objComprobanteDiarioRenglonBO, bSumaMonto);
            // Adds a fourth handler on top of the three set up by the base, so a
            // DRenglonCambioDiario change on a row also raises PropertyChanged("Renglones") on
            // this voucher.
            objComprobanteDiarioRenglonBO.DRenglonCambioDiario += new EventHandler(OnPropertyChanged);
        }

        /// <summary>
        /// Inte_Num is cleared first. The base then resets the date to the first of the current
        /// month, the number to 0, the type, the texts, the totals and the row lists.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.Inte_Num = 0;
            base.ValoresPorDefecto();
        }

        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarComprobanteDiario",
                                                    TipoOperacion = 2)]
        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarComprobanteDiarioRenglon",
                                                TipoOperacion = 64)]
        protected override ComprobanteDiarioBO ArmarObtenerObjeto(PK_ComprobanteBO objPK_Comprobante)
        {
            this.IniServicios();
            // Returns a new object built from the service reply, and this instance is left
            // unchanged. The PK is sent as XML produced by ConvertirAXml.
            ComprobanteDiarioBO objComprobanteDiarioBO =
                    (ComprobanteDiarioBO)this.objGeneralBOMetodos.Deserializar(
                                                        this.objServiciosComprobanteDiario.ObtenerObjeto(
                                                                                    objPK_Comprobante.ConvertirAXml()));                       
            return objComprobanteDiarioBO;
        }

        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaIntIntInt",
                                                TipoOperacion = 16)]
        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarComprobanteDiarioRenglon",
                                                TipoOperacion = 64)]
        protected override ComprobanteDiarioBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // ObtenerPrimero receives only the serialized menu context, with no key, so the first
            // voucher is found from that context alone.
            ComprobanteDiarioBO objComprobanteDiarioBO =
                    (ComprobanteDiarioBO)this.objGeneralBOMetodos.Deserializar(
                                                this.objServiciosComprobanteDiario.ObtenerPrimero(
                                                                    this.objGeneralBOMetodos.Serializar(iContextoMenu)));

            return objComprobanteDiarioBO;
        }

        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarComprobanteDiarioRenglon",
                                                    TipoOperacion = 64)]
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaIntIntInt",
                                                    TipoOperacion = 16)]
        protected override ComprobanteDiarioBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            ComprobanteDiarioBO objComprobanteDiarioBO =
                (ComprobanteDiarioBO)this.objGeneralBOMetodos.Deserializar(
                                            this.objServiciosComprobanteDiario.ObtenerUltimo(
                                                                this.objGeneralBOMetodos.Serializar(iContextoMenu)));

            return objComprobanteDiarioBO;
        }

        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaIntIntInt",
                                                    TipoOperacion = 16)]
        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarComprobanteDiarioRenglon",
                                                    TipoOperacion = 64)]
        protected override ComprobanteDiarioBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // The key comes from the voucher currently loaded in this instance, so the next record
            // is looked up relative to it.
            PK_ComprobanteBO objComprobantePK = new PK_ComprobanteBO(this);
            ComprobanteDiarioBO objComprobanteDiarioBO = new ComprobanteDiarioBO();
            objComprobanteDiarioBO =
                (ComprobanteDiarioBO)this.objGeneralBOMetodos.Deserializar(
                                        this.objServiciosComprobanteDiario.ObtenerSiguiente(
                                                                                        objComprobantePK.ConvertirAXml(),
                                                                                        this.objGeneralBOMetodos.Serializar(iContextoMenu)));

            return objComprobanteDiarioBO;
        }        

        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaIntIntInt",
                                                    TipoOperacion = 16)]
        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarComprobanteDiarioRenglon",
                                                    TipoOperacion = 64)]
        protected override ComprobanteDiarioBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // As in ArmarSiguiente, the previous record is found from the current key and the
            // serialized menu context.
            PK_ComprobanteBO objComprobantePK = new PK_ComprobanteBO(this);
            ComprobanteDiarioBO objComprobanteDiarioBO = new ComprobanteDiarioBO();
            objComprobanteDiarioBO =
                (ComprobanteDiarioBO)this.objGeneralBOMetodos.Deserializar(
                                            this.objServiciosComprobanteDiario.ObtenerAnterior(
                                                                                objComprobantePK.ConvertirAXml(),
                                                                                this.objGeneralBOMetodos.Serializar(iContextoMenu)));

            return objComprobanteDiarioBO;            
        }

        [DatabaseTableATR.DatabaseMethodAttribute("pInsertarComprobanteDiario",
                                                    TipoOperacion = 1)]
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerProximoConsecutivoComp",
                                                    TipoOperacion = 256)]
        [DatabaseTableATR.DatabaseMethodAttribute("pEliminarComprobanteDiario",
                                                    TipoOperacion = 8)]
        [DatabaseTableATR.DatabaseMethodAttribute("pActualizarComprobanteDiario",
                                                    TipoOperacion = 4)]
        protected override void ArmarActualizar(ref ComprobanteDiarioBO objComprobanteDiarioBO)
        {
            // The default is -1 when Origen is null or empty. Otherwise Origen must be the name or
            // number of a GeneralBO.OrigenComp member, or Enum.Parse throws ArgumentException.
            int iOrigen = -1;
            if (!string.IsNullOrEmpty(objComprobanteDiarioBO.Origen))
                iOrigen = (int)Enum.Parse(typeof(GeneralBO.OrigenComp), objComprobanteDiarioBO.Origen);            
            // Rows are validated only when the voucher is not being deleted. ValidarHijos stops at
            // the first invalid row and rethrows its error with the row's 1-based position added.
            if (objComprobanteDiarioBO.Estado != GeneralBO.Estado.Eliminado)                
                    this.ValidarHijos(iOrigen); 
            this.IniServicios();
            // The reply is an object array: index 0 holds the stored DataBaseBO and index 1 holds
            // the voucher number.
            object[] resultado = (object[])this.objGeneralBOMetodos.Deserializar(
                                                this.objServiciosComprobanteDiario.Actualizar(
                                                                        objComprobanteDiarioBO.ConvertirAXml()));
            DataBaseBO objDataBaseBO = (DataBaseBO)resultado[0];
            objComprobanteDiarioBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true);
            // The number is copied back from the service after the base data has been updated.
            // When it differs and rows exist, the Pk_Comp_Num setter renumbers the rows so they
            // carry the new parent key.
            objComprobanteDiarioBO.Pk_Comp_Num = (int)resultado[1];                       
            // The snapshots are cleared last, so the next save compares against the state just
            // stored: each row's Actualizado flag is reset and the deleted-row list starts out
            // empty.
            objComprobanteDiarioBO.ReiniciarObjetoViejo();
            objComprobanteDiarioBO.ReiniciarObjetoViejoLista();            
        }

        public override PK_ComprobanteBO ObtenerPk()
        {
            // Used by ReasignarNumerosARenglones and Agregar_ListaRenglones, which stamp each row
            // with this key and its 1-based position.
            PK_ComprobanteBO objPk = new PK_ComprobanteBO(this);
            return objPk;
        }


        /// <summary>
        /// Writes every public property under its own name, including the computed Pk_Dia, Pk_Mes
        /// and Pk_Anho, which the reading constructor then skips.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo pi;
            PropertyInfo[] info_properties = this.GetType().GetProperties();
            for (int i = 0; i < info_properties.Length; i++)
            {
                pi = info_properties[i];
                info.AddValue(pi.Name, pi.GetValue(this, null));
            }                         
            // The rows have to be written separately because the Renglones properties are
            // protected and so are not among the public properties in the loop. A null is written
            // when a list object is missing, so that the read side finds both entries.
            if (this.renglones != null)
                info.AddValue("lista", this.renglones.lista);
            else
                info.AddValue("lista", null);        
            if (this.renglones_eliminados != null)
                info.AddValue("lista_eliminados", this.renglones_eliminados.lista);
            else
                info.AddValue("lista_eliminados", null);
        }        
    }
}
