/*
 * DevExpress report that prints only a page header holding one rich-text control whose RTF content
 * is loaded from embedded resources; the detail band has zero height.
 */
namespace Drarara.Nomina.BusinessObject
{
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;

    public class XtraReport1 : global::DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private XRRichText xrRichText1;

        public XtraReport1()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the setup so the control and the report apply their
        /// properties together, and the header height matches the rich-text height so the content
        /// fills the band exactly.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(XtraReport1));
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.xrRichText1 = new XRRichText();
            ((ISupportInitialize) this.xrRichText1).BeginInit();
            ((ISupportInitialize) this).BeginInit();
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrRichText1 });
            this.PageHeader.Height = 0x34;
            this.PageHeader.Name = "PageHeader";
            this.xrRichText1.Location = new Point(0, 0);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = manager.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.Size = new Size(0x46d, 0x34);
            base.Bands.AddRange(new Band[] { this.Detail, this.PageHeader });
            base.Margins = new Margins(0x2e, 0x2e, 100, 100);
            base.PageWidth = 0x6a4;
            base.PaperKind = PaperKind.Ledger;
            ((ISupportInitialize) this.xrRichText1).EndInit();
            ((ISupportInitialize) this).EndInit();
        }
    }
}
