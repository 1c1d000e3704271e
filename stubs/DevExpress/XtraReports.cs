// Stand-in for the DevExpress reporting library (XtraReports), which is not served here: it holds
// the report layout the project's reports build (bands, controls, sizes, margins) and renders
// only a plain page image of its rich text (ExportToImage). Only the members the project calls.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component, ISupportInitialize
    {
        private readonly BandCollection bands = new BandCollection();

        public BandCollection Bands
        {
            get { return bands; }
        }

        public Margins Margins { get; set; }

        /// <summary>Page width in hundredths of an inch.</summary>
        public int PageWidth { get; set; }

        public PaperKind PaperKind { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public XRControl FindControl(string name, bool ignoreCase)
        {
            foreach (Band band in Bands)
            {
                if (string.Compare(band.Name, name, ignoreCase) == 0) return band;
                foreach (XRControl control in band.Controls)
                    if (string.Compare(control.Name, name, ignoreCase) == 0) return control;
            }
            return null;
        }

        /// <summary>
        /// Plain stand-in for the report renderer: one page as wide as PageWidth and as high as the
        /// bands, white, with the plain text of each rich-text control (RTF markup removed) drawn
        /// at its location, saved in the options' format.
        /// </summary>
        public void ExportToImage(string path, ImageExportOptions options)
        {
            int alto = 0;
            foreach (Band band in Bands) alto += band.Height;
            using (Bitmap imagen = new Bitmap(System.Math.Max(1, PageWidth * 96 / 100), System.Math.Max(1, alto * 96 / 100)))
            {
                using (Graphics g = Graphics.FromImage(imagen))
                using (Font fuente = new Font(FontFamily.GenericSansSerif, 9))
                {
                    g.Clear(Color.White);
                    int y = 0;
                    foreach (Band band in Bands)
                    {
                        foreach (XRControl control in band.Controls)
                        {
                            XRRichText texto = control as XRRichText;
                            if (texto != null && !string.IsNullOrEmpty(texto.Rtf))
                                g.DrawString(XRRichText.TextoPlano(texto.Rtf), fuente, Brushes.Black,
                                    new RectangleF(control.Location.X * 96 / 100, (y + control.Location.Y) * 96 / 100, control.Size.Width * 96 / 100, control.Size.Height * 96 / 100));
                        }
                        y += band.Height;
                    }
                }
                imagen.Save(path, options.Format);
            }
        }
    }

    public class ImageExportOptions
    {
        public ImageExportOptions(ImageFormat format)
        {
            Format = format;
        }

        public ImageFormat Format { get; set; }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
    }

    public abstract class Band : XRControl
    {
        private readonly XRControlCollection controls = new XRControlCollection();

        public XRControlCollection Controls
        {
            get { return controls; }
        }

        public int Height { get; set; }
    }

    public class DetailBand : Band { }

    public class PageHeaderBand : Band { }

    public class XRRichText : XRControl, ISupportInitialize
    {
        public string SerializableRtfString { get; set; }

        public string Rtf
        {
            get { return SerializableRtfString; }
            set { SerializableRtfString = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Text of an RTF string: header groups (fonts, colours, styles, \* destinations), control
        /// words and braces removed, \par as a line break, \'hh as its Latin-1 character.
        /// </summary>
        internal static string TextoPlano(string rtf)
        {
            string texto = Regex.Replace(rtf, @"\{\\(?:\*|fonttbl|colortbl|stylesheet)(?:[^{}]|\{[^{}]*\})*\}", "");
            texto = Regex.Replace(texto, @"\\par\b ?", "\n");
            texto = Regex.Replace(texto, @"\\'([0-9a-fA-F]{2})", m => ((char)System.Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
            texto = Regex.Replace(texto, @"\\[a-zA-Z]+-?[0-9]* ?|[{}]", "");
            return texto.Trim();
        }
    }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] items)
        {
            foreach (Band item in items) Add(item);
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] items)
        {
            foreach (XRControl item in items) Add(item);
        }
    }
}
