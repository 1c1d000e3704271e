/*
 * DevExpress report whose only content is a page header holding one rich-text control; the detail
 * band has zero height, so pages show the header and nothing per row. InitializeComponent, called
 * from the constructor, builds the bands and loads the control's RTF from the class's resource
 * file.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
namespace Drarara.BusinessObject
{
    public class XtraReport1 : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run here; until it does, the band and rich-text fields are
        /// null.
        /// </summary>
        public XtraReport1()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraReport1));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText1});
            this.PageHeader.Height = 52;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrRichText1
            // 
            this.xrRichText1.Location = new System.Drawing.Point(0, 0);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = ((string)(resources.GetObject("xrRichText1.SerializableRtfString")));
            this.xrRichText1.Size = new System.Drawing.Size(750, 52);
            // 
            // XtraReport1
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader});
            this.Margins = new System.Drawing.Printing.Margins(46, 46, 100, 100);
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
