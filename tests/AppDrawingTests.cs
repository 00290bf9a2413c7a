/*
 * Draws a sheet through the App.Drawing classes into a temporary DXF file and reads it back line
 * by line. It also checks how ReadStr splits a line into fields.
 */
using System.IO;
using System.Linq;
using System.Text;
using App.Drawing;
using Xunit;

public class AppDrawingTests
{
    [Fact]
    public void SheetWithEntitiesReadsBackAsDrawn()
    {
        // DxfFile is a static field, so the random name keeps runs apart, and the test reads the
        // file back from the same field.
        dxfin.DxfFile = Path.Combine(Path.GetTempPath(), "sheet_" + Path.GetRandomFileName() + ".dxf");
        var begin = new DxfBeginEnd();
        begin.Begin(0, 0, 841, 594);
        new SheetBorder().DrawFrame(dxfin.ONE, 0, 0);
        var dxf = new Dxf();
        dxf.line(10, 20, 110, 20);
        dxf.circle(50, 60, 12.5);
        dxf.text_l(30, 40, 3.5, 0, "基础图");
        begin.End();

        var lines = File.ReadAllLines(dxfin.DxfFile, Encoding.GetEncoding("gb2312")).Select(l => l.Trim()).ToList();
        foreach (var section in new[] { "HEADER", "TABLES", "ENTITIES" })
            Assert.Equal("SECTION", lines[lines.IndexOf(section) - 2]);
        Assert.Equal("EOF", lines.Last());
        int circle = lines.IndexOf("CIRCLE");
        // CIRCLE is followed by code 8 and its layer, so skipping 3 lines lands on codes 10, 20
        // and 40 with centre 50, 60 and radius 12.5.
        Assert.Equal(new[] { "10", "50", "20", "60", "40", "12.5" }, lines.Skip(circle + 3).Take(6));
        int text = lines.LastIndexOf("TEXT");
        Assert.Equal("基础图", lines[lines.IndexOf("1", text) + 1]);
        Assert.Contains("1号图", lines);
        // the frame of sheet 1 is 806 wide: its top line runs from x = 0 to x = 806
        Assert.Contains("806", lines);
        Assert.Contains("LINE\n8\n0\n10\n10\n20\n20\n11\n110\n21\n20", string.Join("\n", lines));
    }

    [Fact]
    public void DealStringSplitsOnRunsOfBlanksAndTabs()
    {
        var rs = new ReadStr();
        // Runs of blanks and tabs count as one separator, and leading and trailing runs give no
        // empty field.
        Assert.Equal(3, rs.DealString("  1.5 \t\t 2   abc \t"));
        Assert.Equal(new[] { "1.5", "2", "abc" }, rs.result);
        Assert.Equal(1, rs.DealString(""));
        Assert.Equal("", rs.result[0]);
    }
}
