/*
 * Serves as the abstract, serializable base for table business objects: eight trimmed text columns
 * and two one-character flags mapped to database columns through DatabaseColumn attributes, each
 * raising PropertyChanged only when its stored value actually changes. Static helpers also turn
 * configuration lists into XML. InvocarXml groups controls by TabPageEnum name and hands each
 * group to ExtraerElementos, which nests them by TipoControlEnum name; the Adicional tab goes into
 * its own rules document. ExtraerElementosGrid appends grid column nodes under General/GridView of
 * a document the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
  [Serializable]
  public abstract class TablaBO : ManejaConcurreciaBO, ITablaBO
  {

    #region Variables Privadas

    /// <summary>
    /// Backing fields for the text columns; the setters store values already trimmed, so these
    /// never hold leading or trailing whitespace once assigned.
    /// </summary>
    private string _campo1;
    private string _campo2;
    private string _campo3;
    private string _campo4;
    private string _campo5;
    private string _campo6;
    private string _campo7;
    private string _campo8;
    /// <summary>
    /// Single-character flags; the constructor starts both at a space rather than the default '\0'.
    /// </summary>
    private char _revisado;
    private char _trasnfe;

    #endregion Variables Privadas

    #region Constructores u Destructores
    /// <summary>
    /// Fields start as null, so each assignment here passes the setter's equality check ("" differs
    /// from null) and raises PropertyChanged once per property. Co_Us_In and Co_Us_Mo are inherited
    /// and are cleared the same way.
    /// </summary>
    protected TablaBO()
    {
      Campo1 = string.Empty;
      Campo2 = string.Empty;
      Campo3 = string.Empty;
      Campo4 = string.Empty;
      Campo5 = string.Empty;
      Campo6 = string.Empty;
      Campo7 = string.Empty;
      Campo8 = string.Empty;
      Co_Us_In = string.Empty;
      Co_Us_Mo = string.Empty;
      Revisado = ' ';
      Trasnfe = ' ';
    }
    #endregion

    #region Propiedades

    [DatabaseColumn("Campo1", ColumnDomain.VarChar, Size = 60, Nullable = true)]
    public string Campo1
    {
      get { return _campo1; }
      set
      {
        // The comparison uses the trimmed input, so assigning "  abc " when "abc" is stored is a
        // no-op with no event. A null value throws from Trim, so callers must pass a string.
        if (_campo1 == value.Trim())
          return;

        _campo1 = value.Trim();

        OnPropertyChanged(new PropertyChangedEventArgs("Campo1"));
      }
    }
    [DatabaseColumn("Campo2", ColumnDomain.VarChar, Size = 60, Nullable = true)]
    public string Campo2
    {
      get { return _campo2; }
      set
      {
        if (_campo2 == value.Trim())
          return;

        _campo2 = value.Trim();

        OnPropertyChanged(new PropertyChangedEventArgs("Campo2"));
      }
    }
    [DatabaseColumn("Campo3", ColumnDomain.VarChar, Size = 60, Nullable = true)]
    public string Campo3
    {
      get { return _campo3; }
      set
      {
        if (_campo3 == value.Trim())
          return;

        _campo3 = value.Trim();

        OnPropertyChanged(new PropertyChangedEventArgs("Campo3"));
      }
    }
    [DatabaseColumn("Campo4", ColumnDomain.VarChar, Size = 60, Nullable = true)]
    public string Campo4
    {
      get { return _campo4; }
      set
      {
        if (_campo4 == value.Trim())
          return;

        _campo4 = value.Trim();

        OnPropertyChanged(new PropertyChangedEventArgs("Campo4"));
      }
    }
    [DatabaseColumn("Campo5", ColumnDomain.VarChar, Size = 60, Nullable = true)]
    public string Campo5
    {
      get { return _campo5; }
      set
      {
        if (_campo5 == value.Trim())
          return;

        _campo5 = value.Trim();

        OnPropertyChanged(new PropertyChangedEventArgs("Campo5"));
      }
    }
    [DatabaseColumn("Campo6", ColumnDomain.VarChar, Size = 60, Nullable = true)]
    public string Campo6
    {
      get { return _campo6; }
      set
      {
        if (_campo6 == value.Trim())
          return;

        _campo6 = value.Trim();

        OnPropertyChanged(new PropertyChangedEventArgs("Campo6"));
      }
    }
    [DatabaseColumn("Campo7", ColumnDomain.VarChar, Size = 60, Nullable = true)]
    public string Campo7
    {
      get { return _campo7; }
      set
      {
        if (_campo7 == value.Trim())
          return;

        _campo7 = value.Trim();

        OnPropertyChanged(new PropertyChangedEventArgs("Campo7"));
      }
    }
    [DatabaseColumn("Campo8", ColumnDomain.VarChar, Size = 60, Nullable = true)]
    public string Campo8
    {
      get { return _campo8; }
      set
      {
        if (_campo8 == value.Trim())
          return;

        _campo8 = value.Trim();

        OnPropertyChanged(new PropertyChangedEventArgs("Campo8"));
      }
    }
    [DatabaseColumn("Revisado", ColumnDomain.Char, Size = 1, Nullable = true)]
    public char Revisado
    {
      get { return _revisado; }
      set
      {
        // Chars are compared as-is with no trimming, so ' ' and '\0' count as different values and
        // switching between them raises the event.
        if (_revisado == value)
          return;

        _revisado = value;

        OnPropertyChanged(new PropertyChangedEventArgs("Revisado"));
      }
    }
    [DatabaseColumn("Trasnfe", ColumnDomain.Char, Size = 1, Nullable = true)]
    public char Trasnfe
    {
      get { return _trasnfe; }
      set
      {
        if (_trasnfe == value)
          return;

        _trasnfe = value;

        OnPropertyChanged(new PropertyChangedEventArgs("Trasnfe"));
      }
    }

    #endregion Propiedades

    #region Métodos

    /// <summary>
    /// Returns the documents in build order: the Adicional rules document is added inside the loop,
    /// and the general Pestanas document is always appended last. Both documents' declarations
    /// carry a descriptive label in the version slot, with encoding and standalone left unset.
    /// </summary>
    public static List<XDocument> InvocarXml(List<IConfigProcesoBO> listaControles, string nombreProceso)
    {
      var lDocumentos = new List<XDocument>();
      var generalDocument = new XDocument
        {
          Declaration = new XDeclaration("XML Configuracion Procesos", null, null)
        };
      var tabControl = new XElement("Pestanas");

      foreach (var tcontrol in Enum.GetNames(typeof (TabPageEnum)))
      {
        // Each Tab_Page is converted to an int and mapped back to an enum name for a string
        // comparison, so it must convert to a defined TabPageEnum value. The query is lazy and is
        // re-run over listaControles for every control type inside ExtraerElementos.
        var controlesAux = listaControles.Where(r => (Enum.GetName(typeof (TabPageEnum), Convert.ToInt32(r.Tab_Page))).Equals(tcontrol));

        // The Adicional tab is kept out of Pestanas; it becomes the only child of a Reglas root in
        // a separate document, and the loop then moves to the next tab.
        if (tcontrol == TabPageEnum.Adicional.ToString())
        {
          var reglasDocument = new XDocument
            {
              Declaration = new XDeclaration("XML Reglas Proceso", null, null)
            };
          var reglas = new XElement("Reglas");
          var elementosRegla = ExtraerElementos(controlesAux, tcontrol.ToString());

          reglas.Add(elementosRegla);
          
          reglasDocument.Add(reglas);

          lDocumentos.Add(reglasDocument);
          continue;
        }

        // Every other tab, including one with no matching controls, adds an element to Pestanas.
        var tab = ExtraerElementos(controlesAux, tcontrol.ToString());

        tabControl.Add(tab);
      }

      generalDocument.Add(tabControl);

      lDocumentos.Add(generalDocument);

      return lDocumentos;
    }

    /// <summary>
    /// Builds an element named after the tab with one child per TipoControlEnum name, even when
    /// empty. Under each child there is one element per control, named by NombreControl, with Name,
    /// Habilitado and Valor_Defecto attributes. NombreControl must therefore be a valid XML name.
    /// </summary>
    private static XElement ExtraerElementos(IEnumerable<IConfigProcesoBO> lControles, string pestaña)
    {
      var pestañaxml = new XElement(pestaña);

      foreach (var tcontrol in Enum.GetNames(typeof (TipoControlEnum)))
      {
        var tipocontrolxml = new XElement(tcontrol);

        var controlesTipo = lControles.Where(r => (Enum.GetName(typeof (TipoControlEnum), Convert.ToInt32(r.TipoControl))).Equals(tcontrol));

        foreach (var control in controlesTipo)
        {
          var controlxml = new XElement(control.NombreControl);

          var namexml = new XAttribute("Name", control.Name);
          controlxml.Add(namexml);
          var habilitadoxml = new XAttribute("Habilitado", control.Habilitado.ToString());
          controlxml.Add(habilitadoxml);

          var valordefectoxml = new XAttribute("Valor_Defecto", control.ValorDefecto);
          controlxml.Add(valordefectoxml);

          tipocontrolxml.Add(controlxml);
        }
        pestañaxml.Add(tipocontrolxml);
      }
      return pestañaxml;
    }
    /// <summary>
    /// Modifies the given document in place and returns that same instance. Column nodes are built
    /// for every entry, but they are attached only if Root/General/GridView exists; otherwise they
    /// are discarded and the document comes back unchanged.
    /// </summary>
    public static XDocument ExtraerElementosGrid(IEnumerable<IConfigGridBO> lControles, XDocument documento)
    {
      var gridDocumento = documento.Root;

      XElement gridView = null;
      if (gridDocumento != null)
      {
        var general = gridDocumento.Element("General");
        if (general != null)
        {
          gridView = general.Element("GridView");
        }
      }


      foreach (var gridxml in lControles)
      {
        var control = new XElement(gridxml.FieldName);

        //Atributos
        var columnaxml = new XAttribute("Columna", gridxml.Columna);
        control.Add(columnaxml);
        var editablexml = new XAttribute("Editable", gridxml.Editable);
        control.Add(editablexml);
        var visiblexml = new XAttribute("Visible", gridxml.Visible);
        control.Add(visiblexml);
        var anchoxml = new XAttribute("Ancho", gridxml.Ancho);
        control.Add(anchoxml);
        var nombreGridxml = new XAttribute("NombreGrid", gridxml.NombreGrid);
        control.Add(nombreGridxml);
        // PosicionGrid arrives as a string and is parsed to an int, so a value such as "03" is
        // written as "3" and non-numeric text throws FormatException.
        var posicionGridxml = new XAttribute("PosicionGrid", int.Parse(gridxml.PosicionGrid));
        control.Add(posicionGridxml);
        var gridOriginalxml = new XAttribute("GridOriginal", gridxml.GridOriginal);
        control.Add(gridOriginalxml);

        //Subnodos
        if (gridxml.ListConfigColumnas != null)
          foreach (var configuracion in gridxml.ListConfigColumnas)
          {
            var configuracionxml = new XElement("Configuracion");

            var codigoxml = new XAttribute("Codigo", configuracion.Codigo);
            configuracionxml.Add(codigoxml);
            var descripcionxml = new XAttribute("Descripcion", configuracion.Descripcion);
            configuracionxml.Add(descripcionxml);
            var permitirxml = new XAttribute("Permitir", configuracion.Permitir);
            configuracionxml.Add(permitirxml);
            var nombreGridConfxml = new XAttribute("NombreGrid", configuracion.NombreGrid);
            configuracionxml.Add(nombreGridConfxml);
            control.Add(configuracionxml);
          }

       
          // Attaches each column node directly under GridView, in the order of lControles.
          if (gridView != null) gridView.Add(control);
      }
      return documento;
    }
    #endregion Métodos
  }
}
