using System;
using System.Linq;
using App.Drawing;
using Common_File1;

// Usage: mono example.exe sheet.dxf [C30 HRB400 d(m) cover(m) ratio bar(mm) tie(mm) N(kN) M(kN·m) T(kN) MT(kN·m)]
class Example
{
    static void Main(string[] args)
    {
        dxfin.DxfFile = args.Length > 0 ? args[0] : "sheet.dxf";
        var sheet = new DxfBeginEnd();
        sheet.Begin(0, 0, 420, 297);
        new SheetBorder().DrawFrame(dxfin.THREE, 0, 0);
        var dxf = new Dxf();
        dxf.rectangle(100, 80, 120, 60);
        dxf.circle(160, 110, 20);
        dxf.text_l(100, 60, 5, 0, "基础平面图");
        sheet.End();
        Console.WriteLine("DXF written to " + dxfin.DxfFile);

        if (args.Length == 12)
        {
            double[] v = args.Skip(3).Select(double.Parse).ToArray();
            var lf = new lieFeng(args[1], args[2]) { dd = v[0], xa = v[1], pjlv = v[2], deq = v[3], gjd = v[4], N = v[5], Mmax_Nr = v[6], T = v[7], Mmax_Tr = v[8] };
            lf.pile_LF();
            Console.WriteLine("Wmax = {0:0.000} mm, Wmax_L = {1:0.000} mm, Wlim = {2} mm", lf.Wmax, lf.Wmax_L, lf.Wlim);
        }
    }
}
