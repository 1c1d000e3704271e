/*
 * Holds one control's settings for a process screen and turns lists of them into XML. InvocarXml
 * groups the settings by tab and then by control type through ExtraerElementos. It produces one
 * document whose root Pestanas has an element per tab, plus a separate Reglas document for the
 * Adicional tab. ExtraerElementosGrid appends grid column settings to an existing document's
 * General/GridView element. FormatearXML strips line breaks, and the spaces before each '<', from
 * an XML string.
 */
using System;
using Drarara.Base.DefinicionBO;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace Drarara.Base.BusinessObjects
{
    [Serializable()]
    public class ConfigProcesoBO : IConfigProcesoBO
    {
        #region Propiedades

        //Nombre del control
        public String Name { get; set; }

        //Nombre de identificacion del control que aparece en el xml
        public String NombreControl { get; set; }

        //Estado de habilitacion del control
        public Boolean Habilitado { get; set; }

        //Valor por defecto del control
        public String ValorDefecto { get; set; }

        //Tipo de control al que se relaciona esta información
        public TipoControlEnum TipoControl { get; set; }

        //Pestaña a la que pertenece el control
        public TabPageEnum Tab_Page { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Each Replace pass removes only one space before each '&lt;', because String.Replace does
        /// not rescan its own output, so the loop repeats until a pass changes nothing. Example on
        /// Windows: "&lt;a&gt;\r\n   &lt;b/&gt;" becomes "&lt;a&gt;   &lt;b/&gt;", then "&lt;a&gt;
        /// &lt;b/&gt;", "&lt;a&gt; &lt;b/&gt;" and "&lt;a&gt;&lt;b/&gt;", and the next pass ends
        /// the loop. Only Environment.NewLine is removed, so on Windows a lone "\n" stays; tabs
        /// before '&lt;' also stay.
        /// </summary>
        public static String FormatearXML(String pXml)
        {
            String vXmlMod = pXml;
            vXmlMod = vXmlMod.Replace(Environment.NewLine, String.Empty);

            String vXmlModAnt = vXmlMod;
            vXmlMod = vXmlModAnt.Replace(" <", "<");
            while (!vXmlMod.Equals(vXmlModAnt))
            {
                vXmlModAnt = vXmlMod;
                vXmlMod = vXmlModAnt.Replace(" <", "<");
            }

            return vXmlMod;
        }

        /// <summary>
        /// The Adicional tab's document is added inside the loop, so it precedes the main Pestanas
        /// document, which is always the last item of the returned list. Tabs with no controls
        /// still get an element, since ExtraerElementos always creates the tab node and one child
        /// per control type.
        /// </summary>
        public static List<XDocument> InvocarXml(List<IConfigProcesoBO> listaControles, String nombreProceso)
        {
            List<XDocument> lListXdocument = new List<XDocument>();
            XDocument document = new XDocument();
            document.Declaration = new XDeclaration("XML Configuracion Procesos", null, null);

            XElement xPestanas = new XElement("Pestanas");

            foreach (String tPage in Enum.GetNames(typeof(TabPageEnum)))
            {
                // Each control is matched to a tab by comparing the enum name of its Tab_Page with
                // the current name; Where is lazy, so this filter runs inside ExtraerElementos
                // when its results are enumerated.
                IEnumerable<IConfigProcesoBO> lControles = listaControles.Where(r => Enum.GetName(typeof(TabPageEnum), Convert.ToInt32(r.Tab_Page)).Equals(tPage));

                if (tPage == TabPageEnum.Adicional.ToString())
                {
                    XDocument xDocHijo = new XDocument();
                    xDocHijo.Declaration = new XDeclaration("XML Reglas Proceso", null, null);
                    XElement xReglasHijo = new XElement("Reglas");
                    XElement xPestanaHijo = ExtraerElementos(lControles, tPage.ToString());
                    xReglasHijo.Add(xPestanaHijo);
                    xDocHijo.Add(xReglasHijo);
                    lListXdocument.Add(xDocHijo);
                }
                else
                {
                    XElement xPestana = ExtraerElementos(lControles, tPage.ToString());
                    xPestanas.Add(xPestana);
                }
            }

            document.Add(xPestanas);
            lListXdocument.Add(document);
            return lListXdocument;
        }

        /// <summary>
        /// The tab name and each NombreControl become element names, so they must be valid XML
        /// names or XElement throws; Name and ValorDefecto must not be null, since XAttribute
        /// rejects a null value.
        /// </summary>
        private static XElement ExtraerElementos(IEnumerable<IConfigProcesoBO> lControles, String pestaña)
        {
            XElement xReglas = new XElement(pestaña);

            foreach (String tcontrol in Enum.GetNames(typeof(TipoControlEnum)))
            {
                XElement xControl = new XElement(tcontrol);
                IEnumerable<IConfigProcesoBO> lXTipoControl = lControles.Where(r => Enum.GetName(typeof(TipoControlEnum), Convert.ToInt32(r.TipoControl)).Equals(tcontrol));

                foreach (IConfigProcesoBO lConfProceso in lXTipoControl)
                {
                    XElement xControlHijo = new XElement(lConfProceso.NombreControl);

                    XAttribute atributoName = new XAttribute("Name", lConfProceso.Name);
                    xControlHijo.Add(atributoName);

                    // Habilitado is written with Boolean.ToString, giving "True" or "False".
                    XAttribute atributoHabilitado = new XAttribute("Habilitado", lConfProceso.Habilitado.ToString());
                    xControlHijo.Add(atributoHabilitado);

                    XAttribute atributoValorDef = new XAttribute("Valor_Defecto", lConfProceso.ValorDefecto);
                    xControlHijo.Add(atributoValorDef);

                    xControl.Add(xControlHijo);
                }
                xReglas.Add(xControl);
            }

            return xReglas;
        }

        /// <summary>
        /// Only the first General element under the root and its first GridView child are used. If
        /// the root, General or GridView is missing, each grid element is still built but none is
        /// attached, and the document comes back unchanged. The same document instance is modified
        /// and returned.
        /// </summary>
        public static XDocument ExtraerElementosGrid(IEnumerable<IConfigGridBO> lControles, XDocument documento)
        {
            XElement reglas = documento.Root;
            XElement gridMD = null;

            if (reglas != null)
            {
                XElement general = reglas.Element("General");
                if (general != null)
                {
                    gridMD = general.Element("GridView");
                }
            }

            foreach (IConfigGridBO lConfGrid in lControles)
            {
                XElement xGrilla = new XElement(lConfGrid.FieldName);
                XAttribute atributoColumna = new XAttribute("Columna", lConfGrid.Columna);
                xGrilla.Add(atributoColumna);

                XAttribute atributoModificar = new XAttribute("Editable", lConfGrid.Editable);
                xGrilla.Add(atributoModificar);

                XAttribute atributoVisible = new XAttribute("Visible", lConfGrid.Visible);
                xGrilla.Add(atributoVisible);

                XAttribute atributoAncho = new XAttribute("Ancho", lConfGrid.Ancho);
                xGrilla.Add(atributoAncho);

                XAttribute atributoNombreGrid = new XAttribute("NombreGrid", lConfGrid.NombreGrid);
                xGrilla.Add(atributoNombreGrid);

                // PosicionGrid must hold an integer string: Int32.Parse throws on null or
                // non-numeric text, so "2" becomes 2 but "2a" fails before the element is
                // attached.
                XAttribute atributoPosicionGrid = new XAttribute("PosicionGrid", Int32.Parse(lConfGrid.PosicionGrid));
                xGrilla.Add(atributoPosicionGrid);

                XAttribute atributoCampoGrid = new XAttribute("GridOriginal", lConfGrid.GridOriginal);
                xGrilla.Add(atributoCampoGrid);

                // A null ListConfigColumnas is skipped, giving a grid element with no
                // Configuracion children.
                if (lConfGrid.ListConfigColumnas != null)
                {
                    foreach (IConfigColumnaBO detGrilla in lConfGrid.ListConfigColumnas)
                    {
                        XElement detGrilla1 = new XElement("Configuracion");

                        XAttribute atributoCodigo = new XAttribute("Codigo", detGrilla.Codigo);
                        detGrilla1.Add(atributoCodigo);

                        XAttribute atributoDescrip = new XAttribute("Descripcion", detGrilla.Descripcion);
                        detGrilla1.Add(atributoDescrip);

                        XAttribute atributoPermitir = new XAttribute("Permitir", detGrilla.Permitir);
                        detGrilla1.Add(atributoPermitir);
                        XAttribute atributoNombreGRid = new XAttribute("NombreGrid", detGrilla.NombreGrid);
                        detGrilla1.Add(atributoNombreGRid);

                        xGrilla.Add(detGrilla1);
                    }
                }
                if (gridMD != null)
                {
                    gridMD.Add(xGrilla);
                }
            }
            return documento;
        }

        #endregion
    }
}
