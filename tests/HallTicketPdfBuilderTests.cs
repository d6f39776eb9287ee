using System.Data;
using hallticketWithSignDLL;
using iTextSharp.text.pdf;
using Xunit;

public class HallTicketPdfBuilderTests
{
    [Fact]
    public void AddimageflAddsLogoRow()
    {
        var table = new PdfPTable(3);
        new HallTicketPdfBuilder().Addimagefl(table);
        var cells = Assert.Single(table.Rows).GetCells();
        Assert.Empty(cells[1].Phrase.Chunks);
        foreach (var i in new[] { 0, 2 })
            Assert.NotNull(cells[i].Phrase.Chunks[0].GetImage());
    }

    [Fact]
    public void OpenConnection4OpensOrThrows()
    {
        var builder = new HallTicketPdfBuilder { ConnectionString = $"Server=127.0.0.1,{SqlServer.Start(0)};User ID=sa;Password=x" };
        Assert.Equal(ConnectionState.Open, builder.OpenConnection4().State);
        builder.ConnectionString = "Server=127.0.0.1,1;Connect Timeout=1";
        Assert.Throws<System.Data.SqlClient.SqlException>(() => builder.OpenConnection4());
    }
}
