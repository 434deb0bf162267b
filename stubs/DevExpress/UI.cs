// A stand-in for the DevExpress reporting engine, which no registry here serves: the report, its
// bands and controls. ExportToText writes the label as plain text; nothing is drawn or encoded.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI {
    public class XtraReport : Component, ISupportInitialize {
        public List<Band> Bands { get; } = new List<Band>();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public List<ParameterPanelLayoutItem> ParameterPanelLayoutItems { get; } = new List<ParameterPanelLayoutItem>();
        public DXFont Font { get; set; }
        public DXMargins Margins { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public DXPaperKind PaperKind { get; set; }
        public string Version { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>
        /// Writes the bands in print order, and each band's controls from top to bottom.
        /// </summary>
        public void ExportToText(string path) {
            // DevExpress builds the report document before it exports. This stub writes only the
            // controls' texts: one line per plain control and one per table row. It ignores sizes,
            // fonts, borders and alignment.
            File.WriteAllLines(path, Bands.OrderBy(b => b.PrintOrder)
                .SelectMany(b => b.Controls.OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
                .SelectMany(c => c.TextLines(this)));
        }
    }

    public abstract class Band {
        public string Name { get; set; }
        public float HeightF { get; set; }
        public List<XRControl> Controls { get; } = new List<XRControl>();
        internal abstract int PrintOrder { get; }
    }

    public class TopMarginBand : Band { internal override int PrintOrder => 0; }
    public class ReportHeaderBand : Band { internal override int PrintOrder => 1; }
    public class DetailBand : Band { internal override int PrintOrder => 2; }
    public class BottomMarginBand : Band { internal override int PrintOrder => 3; }

    public record ExpressionBinding(string EventName, string PropertyName, string Expression);

    public class StylePriority {
        public bool UseBorders { get; set; }
        public bool UseFont { get; set; }
        public bool UsePadding { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    public class XRControl {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public string TextFormatString { get; set; }
        public DXFont Font { get; set; }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();

        internal virtual IEnumerable<string> TextLines(XtraReport report) {
            yield return PrintedText(report);
        }

        /// <summary>
        /// Text after its "Text" expression binding, where "?Name" reads parameter Name's Value.
        /// </summary>
        internal string PrintedText(XtraReport report) {
            object value = Text;
            foreach (var binding in ExpressionBindings.Where(b => b.PropertyName == "Text")) {
                // Only the "?Name" form is read here: the first character is cut off and the rest
                // is taken as a parameter name. A later Text binding overrides an earlier one.
                // DevExpress instead evaluates the binding's full expression language.
                value = report.Parameters[binding.Expression.Substring(1)].Value;
            }
            return string.IsNullOrEmpty(TextFormatString) ? Convert.ToString(value) : string.Format(TextFormatString, value);
        }
    }

    public class XRTable : XRControl, ISupportInitialize {
        public List<XRTableRow> Rows { get; } = new List<XRTableRow>();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal override IEnumerable<string> TextLines(XtraReport report) {
            return Rows.Select(r => string.Join("\t", r.Cells.Select(c => c.PrintedText(report))));
        }
    }

    public class XRTableRow : XRControl {
        public List<XRTableCell> Cells { get; } = new List<XRTableCell>();
        public double Weight { get; set; }
    }

    public class XRTableCell : XRControl {
        public double Weight { get; set; }
    }

    public class XRBarCode : XRControl {
        public float Module { get; set; }
        public BarCodeGeneratorBase Symbology { get; set; }
    }
}
