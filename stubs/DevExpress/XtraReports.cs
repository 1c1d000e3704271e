// Stand-in for the DevExpress reporting library (XtraReports), which is not served here: it holds
// the report layout the project's reports build (bands, controls, sizes, margins) and renders
// nothing. Only the members the project calls.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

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

        public void BeginInit() { }
        public void EndInit() { }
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

        public void BeginInit() { }
        public void EndInit() { }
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
