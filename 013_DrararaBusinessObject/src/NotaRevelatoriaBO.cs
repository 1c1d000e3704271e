/*
 * Business object for one record of the scNotaRevelatoria table, whose attributes tell the
 * inherited TablaBO code which columns, stored procedures and CRUD operations each member maps to.
 * Each data method first calls IniServicios to build a fresh web-service proxy, sends either the
 * key or the whole object as XML, and turns the XML reply back into an object through
 * objGeneralBOMetodos.Deserializar. Constructors load defaults and then snapshot the object into
 * Old; previous/next navigation reads its key from that snapshot. String setters trim their input,
 * and every setter raises a change event only when the stored value differs.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Serialization.Formatters.Soap;
using Drarara.BusinessObject.NotaRevelatoriaServices;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Configuration;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Besides the columns declared on properties, a class-level column Campo with ValorCtte
    /// co_notarev is declared, for Read and Update only.
    /// </summary>
    [DatabaseTableATR.DatabaseTable("scNotaRevelatoria")]
    [DatabaseTableATR.DatabaseColumn("Campo", DatabaseTableATR.ColumnDomain.Char, Size = 20, CRUD = DatabaseTableATR.Read | DatabaseTableATR.Update, ValorCtte = "co_notarev")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [Serializable()]
    public class NotaRevelatoriaBO : TablaBO<PK_NotaRevelatoriaBO, NotaRevelatoriaBO>, IPKNotaRevelatoriaBO
    {
        /// <summary>
        /// Excluded from serialization, so a copied or deserialized instance carries no proxy;
        /// IniServicios builds a new one before every service call.
        /// </summary>
        [NonSerialized]
        protected NotaRevelatoriaServices.NotaRevelatoria objNotaRevelatoriaServicios;
        protected String pk_co_notarev;
        protected String des_notarev;
        protected DateTime fec_emis;
        protected String nro_nota;
        protected int clasif_nota;
        private Byte[] archivo;
        protected Boolean arc_asociado;
        protected DateTime fec_desde;
        protected DateTime fec_hasta;
        protected string encabezado;
        protected long tam_archivo;

        /// <summary>
        /// Defaults are applied before the snapshot, so Old starts equal to the fresh object;
        /// MemberwiseClone is shallow, so Old and this object share the same Archivo array
        /// reference.
        /// </summary>
        public NotaRevelatoriaBO()
        {
            this.ValoresPorDefecto();
            this.Old = this.MemberwiseClone();
        }

        /// <summary>
        /// The key and Marca_Tiempo are copied only after Old was taken, so the snapshot keeps the
        /// values from before they were set; a null key in the argument throws from the trimming
        /// key setter.
        /// </summary>
        public NotaRevelatoriaBO(PK_NotaRevelatoriaBO objPK_NotaRevelatoria)
        {
            this.ValoresPorDefecto();
            this.Old = this.MemberwiseClone();
            this.Pk_Co_NotaRev = objPK_NotaRevelatoria.Pk_Co_NotaRev;
            this.Marca_Tiempo = objPK_NotaRevelatoria.Marca_Tiempo;
        }

        #region Declaracion de propiedades

        /// <summary>
        /// Bound to two key columns: Co_NotaRevOri, flagged GetObjectOld, for Create and Read, and
        /// Co_NotaRev for Create, Update and Delete.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("Co_NotaRevOri", DatabaseTableATR.ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = DatabaseTableATR.Create | DatabaseTableATR.Read)]
        [DatabaseTableATR.DatabaseColumn("Co_NotaRev", DatabaseTableATR.ColumnDomain.Char, Size = 20, IsPk = true, CRUD = DatabaseTableATR.Create | DatabaseTableATR.Update | DatabaseTableATR.Delete)]
        public String Pk_Co_NotaRev
        {
            get { return pk_co_notarev; }
            set
            {
                // Compares against the trimmed value, so assigning "A  " over "A" stores nothing
                // and raises no event; a null value throws NullReferenceException from Trim.
                if (pk_co_notarev != value.Trim())
                {
                    pk_co_notarev = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_NotaRev"));
                }
            }
        }

        /// <summary>
        /// Marked Nullable = false and flagged as the record's description column; like the key,
        /// the setter trims and throws on null.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("des_notarev", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public String Des_NotaReve
        {
            get { return des_notarev; }
            set
            {
                if (des_notarev != value.Trim())
                {
                    des_notarev = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_NotaReve"));
                }
            }
        }

        /// <summary>
        /// The column may be null, but a DateTime cannot, so this object always holds a date;
        /// ValoresPorDefecto starts it at today.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("fec_emis", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime Fec_Emis
        {
            get { return fec_emis; }
            set
            {
                // DateTime equality compares ticks, so the same day with a different time of day
                // counts as a change and raises the event.
                if (fec_emis != value)
                {
                    fec_emis = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("nro_nota", DatabaseTableATR.ColumnDomain.VarChar, Size = 20)]
        public String Nro_Nota
        {
            get { return nro_nota; }
            set
            {
                if (nro_nota != value.Trim())
                {
                    nro_nota = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Nota"));
                }
            }
        }


        [DatabaseTableATR.DatabaseColumn("clasif_nota", DatabaseTableATR.ColumnDomain.Integer)]
        public int Clasif_Nota
        {
            get { return clasif_nota; }
            set
            {
                if (clasif_nota != value)
                {
                    clasif_nota = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Clasif_Nota"));
                }
            }
        }


        [DatabaseTableATR.DatabaseColumn("fec_desde", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime Fec_Desde
        {
            get { return fec_desde; }
            set
            {
                if (fec_desde != value)
                {
                    fec_desde = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Desde"));
                }
            }
        }


        [DatabaseTableATR.DatabaseColumn("fec_hasta", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime Fec_Hasta
        {
            get { return fec_hasta; }
            set
            {
                if (fec_hasta != value)
                {
                    fec_hasta = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Hasta"));
                }
            }
        }

         /// <summary>
         /// Although the column is nullable, assigning null throws from Trim, so no header is
         /// represented by String.Empty, as ValoresPorDefecto sets it.
         /// </summary>
         [DatabaseTableATR.DatabaseColumn("encabezado", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true)]
        public string Encabezado_Nota
        {
            get { return encabezado; }
            set
            {
                if (encabezado != value.Trim())
                {
                    encabezado = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Encabezado_Nota"));
                }
            }
        }


        /// <summary>
        /// Limited to Create and Read. The setter compares array references, not contents, so
        /// assigning a different array with identical bytes still stores it and raises the event.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("archivo", DatabaseTableATR.ColumnDomain.ByteArray, Nullable = true, CRUD = DatabaseTableATR.Create | DatabaseTableATR.Read)]
        public Byte[] Archivo
        {
            get { return archivo; }
            set
            {
                if (archivo != value)
                {
                    archivo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Archivo"));
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("arc_asociado", DatabaseTableATR.ColumnDomain.Boolean)]
        public Boolean Arc_Asociado
        {
            get { return arc_asociado; }
            set
            {
                if (arc_asociado != value)
                {
                    arc_asociado = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Arc_Asociado"));
                }
            }
        }



        [DatabaseTableATR.DatabaseColumn("tam_archivo", DatabaseTableATR.ColumnDomain.Integer)]
        public long Tam_Archivo
        {
            get { return tam_archivo; }
            set
            {
                if (tam_archivo != value)
                {
                    tam_archivo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tam_Archivo"));
                }
            }
        }

        #endregion

        #region Metodos de obtencion de datos

        /// <summary>
        /// Sends only the key as XML and returns a new object rebuilt from the reply; this
        /// instance's fields are not changed.
        /// </summary>
        [DatabaseTableATR.DatabaseMethod("pSeleccionarNotaRevelatoria", TipoOperacion = DatabaseTableATR.Read)]
        protected override NotaRevelatoriaBO ArmarObtenerObjeto(PK_NotaRevelatoriaBO objPK_NotaRevelatoria)
        {
            this.IniServicios();

            NotaRevelatoriaBO objNotaRevelatoriaBO = (NotaRevelatoriaBO)objGeneralBOMetodos.Deserializar(objNotaRevelatoriaServicios.ObtenerObjeto(objPK_NotaRevelatoria.ConvertirAXml()));
            return objNotaRevelatoriaBO;
        }


        /// <param name="iContextoMenu">Toma el objeto de la fila del grid y los parametros completos de los controles de la cabecera.</param>
        /// <returns>Devuelve el objeto BO del primer registro de la tabla Master</returns>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Find)]
        protected override NotaRevelatoriaBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();

            // No key or context is sent; which record counts as first is decided entirely by the
            // service.
            NotaRevelatoriaBO objNotaRevelatoriaBO = (NotaRevelatoriaBO)objGeneralBOMetodos.Deserializar(objNotaRevelatoriaServicios.ObtenerPrimero());
            return objNotaRevelatoriaBO;
        }


        /// <param name="iContextoMenu">Toma el objeto de la fila del grid y los parametros completos de los controles de la cabecera.</param>
        /// <returns>Devuelve el objeto BO del último registro de la tabla Master</returns>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Find)]
        protected override NotaRevelatoriaBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();

            // As with ArmarPrimero, the service picks the last record without any key from this
            // object.
            NotaRevelatoriaBO objNotaRevelatoriaBO = (NotaRevelatoriaBO)objGeneralBOMetodos.Deserializar(objNotaRevelatoriaServicios.ObtenerUltimo());
            return objNotaRevelatoriaBO;
        }


        /// <param name="iContextoMenu">Toma el objeto de la fila del grid y los parametros completos de los controles de la cabecera.</param>
        /// <returns>Devuelve el objeto BO del registro siguiente al seleccionado en la tabla Master</returns>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Find)]
        protected override NotaRevelatoriaBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // The starting key comes from the Old snapshot, not the current properties, so an
            // unsaved edit to Pk_Co_NotaRev does not shift where navigation continues from.
            PK_NotaRevelatoriaBO objNotaRevelatoria = new PK_NotaRevelatoriaBO((NotaRevelatoriaBO)this.Old);

            NotaRevelatoriaBO objNotaRevelatoriaBO = new NotaRevelatoriaBO();
            objNotaRevelatoriaBO = (NotaRevelatoriaBO)objGeneralBOMetodos.Deserializar(objNotaRevelatoriaServicios.ObtenerSiguiente(objNotaRevelatoria.ConvertirAXml()));
            return objNotaRevelatoriaBO;
        }


        /// <param name="iContextoMenu">Toma el objeto de la fila del grid y los parametros completos de los controles de la cabecera.</param>
        /// <returns>Devuelve el objeto BO del registro anterior al seleccionado en la tabla Master</returns>
        [DatabaseTableATR.DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Find)]
        protected override NotaRevelatoriaBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // As in ArmarSiguiente, the starting key is read from Old rather than from the current
            // fields.
            PK_NotaRevelatoriaBO objNotaRevelatoria = new PK_NotaRevelatoriaBO((NotaRevelatoriaBO)this.Old);

            NotaRevelatoriaBO objNotaRevelatoriaBO = new NotaRevelatoriaBO();
            objNotaRevelatoriaBO = (NotaRevelatoriaBO)objGeneralBOMetodos.Deserializar(objNotaRevelatoriaServicios.ObtenerAnterior(objNotaRevelatoria.ConvertirAXml()));
            return objNotaRevelatoriaBO;
        }
        #endregion

        #region Metodos modificacion de Datos
        /// <param name="objNotaRevelatoriaBO">Objeto de Nota Revelatoria cargado con los datos de la nota actual.</param>
        [DatabaseTableATR.DatabaseMethod("pInsertarNotaRevelatoria", TipoOperacion = DatabaseTableATR.Create)]
        [DatabaseTableATR.DatabaseMethod("pEliminarNotaRevelatoria", TipoOperacion = DatabaseTableATR.Delete)]
        [DatabaseTableATR.DatabaseMethod("pActualizarNotaRevelatoria", TipoOperacion = DatabaseTableATR.Update)]
        protected override void ArmarActualizar(ref NotaRevelatoriaBO objNotaRevelatoriaBO)
        {
            //Se configura el Servicio Web
            this.IniServicios();

            //Se llama al método Actualizar de la Nota Revelatoria
            DataBaseBO DataBaseBO = (DataBaseBO)objGeneralBOMetodos.Deserializar(this.objNotaRevelatoriaServicios.Actualizar(objNotaRevelatoriaBO.ConvertirAXml()));
            //se actualiza el objeto que llego como parametro con los nuevos datos, luego del metodo actualizar
            objNotaRevelatoriaBO.ActualizarObjetoBaseDesdeObjeto(DataBaseBO, true);

            // Called last, after the service reply has been merged in; both calls act on the
            // object passed by ref, which need not be this instance.
            objNotaRevelatoriaBO.ReiniciarObjetoViejo();
        }
        #endregion

        #region Metodos Auxiliares
        /// <summary>
        /// A new proxy and token are built on every call, which picks up the current
        /// DrararaBO.Instancia each time.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objNotaRevelatoriaServicios = new global::Drarara.BusinessObject.NotaRevelatoriaServices.NotaRevelatoria();

            // The token is built from DrararaBO.Instancia and kept both in objDrararaTokenBOXml
            // and on the proxy.
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objNotaRevelatoriaServicios.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // Read from the TiempoEspera app setting on every call: a missing key gives
            // Convert.ToInt32(null), which is 0, and a non-numeric value throws FormatException
            // before any request is made.
            objNotaRevelatoriaServicios.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));

        }


        #endregion

        #region Metodos Autogenerados
        /// <param name="sPrefijo">Prefijo del criterio de Secuencia.</param>
        /// <returns>Devuelve string con el próximo número de combinación</returns>
        [DatabaseTableATR.DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            // Unlike the other service methods this one is public; the prefix is passed on
            // unchanged and the string reply is returned as is, with no deserializing.
            this.IniServicios();
            return this.objNotaRevelatoriaServicios.ObtenerProximoCodigo(sPrefijo);
        }
        #endregion


        /// <summary>
        /// Works through the property setters, so change events fire during construction; neither
        /// the key nor Archivo is set here.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.Des_NotaReve = String.Empty;
            // Builds today's date with the time dropped, e.g. a call at 15:40 stores midnight of
            // the same day.
            this.Fec_Emis = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            this.Nro_Nota = String.Empty;            
            this.Clasif_Nota = 0;
            this.Fec_Desde = new DateTime(DateTime.Now.Year,DateTime.Now.Month, DateTime.Now.Day);
            // DateTime.MaxValue.Month is 12, so DaysInMonth returns 31 and Fec_Hasta becomes
            // December 31 of the current year, whatever today's month is.
            this.Fec_Hasta = new DateTime(DateTime.Now.Year, 12, DateTime.DaysInMonth(DateTime.Today.Year,DateTime.MaxValue.Month));
            this.Encabezado_Nota = String.Empty;
            this.Arc_Asociado = false;
            this.Tam_Archivo = 0;
            // The base defaults run last, so any property they also set ends up with the base
            // value rather than the one assigned above.
            base.ValoresPorDefecto();
        }

    }
}
