#:project src/hallticketWithSignDLL.csproj
using hallticketWithSignDLL;
using iTextSharp.text.pdf;

var builder = new HallTicketPdfBuilder { ConnectionString = args[0] };
var document = new iTextSharp.text.Document();
PdfWriter.GetInstance(document, File.Create("ticket.pdf"));
document.Open();
var table = new PdfPTable(3);
builder.Addimagefl(table);
document.Add(table);
document.Close();
Console.WriteLine(builder.OpenConnection4().State);
