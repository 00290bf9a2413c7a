/*
 * Splits whitespace-separated text into fields and brackets DXF output. Begin opens the file and
 * writes the header, tables and entities sections in that order, then End ends the section and
 * closes the file, so entities are written between the two calls.
 */
using System;
using System.Text.RegularExpressions;


namespace App.Drawing
{
    public class ReadStr
    {
        public string[] result = new string[10];

        public int DealString(string str)
        {
            // Runs of whitespace collapse to one comma, so " a  b\tc " gives three fields; empty
            // input still gives one empty field.
            string sp = Regex.Replace(str.Trim(), "\\s+", ",");
            result = sp.Split(',');
            return result.Length;
        }
    }

    public class In
    {
        public static int Num_High = 3;
    }

    public class DxfBeginEnd
    {
        private Dxf dxf = new Dxf();

        /// <summary>
        /// dxf file begin
        /// and dxf base define.
        /// </summary>

        public void Begin(double x1, double y1, double x2, double y2)
        {
            dxf.OpenDxf();
            dxf.HeaderDXF(x1, y1, x2, y2);
            dxf.TablesDXF();
            dxf.EntitiesDXF();
        }

        /// <summary>
        /// dxf file end.
        /// </summary>

        public void End()
        {
            dxf.Endsec();
            dxf.CloseDxf();
        }
    }
}
