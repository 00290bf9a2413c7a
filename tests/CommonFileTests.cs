/*
 * Checks the crack widths lieFeng computes from fixed pile figures, the concrete and steel grade
 * tables, and the file names FileSet derives from a data path.
 */
using System;
using System.IO;
using System.Text;
using Common_File1;
using Xunit;
using static CadTests;

public class CommonFileTests
{
    /// <summary>
    /// Each caller gives the tension T and its moment; all other inputs are fixed here.
    /// </summary>
    static lieFeng Pile(double t, double mt)
    {
        // a 1 m pile, 50 mm cover, 1 % of 20 mm bars, 10 mm ties, 1000 kN and 300 kN·m
        return new lieFeng("C30", "HRB400") { dd = 1.0, xa = 0.05, pjlv = 0.01, deq = 20, gjd = 10, N = 1000, Mmax_Nr = 300, T = t, Mmax_Tr = mt };
    }

    [Fact]
    public void CrackWidthWithoutTensionLeavesTheTensionCheckAtZero()
    {
        var lf = Pile(0, 0);
        lf.pile_LF();
        Assert.Equal(0.034193, lf.Wmax, 5);
        Assert.Equal(0, lf.Wmax_L);
        Assert.True(lf.Wmax < lf.Wlim);

        // with 2 % steel and 800 kN·m the ratio is above its 0.01 floor, so the tension area counts
        var heavy = Pile(0, 0);
        heavy.pjlv = 0.02;
        heavy.Mmax_Nr = 800;
        heavy.pile_LF();
        Assert.Equal(0.605898, heavy.Ate, 5);
        Assert.Equal(0.05287, heavy.Wmax, 5);
    }

    [Fact]
    public void CrackWidthUnderTensionIsCheckedToo()
    {
        var lf = Pile(200, 150);
        lf.pile_LF();
        Assert.Equal(0.034193, lf.Wmax, 5);
        // the stress takes the tension steel As_L and the eccentricity in mm
        Assert.Equal(0.037353, lf.Wmax_L, 5);
    }

    [Fact]
    public void MaterialsAreLookedUpByGrade()
    {
        double fc, ft, ec, fy, fyp, es, fyk;
        var concrete = new Dhnt();
        concrete.readfcft("C40", out fc, out ft, out ec);
        Assert.Equal(new[] { 19.1, 1.71, 2.39, 3.25e4 }, new[] { fc, ft, concrete.ftk, ec });
        new Dgangj().readfyfyp("HPB300", out fy, out fyp, out es, out fyk);
        Assert.Equal(new[] { 270, 270, 2.1e5, 300 }, new[] { fy, fyp, es, fyk });
        // An unknown grade shows a box captioned 材料强度 and leaves fc at 0.
        Assert.Equal("材料强度", CloseMessageBox(() => concrete.readfcft("C99", out fc, out ft, out ec)));
        Assert.Equal(0, fc);
    }

    [Fact]
    public void FileSetDerivesItsNamesAndStartsTheIntermediateFile()
    {
        string data = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dat");
        // Dropping the four characters of ".dat" gives the stem that every derived name is built
        // on.
        string stem = data.Substring(0, data.Length - 4);
        var files = new FileSet(data, 0);
        // The second argument picks the results name: 0 gives _计算书.RES, 1 gives _calculation.RES
        // and 2 gives a bare .RES.
        Assert.Equal(stem + "_计算书.RES", files.ResultsFilename);
        Assert.Equal(stem + "_calculation.RES", new FileSet(data, 1).ResultsFilename);
        Assert.Equal(stem + ".RES", new FileSet(data, 2).ResultsFilename);
        Assert.Equal(stem + ".CAD", files.DrawFileName);
        Assert.Equal(stem + ".html", files.html_Filename);
        Assert.Equal(stem + "2023.txt", files.Middle_Filename);
        // The constructor already creates the intermediate file, holding a single line break read
        // as UTF-8.
        Assert.Equal(Environment.NewLine, File.ReadAllText(files.Middle_Filename, Encoding.UTF8));
        // Assert.Throws requires exactly Exception, so a subclass such as ArgumentNullException
        // would fail this check.
        Assert.Throws<Exception>(() => new FileSet(null, 0));
    }
}
