/*
 * Tests for the ILTools instruction model. They check that Accept dispatches each instruction to
 * the visitor method for its operand kind, and that token-based instructions resolve lazily
 * through an ITokenResolver, keeping a non-null answer but asking again after null. They also
 * check that switch targets count from the end of the switch, that the hex formatter pads to fixed
 * widths, and that a field collection reads (kind, offset) headers from raw memory. Two test
 * doubles drive this: Recorder logs visitor calls in order, and Resolver hands out queued answers
 * while counting requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using ILTools;
using Xunit;

public class ILToolsTests
{
    /// <summary>Records which visitor method each instruction called.</summary>
    class Recorder : IInstructionVisitor
    {
        /// <summary>
        /// Calls keeps the order of visits, so comparing it as a sequence also checks that dispatch
        /// follows the array order.
        /// </summary>
        public readonly List<string> Calls = new List<string>();
        public void VisitInlineBrTargetInstruction(BranchInstruction i) { Calls.Add("InlineBrTarget"); }
        public void VisitShortInlineBrTargetInstruction(ShortBranchInstruction i) { Calls.Add("ShortInlineBrTarget"); }
        public void VisitInlineRInstruction(DoubleInstruction i) { Calls.Add("InlineR"); }
        public void VisitInlineIInstruction(IntInstruction i) { Calls.Add("InlineI"); }
        public void VisitInlineNoneInstruction(InlineNoneInstruction i) { Calls.Add("InlineNone"); }
        public void VisitInlineFieldInstruction(FieldInstruction i) { Calls.Add("InlineField"); }
        public void VisitInlineMethodInstruction(MethodInstruction i) { Calls.Add("InlineMethod"); }
        public void VisitInlineTokInstruction(MemberTokenInstruction i) { Calls.Add("InlineTok"); }
        public void VisitShortInlineIInstruction(ByteInstruction i) { Calls.Add("ShortInlineI"); }
        public void VisitInlineStringInstruction(StringInstruction i) { Calls.Add("InlineString"); }
        public void VisitInlineTypeInstruction(TypeInstruction i) { Calls.Add("InlineType"); }
        public void VisitInlineSigInstruction(SignatureInstruction i) { Calls.Add("InlineSig"); }
        public void VisitInlineSwitchInstruction(SwitchInstruction i) { Calls.Add("InlineSwitch"); }
    }

    /// <summary>Answers from a queue and counts the questions.</summary>
    class Resolver : ITokenResolver
    {
        /// <summary>
        /// Asked counts every resolver request of any kind, which is how the tests tell a cached
        /// read from a fresh lookup.
        /// </summary>
        public int Asked;
        /// <summary>
        /// Each request dequeues exactly one answer in FIFO order, so answers must be queued in the
        /// order the reads happen; an empty queue makes Dequeue throw.
        /// </summary>
        public Queue<object> Answers = new Queue<object>();
        public MethodBase AsMethod(int token) { Asked++; return (MethodBase)Answers.Dequeue(); }
        public string AsString(int token) { Asked++; return (string)Answers.Dequeue(); }
        public Type AsType(int token) { Asked++; return (Type)Answers.Dequeue(); }
    }

    [Fact]
    public void AcceptCallsTheVisitorMethodOfItsOperandKind()
    {
        var r = new Resolver();
        // The array order matches the expected name list one for one.
        var instructions = new Instruction[]
        {
            new BranchInstruction(), new ShortBranchInstruction(), new DoubleInstruction(), new IntInstruction(), new InlineNoneInstruction(),
            new FieldInstruction(0, OpCodes.Ldfld, 1, r), new MethodInstruction(0, OpCodes.Call, 1, r), new MemberTokenInstruction(0, OpCodes.Ldtoken, 1, r),
            new ByteInstruction(0, OpCodes.Ldc_I4_S, 7), new StringInstruction(0, OpCodes.Ldstr, 1, r), new TypeInstruction(0, OpCodes.Box, 1, r),
            new SignatureInstruction(0, OpCodes.Calli, 1, r), new SwitchInstruction(0, OpCodes.Switch, new int[0]),
        };
        var v = new Recorder();
        foreach (var i in instructions)
            i.Accept(v);
        Assert.Equal(new[] { "InlineBrTarget", "ShortInlineBrTarget", "InlineR", "InlineI", "InlineNone", "InlineField", "InlineMethod", "InlineTok",
            "ShortInlineI", "InlineString", "InlineType", "InlineSig", "InlineSwitch" }, v.Calls);
    }

    [Fact]
    public void TokensResolveOnceAndAreAskedAgainAfterNull()
    {
        var r = new Resolver();
        var call = new MethodInstruction(4, OpCodes.Call, 0x0A000001, r);
        MethodBase m = typeof(object).GetMethod("ToString");
        // The first answer is null, so the first read of Method returns null and leaves nothing
        // cached.
        r.Answers.Enqueue(null);
        r.Answers.Enqueue(m);
        Assert.Null(call.Method);
        // The second read asks again and gets m; the third is served from the cache, so Asked
        // stops at 2.
        Assert.Same(m, call.Method);
        Assert.Same(m, call.Method);
        Assert.Equal(2, r.Asked);

        var ldstr = new StringInstruction(9, OpCodes.Ldstr, 0x70000005, r);
        r.Answers.Enqueue("基础");
        Assert.Equal("基础", ldstr.String);
        Assert.Equal("基础", ldstr.String);
        // Two reads of String cost only one more request, bringing the total to 3.
        Assert.Equal(3, r.Asked);
        Assert.Equal(0x70000005, ldstr.Token);
    }

    [Fact]
    public void SwitchTargetsCountFromTheNextInstruction()
    {
        // at offset 10 a three-case switch is 1 + 4 + 3 * 4 = 17 bytes long
        var sw = new SwitchInstruction(10, OpCodes.Switch, new[] { 5, 0, -27 });
        // The switch ends at 10 + 17 = 27, so the targets are 27 + 5 = 32, 27 + 0 = 27 and 27 - 27
        // = 0.
        Assert.Equal(new[] { 32, 27, 0 }, sw.TargetOffsets);
    }

    [Fact]
    public void HexFormatterWidths()
    {
        var hex = new HexFormatter();
        // -1 prints as its two's-complement bits, all eight digits F.
        Assert.Equal("FFFFFFFF", hex.Int32ToHex(-1));
        Assert.Equal("0000001A", hex.Int32ToHex(26));
        Assert.Equal("0F", hex.Int8ToHex(15));
        // Int8ToHex pads to two digits but does not truncate, so 256 gives three digits.
        Assert.Equal("100", hex.Int8ToHex(256));
        Assert.Equal("V_3", hex.Argument(3));
    }

    [Fact]
    public unsafe void FieldCollectionReadsItsHeaders()
    {
        // an image: 16 bytes of data, then three headers (kind, offset) from byte 16
        var image = new byte[16 + 3 * 8];
        // Each header is a (kind, offset) pair: only the second has kind NativeKind.Reference, and
        // the offsets are 4, 8 and 12.
        uint[] headers = { 0, 4, (uint)NativeKind.Reference, 8, 0, 12 };
        // The uints are copied in machine byte order, starting at byte 16.
        Buffer.BlockCopy(headers, 0, image, 16, headers.Length * 4);
        fixed (byte* p = image)
        {
            // The arguments are the image base, the byte where the headers start, and the header
            // count.
            var fields = new FieldCollection(p, 16, 3).ToList();
            Assert.Equal(3, fields.Count);
            Assert.Equal(new ulong[] { 4, 8, 12 }, fields.Select(f => f.Offset));
            Assert.Equal(new[] { false, true, false }, fields.Select(f => f.Reference != null));
            // A count of zero yields an empty enumeration.
            Assert.Empty(new FieldCollection(p, 16, 0));
        }
    }
}
