/*
 * Writes a DXF drawing as plain text through the static writer dxfin.WriteDxf, with every item
 * written as a group-code line followed by a value line. A drawing is built by calling OpenDxf,
 * HeaderDXF, TablesDXF and EntitiesDXF, then any number of entity or annotation methods, then
 * Endsec and CloseDxf; entities written outside that bracket land in the wrong section. The
 * low-level methods each write one LINE, POLYLINE, CIRCLE, ARC or TEXT entity. The higher-level
 * ones (ticks, dimension labels, circled numbers, bolt patterns, scale bars) only compute
 * coordinates and call the low-level ones. Most geometry goes to one of three layers, "0", "1" and
 * "2", which TablesDXF defines with continuous, center and dashed line types, and most labels take
 * their height from In.Num_High with a width factor of 0.8.
 */
using System;

namespace App.Drawing
{
    /// <summary>
    /// Holds no state of its own: every method writes into dxfin.WriteDxf, so the order of calls is
    /// exactly the order of entities in the file, whichever instance makes them.
    /// </summary>
    public class Dxf
    {
        /// <summary>
        /// Creates the writer over the path in dxfin.DxfFile with append set to false, so any
        /// existing file at that path is overwritten. Text is encoded as GB2312, which can store
        /// Chinese characters in TEXT values. This must run before any other method here, since
        /// they all write through the writer it creates.
        /// </summary>
        public void OpenDxf()
        {
            dxfin.WriteDxf = new System.IO.StreamWriter(dxfin.DxfFile, false, System.Text.Encoding.GetEncoding("gb2312"));
        }    //打开dxf文件
        /// <summary>
        /// Writes a HEADER section holding only the $LIMMIN and $LIMMAX drawing limits, with (x1,
        /// y1) as the lower-left corner and (x2, y2) as the upper-right corner. Group 10 carries
        /// the x value and group 20 carries the y value. The section is closed here, so TablesDXF
        /// can follow directly.
        /// </summary>
        public void HeaderDXF(double x1, double y1, double x2, double y2)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("SECTION");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("HEADER");
            dxfin.WriteDxf.WriteLine("  9");
            dxfin.WriteDxf.WriteLine("$LIMMIN");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(Convert.ToString(x1));
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(Convert.ToString(y1));
            dxfin.WriteDxf.WriteLine("  9");
            dxfin.WriteDxf.WriteLine("$LIMMAX");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(Convert.ToString(x2));
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(Convert.ToString(y2));
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("ENDSEC");
        } //header段
        /// <summary>
        /// Writes the TABLES section with three tables in a fixed order: line types, layers and
        /// text styles. Each table starts with TABLE, then its name under group 2 and a maximum
        /// entry count under group 70, and it ends with ENDTAB. The line type names written under
        /// group 6 in the layer entries must match the LTYPE names defined here exactly.
        /// </summary>
        public void TablesDXF()
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("SECTION");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("TABLES");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("TABLE");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("LTYPE");
            dxfin.WriteDxf.WriteLine(" 70");
            dxfin.WriteDxf.WriteLine("     3");
            // CONTINUOUS has zero dash elements (group 73) and a total pattern length of 0 (group
            // 40), which makes it a solid line. The group 70 value 64 is the referenced flag.
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("LTYPE");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("CONTINUOUS");
            dxfin.WriteDxf.WriteLine(" 70");
            dxfin.WriteDxf.WriteLine("   64");
            dxfin.WriteDxf.WriteLine("  3");
            dxfin.WriteDxf.WriteLine("Solid LINE");
            dxfin.WriteDxf.WriteLine(" 72");
            dxfin.WriteDxf.WriteLine("\t\t 65");
            dxfin.WriteDxf.WriteLine(" 73");
            dxfin.WriteDxf.WriteLine("    0");
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine("0.0");
            // The CENTER pattern has four elements under group 49, positive for a dash and
            // negative for a gap: a 13 dash, a 3 gap, a 1 dash and a 3 gap. The group 40 total of
            // 20 equals 13+3+1+3, so changing an element means changing that total and the 73
            // count too.
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("LTYPE");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("CENTER");
            dxfin.WriteDxf.WriteLine(" 70");
            dxfin.WriteDxf.WriteLine("   64");
            dxfin.WriteDxf.WriteLine("  3");
            dxfin.WriteDxf.WriteLine("____ . ____ . ____");
            dxfin.WriteDxf.WriteLine(" 72");
            dxfin.WriteDxf.WriteLine("   65");
            dxfin.WriteDxf.WriteLine(" 73");
            dxfin.WriteDxf.WriteLine("    4");
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine("20");
            dxfin.WriteDxf.WriteLine(" 49");
            dxfin.WriteDxf.WriteLine("13");
            dxfin.WriteDxf.WriteLine(" 49");
            dxfin.WriteDxf.WriteLine("-3");
            dxfin.WriteDxf.WriteLine(" 49");
            dxfin.WriteDxf.WriteLine("1");
            dxfin.WriteDxf.WriteLine(" 49");
            dxfin.WriteDxf.WriteLine("-3");
            // The DASHED pattern has two elements, a 5 dash and a 2 gap, and its total length of 7
            // equals 5+2.
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("LTYPE");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("DASHED");
            dxfin.WriteDxf.WriteLine(" 70");
            dxfin.WriteDxf.WriteLine("   64");
            dxfin.WriteDxf.WriteLine("  3");
            dxfin.WriteDxf.WriteLine("__ __ __ __ __");
            dxfin.WriteDxf.WriteLine(" 72");
            dxfin.WriteDxf.WriteLine("   65");
            dxfin.WriteDxf.WriteLine(" 73");
            dxfin.WriteDxf.WriteLine("    2");
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine("7");
            dxfin.WriteDxf.WriteLine(" 49");
            dxfin.WriteDxf.WriteLine("5");
            dxfin.WriteDxf.WriteLine(" 49");
            dxfin.WriteDxf.WriteLine("-2");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("ENDTAB");
            // Defines three layers named "0", "1" and "2", each pairing a color number (group 62)
            // from dxfin.CON, dxfin.CEN or dxfin.DAS with a line type (group 6). line writes to
            // layer 0, axis to layer 1, and dashed and circle_D to layer 2, so those methods get
            // their look from this table and not from the entity.
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("TABLE");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("LAYER");
            dxfin.WriteDxf.WriteLine(" 70");
            dxfin.WriteDxf.WriteLine("     3");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("LAYER");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 70");
            dxfin.WriteDxf.WriteLine("    0");
            dxfin.WriteDxf.WriteLine(" 62");
            dxfin.WriteDxf.WriteLine(dxfin.CON);
            dxfin.WriteDxf.WriteLine("  6");
            dxfin.WriteDxf.WriteLine("CONTINUOUS");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("LAYER");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("1");
            dxfin.WriteDxf.WriteLine(" 70");
            dxfin.WriteDxf.WriteLine("    64");
            dxfin.WriteDxf.WriteLine(" 62");
            dxfin.WriteDxf.WriteLine(dxfin.CEN);
            dxfin.WriteDxf.WriteLine("  6");
            dxfin.WriteDxf.WriteLine("CENTER");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("LAYER");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("2");
            dxfin.WriteDxf.WriteLine(" 70");
            dxfin.WriteDxf.WriteLine("    64");
            dxfin.WriteDxf.WriteLine(" 62");
            dxfin.WriteDxf.WriteLine(dxfin.DAS);
            dxfin.WriteDxf.WriteLine("  6");
            dxfin.WriteDxf.WriteLine("DASHED");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("ENDTAB");
            // Defines one text style named STANDARD. Its group 40 of 0.0 leaves the height
            // unfixed, so each TEXT entity's own group 40 applies. Group 41 is the style width
            // factor (0.5), group 50 is its oblique angle (45) and groups 3 and 4 name its font
            // files.
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("TABLE");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("STYLE");
            dxfin.WriteDxf.WriteLine(" 70");
            dxfin.WriteDxf.WriteLine("     1");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("STYLE");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("STANDARD");
            dxfin.WriteDxf.WriteLine(" 70");
            dxfin.WriteDxf.WriteLine("    0");
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 41");
            dxfin.WriteDxf.WriteLine("0.5");
            dxfin.WriteDxf.WriteLine(" 50");
            dxfin.WriteDxf.WriteLine("45.0");
            dxfin.WriteDxf.WriteLine(" 71");
            dxfin.WriteDxf.WriteLine("     0");
            dxfin.WriteDxf.WriteLine(" 42");
            dxfin.WriteDxf.WriteLine("0.2");
            dxfin.WriteDxf.WriteLine("  3");
            dxfin.WriteDxf.WriteLine("tssdeng");
            dxfin.WriteDxf.WriteLine("  4");
            dxfin.WriteDxf.WriteLine("HZTXT");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("ENDTAB");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("ENDSEC");
        }   //设置Tables段, 包括block选项中的layer选项的细节通过table段来完成
        /// <summary>
        /// Opens the ENTITIES section and leaves it open. Every drawing method below appends to it,
        /// and Endsec must close it before CloseDxf.
        /// </summary>
        public void EntitiesDXF()
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("SECTION");
            dxfin.WriteDxf.WriteLine("  2");
            dxfin.WriteDxf.WriteLine("ENTITIES");
        }
        /// <summary>
        /// Closes whichever section is open. In this class only EntitiesDXF leaves one open,
        /// because HeaderDXF and TablesDXF write their own ENDSEC.
        /// </summary>
        public void Endsec()
        {
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine("ENDSEC");
        }
        /// <summary>
        /// Writes the EOF marker and closes the writer, which flushes the buffered lines to the
        /// file. Any write after this throws, because the stream is closed.
        /// </summary>
        public void CloseDxf()
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("EOF");
            dxfin.WriteDxf.Close();
        } //关闭文件
        /// <summary>
        /// Writes a 2D LINE on layer 0 from (x1, y1) to (x2, y2). Groups 10/20 hold the start point
        /// and 11/21 the end point, and no z value is written. rectangle, the tick helpers and the
        /// labels are built from calls to this method.
        /// </summary>
        public void line(double x1, double y1, double x2, double y2)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("LINE");
            dxfin.WriteDxf.WriteLine("  8");
            // WriteLine(int) writes the layer name as the digit 0, which matches the layer "0"
            // defined in TablesDXF.
            dxfin.WriteDxf.WriteLine(0);
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x1);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y1);
            dxfin.WriteDxf.WriteLine(" 11");
            dxfin.WriteDxf.WriteLine(x2);
            dxfin.WriteDxf.WriteLine(" 21");
            dxfin.WriteDxf.WriteLine(y2);
        } //绘制直线
        /// <summary>
        /// Writes the same LINE entity as line, also on layer 0, but adds z coordinates under
        /// groups 30 and 31 for the start and end points.
        /// </summary>
        public void line_3D(double x1, double y1, double z1, double x2, double y2, double z2)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("LINE");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine(0);
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x1);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y1);
            dxfin.WriteDxf.WriteLine(" 30");
            dxfin.WriteDxf.WriteLine(z1);
            dxfin.WriteDxf.WriteLine(" 11");
            dxfin.WriteDxf.WriteLine(x2);
            dxfin.WriteDxf.WriteLine(" 21");
            dxfin.WriteDxf.WriteLine(y2);
            dxfin.WriteDxf.WriteLine(" 31");
            dxfin.WriteDxf.WriteLine(z2);
        }
        /// <summary>
        /// Writes a LINE on layer 1, which TablesDXF gives the CENTER line type, so it shows as a
        /// dash-dot center line although the entity names no line type itself.
        /// </summary>
        public void axis(double x1, double y1, double x2, double y2)//绘制中心线(单点长划线)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("LINE");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine(1);
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x1);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y1);
            dxfin.WriteDxf.WriteLine(" 11");
            dxfin.WriteDxf.WriteLine(x2);
            dxfin.WriteDxf.WriteLine(" 21");
            dxfin.WriteDxf.WriteLine(y2);
            // Group 48 is the entity line type scale. A value of 0.3 shrinks the CENTER pattern,
            // so its 20-unit repeat becomes 6 units.
            dxfin.WriteDxf.WriteLine(" 48");
            dxfin.WriteDxf.WriteLine(" 0.3");
        }
        /// <summary>
        /// Writes the same LINE as line but on layer 2, which carries the DASHED line type from
        /// TablesDXF.
        /// </summary>
        public void dashed(double x1, double y1, double x2, double y2) //绘制虚线
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("LINE");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine(2);
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x1);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y1);
            dxfin.WriteDxf.WriteLine(" 11");
            dxfin.WriteDxf.WriteLine(x2);
            dxfin.WriteDxf.WriteLine(" 21");
            dxfin.WriteDxf.WriteLine(y2);
        }
        /// <summary>
        /// Writes a two-vertex old-style POLYLINE: a header entity, two VERTEX entities, then
        /// SEQEND. In the header, group 66 = 1 says that vertices follow, and groups 40 and 41 give
        /// the default start and end widths. The width tapers linearly from start_width at (x1, y1)
        /// to end_width at (x2, y2). ArrowHead uses a start width of 0 to get a filled triangle.
        /// </summary>
        public void pline(double x1, double y1, double x2, double y2, double start_width, double end_width)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("POLYLINE");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 66");
            dxfin.WriteDxf.WriteLine("     1");
            // The polyline's own point is always 0,0,0 here; the real coordinates are carried by
            // the vertices.
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 30");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(start_width);
            dxfin.WriteDxf.WriteLine(" 41");
            dxfin.WriteDxf.WriteLine(end_width);
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("VERTEX");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x1);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y1);
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("VERTEX");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x2);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y2);
            // SEQEND closes the vertex sequence, so the entities that follow are not read as more
            // vertices of this polyline.
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("SEQEND");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
        }      //画任意宽度的多段线
        /// <summary>
        /// Writes the same two-vertex POLYLINE as pline, but with equal start and end widths,
        /// giving a straight band of constant thickness. The tick strokes use it with width 0.2 and
        /// the scale bars with width 0.8.
        /// </summary>
        public void trace(double x1, double y1, double x2, double y2, double width)     // 画任意粗细的线
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("POLYLINE");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 66");
            dxfin.WriteDxf.WriteLine("     1");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 30");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(width);
            dxfin.WriteDxf.WriteLine(" 41");
            dxfin.WriteDxf.WriteLine(width);
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("VERTEX");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x1);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y1);
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("VERTEX");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x2);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y2);
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("SEQEND");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");

        }
        /// <summary>
        /// Writes a CIRCLE on layer 0, with the center (x, y) under groups 10/20 and the radius
        /// under group 40.
        /// </summary>
        public void circle(double x, double y, double radius)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("CIRCLE");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y);
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(radius);
        }
        /// <summary>
        /// Writes the same CIRCLE as circle but on layer 2, so it is drawn with the DASHED line
        /// type.
        /// </summary>
        public void circle_D(double x, double y, double radius)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("CIRCLE");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("2");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y);
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(radius);
        }
        /// <summary>
        /// Writes an open two-vertex POLYLINE whose first vertex has a bulge (group 42) of 1.0. A
        /// bulge is the tangent of a quarter of the included angle, so 1.0 bends the segment from
        /// (x1, y1) to (x2, y2) into a counterclockwise half circle with the chord as its diameter.
        /// The widths taper as in pline.
        /// </summary>
        public void arc(double x1, double y1, double x2, double y2, double width_start, double width_end)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("POLYLINE");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 66");
            dxfin.WriteDxf.WriteLine("     1");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 30");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(width_start);
            dxfin.WriteDxf.WriteLine(" 41");
            dxfin.WriteDxf.WriteLine(width_end);
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("VERTEX");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x1);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y1);
            dxfin.WriteDxf.WriteLine(" 42");
            dxfin.WriteDxf.WriteLine("1.0");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("VERTEX");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x2);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y2);
            dxfin.WriteDxf.WriteLine(" 42");
            dxfin.WriteDxf.WriteLine("1.0");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("SEQEND");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
        }     //画出*不*是由圆心起始终止的圆弧
        /// <summary>
        /// Writes a true ARC entity with center (x, y, 0), a radius, and start and end angles in
        /// degrees under groups 50 and 51, drawn counterclockwise from angle1 to angle2. For
        /// example, 0 and 90 give the upper-right quarter. The layer is the integer ltype, so 0
        /// selects layer "0" (continuous) and 2 selects layer "2" (dashed).
        /// </summary>
        public void arc_LRA(int ltype, double x, double y, double radius, double angle1, double angle2)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("ARC");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine(ltype);
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y);
            dxfin.WriteDxf.WriteLine(" 30");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(radius);
            dxfin.WriteDxf.WriteLine(" 50");
            dxfin.WriteDxf.WriteLine(angle1);
            dxfin.WriteDxf.WriteLine(" 51");
            dxfin.WriteDxf.WriteLine(angle2);
        }    //给出圆心、半径、起始角、终止角”绘制实线或虚线
        /// <summary>
        /// Writes a closed POLYLINE of two vertices, each with a bulge of 1.0, so the path is two
        /// half circles forming a full circle whose width fills the ring. Example: diameter_in 0
        /// and diameter_out 10 give a width of (10 - 0)/2 = 5 and vertices at x ∓ (10 + 0)/4 = x ∓
        /// 2.5. A path of radius 2.5 with width 5 covers radii 0 to 5, which is a solid disk of
        /// diameter 10.
        /// </summary>
        public void donut(double x, double y, double diameter_in, double diameter_out)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("POLYLINE");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 66");
            dxfin.WriteDxf.WriteLine("     1");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 30");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 70");
            // Flag 1 closes the polyline, so the second vertex's bulge shapes the segment back to
            // the first vertex and completes the circle.
            dxfin.WriteDxf.WriteLine("     1");
            dxfin.WriteDxf.WriteLine(" 40");
            // The ring thickness is half the difference of the diameters. Equal diameters give
            // width 0 and a plain circle of that diameter.
            dxfin.WriteDxf.WriteLine((diameter_out - diameter_in) / 2.0);
            dxfin.WriteDxf.WriteLine(" 41");
            dxfin.WriteDxf.WriteLine((diameter_out - diameter_in) / 2.0);
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("VERTEX");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            // (out + in)/4 is the mean of the two radii, so the vertices sit on the ring's
            // centerline, one left and one right of the center.
            dxfin.WriteDxf.WriteLine(x - (diameter_out + diameter_in) / 4.0);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y);
            dxfin.WriteDxf.WriteLine(" 42");
            dxfin.WriteDxf.WriteLine("1.0");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("VERTEX");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x + (diameter_out + diameter_in) / 4.0);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y);
            dxfin.WriteDxf.WriteLine(" 42");
            dxfin.WriteDxf.WriteLine("1.0");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("SEQEND");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
        }	//绘制螺栓孔
        /// <summary>
        /// Writes a constant-width POLYLINE from (x1, y1) to (x2, y2). The first vertex has a bulge
        /// of -0.414214, the tangent of 22.5 degrees, which bends the segment into a 90-degree arc
        /// turning clockwise, because a negative bulge means clockwise. hf1 to hf4 pass it the two
        /// ends of a quarter circle.
        /// </summary>
        public void arc90(double x1, double y1, double x2, double y2, double width)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("POLYLINE");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 66");
            dxfin.WriteDxf.WriteLine("     1");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 30");
            dxfin.WriteDxf.WriteLine("0.0");
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(width);
            dxfin.WriteDxf.WriteLine(" 41");
            dxfin.WriteDxf.WriteLine(width);
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("VERTEX");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x1);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y1);
            dxfin.WriteDxf.WriteLine(" 42");
            dxfin.WriteDxf.WriteLine("-0.414214");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("VERTEX");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x2);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y2);
            dxfin.WriteDxf.WriteLine(" 42");
            // -2.414214 is the tangent of 67.5 degrees, the bulge value for a 270-degree clockwise
            // arc, and it is written on the end vertex.
            dxfin.WriteDxf.WriteLine("-2.414214");
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("SEQEND");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
        }	//画弧顶直线
        /// <summary>
        /// Draws the outline as four separate LINE entities, starting at the lower-left corner and
        /// going up, right, down and back left, each step starting from the previous end point.
        /// Example: center (0, 0), dx 4 and dy 2 give (-2,-1) to (-2,1) to (2,1) to (2,-1) to
        /// (-2,-1).
        /// </summary>
        public void rectangle(double x0, double y0, double dx, double dy)
        {
            double x1, y1, x2, y2;
            x1 = x0 - dx / 2.0;
            y1 = y0 - dy / 2.0;
            x2 = x1;
            y2 = y1 + dy;
            line(x1, y1, x2, y2);
            x1 = x2;
            y1 = y2;
            x2 = x1 + dx;
            y2 = y1;
            line(x1, y1, x2, y2);
            x1 = x2;
            y1 = y2;
            x2 = x1;
            y2 = y1 - dy;
            line(x1, y1, x2, y2);
            x1 = x2;
            y1 = y2;
            // y2 keeps the value set by the previous step, so the last side stays horizontal and
            // ends at the starting corner.
            x2 = x1 - dx;
            line(x1, y1, x2, y2);
        }//该函数用于以（x0,y0）为中心，绘制长为dx，宽为dy的矩形
        /// <summary>
        /// Draws a closed triangle of three lines with fixed sizes and corners at (x+0.2, y-0.6),
        /// (x+1.0, y+0.6) and (x-0.2, y+0.4). The last line returns exactly to the first corner,
        /// and the point (x, y) lies inside the outline, not on it.
        /// </summary>
        public void p_line(double x, double y)
        {//该函数用于绘制箭头
            double x1, y1, x2, y2;
            x1 = x + 0.2;
            y1 = y - 0.6;
            x2 = x1 + 0.8;
            y2 = y1 + 1.2;
            line(x1, y1, x2, y2);
            x1 = x2;
            y1 = y2;
            x2 = x1 - 1.2;
            y2 = y1 - 0.2;
            line(x1, y1, x2, y2);
            x1 = x2;
            y1 = y2;
            x2 = x + 0.2;
            y2 = y - 0.6;
            line(x1, y1, x2, y2);
        }
        /// <summary>
        /// Writes a TEXT entity on layer 0 with no justification codes, so (x, y) is the left end
        /// of the baseline. The width factor (group 41) is fixed at 0.75, and angle is the rotation
        /// in degrees.
        /// </summary>
        public void text_l(double x, double y, double height, double angle, string ch)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("TEXT");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y);
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(height);
            dxfin.WriteDxf.WriteLine(" 41");
            dxfin.WriteDxf.WriteLine(0.75);
            dxfin.WriteDxf.WriteLine("  1");
            dxfin.WriteDxf.WriteLine(ch);
            dxfin.WriteDxf.WriteLine(" 50");
            dxfin.WriteDxf.WriteLine(angle);
        }      //给出文字插入点、文字高度和文字/左对齐
        /// <summary>
        /// Writes right-aligned TEXT: group 72 value 2 selects right justification. With a nonzero
        /// 72, readers place the text by the second point (11/21), so both points are set to (x,
        /// y). No group 41 is written, so the entity keeps the default width factor of 1.
        /// </summary>
        public void text_r(double x, double y, double height, double angle, string ch)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("TEXT");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y);
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(height);
            dxfin.WriteDxf.WriteLine("  1");
            dxfin.WriteDxf.WriteLine(ch);
            dxfin.WriteDxf.WriteLine(" 50");
            dxfin.WriteDxf.WriteLine(angle);
            dxfin.WriteDxf.WriteLine(" 72");
            dxfin.WriteDxf.WriteLine("      2");
            dxfin.WriteDxf.WriteLine(" 11");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 21");
            dxfin.WriteDxf.WriteLine(y);
        }      //给出文字插入点、文字高度和文字/右对齐
        /// <summary>
        /// Writes center-aligned TEXT (group 72 = 1) with the caller's width factor, so (x, y) is
        /// the middle of the baseline. Most dimension labels in this class write through this
        /// method with factor 0.8.
        /// </summary>
        public void Text_C(double x, double y, double height, double angle, string ch, double factor)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("TEXT");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y);
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(height);
            dxfin.WriteDxf.WriteLine(" 41");
            dxfin.WriteDxf.WriteLine(factor);
            dxfin.WriteDxf.WriteLine("  1");
            dxfin.WriteDxf.WriteLine(ch);
            dxfin.WriteDxf.WriteLine(" 50");
            dxfin.WriteDxf.WriteLine(angle);
            dxfin.WriteDxf.WriteLine(" 72");
            dxfin.WriteDxf.WriteLine("      1");
            dxfin.WriteDxf.WriteLine(" 11");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 21");
            dxfin.WriteDxf.WriteLine(y);
        }
        /// <summary>
        /// Writes left-aligned TEXT like text_l, but with the caller's width factor in place of the
        /// fixed 0.75.
        /// </summary>
        public void Text_L(double x, double y, double height, double angle, string ch, double factor)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("TEXT");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y);
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(height);
            dxfin.WriteDxf.WriteLine(" 41");
            dxfin.WriteDxf.WriteLine(factor);
            dxfin.WriteDxf.WriteLine("  1");
            dxfin.WriteDxf.WriteLine(ch);
            dxfin.WriteDxf.WriteLine(" 50");
            dxfin.WriteDxf.WriteLine(angle);

        }
        /// <summary>
        /// Writes right-aligned TEXT like text_r, but with the caller's width factor written under
        /// group 41.
        /// </summary>
        public void Text_R(double x, double y, double height, double angle, string ch, double factor)
        {
            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("TEXT");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y);
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(height);
            dxfin.WriteDxf.WriteLine(" 41");
            dxfin.WriteDxf.WriteLine(factor);
            dxfin.WriteDxf.WriteLine("  1");
            dxfin.WriteDxf.WriteLine(ch);
            dxfin.WriteDxf.WriteLine(" 50");
            dxfin.WriteDxf.WriteLine(angle);
            dxfin.WriteDxf.WriteLine(" 72");
            dxfin.WriteDxf.WriteLine("      2");
            dxfin.WriteDxf.WriteLine(" 11");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 21");
            dxfin.WriteDxf.WriteLine(y);
        }
        /// <summary>
        /// Writes middle-aligned TEXT (group 72 = 4), which centers the string both ways on (x, y).
        /// The circled-label helpers use it to put the text in the middle of their circle.
        /// </summary>
        private void text_m(double x, double y, double height, double angle, string ch, double number)
        {

            dxfin.WriteDxf.WriteLine("  0");
            dxfin.WriteDxf.WriteLine("TEXT");
            dxfin.WriteDxf.WriteLine("  8");
            dxfin.WriteDxf.WriteLine("0");
            dxfin.WriteDxf.WriteLine(" 10");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 20");
            dxfin.WriteDxf.WriteLine(y);
            dxfin.WriteDxf.WriteLine(" 40");
            dxfin.WriteDxf.WriteLine(height);
            dxfin.WriteDxf.WriteLine("  1");
            dxfin.WriteDxf.WriteLine(ch);
            dxfin.WriteDxf.WriteLine(" 50");
            dxfin.WriteDxf.WriteLine(angle);
            dxfin.WriteDxf.WriteLine(" 72");
            dxfin.WriteDxf.WriteLine("      4");
            dxfin.WriteDxf.WriteLine(" 11");
            dxfin.WriteDxf.WriteLine(x);
            dxfin.WriteDxf.WriteLine(" 21");
            dxfin.WriteDxf.WriteLine(y);
        }
        /// <summary>
        /// Draws a radius-4 circle that touches (x0, y0) on its left side, with its center at (x0 +
        /// 4, y0). It writes ch at height 4, middle-aligned, 0.5 right of the center. Example: (10,
        /// 20) gives a circle centered at (14, 20) and text at (14.5, 20).
        /// </summary>
        public void c_rtext(double x0, double y0, string ch)
        {//该函数在（x0，y0）右侧给出空心圆，并填入文字ch。
            double x, y, height, radius;
            double angle, number;
            height = 4.0;
            radius = 4;
            angle = 0.0;
            x = x0 + radius;
            y = y0;
            circle(x, y, radius);
            number = 1.0;
            x = x + 0.5;
            text_m(x, y, height, angle, ch, number);
        }
        /// <summary>
        /// Draws two radius-4 circles side by side that touch each other, with centers at x0 + 4
        /// and x0 + 12. ch1 goes on the first center and ch2 on the second.
        /// </summary>
        public void c_r1text(double x0, double y0, string ch1, string ch2)
        {//该函数在（x0，y0）右侧给出两个空心圆，并填入文字ch1和ch2,此处认为ch1和ch2均为单字符
            double x, y, height, radius;
            double angle, number;
            height = 4.0;
            radius = 4;
            angle = 0.0;
            x = x0 + radius;
            y = y0;
            circle(x, y, radius);
            x = x + 2 * radius;
            y = y0;
            circle(x, y, radius);
            number = 1.0;
            // x is x0 + 12 at this point, so subtracting 8 returns to the first circle's center at
            // x0 + 4.
            x = x - 8;
            text_m(x, y, height, angle, ch1, number);
            number = 1.0;
            x = x + 8;
            text_m(x, y, height, angle, ch2, number);
        }
        /// <summary>
        /// Mirrors c_rtext: the circle lies left of (x0, y0) with its center at (x0 - 4, y0), and
        /// the text sits 1 unit right of that center.
        /// </summary>
        public void c_ltext(double x0, double y0, string ch)
        {//该函数在（x0，y0）左侧给出空心圆，并填入文字ch。
            double x, y, height, radius;
            double angle, number;
            height = 4.0;
            radius = 4;
            angle = 0.0;
            x = x0 - radius;
            y = y0;
            circle(x, y, radius);
            number = 1;
            x = x + 1;
            text_m(x, y, height, angle, ch, number);
        }
        /// <summary>
        /// Draws the circle above the point, with its center at (x0, y0 + 4) and the text 1 unit
        /// right of the center. Label_U_3 stacks two of these 8 units apart, so the circles touch.
        /// </summary>
        public void c_utext(double x0, double y0, string ch)
        {//该函数在（x0，y0）上方给出空心圆，并填入文字ch。
            double x, y, height, radius;
            double angle, number;
            height = 4.0;
            radius = 4;
            angle = 0.0;
            y = y0 + radius;
            x = x0;
            circle(x, y, radius);
            number = 1;
            x = x + 1;
            text_m(x, y, height, angle, ch, number);
        }
        /// <summary>
        /// Draws a horizontal extension line at height y from x - 3 to x + 10, 13 units long, and
        /// puts a yline45 tick at (x, y), where the dimension line meets it.
        /// </summary>
        public void yline13(double x, double y)
        {//以（x ，y）为起点绘制的标注指引符，向左上倾斜135度开口。
            double x1, y1, x2, y2;
            y1 = y;
            x1 = x - 3;
            y2 = y1;
            x2 = x1 + 13.0;
            line(x1, y1, x2, y2);
            yline45(x, y);
        }
        /// <summary>
        /// Draws a horizontal extension line from x + 3 to x - 6 (the x - 6 - 3 step), 9 units
        /// long, with a yline45 tick at (x, y). It runs mostly to the left of the point, on the
        /// opposite side from yline13.
        /// </summary>
        public void yrline13(double x, double y)
        {//以（x ，y）为起点绘制的标注指引符，向右上倾斜45度开口。
            double x1, y1, x2, y2;
            y1 = y;
            x1 = x + 3;
            y2 = y1;
            x2 = x1 - 6 - 3;
            line(x1, y1, x2, y2);
            yline45(x, y);
        }
        /// <summary>
        /// The vertical counterpart of yline13: the line runs at x from y - 3 to y + 10, with an
        /// xline45 tick at (x, y).
        /// </summary>
        public void xline13(double x, double y)
        {//以（x ，y）为起点绘制的标注指引符，向上倾斜45度开口。
            double x1, y1, x2, y2;
            x1 = x;
            y1 = y - 3;
            x2 = x1;
            y2 = y1 + 13.0;
            line(x1, y1, x2, y2);
            xline45(x, y);
        }
        public void xline23(double x, double y)
        {
            double x1, y1, x2, y2;
            x1 = x;
            y1 = y + 13 - 3;
            x2 = x1;
            y2 = y1 - 23.0;
            line(x1, y1, x2, y2); xline45(x, y);
            y = y - 13 + 3;
            xline45(x, y);
        }
        /// <summary>
        /// Draws a vertical line from y + 3 down to y - 20, with ticks at y and at y - 10.
        /// </summary>
        public void xuline23(double x, double y)
        {
            double x1, y1, x2, y2;
            x1 = x;

            y1 = y + 3;
            x2 = x1;
            y2 = y1 - 23.0;
            line(x1, y1, x2, y2);
            xline45(x, y);
            y = y - 10;
            xline45(x, y);
        }
        /// <summary>
        /// Draws the same 23-unit line as xline23, but with only the lower tick at y - 10.
        /// </summary>
        public void xline23_(double x, double y)
        {
            double x1, y1, x2, y2;
            x1 = x;
            y1 = y + 13 - 3;
            x2 = x1;
            y2 = y1 - 23.0;
            line(x1, y1, x2, y2);
            y = y - 13 + 3;
            xline45(x, y);
        }    //只保留下撇
        /// <summary>
        /// The horizontal version of xline23: a line at height y from x + 10 to x - 13, with
        /// yline45 ticks at x and at x - 10.
        /// </summary>
        public void yline23(double x, double y)
        {
            double x1, y1, x2, y2;
            y1 = y;
            x1 = x + 13 - 3;
            y2 = y1;
            x2 = x1 - 23.0;
            line(x1, y1, x2, y2); yline45(x, y);
            x = x - 13 + 3;
            yline45(x, y);
        }
        /// <summary>
        /// Draws the same line as yline23, with only the tick at x - 10.
        /// </summary>
        public void yline23_(double x, double y)
        {
            double x1, y1, x2, y2;
            y1 = y;
            x1 = x + 13 - 3;
            y2 = y1;
            x2 = x1 - 23.0;
            line(x1, y1, x2, y2);
            x = x - 13 + 3;
            yline45(x, y);
        }//只保留下撇
        /// <summary>
        /// Draws a short thick stroke as a trace of width 0.2 from (x + 0.707, y - 0.707) to (x -
        /// 0.707, y + 0.707), running from lower right to upper left through (x, y). With len 1,
        /// len / 1.414 is about 0.707, so each end lies about 1 unit from the center along the
        /// diagonal.
        /// </summary>
        public void yline45(double x, double y)
        {//该函数以（x，y）为中心绘制向左倾斜45度的短划线(n方向)
            double x1, y1, x2, y2;
            double len;
            double width;
            len = 1.0;
            width = 0.2;
            x1 = x + len / 1.414;
            y1 = y - len / 1.414;
            x2 = x - len / 1.414;
            y2 = y + len / 1.414;
            trace(x1, y1, x2, y2, width);
        }
        /// <summary>
        /// Draws a vertical line from y + 3 down to y - 6, with an xline45 tick at (x, y); it is
        /// the vertical counterpart of yrline13.
        /// </summary>
        public void xuline13(double x, double y)
        {//以（x ，y）为起点绘制的标注指引符，向上倾斜45度开口。
            double x1, y1, x2, y2;
            x1 = x;
            y1 = y + 3;
            x2 = x1;
            y2 = y1 - 6 - 3;
            line(x1, y1, x2, y2);
            xline45(x, y);
        }
        /// <summary>
        /// Works like yline45, but the stroke runs from lower left to upper right, with ends at (x
        /// ∓ 0.707, y ∓ 0.707) and width 0.2.
        /// </summary>
        public void xline45(double x, double y)
        {//该函数以（x，y）为中心绘制倾斜45度的短划线(m方向)
            double x1, y1, x2, y2;
            double len, width;
            len = 1.0;
            width = 0.20;
            x1 = x - len / 1.414;
            y1 = y - len / 1.414;
            x2 = x + len / 1.414;
            y2 = y + len / 1.414;
            trace(x1, y1, x2, y2, width);
        }
        public void zdline10(double x, double y)
        {//该函数以（x，y）为中心绘制一条斜线和一条垂直短线(p方向)
            double x1, y1, x2, y2;
            x1 = x - 2.1216407355021216;
            y1 = y - 2.1216407355021216;
            x2 = x1 + 7.072135785007073;//10/1.414
            y2 = y1 + 7.072135785007073;
            line(x1, y1, x2, y2);
            zline45(x, y);
        }
        /// <summary>
        /// Draws a plain LINE, not a trace, at x from y - 1 to y + 1, giving a 2-unit vertical
        /// tick.
        /// </summary>
        public void zline45(double x, double y)
        {//该函数以（x，y）为中心绘制垂直短划线(p方向)
            double x1, y1, x2, y2;
            double len;
            len = 1.0;
            x1 = x;
            y1 = y - len;
            x2 = x;
            y2 = y + len;
            line(x1, y1, x2, y2);
        }
        /// <summary>
        /// Works like zdline10, but the 10-unit line descends at -45 degrees: it starts 3 units
        /// up-left of (x, y) and ends 7 units down-right.
        /// </summary>
        public void zline10(double x, double y)
        {//该函数以（x，y）为中心绘制一条斜线和一条垂直短线(p方向)
            double x1, y1, x2, y2;
            x1 = x - 2.1216407355021216;
            y1 = y + 2.1216407355021216;
            x2 = x1 + 7.072135785007073;//10/1.414
            y2 = y1 - 7.072135785007073;
            line(x1, y1, x2, y2);
            zline45(x, y);
        }
        /// <summary>
        /// Draws six LINE entities of fixed size at (x, y): three parallel 45-degree strokes going
        /// down-left from x, x - 1 and x - 2, two going down-right from x and x + 1, and one short
        /// stroke from (x, y - 1) to (x + 2, y - 3).
        /// </summary>
        public void p6_line(double x, double y)
        {//该函数以（x，y）为起点绘制箭头粗箭头
            double x1, y1, x2, y2;
            x1 = x;
            y1 = y;
            x2 = x1 - 3;
            y2 = y1 - 3;
            line(x1, y1, x2, y2);
            x1 -= 1;
            x2 -= 1;
            line(x1, y1, x2, y2);
            x1 -= 1;
            x2 -= 1;
            line(x1, y1, x2, y2);
            x1 = x;
            y1 = y;
            x2 = x1 + 3;
            y2 = y1 - 3;
            line(x1, y1, x2, y2);
            x1 += 1;
            x2 += 1;
            line(x1, y1, x2, y2);
            x2 -= 2;
            x1 = x2 - 2;
            y1 = y2 + 2;
            line(x1, y1, x2, y2);
        }
        /// <summary>
        /// Marks a vertical span by putting yrline13 extension lines and ticks at both ends and
        /// joining the two points with a line. It writes no text.
        /// </summary>
        public void Label_r(double x1, double y1, double x2, double y2)
        {
            yrline13(x1, y1);
            yrline13(x2, y2);
            line(x1, y1, x2, y2);
        } //该函数绘制右标注符号
        /// <summary>
        /// Works like Label_r, plus a label made of charp followed by the number. The label is
        /// centered, rotated 90 degrees, at x1 - 1 and halfway between y1 and y2. Its height is the
        /// value of In.Num_High at the time of the call.
        /// </summary>
        public void Label_RC(string charp, double word, double x1, double y1, double x2, double y2)
        {
            double angle = 90;
            double height = In.Num_High;
            yrline13(x1, y1);
            yrline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            // Convert.ToString on a double writes the number without trailing zeros, so 12.0
            // becomes "12" and 12.5 stays "12.5".
            str = charp + Convert.ToString(word);
            x = x1 - 1;
            y = y1 + (y2 - y1) / 2;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Draws a leader from (x1, y1) to (x2, y2) that ends in a circled number from c_rtext,
        /// whose circle starts at the leader's end point.
        /// </summary>
        public void Label_R(double word, double x1, double y1, double x2, double y2)
        {
            line(x1, y1, x2, y2);
            c_rtext(x2, y2, Convert.ToString(word));
        } //该函数绘制右标注符号和文字
        /// <summary>
        /// Draws two stacked vertical dimensions that share the line x = x1. Ticks go at heights
        /// y1, x2 and y2, with x2 taking the role of the middle y value. One line runs from y1 to
        /// y2, and word1 and word2 are truncated to integers and centered in the gaps y1–x2 and
        /// x2–y2.
        /// </summary>
        public void Label_R2(double word1, double word2, double x1, double y1, double x2, double y2)
        {
            double angle = 90;
            double height = In.Num_High;
            yrline13(x1, y1);
            yrline13(x1, y2);
            yrline13(x1, x2);
            line(x1, y1, x1, y2);
            double x, y;
            string str;
            // The (int) cast drops the fraction toward zero, so 12.7 prints as "12" and -3.9
            // prints as "-3".
            str = Convert.ToString((int)word1);
            x = x1 - 2;
            y = y1 + (x2 - y1) / 2;
            Text_C(x, y, height, angle, str, 0.8);
            str = Convert.ToString((int)word2);
            y = x2 + (y2 - x2) / 2;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Draws a leader from (x1, y1) to (x2, y2) that ends in a circled integer to the left of
        /// the end point, through c_ltext.
        /// </summary>
        public void Label_L(double word, double x1, double y1, double x2, double y2)
        {
            line(x1, y1, x2, y2);
            c_ltext(x2, y2, Convert.ToString((int)word));
        } //该函数绘制左标注符号和文字
        /// <summary>
        /// Draws a two-segment leader through (x2, y2) to (x3, y3), ending in a circled integer to
        /// the left of (x3, y3).
        /// </summary>
        public void Label_L_2(double word, double x1, double y1, double x2, double y2, double x3, double y3)
        {
            line(x1, y1, x2, y2);
            line(x2, y2, x3, y3);
            c_ltext(x3, y3, Convert.ToString((int)word));
        } //该函数绘制左标注符号和文字
        /// <summary>
        /// Draws a vertical dimension like Label_r, with the number written in full, rotated 90
        /// degrees, at x1 + 6, which is the side opposite to Label_R1's x1 - 2.
        /// </summary>
        public void Label_R1_R(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 90;
            double height = In.Num_High;
            yrline13(x1, y1);
            yrline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString(word);
            x = x1 + 6;
            y = y1 + (y2 - y1) / 2;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Draws a vertical dimension whose integer label sits past the first end. A 5-unit line
        /// extends up from (x1, y1), and the text is centered at (x1 - 1, y1 + 4).
        /// </summary>
        public void Label_R1_U(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 90;
            double height = In.Num_High;
            yrline13(x1, y1);
            yrline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString((int)word);
            line(x1, y1, x1, y1 + 5);
            x = x1 - 1;
            y = y1 + 4;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Works like Label_R1_U, but at the second end: a 4-unit line goes down from (x2, y2), and
        /// the text sits at y2 - 4 with x1 - 1 as its x.
        /// </summary>
        public void Label_R1_D(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 90;
            double height = In.Num_High;
            yrline13(x1, y1);
            yrline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString((int)word);
            line(x2, y2, x2, y2 - 4);
            x = x1 - 1;
            y = y2 - 4;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Draws three vertical dimensions on x = x0, with ticks at y0, y1, y2 and y3. One line
        /// runs from y0 - 2 to y3 + 2. word1 is placed at y0 - 2.5, word3 at y2 + 4.5, and word2
        /// halfway between y1 and y2, all centered at x0 - 1.5 and rotated 90 degrees.
        /// </summary>
        public void Label_R3(double word1, double word2, double word3, double x0, double y0, double y1, double y2, double y3)
        {
            double angle = 90;
            double height = In.Num_High;
            yrline13(x0, y0);
            yrline13(x0, y1);
            yrline13(x0, y2);
            yrline13(x0, y3);
            line(x0, y0 - 2, x0, y3 + 2);
            double x, y;
            string str;
            str = Convert.ToString(word1);
            x = x0 - 1.5;
            y = y0 - 2.5;
            Text_C(x, y, height, angle, str, 0.8);
            str = Convert.ToString(word3);
            y = y2 + 4.5;
            Text_C(x, y, height, angle, str, 0.8);
            str = Convert.ToString(word2);
            x = x0 - 1.5;
            y = y1 + (y2 - y1) / 2;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Draws a two-segment leader to (x3, y3) that ends in a circled number to the right of
        /// that point.
        /// </summary>
        public void Label_R_2(double word, double x1, double y1, double x2, double y2, double x3, double y3)
        {
            line(x1, y1, x2, y2);
            line(x2, y2, x3, y3);
            c_rtext(x3, y3, Convert.ToString(word));
        } //该函数绘制右标注符号和文字
        /// <summary>
        /// Draws a two-segment leader that ends in two touching circles to the right of (x3, y3),
        /// holding word1 and word2.
        /// </summary>
        public void Label_R_3(double word1, double word2, double x1, double y1, double x2, double y2, double x3, double y3)
        {
            line(x1, y1, x2, y2);
            line(x2, y2, x3, y3);
            c_r1text(x3, y3, Convert.ToString(word1), Convert.ToString(word2));
        } //该函数绘制右标注符号和文字
        /// <summary>
        /// Draws a two-segment leader that ends in a circled number above (x3, y3).
        /// </summary>
        public void Label_U_2(double word, double x1, double y1, double x2, double y2, double x3, double y3)
        {
            line(x1, y1, x2, y2);
            line(x2, y2, x3, y3);
            c_utext(x3, y3, Convert.ToString(word));
        } //该函数绘制上标注符号和文字
        /// <summary>
        /// Works like Label_U_2, but adds a second circle 8 units higher. With radius 4, that
        /// places it directly on top of the first circle, touching it.
        /// </summary>
        public void Label_U_3(double word1, double word2, double x1, double y1, double x2, double y2, double x3, double y3)
        {
            line(x1, y1, x2, y2);
            line(x2, y2, x3, y3);
            c_utext(x3, y3, Convert.ToString(word1));
            c_utext(x3, y3 + 8, Convert.ToString(word2));
        } //该函数绘制上标注符号和两段文字
        /// <summary>
        /// Draws a vertical dimension using yline13 extension lines, which reach further right than
        /// yrline13 ones. The number is rotated 90 degrees at x1 - 2 and centered between y1 and
        /// y2.
        /// </summary>
        public void Label_L1(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 90;
            double height = In.Num_High;
            yline13(x1, y1);
            yline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString(word);
            x = x1 - 2;
            y = y1 + (y2 - y1) / 2;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Works like Label_L1, but the label hangs below the first point: a 3-unit line goes down
        /// from (x1, y1), and the text is centered at (x1 - 1, y1 - 3).
        /// </summary>
        public void Label_L1_D(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 90;
            double height = In.Num_High;
            yline13(x1, y1);
            yline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString(word);
            line(x1, y1, x1, y1 - 3);
            x = x1 - 1;
            y = y1 - 3;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Uses the same layout as Label_R2, but with yline13 extension lines: ticks at y1, x2 and
        /// y2 on x = x1. word1 and word2 are written with full precision, not truncated.
        /// </summary>
        public void Label_L2(double word1, double word2, double x1, double y1, double x2, double y2)
        {
            double angle = 90;
            double height = In.Num_High;
            yline13(x1, y1);
            yline13(x1, y2);
            yline13(x1, x2);
            line(x1, y1, x1, y2);
            double x, y;
            string str;
            str = Convert.ToString(word1);
            x = x1 - 2;
            y = y1 + (x2 - y1) / 2;
            Text_C(x, y, height, angle, str, 0.8);
            str = Convert.ToString(word2);
            y = x2 + (y2 - x2) / 2;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Draws three stacked vertical dimensions on x = x1, with ticks at y1, y3, y4 and y2 along
        /// the line from y1 to y2. Each word is centered in its gap: word1 between y1 and y3, word2
        /// between y3 and y4, and word3 between y4 and y2.
        /// </summary>
        public void Label_L3(double word1, double word2, double word3, double x1, double y1, double x2, double y2, double y3, double y4)
        {
            double angle = 90;
            double height = In.Num_High;
            yline13(x1, y1);
            yline13(x1, y3);
            yline13(x1, y4);
            yline13(x1, y2);
            line(x1, y1, x1, y2);
            double x, y;
            string str;
            str = Convert.ToString(word1);
            x = x1 - 2;
            y = y1 + (y3 - y1) / 2;
            Text_C(x, y, height, angle, str, 0.8);
            str = Convert.ToString(word2);
            y = y3 + (y4 - y3) / 2;
            Text_C(x, y, height, angle, str, 0.8);
            str = Convert.ToString(word3);
            y = y4 + (y2 - y4) / 2;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Works like Label_L1_D, but at the second point: a 3-unit line goes up from (x2, y2), and
        /// the text is placed at (x1 - 1, y2 + 3).
        /// </summary>
        public void Label_L1_U(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 90;
            double height = In.Num_High;
            yline13(x1, y1);
            yline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString(word);
            line(x2, y2, x2, y2 + 3);
            x = x1 - 1;
            y = y2 + 3;
            Text_C(x, y, height, angle, str, 0.8);
        }// 90度倾斜
        /// <summary>
        /// Draws the same as Label_L1 without text: two yline13 extension lines and the dimension
        /// line only.
        /// </summary>
        public void Label_L1_N(double x1, double y1, double x2, double y2)
        {
            yline13(x1, y1);
            yline13(x2, y2);
            line(x1, y1, x2, y2);
        }
        /// <summary>
        /// Draws a horizontal dimension with xuline13 extension lines, which run mostly below the
        /// points. The number is centered 1.5 above the line at its midpoint and is not rotated.
        /// </summary>
        public void Label_U1(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xuline13(x1, y1);
            xuline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString(word);
            x = x1 + (x2 - x1) / 2;
            y = y1 + 1.5;
            Text_C(x, y, height, angle, str, 0.8);
        }// 0度倾斜
        /// <summary>
        /// Draws a horizontal dimension whose line starts 4 units left of x1. The truncated number
        /// sits at x1 - 3, just outside the first end.
        /// </summary>
        public void Label_U1_L(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xuline13(x1, y1);
            xuline13(x2, y2);
            line(x1 - 4, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString((int)word);
            x = x1 - 3;
            y = y1 + 1.5;
            Text_C(x, y, height, angle, str, 0.8);
        }// 0度倾斜
        /// <summary>
        /// Works like Label_U1, but the text is raised to 3.5 above y1.
        /// </summary>
        public void Label_U1_U(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xuline13(x1, y1);
            xuline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString(word);
            x = x1 + (x2 - x1) / 2;
            y = y1 + 3.5;
            Text_C(x, y, height, angle, str, 0.8);
        }// 0度倾斜
        /// <summary>
        /// Works like Label_U1, but the label has the fixed prefix "%%130 " before the number.
        /// </summary>
        public void Label_U2(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xuline13(x1, y1);
            xuline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = "%%130 " + Convert.ToString(word);
            x = x1 + (x2 - x1) / 2;
            y = y1 + 1.5;
            Text_C(x, y, height, angle, str, 0.8);
        }// 0度倾斜
        /// <summary>
        /// Draws the same as Label_U1 without text.
        /// </summary>
        public void Label_u(double x1, double y1, double x2, double y2)
        {
            xuline13(x1, y1);
            xuline13(x2, y2);
            line(x1, y1, x2, y2);
        }
        /// <summary>
        /// Draws a two-segment leader with charp left-aligned 1 unit above the bend point (x2, y2).
        /// It uses text_l, so the width factor is 0.75.
        /// </summary>
        public void Label_2(string charp, double x1, double y1, double x2, double y2, double x3, double y3)
        {
            double x, y, height;
            double angle = 0;
            height = In.Num_High;
            line(x1, y1, x2, y2);
            line(x2, y2, x3, y3);
            x = x2;
            y = y2 + 1;
            text_l(x, y, height, angle, charp);
        }
        /// <summary>
        /// Draws a horizontal dimension with xline13 extension lines, which run mostly above the
        /// points. The text is centered 1.5 above the line.
        /// </summary>
        public void Label_D1(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xline13(x1, y1);
            xline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString(word);
            x = x1 + (x2 - x1) / 2;
            y = y1 + 1.5;
            Text_C(x, y, height, angle, str, 0.8);
        }// 0度倾斜
        /// <summary>
        /// Draws two horizontal dimensions sharing the line y = y1. Ticks go at x1, y2 and x2, with
        /// y2 taking the role of the middle x value. One line runs from x1 to x2, and word1 and
        /// word2 are centered in the gaps x1–y2 and y2–x2.
        /// </summary>
        public void Label_D2(double word1, double word2, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xline13(x1, y1);
            xline13(x2, y1);
            xline13(y2, y1);
            line(x1, y1, x2, y1);
            double x, y;
            string str;
            str = Convert.ToString(word1);
            x = x1 + (y2 - x1) / 2;
            y = y1 + 1.5;
            Text_C(x, y, height, angle, str, 0.8);
            str = Convert.ToString(word2);
            x = y2 + (x2 - y2) / 2;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Works like Label_D1, but the number is rounded to one decimal before printing, so 12.34
        /// prints as "12.3" and 12.0 prints as "12".
        /// </summary>
        public void Label_D1_(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xline13(x1, y1);
            xline13(x2, y2);
            line(x1, y1, x2, y2);
            double x = x1 + (x2 - x1) / 2;
            double y = y1 + 1.5;
            string str = Convert.ToString(System.Math.Round(word, 1));
            Text_C(x, y, height, angle, str, 0.8);
        }// 0度倾斜
        /// <summary>
        /// Draws a horizontal dimension whose extension lines come from xline23_1, which reach 20
        /// units above each point instead of xline13's 10.
        /// </summary>
        public void Label_D1_23(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xline23_1(x1, y1);
            xline23_1(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString(word);
            x = x1 + (x2 - x1) / 2;
            y = y1 + 1.5;
            Text_C(x, y, height, angle, str, 0.8);
        }// 0度倾斜
        /// <summary>
        /// Draws a vertical line from y - 3 to y + 20, with one tick at (x, y).
        /// </summary>
        public void xline23_1(double x, double y)
        {
            double x1, y1, x2, y2;
            x1 = x;
            y1 = y - 3;
            x2 = x1;
            y2 = y1 + 23.0;
            line(x1, y1, x2, y2); xline45(x, y);
        }
        /// <summary>
        /// Draws a horizontal dimension with both ends at height y1 and charp placed before the
        /// number in the label.
        /// </summary>
        public void Label_D1_C(string charp, double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xline13(x1, y1);
            xline13(x2, y1);
            line(x1, y1, x2, y1);
            double x, y;
            string str;
            str = charp + Convert.ToString(word);
            x = x1 + (x2 - x1) / 2;
            y = y1 + 1.5;
            Text_C(x, y, height, angle, str, 0.8);
        }// 0度倾斜
        /// <summary>
        /// Draws a horizontal dimension with an extra 3-unit line to the left of (x2, y2). The text
        /// is centered at x2 - 4, 1.5 above y1.
        /// </summary>
        public void Label_D1_L(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xline13(x1, y1);
            xline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString(word);
            line(x2, y2, x2 - 3, y2);
            x = x2 - 4;
            y = y1 + 1.5;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Mirrors Label_D1_L: a 3-unit line goes to the right of (x2, y2), and the text is placed
        /// at x2 + 4.
        /// </summary>
        public void Label_D1_R(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xline13(x1, y1);
            xline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString(word);
            line(x2, y2, x2 + 3, y2);
            x = x2 + 4;
            y = y1 + 1.5;
            Text_C(x, y, height, angle, str, 0.8);
        }// 0度倾斜
        /// <summary>
        /// Draws a horizontal dimension with short xline6 extension lines, 6 units long and
        /// centered on each point. The number is truncated to an integer.
        /// </summary>
        public void Label_D1_duan(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xline6(x1, y1);
            xline6(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString((int)word);
            x = x1 + (x2 - x1) / 2;
            y = y1 + 1.5;
            Text_C(x, y, height, angle, str, 0.8);
        }// 0度倾斜
        /// <summary>
        /// Draws a vertical line from y - 3 to y + 3, with an xline45 tick at (x, y).
        /// </summary>
        public void xline6(double x, double y)
        {
            double x1, y1, x2, y2;
            x1 = x;
            y1 = y - 3;
            x2 = x1;
            y2 = y1 + 6;
            line(x1, y1, x2, y2);
            xline45(x, y);
        }
        /// <summary>
        /// Draws a horizontal dimension whose label is "D" followed by the truncated integer, so
        /// 20.6 prints as "D20".
        /// </summary>
        public void Label_D1_zj(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xline13(x1, y1);
            xline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = "D" + Convert.ToString((int)word);
            x = x1 + (x2 - x1) / 2;
            y = y1 + 1.5;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Draws a horizontal dimension with a 3-unit line to the right of (x2, y2). The text goes
        /// below the line at (x2 - 2, y1 - 6).
        /// </summary>
        public void Label_D1_D(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 0;
            double height = In.Num_High;
            xline13(x1, y1);
            xline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString(word);
            line(x2, y2, x2 + 3, y2);
            x = x2 - 2;
            y = y1 - 6;
            Text_C(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Draws the same as Label_D1 without text.
        /// </summary>
        public void Label_D1_N(double x1, double y1, double x2, double y2)
        {
            xline13(x1, y1);
            xline13(x2, y2);
            line(x1, y1, x2, y2);
        }// 0度倾斜
        /// <summary>
        /// Draws a leader from (x1, y1) to (x2, y2) with a circled number anchored at (x2 + 3.5, y2
        /// + 4). c_ltext then centers the circle 4 units left of that anchor, at (x2 - 0.5, y2 +
        /// 4).
        /// </summary>
        public void Label_D(double word, double x1, double y1, double x2, double y2)
        {
            line(x1, y1, x2, y2);
            string str;
            str = Convert.ToString(word);
            c_ltext(x2 + 3.5, y2 + 4, str);
        }// 0度倾斜
        /// <summary>
        /// Draws a vertical dimension with yrline13 extension lines. The number is rotated 90
        /// degrees at x1 - 2 and centered between y1 and y2.
        /// </summary>
        public void Label_R1(double word, double x1, double y1, double x2, double y2)
        {
            double angle = 90;
            double height = In.Num_High;
            yrline13(x1, y1);
            yrline13(x2, y2);
            line(x1, y1, x2, y2);
            double x, y;
            string str;
            str = Convert.ToString(word);
            x = x1 - 2;
            y = y1 + (y2 - y1) / 2;
            Text_C(x, y, height, angle, str, 0.8);
        }// 90度倾斜
        /// <summary>
        /// Draws three fixed lines near (X, Y). The long stroke runs from (X, Y) to (X - 3, Y - 6).
        /// Two short strokes, (X + 1.5, Y) to (X + 0.5, Y - 2) and (X - 0.5, Y - 4) to (X - 1.5, Y
        /// - 6), run parallel to it, since each has a slope of 2.
        /// </summary>
        public void l_l(double X, double Y)
        {
            double x1, y1, x2, y2;
            double d = 3.0, h = 6.0;
            x1 = X;
            y1 = Y;
            x2 = x1 - d;
            y2 = Y - h;
            line(x1, y1, x2, y2);
            x1 = X + 0.5 * d;
            y1 = Y;
            x2 = x1 - 1;
            y2 = Y - 2;
            line(x1, y1, x2, y2);
            x1 = x2 - 1;
            y1 = Y - 4;
            x2 = X - 0.5 * d;
            y2 = Y - h;
            line(x1, y1, x2, y2);
        }
        /// <summary>
        /// Writes word, truncated to an integer, as left-aligned text at (X, Y), rotated by angle
        /// degrees.
        /// </summary>
        public void Bz_R(double word, double angle, double X, double Y)
        {
            double x, y;
            double height = In.Num_High;
            x = X;
            y = Y;
            string str;
            str = Convert.ToString((int)word);
            Text_L(x, y, height, angle, str, 0.8);
        }
        /// <summary>
        /// Dimensions the distance between (x, y) and (x0, y0). angle sets the direction of the
        /// extension lines: 0 points straight up and positive values turn left, since the offset is
        /// (-sin, cos). It draws extension lines of length leng, a dimension line joining them leng
        /// - 3 out, and a 2-unit tick at each end. Example: angle 0, leng 10 and points (0, 0) and
        /// (20, 0) give extension lines to y = 10, the dimension line at y = 7, ticks from y = 6 to
        /// 8 and text at (10, 8).
        /// </summary>
        public void bz_left_length(double x, double y, double x0, double y0, double leng, double word, double angle)
        {
            double x1, y1, x2, y2, leng2;
            double rad = angle * System.Math.PI / 180;
            // leng2 is the straight distance between the two points and is used only to center the
            // text.
            leng2 = System.Math.Sqrt(System.Math.Pow(x - x0, 2) + System.Math.Pow(y - y0, 2));
            x1 = x;
            y1 = y;
            x2 = x - leng * System.Math.Sin(rad);
            y2 = y + leng * System.Math.Cos(rad);
            line(x1, y1, x2, y2);
            x1 = x0;
            y1 = y0;
            x2 = x0 - leng * System.Math.Sin(rad);
            y2 = y0 + leng * System.Math.Cos(rad);
            line(x1, y1, x2, y2);
            x1 = x - (leng - 3) * System.Math.Sin(rad);
            y1 = y + (leng - 3) * System.Math.Cos(rad);
            x2 = x0 - (leng - 3) * System.Math.Sin(rad);
            y2 = y0 + (leng - 3) * System.Math.Cos(rad);
            line(x1, y1, x2, y2);
            // These ticks stay vertical whatever the angle, unlike the extension lines.
            x1 = x - (leng - 3) * System.Math.Sin(rad);
            y1 = y + (leng - 3) * System.Math.Cos(rad) + 1;
            x2 = x1;
            y2 = y + (leng - 3) * System.Math.Cos(rad) - 1;
            line(x1, y1, x2, y2);
            x1 = x0 - (leng - 3) * System.Math.Sin(rad);
            y1 = y0 + (leng - 3) * System.Math.Cos(rad) + 1;
            x2 = x1;
            y2 = y0 + (leng - 3) * System.Math.Cos(rad) - 1;
            line(x1, y1, x2, y2);
            // The label starts leng - 2 out from (x, y) and moves half of leng2 along (cos, sin),
            // which is square to the extension lines. Text height is a fixed 3, not In.Num_High.
            x1 = x - (leng - 2) * System.Math.Sin(rad) + leng2 / 2 * System.Math.Cos(rad);
            y1 = y + (leng - 2) * System.Math.Cos(rad) + leng2 / 2 * System.Math.Sin(rad);

            Text_C(x1, y1, 3, angle, Convert.ToString(word), 0.8);
        }
        /// <summary>
        /// Writes a title block yy below (X, Y). The title hz is centered at height 8, a 40-unit
        /// bar of width 0.8 goes 3 units below it, and "M 1 : " plus the scale goes another 8 units
        /// down at height 5. Example: X 100, Y 50 and yy 10 give the title at (100, 40), the bar
        /// from (80, 37) to (120, 37) and the scale text at (100, 29).
        /// </summary>
        public void Bz_hz(double X, double Y, double yy, double scale, string hz)
        {
            double x, y;
            x = X;
            y = Y - yy;
            double x1, y1, x2, y2, d, e, angle;
            angle = 0;
            e = 8;
            x1 = x;
            y1 = y;
            Text_C(x1, y1, e, angle, hz, 0.8);
            x1 = x - 20;
            y1 = y1 - 3;
            x2 = x + 20;
            y2 = y1;
            trace(x1, y1, x2, y2, 0.8);
            d = 5;
            string str;
            str = "M 1 : " + Convert.ToString(scale);
            x1 = x;
            y1 = y1 - 8;
            Text_C(x1, y1, d, angle, str, 0.8);
        }
        /// <summary>
        /// Draws a filled arrowhead as a tapered pline, with the tip at (x1, y1) at width 0 and the
        /// base d units back along beta (in degrees) at width yy. d comes from yy: 1 gives 3, 1.5
        /// gives 4, any yy from 2 up to but not including 3 gives 5 through the (long) truncation,
        /// and anything else gives 2. Example: beta 0 and yy 1 put the base at (x1 - 3, y1), 1 unit
        /// wide.
        /// </summary>
        public void ArrowHead(double x1, double y1, double yy, double beta)
        {
            double d, x2, y2;
            // The first two tests compare doubles exactly, so a yy of 1.0000001 falls through to
            // the default d of 2.
            if (yy == 1)
            {
                d = 3;
            }
            else if (yy == 1.5)
            {
                d = 4;
            }
            else if ((long)yy == 2)
            {
                d = 5;
            }
            else
            {
                d = 2;
            }
            // The base is found by stepping d back from the tip along beta, so the tip points in
            // the beta direction.
            x2 = x1 - System.Math.Cos(beta * System.Math.PI / 180) * d;
            y2 = y1 - System.Math.Sin(beta * System.Math.PI / 180) * d;
            pline(x1, y1, x2, y2, 0, yy);
        }
        /// <summary>
        /// Draws a dimension with arrowheads at both points, each 3 long and 1 wide because yy is
        /// 1. The first points along beta and the second along beta + 180. The dimension line joins
        /// the two tips, and each point also gets an extension line.
        /// </summary>
        public void Label_Arrow(double x1, double y1, double x2, double y2, int beta)
        {
            ArrowHead(x1, y1, 1, beta);
            ArrowHead(x2, y2, 1, beta + 180);
            line(x1, y1, x2, y2);
            // beta is an int, so only exactly 90 selects horizontal extension lines, from 3 left
            // to 10 right of each point. Values such as 270 or -90 take the vertical branch, from
            // 3 below to 10 above.
            if (beta == 90)
            {
                line(x1 - 3, y1, x1 + 10, y1);
                line(x2 - 3, y2, x2 + 10, y2);
            }
            else
            {
                line(x1, y1 - 3, x1, y1 + 10);
                line(x2, y2 - 3, x2, y2 + 10);
            }
        }
        /// <summary>
        /// Joins number, string, number, string, number into one label, so 2, "x", 100, "=", 200
        /// gives "2x100=200". The label is written right-aligned with its baseline 1 unit above (x,
        /// y).
        /// </summary>
        public void Label_r_WCWCW(double word1, string charp1, double word2, string charp2, double word3, double x, double y, double angle)
        {
            double height = In.Num_High;
            string str;
            str = Convert.ToString(word1);
            str = str + charp1;
            str = str + Convert.ToString(word2);
            str = str + charp2;
            str = str + Convert.ToString(word3);
            Text_R(x, y + 1, height, angle, str, 0.8);
        } //右对齐文字标注
        /// <summary>
        /// Uses the same joining for number, string, number, written right-aligned at (x, y + 1)
        /// with angle 0.
        /// </summary>
        public void Label_R_WCW(double word1, string charp, double word2, double x, double y)
        {
            double angle = 0;
            double height = In.Num_High;
            string str;
            str = Convert.ToString(word1);
            str = str + charp;
            str = str + Convert.ToString(word2);
            Text_R(x, y + 1, height, angle, str, 0.8);
        }
        /// <summary>
        /// Uses the same joining as Label_R_WCW, but with the caller's angle.
        /// </summary>
        public void Label_r_WCW(double word1, string charp, double word2, double x, double y, double angle)
        {
            double height = In.Num_High;
            string str;
            str = Convert.ToString(word1);
            str = str + charp;
            str = str + Convert.ToString(word2);
            Text_R(x, y + 1, height, angle, str, 0.8);
        }
        /// <summary>
        /// Joins the same five parts as Label_r_WCWCW, but centers the result on (x, y + 1).
        /// </summary>
        public void Label_c_WCWCW(double word1, string charp1, double word2, string charp2, double word3, double x, double y, double angle)
        {
            double height = In.Num_High;
            string str;
            str = Convert.ToString(word1);
            str = str + charp1;
            str = str + Convert.ToString(word2);
            str = str + charp2;
            str = str + Convert.ToString(word3);
            Text_C(x, y + 1, height, angle, str, 0.8);
        }
        /// <summary>
        /// Starts the label with a string in place of a number and moves the right-aligned anchor
        /// to (x - 1, y + 1).
        /// </summary>
        public void Label_r_CWCW(string charp1, double word2, string charp2, double word3, double x, double y, double angle) //右对齐文字标注
        {
            double height = In.Num_High;
            string str;
            str = charp1;
            str = str + Convert.ToString(word2);
            str = str + charp2;
            str = str + Convert.ToString(word3);
            Text_R(x - 1, y + 1, height, angle, str, 0.8);
        }
        /// <summary>
        /// Places bolt_n solid disks of the given diameter evenly on a circle of diameter xx around
        /// (x0, y0). Hole i sits at angle + i·360/bolt_n degrees, measured from straight up and
        /// turning counterclockwise, through x = x0 - r·sin and y = y0 + r·cos. Example: bolt_n 4,
        /// angle 0 and xx 100 give holes at (x0, y0 + 50), (x0 - 50, y0), (x0, y0 - 50) and (x0 +
        /// 50, y0).
        /// </summary>
        public void bolt_ry(double x0, double y0, double bolt_n, double angle, double xx, double diameter)
        {
            double x, y;
            // An inner diameter of 0 makes donut draw a filled disk and not a ring.
            double diameter_in = 0;
            double rang = angle * System.Math.PI / 180;
            // 360 / bolt_n is a double division, so a bolt_n of 0 gives infinity without an
            // exception, and the loop then runs zero times.
            double add_rang = 360 / bolt_n * System.Math.PI / 180;
            for (int i = 0; i < bolt_n; i++)
            {
                x = x0 - xx / 2 * System.Math.Sin(rang + i * add_rang);
                y = y0 + xx / 2 * System.Math.Cos(rang + i * add_rang);
                donut(x, y, diameter_in, diameter);
            }
        }//绘制螺栓孔
        /// <summary>
        /// Places four solid disks at the corners of an xx by yy rectangle centered on (x0, y0). It
        /// steps x and y from the first corner, drawing lower-left, upper-left, upper-right and
        /// lower-right for positive sizes.
        /// </summary>
        public void bolt4(double x0, double y0, double xx, double yy, double diameter)
        {
            double x, y;
            double diameter_in = 0;

            x = x0 - xx / 2;
            y = y0 - yy / 2;
            donut(x, y, diameter_in, diameter);
            y = y + yy;
            donut(x, y, diameter_in, diameter);
            x = x + xx;
            donut(x, y, diameter_in, diameter);
            y = y - yy;
            donut(x, y, diameter_in, diameter);

        }//绘制螺栓孔
        /// <summary>
        /// Places eight disks: first the midpoints of the four sides of an xx by yy rectangle
        /// around (x0, y0), in the order bottom, left, top, right, then its four corners in the
        /// same order as bolt4.
        /// </summary>
        public void bolt8(double x0, double y0, double xx, double yy, double diameter)
        {
            double x, y;
            double diameter_in = 0;
            x = x0;
            y = y0 - yy / 2;
            donut(x, y, diameter_in, diameter);
            x = x0 - xx / 2;
            y = y0;
            donut(x, y, diameter_in, diameter);
            x = x0;
            y = y0 + yy / 2;
            donut(x, y, diameter_in, diameter);
            x = x0 + xx / 2;
            y = y0;
            donut(x, y, diameter_in, diameter);

            x = x0 - xx / 2;
            y = y0 - yy / 2;
            donut(x, y, diameter_in, diameter);
            y = y + yy;
            donut(x, y, diameter_in, diameter);
            x = x + xx;
            donut(x, y, diameter_in, diameter);
            y = y - yy;
            donut(x, y, diameter_in, diameter);

        }//绘制螺栓孔
        /// <summary>
        /// Draws a horizontal dimension below a feature. The extension lines start at (x0, y0 - yy)
        /// and (x0 + xx, y0 - yy) and run 13 units down. The dimension line and xline45 ticks sit
        /// 10 units below the start, and the value is centered 1 unit above the line at height 3.
        /// Example: x0 0, y0 0, xx 40 and yy 5 give extension lines from y -5 to -18, the dimension
        /// line at y -15 and text at (20, -14).
        /// </summary>
        public void Xd_Bz13(double x0, double y0, double xx, double yy, double word)// 原点，x方向投影长度，y方向投影长度，符号, 水平
        {
            double x, y, angle, x1, y1;
            angle = 0;
            x = x0;
            y = y0 - yy;
            x1 = x;
            y1 = y - 13;
            line(x, y, x1, y1);
            xline45(x1, y1 + 3);
            x = x + xx;
            x1 = x;
            line(x, y, x1, y1);
            xline45(x1, y1 + 3);
            x = x0;
            y = y1 + 3;
            x1 = x + xx;
            y1 = y;
            line(x, y, x1, y1);
            x = x0 + xx / 2;
            y = y1 + 1;
            double x2, y2;
            x2 = x;
            y2 = y;
            Text_C(x2, y2, 3, angle, Convert.ToString(word), 0.8);
        }//向下标注上撇有文字
        /// <summary>
        /// Draws a dimension for a span along a line of the given slope. Here cosrad is
        /// sin(atan(slope)) and sinrad is cos(atan(slope)), so slope 0 gives 0 and 1. The second
        /// extension line starts xx further right and xx·cosrad lower than the first. The ticks and
        /// dimension line sit 3 units from the start of the extension lines. Example with slope 0,
        /// x0 0, y0 0, xx 40 and yy 5: extension lines from y -5 to -18, the dimension line at y -8
        /// and text at (20, -7).
        /// </summary>
        public void Xu_Bz13_x(double x0, double y0, double xx, double yy, double word, double slope)// 原点，x方向投影长度，y方向投影长度，符号
        {
            double x, y, angle, x1, y1, x2, y2;
            double cosrad = System.Math.Sin(System.Math.Atan(slope));
            double sinrad = System.Math.Cos(System.Math.Atan(slope));
            y = y0 - (yy) * sinrad;
            x = x0 - yy * cosrad;
            y1 = y - 13 * sinrad;
            x1 = x - 13 * cosrad;
            line(x, y, x1, y1);
            yline45(x1 + 10 * cosrad, y1 + 10 * sinrad);
            x = x + xx;
            y = y - xx * cosrad;
            x1 = x1 + xx;
            y1 = y1 - (xx) * cosrad;
            line(x, y, x1, y1);
            yline45(x1 + 10 * cosrad, y1 + 10 * sinrad);
            y = y1 + 10 * sinrad;
            x = x1 + 10 * cosrad;
            y1 = y + (xx) * cosrad;
            x1 = x - xx;
            line(x, y, x1, y1);
            // The text rotation is a fixed 5 degrees, negative for a positive slope, so slope 0
            // gives +5.
            if (slope > 0) { angle = -5; } else { angle = 5; }
            string str;
            str = Convert.ToString(word);
            y2 = y1 + (xx) / 2 * cosrad + 1;
            x2 = x1 + (xx) / 2;
            // A zero or negative value writes an empty TEXT entity in place of the number, so the
            // dimension lines still appear without a label.
            if (word > 0)
                Text_C(x2, y2, 3, angle, str, 0.8);
            else
                Text_C(x2, y2, 3, angle, "", 0.8);
        }//向上标注上撇的带文字
        public void Yr_Bz13_x(double x0, double y0, double xx, double yy, double word, double slope)// 原点，x方向投影长度，y方向投影长度，符号
        {
            double x, y, angle, x1, y1, x2, y2;
            double cosrad = System.Math.Sin(System.Math.Atan(slope));
            double sinrad = System.Math.Cos(System.Math.Atan(slope));
            y = y0 - (xx) * cosrad;
            x = x0 + xx * sinrad;
            y1 = y - 13 * cosrad;
            x1 = x + 13 * sinrad;
            line(x, y, x1, y1);
            yline45(x1 - 3 * sinrad, y1 + 3 * cosrad);
            y = y + yy;
            x = x + (yy) * cosrad;
            y1 = y1 + yy;
            x1 = x1 + (yy) * cosrad;
            line(x, y, x1, y1);
            yline45(x1 - 3 * sinrad, y1 + 3 * cosrad);
            y = y1 - 3 * cosrad;
            x = x1 - 3 * sinrad;
            y1 = y - yy;
            x1 = x - (yy) * cosrad;
            line(x, y, x1, y1);
            // angle is 90 degrees minus atan(slope), converted to degrees, so slope 0 gives 90 and
            // slope 1 gives 45.
            angle = System.Math.PI / 2 - System.Math.Atan(slope);
            angle = angle * 180 / Math.PI;
            string str;
            str =  Convert.ToString(word);
            y2 = y1 + yy / 2 * sinrad;
            x2 = x1 + (yy) / 2 * cosrad - 1;
            if (word > 0)
                Text_C(x2, y2, 3, angle, str, 0.8);
            else
                Text_C(x2, y2, 3, angle, "", 0.8);
        }//向右标注上撇的带文字
        public void Yl_Bz13_x(double x0, double y0, double xx, double yy, double word, double slope)// 原点，x方向投影长度，y方向投影长度，符号
        {
            double x, y, angle, x1, y1, x2, y2;
            double cosrad = System.Math.Sin(System.Math.Atan(slope));
            double sinrad = System.Math.Cos(System.Math.Atan(slope));
            y = y0 + (xx) * cosrad;
            x = x0 - xx * sinrad;
            y1 = y + 13 * cosrad;
            x1 = x - 13 * sinrad;
            line(x, y, x1, y1);
            yline45(x1 + 3 * sinrad, y1 - 3 * cosrad);
            y = y + yy;
            x = x + (yy) * cosrad;
            y1 = y1 + yy;
            x1 = x1 + (yy) * cosrad;
            line(x, y, x1, y1);
            yline45(x1 + 3 * sinrad, y1 - 3 * cosrad);
            y = y1 - 3 * cosrad;
            x = x1 + 3 * sinrad;
            y1 = y - yy;
            x1 = x - (yy) * cosrad;
            line(x, y, x1, y1);
            angle = System.Math.PI / 2 - System.Math.Atan(slope);
            angle = angle * 180 / Math.PI;
            string str;
            str =  Convert.ToString(word);
            y2 = y1 + yy / 2 * sinrad;
            x2 = x1 + (yy) / 2 * cosrad - 1;
            if (word > 0)
                Text_C(x2, y2, 3, angle, str, 0.8);
            else
                Text_C(x2, y2, 3, angle, "", 0.8);
        }//向左标注上撇的带文字
        /// <summary>
        /// Works like Xu_Bz13_x, but the ticks and dimension line sit 10 units along the extension
        /// lines instead of 3. Example with slope 0, x0 0, y0 0, xx 40 and yy 5: extension lines
        /// from y -5 to -18, the dimension line at y -15 and text at (20, -14), rotated 5 degrees.
        /// </summary>
        public void Xd_Bz13_x(double x0, double y0, double xx, double yy, double word, double slope)// 原点，x方向投影长度，y方向投影长度，符号, 倾斜
        {
            double x, y, angle, x1, y1, x2, y2;
            double cosrad = System.Math.Sin(System.Math.Atan(slope));
            double sinrad = System.Math.Cos(System.Math.Atan(slope));
            y = y0 - (yy) * sinrad;
            x = x0 - yy * cosrad;
            y1 = y - 13 * sinrad;
            x1 = x - 13 * cosrad;
            line(x, y, x1, y1);
            yline45(x1 + 3 * cosrad, y1 + 3 * sinrad);
            x = x + xx;
            y = y - xx * cosrad;
            x1 = x1 + xx;
            y1 = y1 - (xx) * cosrad;
            line(x, y, x1, y1);
            yline45(x1 + 3 * cosrad, y1 + 3 * sinrad);
            y = y1 + 3 * sinrad;
            x = x1 + 3 * cosrad;
            y1 = y + (xx) * cosrad;
            x1 = x - xx;
            line(x, y, x1, y1);
            if (slope > 0) { angle = -5; } else { angle = 5; }
            string str;
            str = Convert.ToString(word);
            y2 = y1 + (xx) / 2 * cosrad + 1;
            x2 = x1 + (xx) / 2;
            if (word > 0)
                Text_C(x2, y2, 3, angle, str, 0.8);
            else
                Text_C(x2, y2, 3, angle, "", 0.8);
        }//向下标注上撇有文字
        /// <summary>
        /// Draws a scale-bar title at (x0, y0): a 40-unit bar of width 0.8 centered on the point,
        /// str centered 3 above it at height 8, and "M 1 : " plus the scale centered 8 below it at
        /// height 5. Bz_hz draws the same parts around a point offset down by yy.
        /// </summary>
        public void Bz_lxbl(double x0, double y0, string str, double scale)
        {
            double x1, y1, x2, y2;
            double height = 5, angle = 0;
            string str1;
            x1 = x0 - 20;
            y1 = y0;
            x2 = x0 + 20;
            y2 = y1;
            trace(x1, y1, x2, y2, 0.8);
            str1 = "M 1 : " + Convert.ToString(scale);
            x1 = x0;
            y1 = y0 - 8;
            Text_C(x1, y1, height, angle, str1, 0.8);

            height = 8;
            angle = 0;
            x1 = x0;
            y1 = y0 + 3;
            Text_C(x1, y1, height, angle, str, 0.8);

        }
        /// <summary>
        /// Draws a quarter-circle stroke of width ww from (x - ww/2, y) to (x, y + ww/2). The
        /// clockwise 90-degree arc has radius ww/2 and is centered on (x, y). With width ww the
        /// band covers radii 0 to ww, giving a solid upper-left quarter disk.
        /// </summary>
        public void hf1(double x, double y, double ww)
        {
            double x1, y1, x2, y2;
            x1 = x - ww / 2;
            y1 = y;
            x2 = x;
            y2 = y + ww / 2;
            arc90(x1, y1, x2, y2, ww);

        }
        /// <summary>
        /// Works like hf1, but the arc runs clockwise from the top point (x, y + ww/2) to the right
        /// point (x + ww/2, y), filling the upper-right quarter around (x, y).
        /// </summary>
        public void hf2(double x, double y, double ww)
        {
            double x1, y1, x2, y2;
            x2 = x + ww / 2;
            y2 = y;
            x1 = x;
            y1 = y + ww / 2;
            arc90(x1, y1, x2, y2, ww);

        }
        /// <summary>
        /// Works like hf1, but the arc runs clockwise from the right point (x + ww/2, y) to the
        /// bottom point (x, y - ww/2), filling the lower-right quarter around (x, y).
        /// </summary>
        public void hf3(double x, double y, double ww)
        {
            double x1, y1, x2, y2;
            x1 = x + ww / 2;
            y1 = y;
            x2 = x;
            y2 = y - ww / 2;
            arc90(x1, y1, x2, y2, ww);

        }
        /// <summary>
        /// Works like hf1, but the arc runs clockwise from the bottom point (x, y - ww/2) to the
        /// left point (x - ww/2, y), filling the lower-left quarter around (x, y).
        /// </summary>
        public void hf4(double x, double y, double ww)
        {
            double x1, y1, x2, y2;
            x2 = x - ww / 2;
            y2 = y;
            x1 = x;
            y1 = y - ww / 2;
            arc90(x1, y1, x2, y2, ww);

        }
    }
}
