// A stand-in for the DevExpress reporting engine, which no registry here serves: the values that
// the report's layout sets, held and not drawn.
namespace DevExpress.Drawing {
    public enum DXFontStyle { Regular, Bold }

    public record DXFont(string Name, float Size, DXFontStyle Style = DXFontStyle.Regular);
}

namespace DevExpress.Drawing.Printing {
    public enum DXPaperKind { Custom }

    public record DXMargins(float Left, float Right, float Top, float Bottom);
}

namespace DevExpress.Utils {
    public record struct PointFloat(float X, float Y);
}

namespace DevExpress.XtraPrinting {
    public enum TextAlignment { MiddleLeft, MiddleCenter, MiddleRight }

    [System.Flags]
    public enum BorderSide { None = 0, Top = 1 }

    public record struct PaddingInfo(float Left, float Right, float Top, float Bottom, float Dpi);
}

namespace DevExpress.XtraPrinting.BarCode {
    public abstract class BarCodeGeneratorBase { }

    public class EAN13Generator : BarCodeGeneratorBase { }
}
