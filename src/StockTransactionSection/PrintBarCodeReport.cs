/*
 * Builds a small custom-size label report, 140 by 95 units with 5-unit margins, whose header
 * prints a price and barcode-text row, the product name in bold under a top border, and an EAN-13
 * barcode beneath. Every printed value comes from report parameters bound in BeforePrint
 * expressions, and the zero-height detail band leaves only the header visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace ClientReport.StockTransactionSection {
    public class PrintBarCodeReport : DevExpress.XtraReports.UI.XtraReport {
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private Parameter ProductName;
        private Parameter ProductBarCode;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private Parameter ProductPrice;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell9;
        private XRBarCode xrBarCode1;
        private Parameter ProductBarCodeOriginal;

        public PrintBarCodeReport() {
            InitializeComponent();
        }

        /// <summary>
        /// Frees the designer container only on explicit disposal, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ProductBarCodeOriginal is registered and bound but absent from the parameter panel, so
        /// callers must set it in code.
        /// </summary>
        private void InitializeComponent() {
            EAN13Generator ean13Generator1 = new EAN13Generator();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.Detail = new DetailBand();
            this.ProductName = new Parameter();
            this.ProductBarCode = new Parameter();
            this.ReportHeader = new ReportHeaderBand();
            this.xrBarCode1 = new XRBarCode();
            this.xrTable1 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell9 = new XRTableCell();
            this.ProductPrice = new Parameter();
            this.ProductBarCodeOriginal = new Parameter();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            //
            // TopMargin
            //
            this.TopMargin.HeightF = 5F;
            this.TopMargin.Name = "TopMargin";
            //
            // BottomMargin
            //
            this.BottomMargin.HeightF = 5F;
            this.BottomMargin.Name = "BottomMargin";
            //
            // Detail
            //
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            //
            // ProductName
            //
            this.ProductName.Description = "ProductName";
            this.ProductName.Name = "ProductName";
            //
            // ProductBarCode
            //
            this.ProductBarCode.Description = "ProductBarCode";
            this.ProductBarCode.Name = "ProductBarCode";
            //
            // ReportHeader
            //
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrBarCode1,
            this.xrTable1});
            this.ReportHeader.HeightF = 67.76862F;
            this.ReportHeader.Name = "ReportHeader";
            //
            // xrBarCode1
            //
            this.xrBarCode1.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "?ProductBarCode")});
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.25776F);
            this.xrBarCode1.Module = 1F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new PaddingInfo(0F, 0F, 0F, 0F, 100F);
            this.xrBarCode1.SizeF = new SizeF(130F, 35.51086F);
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            this.xrBarCode1.Symbology = ean13Generator1;
            this.xrBarCode1.TextAlignment = TextAlignment.MiddleCenter;
            //
            // xrTable1
            //
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(2F, 2F, 0F, 0F, 96F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow1});
            this.xrTable1.SizeF = new SizeF(130F, 32.25776F);
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleCenter;
            //
            // xrTableRow2
            //
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell7});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 11.5D;
            //
            // xrTableCell6
            //
            this.xrTableCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "?ProductPrice")});
            this.xrTableCell6.Font = new DXFont("Arial", 8F);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "5";
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 1.8217302130524224D;
            //
            // xrTableCell7
            //
            this.xrTableCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "?ProductBarCodeOriginal")});
            this.xrTableCell7.Font = new DXFont("Arial", 8F);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell7.TextFormatString = "{0:#}";
            this.xrTableCell7.Weight = 1.2551928638706547D;
            //
            // xrTableRow1
            //
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell9});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 11.5D;
            //
            // xrTableCell9
            //
            this.xrTableCell9.Borders = BorderSide.Top;
            this.xrTableCell9.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "?ProductName")});
            this.xrTableCell9.Font = new DXFont("Arial", 8F, DXFontStyle.Bold);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 3.076923076923077D;
            //
            // ProductPrice
            //
            this.ProductPrice.Description = "ProductPrice";
            this.ProductPrice.Name = "ProductPrice";
            this.ProductPrice.Type = typeof(int);
            this.ProductPrice.ValueInfo = "0";
            //
            // ProductBarCodeOriginal
            //
            this.ProductBarCodeOriginal.Description = "ProductBarCodeOriginal";
            this.ProductBarCodeOriginal.Name = "ProductBarCodeOriginal";
            //
            // PrintBarCodeReport
            //
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader});
            this.Font = new DXFont("Arial", 9.75F);
            this.Margins = new DXMargins(5F, 5F, 5F, 5F);
            this.PageHeight = 95;
            this.PageWidth = 140;
            this.PaperKind = DXPaperKind.Custom;
            this.ParameterPanelLayoutItems.AddRange(new ParameterPanelLayoutItem[] {
            new ParameterLayoutItem(this.ProductName, Orientation.Horizontal),
            new ParameterLayoutItem(this.ProductBarCode, Orientation.Horizontal),
            new ParameterLayoutItem(this.ProductPrice, Orientation.Horizontal)});
            this.Parameters.AddRange(new Parameter[] {
            this.ProductName,
            this.ProductBarCode,
            this.ProductPrice,
            this.ProductBarCodeOriginal});
            this.Version = "23.1";
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
