// Plays the library's caller: dotnet run --project example -- "Green Tea" 400638133393 12
using System;
using System.IO;
using ClientReport;
using ClientReport.StockTransactionSection;

// Loads translations from the program's folder and prints the title, then fills the barcode
// report's parameters from the three arguments, exports the label to label.txt and echoes it. The
// one barcode argument fills both barcode parameters.
Translate.Initialize(AppContext.BaseDirectory);
Console.WriteLine(Translate.Get("en", "report.title"));

using var report = new PrintBarCodeReport();
report.Parameters["ProductName"].Value = args[0];
report.Parameters["ProductBarCode"].Value = args[1];
report.Parameters["ProductBarCodeOriginal"].Value = args[1];
report.Parameters["ProductPrice"].Value = int.Parse(args[2]);
var path = Path.Combine(AppContext.BaseDirectory, "label.txt");
report.ExportToText(path);
Console.Write(File.ReadAllText(path));
