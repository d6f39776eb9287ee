/*
 * Builds a logo row for a hall ticket PDF with iTextSharp: Addimagefl adds three borderless cells
 * to a table the caller passes in, which are the logo, a blank text cell and the logo again.
 */
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data.SqlClient;

namespace hallticketWithSignDLL
{
    public partial class HallTicketPdfBuilder
    {
        public string ConnectionString = "Server=examdb.example;Database=exam_data;User ID=<user>;Password=<password>;Trusted_connection=false;";

        private string Accounton = "";
        private string Accounton1 = "";
        private string Accounton2 = "";

        public void Addimagefl(PdfPTable table)
        {
            // The relative name resolves against the process's current working directory, so
            // flogo.png must be there at run time.
            string PathFl = Path.GetFullPath("flogo.png");
            iTextSharp.text.Image imageFl = iTextSharp.text.Image.GetInstance(PathFl);
            // ScaleToFit keeps the aspect ratio within a 60 by 15 point box, which leaves room for
            // the 5-point top padding inside the 25-point cell.
            imageFl.ScaleToFit(60.0f, 15.0f);
            var fcell = new PdfPCell(imageFl);
            fcell.FixedHeight = 25f;
            fcell.PaddingTop = 5f;
            fcell.PaddingLeft = 20f;
            fcell.Border = Rectangle.NO_BORDER;
            fcell.HorizontalAlignment = Element.ALIGN_CENTER;

            fcell.VerticalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(fcell);


            // An empty phrase gives a blank middle cell that separates the two logos.
            var flblcl = new PdfPCell(new Phrase("", FontFactory.GetFont("calibri", 10, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.Black)));
            flblcl.Border = Rectangle.NO_BORDER;
            flblcl.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            flblcl.SetLeading(5, 0);
            table.AddCell(flblcl);
            // Adding the same logo cell again after the blank cell puts the logo at both ends of
            // the row.
            table.AddCell(fcell);
        }
    }
}
