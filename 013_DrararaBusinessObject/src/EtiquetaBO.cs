/*
 * Holds one text label's value and display format (size, italic, bold, maximum length) for a
 * product, label code and language, which the DatabaseColumn attributes mark as the key. The
 * properties are plain field accessors with no change notification. ActualizarIdiomaEtiqueta first
 * calls IniServicios to build a fresh service proxy with a token and timeout, then sends the given
 * label as XML. A SOAP fault is turned back into an exception before it leaves the method.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using static Drarara.BusinessObject.DatabaseTableATR;
using Drarara.BusinessObject.EtiquetaServices;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Web.Services.Protocols;
using System.Configuration;
using Drarara.Exceptions.Business;
using System.Runtime.Remoting.Metadata;
namespace Drarara.BusinessObject
{
  [Serializable]
  [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
	public class EtiquetaBO:BaseBO
	{
		protected string pk_co_etiqueta;
		protected string pk_co_idioma;
		protected string valor;
		protected int size;
		protected bool italic;
		protected bool bold;
		protected int maxlength;
    private string pk_producto;
    [NonSerialized]
    protected Drarara.BusinessObject.EtiquetaServices.Etiqueta objEtiquetaServicios;
    public EtiquetaBO()
    {
    }
    /// <summary>
    /// Replaces the proxy and token on each call, after base setup. The timeout comes from the
    /// TiempoEsperaProcesos app setting: a missing key reaches Convert.ToInt32 as null and gives 0,
    /// and non-numeric text throws FormatException.
    /// </summary>
    protected override void IniServicios()
    {
      base.IniServicios();

      this.objEtiquetaServicios = new Drarara.BusinessObject.EtiquetaServices.Etiqueta();

      this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
      this.objEtiquetaServicios.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
      this.objEtiquetaServicios.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
    }
    #region Campos
    /// <summary>
    /// Unlike the other format columns, this mapping sets no CRUD flags; it is 60 characters,
    /// nullable and flagged as the description.
    /// </summary>
    [DatabaseColumnAttribute("VALOR", ColumnDomain.VarChar,
         Size=60,IsDescripcion=true,Nullable=true)]
    public string Valor
    {
      get
      {
        return this.valor;
      }
      set
      {
        this.valor = value;
      }
    }
    [DatabaseColumnAttribute("SIZE", ColumnDomain.Integer, CRUD = Create | Read | Update)]
    public int Size
    {
      get
      {
        return this.size;
      }
      set
      {
        this.size = value;
      }
    }
    [DatabaseColumnAttribute("ITALIC", ColumnDomain.Boolean, CRUD= Create | Read | Update)]
    public bool Italic
    {
      get
      {
        return this.italic;
      }
      set
      {
        this.italic = value;
      }
    }
    [DatabaseColumnAttribute("BOLD", ColumnDomain.Boolean, CRUD = Create | Read | Update)]
    public bool Bold
    {
      get
      {
        return this.bold;
      }
      set
      {
        this.bold = value;
      }
    }
    [DatabaseColumnAttribute("MAXLENGTH", ColumnDomain.Integer, CRUD = Create | Read | Update)]
    public int Maxlength
    {
      get
      {
        return this.maxlength;
      }
      set
      {
        this.maxlength = value;
      }
    }
    /// <summary>
    /// One of the three key columns, a six-character code with full Create, Read, Update and Delete
    /// flags.
    /// </summary>
    [DatabaseColumnAttribute("Producto", ColumnDomain.Char, CRUD=Create | Read | Update | Delete, Size=6,IsPk = true)]
    public string Pk_Producto
    {
      get
      {
        return this.pk_producto;
      }
      set
      {
        this.pk_producto = value;
      }
    }
    /// <summary>
    /// Twelve-character key column, with the same CRUD flags as Pk_Producto.
    /// </summary>
    [DatabaseColumnAttribute("Co_Etiqueta", ColumnDomain.Char, CRUD=Create | Read | Update | Delete , Size = 12 , IsPk = true)]
    public string Pk_Co_Etiqueta
    {
      get
      {
        return this.pk_co_etiqueta;
      }
      set
      {
        this.pk_co_etiqueta = value;
      }
    }
    /// <summary>
    /// Listed only for selection, while product and label code are marked Create | Read | Update | Delete.
    /// </summary>
    [DatabaseColumnAttribute("Co_Idioma", ColumnDomain.Char, CRUD = Read, Size = 6, IsPk = true)]
    public string Pk_Co_Idioma
    {
      get { return this.pk_co_idioma; }
      set { this.pk_co_idioma = value; }
    }
    #endregion

    #region Metodos escondidos
    #region ObtenerListaEtiqueta
    /// <summary>
    /// Devuelve una etiqueta nueva.
    /// </summary>
    public EtiquetaBO ObtenerListaEtiqueta(PK_EtiquetaBO ObjetoPk)
    {
      return new EtiquetaBO();
    }
    #endregion
    #region ActualizarIdiomaEtiqueta
    /// <summary>
    /// Actualiza los idiomas de las etiquetas
    /// </summary>
    public void ActualizarIdiomaEtiqueta(EtiquetaBO objeto)
    {
      // Only SoapException is caught; an exception from IniServicios or ConvertirAXml, or any
      // other type, leaves the method unchanged.
      try
      {
        this.IniServicios();
        // Sends the XML of the given label.
        objEtiquetaServicios.ActualizarIdiomaEtiqueta(objeto.ConvertirAXml());
      }
      catch (SoapException exp)
      {
        // A SOAP fault whose detail has text carries a serialized exception, and that exception is
        // rethrown as its own type. An empty detail becomes a DrararaBusinessException with code
        // 4000 and the SOAP message.
        if (!String.IsNullOrEmpty(exp.Detail.InnerText))
          throw (Exception)objGeneralBOMetodos.Deserializar(exp.Detail.InnerText);
        else
          throw new DrararaBusinessException("EtiquetaBO", "ActualizarIdiomaEtiqueta", exp.Message, 4000);
      }
    }
    #endregion
    #endregion
	}
}
