/*
 * Writes a DXF sheet with a frame, a rectangle, a circle and a caption. When twelve arguments are
 * given, it also runs the pile crack-width calculation and prints the widths. It then builds two
 * IL instructions and prints each through the visitor.
 */
using System;
using System.Linq;
using App.Drawing;
using Common_File1;
using ILTools;

// Usage: mono example.exe sheet.dxf [C30 HRB400 d(m) cover(m) ratio bar(mm) tie(mm) N(kN) M(kN·m) T(kN) MT(kN·m)]
class Example
{
    static void Main(string[] args)
    {
        // With no argument, the sheet goes to sheet.dxf.
        dxfin.DxfFile = args.Length > 0 ? args[0] : "sheet.dxf";
        var sheet = new DxfBeginEnd();
        // Every drawing call sits between Begin and End on the same sheet object.
        sheet.Begin(0, 0, 420, 297);
        new SheetBorder().DrawFrame(dxfin.THREE, 0, 0);
        var dxf = new Dxf();
        dxf.rectangle(100, 80, 120, 60);
        dxf.circle(160, 110, 20);
        dxf.text_l(100, 60, 5, 0, "基础平面图");
        sheet.End();
        Console.WriteLine("DXF written to " + dxfin.DxfFile);

        // The calculation needs exactly twelve arguments: the file, the concrete grade, the steel
        // grade and nine numbers. Any other count skips it.
        if (args.Length == 12)
        {
            // Skip(3) leaves the nine numbers in usage order, from v[0], the diameter, through
            // v[8], MT. double.Parse throws on text it cannot read.
            double[] v = args.Skip(3).Select(double.Parse).ToArray();
            var lf = new lieFeng(args[1], args[2]) { dd = v[0], xa = v[1], pjlv = v[2], deq = v[3], gjd = v[4], N = v[5], Mmax_Nr = v[6], T = v[7], Mmax_Tr = v[8] };
            lf.pile_LF();
            Console.WriteLine("Wmax = {0:0.000} mm, Wmax_L = {1:0.000} mm, Wlim = {2} mm", lf.Wmax, lf.Wmax_L, lf.Wlim);
        }

        // A switch over three cases, then a call, visited and printed in hex.
        var code = new Instruction[]
        {
            new SwitchInstruction(0, System.Reflection.Emit.OpCodes.Switch, new[] { 0, 6, 12 }),
            new MethodInstruction(17, System.Reflection.Emit.OpCodes.Call, 0x0A000001, new Resolver()),
        };
        // Accept routes each instruction to its own Printer method: the switch to
        // VisitInlineSwitchInstruction and the call to VisitInlineMethodInstruction.
        foreach (var instruction in code)
            instruction.Accept(new Printer());
    }
}

/// <summary>Resolves the one token the example uses.</summary>
class Resolver : ITokenResolver
{
    /// <summary>
    /// Any token resolves to the parameterless Console.WriteLine, so the call prints as
    /// Console.WriteLine.
    /// </summary>
    public System.Reflection.MethodBase AsMethod(int token) { return typeof(Console).GetMethod("WriteLine", Type.EmptyTypes); }
    /// <summary>
    /// Returns null for strings and types, which the example never asks for.
    /// </summary>
    public string AsString(int token) { return null; }
    public Type AsType(int token) { return null; }
}

/// <summary>Prints the instructions the example builds.</summary>
class Printer : IInstructionVisitor
{
    readonly HexFormatter hex = new HexFormatter();

    /// <summary>
    /// Each line is IL_, then the offset in hex, the opcode name and the operand text.
    /// </summary>
    void Print(Instruction i, string operand) { Console.WriteLine("IL_" + hex.Int32ToHex(i.Offset) + ": " + i.OpCode.Name + " " + operand); }

    /// <summary>
    /// The targets print as IL_ labels in hex, joined by commas.
    /// </summary>
    public void VisitInlineSwitchInstruction(SwitchInstruction i) { Print(i, string.Join(", ", i.TargetOffsets.Select(t => "IL_" + hex.Int32ToHex(t)))); }
    public void VisitInlineMethodInstruction(MethodInstruction i) { Print(i, i.Method.DeclaringType.Name + "." + i.Method.Name + " (token " + hex.Int32ToHex(i.Token) + ")"); }
    public void VisitInlineBrTargetInstruction(BranchInstruction i) { Print(i, ""); }
    public void VisitShortInlineBrTargetInstruction(ShortBranchInstruction i) { Print(i, ""); }
    public void VisitInlineRInstruction(DoubleInstruction i) { Print(i, ""); }
    public void VisitInlineIInstruction(IntInstruction i) { Print(i, ""); }
    public void VisitInlineNoneInstruction(InlineNoneInstruction i) { Print(i, ""); }
    public void VisitInlineFieldInstruction(FieldInstruction i) { Print(i, ""); }
    public void VisitInlineTokInstruction(MemberTokenInstruction i) { Print(i, ""); }
    public void VisitShortInlineIInstruction(ByteInstruction i) { Print(i, hex.Int8ToHex(i.Byte)); }
    public void VisitInlineStringInstruction(StringInstruction i) { Print(i, i.String); }
    public void VisitInlineTypeInstruction(TypeInstruction i) { Print(i, i.Type.Name); }
    public void VisitInlineSigInstruction(SignatureInstruction i) { Print(i, ""); }
}
