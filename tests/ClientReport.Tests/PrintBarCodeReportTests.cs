/*
 * Fills all four parameters of the barcode report with distinct values and exports it as text to a
 * temporary file. It then checks three lines: the price and the original barcode on one
 * tab-separated line, then the name, then the barcode.
 */
using System.IO;
using ClientReport.StockTransactionSection;
using Xunit;

namespace ClientReport.Tests {
    public class PrintBarCodeReportTests {
        [Fact]
        public void PrintsPriceAndOriginalBarcodeThenNameThenBarcode() {
            using var report = new PrintBarCodeReport();
            report.Parameters["ProductName"].Value = "Green Tea";
            report.Parameters["ProductBarCode"].Value = "400638133393";
            report.Parameters["ProductPrice"].Value = 12;
            report.Parameters["ProductBarCodeOriginal"].Value = "400638133390";
            var path = Path.GetTempFileName();

            report.ExportToText(path);

            Assert.Equal(new[] { "12\t400638133390", "Green Tea", "400638133393" }, File.ReadAllLines(path));
            File.Delete(path);
        }
    }
}
