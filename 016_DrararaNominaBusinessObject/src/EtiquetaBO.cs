/*
 * Holds one label text and its display settings (font size, italic, bold, maximum length), keyed
 * by label code, language and product. It sends language updates to a SOAP service. IniServicios
 * builds a fresh proxy and token right before the call. ActualizarIdiomaEtiqueta serializes the
 * object it receives to XML and reports SOAP faults through ArrojarError. The class derives from
 * BaseBO and its setters raise no change notifications.
 */
using System;
using System.Web.Services.Protocols;
using Drarara.Nomina.BusinessObject.EtiquetaServices;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.Administrativo.BusinessObjects;
using Drarara.Nomina.Exceptions;
using System.Xml.Schema;
using System.Threading;
using System.Configuration;
using System.Web.Services;
using System.Xml.Serialization;

using Drarara.Nomina.BusinessObject;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class EtiquetaBO : BaseBO
    {

        #region Variables
        /// <summary>
        /// Excluded from serialization, so a deserialized instance has no proxy until IniServicios
        /// rebuilds it.
        /// </summary>
        [NonSerialized]
        private EtiquetaServices.Etiqueta objEtiquetaServicios;
        
        private string pk_co_etiqueta;
        private string pk_co_idioma;
        private string valor;
        private int size;
        private bool italic;
        private bool bold;
        private int maxlength;
        private string pk_producto;
        #endregion Variable

        #region Constructor
        public EtiquetaBO()
            : base()
        {
        }
        #endregion Constructor

        #region Propiedades

        /// <summary>
        /// The label text: VarChar 60, declared nullable and marked as the description column.
        /// </summary>
        [DatabaseColumnAttribute("valor", ColumnDomain.VarChar,Size=60,Nullable=true,IsDescripcion= true)]
        public string Valor
        {
            get
            {
                return valor;
            }
            set
            {
                if (valor !=value ) valor = value;
            }
        }
        /// <summary>
        /// Size, Italic, Bold and Maxlength are bound for insert, select and update, but not for
        /// delete.
        /// </summary>
        [DatabaseColumnAttribute("size", ColumnDomain.Integer, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public int Size
        {
            get
            {
                return size;
            }
            set
            {
                if (size !=value ) size = value;
            }
        }
        [DatabaseColumnAttribute("italic", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public bool  Italic
        {
            get
            {
                return italic;
            }
            set
            {
                if (italic !=value ) italic = value;
            }
        }
        [DatabaseColumnAttribute("bold", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public bool Bold
        {
            get
            {
                return bold;
            }
            set
            {
                if (bold !=value ) bold = value;
            }
        }
        [DatabaseColumnAttribute("maxlength", ColumnDomain.Integer, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public int Maxlength
        {
            get
            {
                return maxlength;
            }
            set
            {
                if (maxlength !=value ) maxlength = value;
            }
        }
        /// <summary>
        /// Product code, Char 6, one of the three key columns, bound for insert, select and update.
        /// </summary>
        [DatabaseColumnAttribute("Producto", ColumnDomain.Char, Size = 6, IsPk = true, 
            CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Producto
        {
            get
            {
                return pk_producto;
            }
            set
            {
                if (pk_producto != value) pk_producto = value;
            }
        }

        /// <summary>
        /// Label code, Char 12, a key column bound for insert, select and update.
        /// </summary>
        [DatabaseColumnAttribute("Co_Etiqueta", ColumnDomain.Char, Size = 12, IsPk = true,
            CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Etiqueta
        {
            get
            {
                return pk_co_etiqueta;
            }
            set
            {
                if (pk_co_etiqueta != value) pk_co_etiqueta = value;
            }
        }

        /// <summary>
        /// The language code is bound only for Update, so insert and select do not send it as a
        /// parameter.
        /// </summary>
        [DatabaseColumnAttribute("Co_Idioma", ColumnDomain.Char, Size = 6, IsPk = true,
            CRUD = (int)CRUD.Update)]
        public string Pk_Co_Idioma
        {
            get
            {
                return pk_co_idioma;
            }
            set
            {
                if (pk_co_idioma != value) pk_co_idioma = value;
            }
        }



        #endregion Propiedades

        #region Funciones

        /// <summary>
        /// Iniciar Los Servicios
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            // A new proxy and a new token are built on every call, so each request carries the
            // current state of DrararaBO.Instancia. The token must be assigned before any service
            // method runs.
            this.objEtiquetaServicios = new EtiquetaServices.Etiqueta();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objEtiquetaServicios.DrararaTokenBOXmlValue  = objDrararaTokenBOXml;
            // Reads the TiempoEsperaProcesos key, not the TiempoEspera key used by CursoBO and
            // TipoAusenciaBO. A missing key converts to 0, and a non-numeric value throws
            // FormatException.
            objEtiquetaServicios.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        #endregion Funciones

        #region Metodos

        public EtiquetaBO ObtenerListaEtiqueta(PK_EtiquetaBO ObjetoPk)
        {

            EtiquetaBO etiBO=new EtiquetaBO ();

                return etiBO;
        }
           


        /// <summary>
        /// Actualizar Etiqueta
        /// </summary>
        /// <param name="objeto">Objeto A Actualizar</param>
        public void ActualizarIdiomaEtiqueta(EtiquetaBO objeto)
        {
            // IniServicios sits inside the try, but only SoapException is caught. A
            // FormatException from the timeout setting, or any other exception, propagates to the
            // caller.
            try
            {
                IniServicios();
                // Sends the argument objeto serialized to XML, not this instance.
                objEtiquetaServicios.ActualizarIdiomaEtiqueta(objeto.ConvertirAXml());
            }
            catch (SoapException ex)
            {
                // The fault is handed to ArrojarError together with the class name, the method
                // name and the number 4000.
                ArrojarError(ex, "EtiquetaBO", "ActualizarIdiomaEtiqueta", 4000);
            } 
        }
        #endregion Metodos        
    }
}
