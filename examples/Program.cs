using System;
using App.Drawing;

// Usage: mono example.exe sheet.dxf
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
    }
}
