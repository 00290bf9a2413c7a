/*
 * Builds the solid model of one inner tie for a square column section from circular tubes swept
 * along arcs and straight legs, then shows rhn copies of it stacked down the member. The same cw
 * offsets both X and Y, so every bar centre lies on a square around V3. With rn equal to 3 the tie
 * is a diamond through the four mid-side bars; any other count gives an octagon through two bars
 * on each side. W90_135 selects the closing detail at the last bar: two 90° arcs with 12 * rhd
 * legs, or two 135° arcs with shorter legs. All tubes are merged into one compound, turned into a
 * single entity, and each scene node reuses that entity under its own translation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AnyCAD.Platform;
using AnyCAD.Presentation;

namespace cad
{
public partial class Form_3d : System.Windows.Forms.Form
{
    /// <summary>
    /// Places every point at Z = V3.Z - high, or one rhd lower for the closing end, and offsets it
    /// from V3 by the bar layout. The tie centreline runs (rd + rhd) / 2 from each bar centre,
    /// which is half of rd plus half of rhd, so a tube of radius rhd / 2 touches a bar of diameter
    /// rd.
    /// </summary>
    public void _Steel_gj_f8(Vector3 V3, int rn, Double rd, Double rhd, double rhn, Double ch, Double cw, double ajh, 
                    double ax, double ay, string W90_135, double high, double jj)
    {
        Double a11 = 0, a13 = 0, a14 = 0, a15 = 0, a16 = 0;
        // The numerator is twice c = cw / 2 - (thick45 + rhd + rd / 2), and c is the offset from
        // V3 to a corner bar centre, so XCd is the centre spacing of rn bars along one side. For
        // example, cw = 400, thick45 = 25, rhd = 8 and rd = 20 give 314 / 2 = 157 when rn = 3,
        // which equals c and puts the middle bar on V3's axis.
        Double XCd = (cw - (2 * thick45 + 2 * rhd + rd)) / (rn - 1);

        // One black, transparent style is shared by every copy and is applied to each node after
        // it is shown.
        FaceStyle fStyle = new FaceStyle();
        fStyle.SetColor(new ColorValue(0F, 0F, 0F, 1F));
        fStyle.SetTransparent(true);
        fStyle.SetColor(new ColorValue(0F, 0F, 0F, 1));
        TopoShape arc_a, pipeShape2;
        // All points start at the origin, and each branch assigns only the ones it uses.
        Vector3 p1 = new Vector3(0, 0, 0), p2 = new Vector3(0, 0, 0), p3 = new Vector3(0, 0, 0), p4 = new Vector3(0, 0, 0);
        Vector3 p5 = new Vector3(0, 0, 0), p6 = new Vector3(0, 0, 0), p7 = new Vector3(0, 0, 0), p8 = new Vector3(0, 0, 0);
        Vector3 p9 = new Vector3(0, 0, 0), p10 = new Vector3(0, 0, 0), p11 = new Vector3(0, 0, 0), p12 = new Vector3(0, 0, 0);
        Vector3 p13 = new Vector3(0, 0, 0), p14 = new Vector3(0, 0, 0), p15 = new Vector3(0, 0, 0), p16 = new Vector3(0, 0, 0);
        Vector3 p17 = new Vector3(0, 0, 0), p18 = new Vector3(0, 0, 0), p19 = new Vector3(0, 0, 0), p20 = new Vector3(0, 0, 0);
        Vector3 p21 = new Vector3(0, 0, 0), p22 = new Vector3(0, 0, 0), p23 = new Vector3(0, 0, 0), p24 = new Vector3(0, 0, 0);
        Vector3 p25 = new Vector3(0, 0, 0), p26 = new Vector3(0, 0, 0), p27 = new Vector3(0, 0, 0), p28 = new Vector3(0, 0, 0);
        Vector3 p29 = new Vector3(0, 0, 0), p30 = new Vector3(0, 0, 0), p31 = new Vector3(0, 0, 0), p32 = new Vector3(0, 0, 0);
        Vector3 p33 = new Vector3(0, 0, 0), p34 = new Vector3(0, 0, 0), p35 = new Vector3(0, 0, 0), p36 = new Vector3(0, 0, 0);
        Vector3 p37 = new Vector3(0, 0, 0), p38 = new Vector3(0, 0, 0), p39 = new Vector3(0, 0, 0), p40 = new Vector3(0, 0, 0);
        Vector3 p41 = new Vector3(0, 0, 0), p42 = new Vector3(0, 0, 0), p43 = new Vector3(0, 0, 0), p44 = new Vector3(0, 0, 0);
        // a11 is the 45° component of the bend radius r = (rd + rhd) / 2. With rd = 20 and rhd =
        // 8, r = 14 and a11 ≈ 9.9, so a point offset by (±a11, ±a11) from a bar centre lies on the
        // tie centreline exactly at 45°.
        a11 = Math.Pow(2, 0.5) / 2 * (rd + rhd) / 2;
        // a13 and a15 are the 45° components of 5 * rhd, and a14 is that of 12 * rhd. A diagonal
        // step of (a14, a14) is therefore 12 * rhd long; with rhd = 8, a14 ≈ 67.9.
        a13 = Math.Pow(2, 0.5) / 2 * 5 * rhd;
        a14 = Math.Pow(2, 0.5) / 2 * 12 * rhd;
        a15 = Math.Pow(2, 0.5) / 2 * 5 * rhd;

        // The pieces start as empty shapes. The compound step below adds a piece only in the same
        // branch that built it, so an unbuilt piece is never merged.
        TopoShape pipeS1 = new TopoShape();
        TopoShape pipeS2 = new TopoShape();
        TopoShape pipeS3 = new TopoShape();
        TopoShape pipeS4 = new TopoShape();
        TopoShape pipeS5 = new TopoShape();
        TopoShape pipeS6 = new TopoShape();
        TopoShape pipeS7 = new TopoShape();
        TopoShape pipeS8 = new TopoShape();
        TopoShape pipeS9 = new TopoShape();
        TopoShape pipeS10 = new TopoShape();
        TopoShape pipeS11 = new TopoShape();
        TopoShape pipeS12 = new TopoShape();
        TopoShape pipeS13 = new TopoShape();
        TopoShape pipeS14 = new TopoShape();
        TopoShape pipeS15 = new TopoShape();
        TopoShape pipeS16 = new TopoShape();
        TopoShape pipeS17 = new TopoShape();
        TopoShape pipeS18 = new TopoShape();
        TopoShape pipeShape1 = new TopoShape();
        TopoShape pipeShape3 = new TopoShape();
        TopoShape pipeShape4 = new TopoShape();
        TopoShape pipeShape5 = new TopoShape();
        TopoShape pipeShape6 = new TopoShape();
        TopoShape pipeShape7 = new TopoShape();
        TopoShape pipeShape8 = new TopoShape();
        TopoShape pipeShape9 = new TopoShape();
        TopoShape pipeShape10 = new TopoShape();
        TopoShape pipeShape11 = new TopoShape();
        TopoShape pipeShape12 = new TopoShape();
        TopoShape pipeShape13 = new TopoShape();
        TopoShape pipeShape14 = new TopoShape();
        TopoShape pipeShape15 = new TopoShape();
        TopoShape pipeShape16 = new TopoShape();
        TopoShape pipeShape17 = new TopoShape();
        TopoShape pipeShape18 = new TopoShape();
        TopoShape pipeShape19 = new TopoShape();
        TopoShape pipeShape20 = new TopoShape();
        TopoShape pipeShape21 = new TopoShape();
        TopoShape pipeShape22 = new TopoShape();
        TopoShape pipeShape23 = new TopoShape();
        TopoShape pipeShape24 = new TopoShape();
        RenderableEntity drawObj;
        // Diamond layout: XCd equals c here, so c - XCd is zero and the four arcs wrap the middle
        // bar of each side.
        if (rn == 3)
        {
            // Relative to V3, p1 = (a11, c + a11) and p2 = (-a11, c + a11). These are the
            // upper-right and upper-left 45° points around p3 = (0, c), the top middle bar.
            p1 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - XCd + a11, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11), V3.Z - high);
            p2 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - XCd - a11, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11), V3.Z - high);
            p3 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - XCd, V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high);
            // p4 and p5 are the upper-left and lower-left 45° points around the left middle bar p6
            // = (-c, 0).
            p4 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - a11), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd + a11, V3.Z - high);
            p5 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - a11), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd - a11, V3.Z - high);
            p6 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd, V3.Z - high);
            // p7 and p8 sit at (-a11, -c - a11) and (a11, -c - a11), the 45° points under the
            // bottom middle bar p9 = (0, -c).
            p7 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - XCd - a11, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - a11), V3.Z - high);
            p8 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - XCd + a11, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - a11), V3.Z - high);
            p9 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - XCd, V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);
            // p11 = (c + a11, a11) and p10 = (c + a11, -a11) around p12 = (c, 0). The right middle
            // bar is where the tie starts and closes.
            p11 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd + a11, V3.Z-high);
            p10 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd - a11, V3.Z-high);
            p12 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd, V3.Z-high);
            // p36 is 12 * rhd from p10 along (-1, -1). It ends the 90° leg that starts at the
            // upper level.
            p36 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11) - 12 * rhd * (Math.Pow(2,0.5)/2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd - a11-a14 ,V3.Z-high);
            // Points p13 to p15, p18, p19 and p37 are lowered by rhd. The closing hook then sits
            // one tie diameter below the start, so the two overlapping ends do not pass through
            // each other.
            p13 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd - a11, V3.Z - high - rhd);
            p14 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd + a11, V3.Z - high - rhd);
            p15 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd, V3.Z - high - rhd);
            // p37 is 12 * rhd from p14 along (-1, 1), at the lower level, mirroring p36.
            p37 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11) - a14, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd + a11 + a14, V3.Z - high - rhd);
            // p16 = (c, -r) lies straight below the right bar centre, and p17 is a13 further in
            // -X. Together they form the upper level's 135° leg.
            p16= new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11)-a11, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd - a11 - ((rd + rhd) / 2 - a11), V3.Z - high);
            p17 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11) - a11 - a13, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd - a11 - ((rd + rhd) / 2 - a11), V3.Z - high);
            // p18 = (c, r) at the lower level lies straight above the right bar centre, and p19 is
            // a13 further in -X.
            p18 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11) - a11, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd + a11+ ((rd + rhd) / 2 - a11), V3.Z - high - rhd);
            p19 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11) - a11 - a13, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - XCd + a11 + ((rd + rhd) / 2 - a11), V3.Z- high - rhd);
            // The arc runs from the first point to the second around the third, the bar centre,
            // which is r from both. UNIT_Z keeps the arc horizontal.
            arc_a = GlobalInstance.BrepTools.MakeArc(p1, p2, p3, Vector3.UNIT_Z);
            // The circle's normal is the path direction at the circle's centre. At p1, 45° from
            // p3, the circle round p3 has tangent (-1, 1, 0), so the swept section stays round.
            TopoShape profile = GlobalInstance.BrepTools.MakeCircle(p1, rhd / 2, new Vector3(-1, 1, 0));
            // The tube is the rhd-diameter circle swept along the arc.
            pipeS1 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            arc_a = GlobalInstance.BrepTools.MakeArc(p4, p5, p6, Vector3.UNIT_Z);
            profile = GlobalInstance.BrepTools.MakeCircle(p4, rhd / 2, new Vector3(1, 1, 0));
            pipeS4 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            arc_a = GlobalInstance.BrepTools.MakeArc(p7, p8, p9, Vector3.UNIT_Z);
            profile = GlobalInstance.BrepTools.MakeCircle(p7, rhd / 2, new Vector3(-1, 1, 0));
            pipeS7 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            // 90° closing: two quarter arcs around the right bar, p10 to p11 at the upper level
            // and p13 to p14 at the lower level. Each one continues into a 12 * rhd leg below.
            if (W90_135 == "90")
            {
                arc_a = GlobalInstance.BrepTools.MakeArc(p10, p11, p12, Vector3.UNIT_Z);
                profile = GlobalInstance.BrepTools.MakeCircle(p10, rhd / 2, new Vector3(1, 1, 0));
                pipeS10 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

                arc_a = GlobalInstance.BrepTools.MakeArc(p13, p14, p15, Vector3.UNIT_Z);
                profile = GlobalInstance.BrepTools.MakeCircle(p13, rhd / 2, new Vector3(1, 1, 0));
                pipeShape3 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);
            }
            else
            {
                // 135° closing: the upper arc runs from p16 under the bar, round its right side,
                // to p11. The lower arc runs from p13 round the right side and over the top to
                // p18. Each covers 135°.
                arc_a = GlobalInstance.BrepTools.MakeArc(p16, p11, p12, Vector3.UNIT_Z);
                profile = GlobalInstance.BrepTools.MakeCircle(p11, rhd / 2, new Vector3(-1, 1, 0));
                pipeS13 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);
                arc_a = GlobalInstance.BrepTools.MakeArc(p13, p18, p15, Vector3.UNIT_Z);
                profile = GlobalInstance.BrepTools.MakeCircle(p14, rhd / 2, new Vector3(-1, 1, 0));
                pipeS14 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);
            }
          
            // Each straight leg joins the 45° points of neighbouring bars, so it is tangent to
            // both bend circles. For example, p2 = (-a11, c + a11) to p4 = (-c - a11, a11) is a
            // step of (-c, -c).
            List<Vector3> vlist1 = new List<Vector3>();
            vlist1.Add(p2);
            vlist1.Add(p4);
            arc_a =GlobalInstance.BrepTools.MakePolyline(vlist1);
            profile = GlobalInstance.BrepTools.MakeCircle(p2, rhd / 2, new Vector3(1, 1, 0));
            pipeShape2 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            List<Vector3> vlist2 = new List<Vector3>();
            vlist2.Add(p5);
            vlist2.Add(p7);
            arc_a = GlobalInstance.BrepTools.MakePolyline(vlist2);
            profile = GlobalInstance.BrepTools.MakeCircle(p5, rhd / 2, new Vector3(-1, 1, 0));
            pipeS3 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            // p1 to p11 closes the upper-right side of the diamond into the start of the closing
            // arc.
            List<Vector3> vlist3 = new List<Vector3>();
            vlist3.Add(p1);
            vlist3.Add(p11);
            arc_a = GlobalInstance.BrepTools.MakePolyline(vlist3);
            profile = GlobalInstance.BrepTools.MakeCircle(p1, rhd / 2, new Vector3(-1, 1, 0));
            pipeS5 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            // p13 is one rhd lower than p8. This last side therefore descends gradually to the
            // level of the lower closing arc.
            List<Vector3> vlist4 = new List<Vector3>();
            vlist4.Add(p8);
            vlist4.Add(p13);
            arc_a = GlobalInstance.BrepTools.MakePolyline(vlist4);
            profile = GlobalInstance.BrepTools.MakeCircle(p8, rhd / 2, new Vector3(1, 1, 0));
            pipeShape4 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

         

            if (W90_135 == "90")
            {
                // The two 90° legs leave the right bar diagonally inward: p14 to p37 at the lower
                // level and p10 to p36 at the upper level.
                List<Vector3> vlist9 = new List<Vector3>();
                vlist9.Add(p14);
                vlist9.Add(p37);
                arc_a = GlobalInstance.BrepTools.MakePolyline(vlist9);
                profile = GlobalInstance.BrepTools.MakeCircle(p14, rhd / 2, new Vector3(-1, 1, 0));
                pipeS18 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

                List<Vector3> vlist8 = new List<Vector3>();
                vlist8.Add(p10);
                vlist8.Add(p36);
                arc_a = GlobalInstance.BrepTools.MakePolyline(vlist8);
                profile = GlobalInstance.BrepTools.MakeCircle(p10, rhd / 2, new Vector3(1, 1, 0));
                pipeS12 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);
            }
            else
            {
                // The two 135° legs both run in -X, a13 long: p16 to p17 under the bar at the
                // upper level and p18 to p19 over the bar at the lower level.
                List<Vector3> vlist5 = new List<Vector3>();
                vlist5.Add(p16);
                vlist5.Add(p17);
                arc_a = GlobalInstance.BrepTools.MakePolyline(vlist5);
                profile = GlobalInstance.BrepTools.MakeCircle(p16, rhd / 2, (Vector3.UNIT_X));
                pipeShape5 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

                List<Vector3> vlist6 = new List<Vector3>();
                vlist6.Add(p18);
                vlist6.Add(p19);
                arc_a = GlobalInstance.BrepTools.MakePolyline(vlist6);
                profile = GlobalInstance.BrepTools.MakeCircle(p18, rhd / 2, (Vector3.UNIT_X));
                pipeShape6 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);
            }
        }
        else
        {   if (rn == 4 || rn == 5)
            {
                // a16 is the distance from a corner to the bar the octagon wraps. With c = 157: rn
                // = 4 gives XCd ≈ 104.7 and rn = 5 gives 78.5, so a16 = XCd selects the second bar
                // from each corner.
                a16 = XCd;
            }
            else
            {
                // For any other count a16 is two spacings, the third bar from the corner. For
                // example, rn = 6 gives XCd = 62.8 and a16 = 125.6.
                a16 = 2 * XCd;
            }
            // The top-left wrapped bar p3 sits at (-c + a16, c). p1 lies r above it on the top
            // run, and p2 is its upper-left 45° point.
            p1 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) + a16, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z- high);
            p2 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) + a16- a11, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11), V3.Z- high);
            p3 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) + a16, V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z- high);
            // The left-side bar p6 sits at (-c, c - a16). p5 is r to its left, and p4 is its
            // upper-left 45° point.
            p5 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16, V3.Z- high);
            p4 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - a11), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16+ a11, V3.Z- high);
            p6 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16, V3.Z- high);
            // Around p9 = (-c, -c + a16): p7 is on the left run and p8 is the lower-left 45°
            // point.
            p7 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) + a16, V3.Z- high);
            p8 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - a11), V3.Y - cw / 2 + (thick45 + rhd + rd / 2) + a16 - a11, V3.Z- high);
            p9 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2) + a16, V3.Z- high);
            // Around p12 = (-c + a16, -c): p10 is on the bottom run and p11 is the lower-left 45°
            // point.
            p10 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) + a16, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Z- high);
            p11 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) + a16 - a11, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - a11), V3.Z- high);
            p12 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) + a16, V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z- high);
            // Around p15 = (c - a16, -c): p13 is on the bottom run and p14 is the lower-right 45°
            // point.
            p13 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - a16, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Z- high);
            p14 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - a16 + a11, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - a11), V3.Z- high);
            p15 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - a16, V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z- high);
            // Around p18 = (c, -c + a16): p16 is on the right run and p17 is the lower-right 45°
            // point.
            p16 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) + a16, V3.Z- high);
            p17 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11), V3.Y - cw / 2 + (thick45 + rhd + rd / 2) + a16 - a11, V3.Z- high);
            p18 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2) + a16, V3.Z- high);
            // The right-side bar p21 at (c, c - a16) carries the closing. p20 is on the right run
            // and p19 is the upper-right 45° point.
            p20 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16, V3.Z- high);
            p19 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16 + a11, V3.Z- high);
            p21 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16, V3.Z- high);

            // p24 and p26 repeat p20 and p21 one rhd lower. The closing arc at that level starts
            // where the right run ends.
            p24 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16, V3.Z- high-rhd);
            p25 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16 + a11, V3.Z- high-rhd);
            p26 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16, V3.Z- high-rhd);
            // p27 is the lower-right 45° point of the closing bar. p28 is 12 * rhd from it along
            // (-1, -1), the upper-level 90° leg.
            p27 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16 - a11, V3.Z- high);
            p28 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11)-a14, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16 - a11-a14, V3.Z- high);
            // p39 lies r above the closing bar at the lower level, and p38 is 12 * rhd from it in
            // -X.
            p39 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16+(rd + rhd) / 2, V3.Z - high - rhd);
            p38 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2)-12 * rhd, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16 + (rd + rhd) / 2, V3.Z - high - rhd);
            // p29 lies r straight below the closing bar at the upper level, where the 135° leg
            // toward p30 starts.
            p29= new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11) - a11, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16 - a11 - ((rd + rhd) / 2 - a11), V3.Z- high);
            p30= new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11) - a11-5 * rhd, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16 - a11+ ((rd + rhd) / 2 - a11), V3.Z- high);
            // p33 is the closing bar's upper-left 45° point at the lower level. p40 = p33 - (a15,
            // a15), 5 * rhd away diagonally.
            p33= new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - a11, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16 + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11), V3.Z- high-rhd);
            p40 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - a11-a15, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a16 + (rd + rhd) / 2 - ((rd + rhd) / 2 - a11) - a15, V3.Z - high - rhd);
            // The top-right wrapped bar p32 sits at (c - a16, c). p22 is on the top run, and p23
            // is its upper-right 45° point.
            p22 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - a16, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z- high);
            p23 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - a16+a11, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2- ((rd + rhd) / 2 - a11), V3.Z- high);
            p32 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - a16, V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z- high);

            // Seven 45° arcs, one on each wrapped bar except the closing one, each turning the tie
            // from a side run onto a diagonal.
            arc_a = GlobalInstance.BrepTools.MakeArc(p1, p2, p3, Vector3.UNIT_Z);
            TopoShape profile = GlobalInstance.BrepTools.MakeCircle(p1, rhd / 2, (Vector3.UNIT_X));
            pipeS1 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            arc_a = GlobalInstance.BrepTools.MakeArc(p4, p5, p6, Vector3.UNIT_Z);
            profile = GlobalInstance.BrepTools.MakeCircle(p5, rhd / 2, (Vector3.UNIT_Y));
            pipeS4 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            arc_a = GlobalInstance.BrepTools.MakeArc(p7, p8, p9, Vector3.UNIT_Z);
            profile = GlobalInstance.BrepTools.MakeCircle(p7, rhd / 2, (Vector3.UNIT_Y));
            pipeS7 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            // The start and end are given in reverse order compared with the arcs above, so this
            // arc runs from the 45° point p11 back to the bottom point p10.
            arc_a = GlobalInstance.BrepTools.MakeArc(p11, p10, p12, Vector3.UNIT_Z);
            profile = GlobalInstance.BrepTools.MakeCircle(p10, rhd / 2, (Vector3.UNIT_X));
            pipeS10 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            arc_a = GlobalInstance.BrepTools.MakeArc(p13, p14, p15, Vector3.UNIT_Z);
            profile = GlobalInstance.BrepTools.MakeCircle(p13, rhd / 2, (Vector3.UNIT_X));
            pipeS11 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            arc_a = GlobalInstance.BrepTools.MakeArc(p17, p16, p18, Vector3.UNIT_Z);
            profile = GlobalInstance.BrepTools.MakeCircle(p16, rhd / 2, (Vector3.UNIT_Y));
            pipeS16= GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            arc_a = GlobalInstance.BrepTools.MakeArc(p23, p22, p32, Vector3.UNIT_Z);
            profile = GlobalInstance.BrepTools.MakeCircle(p22, rhd / 2, (Vector3.UNIT_X));
            pipeS2 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            // 90° closing: the upper arc p27 to p19 and the lower arc p24 to p39 each turn a
            // quarter round the closing bar, and each is followed by a 12 * rhd leg.
            if (W90_135 == "90")
            {
                arc_a = GlobalInstance.BrepTools.MakeArc(p24, p39, p26, Vector3.UNIT_Z);
                profile = GlobalInstance.BrepTools.MakeCircle(p24, rhd / 2, new Vector3(0, 1, 0));
                pipeShape23 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

                arc_a = GlobalInstance.BrepTools.MakeArc(p27, p19, p21, Vector3.UNIT_Z);
                profile = GlobalInstance.BrepTools.MakeCircle(p27, rhd / 2, new Vector3(1, 1, 0));
                pipeShape22 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

                // The upper leg heads diagonally inward from p27. The lower leg below runs from
                // p39 in -X along the top of the bar.
                List<Vector3> vlist7 = new List<Vector3>();
                vlist7.Add(p27);
                vlist7.Add(p28);
                arc_a = GlobalInstance.BrepTools.MakePolyline(vlist7);
                profile = GlobalInstance.BrepTools.MakeCircle(p27, rhd / 2, new Vector3(1, 1, 0));
                pipeShape24 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

                List<Vector3> vlist5 = new List<Vector3>();
                vlist5.Add(p39);
                vlist5.Add(p38);
                arc_a = GlobalInstance.BrepTools.MakePolyline(vlist5);
                profile = GlobalInstance.BrepTools.MakeCircle(p39, rhd / 2, (Vector3.UNIT_X));
                pipeShape1 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);
            }
            else
            {
                // 135° closing: the lower arc runs from p24 over the bar to p33, and the upper arc
                // runs from p29 under the bar round to p19.
                arc_a = GlobalInstance.BrepTools.MakeArc(p24, p33, p26, Vector3.UNIT_Z);
                profile = GlobalInstance.BrepTools.MakeCircle(p24, rhd / 2, new Vector3(0, 1, 0));
                pipeS17 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

                arc_a = GlobalInstance.BrepTools.MakeArc(p29, p19, p21, Vector3.UNIT_Z);
                profile = GlobalInstance.BrepTools.MakeCircle(p29, rhd / 2, new Vector3(1, 0, 0));
                pipeShape21 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

                // The leg from p29 ends at p30, 5 * rhd further in -X.
                List<Vector3> vlist6 = new List<Vector3>();
                vlist6.Add(p29);
                vlist6.Add(p30);
                arc_a = GlobalInstance.BrepTools.MakePolyline(vlist6);
                profile = GlobalInstance.BrepTools.MakeCircle(p29, rhd / 2, new Vector3(1, 0, 0));
                pipeShape20 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

                // The leg from p33 heads along (-1, -1), 5 * rhd long.
                List<Vector3> vlist8 = new List<Vector3>();
                vlist8.Add(p33);
                vlist8.Add(p40);
                arc_a = GlobalInstance.BrepTools.MakePolyline(vlist8);
                profile = GlobalInstance.BrepTools.MakeCircle(p33, rhd / 2, new Vector3(1, 1, 0));
                pipeS15 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);
            }
            // Legs common to both closings: four diagonals across the corners (p2-p4, p8-p11,
            // p14-p17, p19-p23) and four side runs (p5-p7, p10-p13, p1-p22, p16-p24) placed r
            // outside the bar centres.
            List<Vector3> vlist1 = new List<Vector3>();
            vlist1.Add(p2);
            vlist1.Add(p4);
            arc_a = GlobalInstance.BrepTools.MakePolyline(vlist1);
            profile = GlobalInstance.BrepTools.MakeCircle(p2, rhd / 2, new Vector3(1, 1, 0));
            pipeShape2 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            List<Vector3> vlist2 = new List<Vector3>();
            vlist2.Add(p5);
            vlist2.Add(p7);
            arc_a = GlobalInstance.BrepTools.MakePolyline(vlist2);
            profile = GlobalInstance.BrepTools.MakeCircle(p5, rhd / 2, (Vector3.UNIT_Y));
            pipeS3 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            List<Vector3> vlist3 = new List<Vector3>();
            vlist3.Add(p8);
            vlist3.Add(p11);
            arc_a = GlobalInstance.BrepTools.MakePolyline(vlist3);
            profile = GlobalInstance.BrepTools.MakeCircle(p8, rhd / 2, new Vector3(-1, 1, 0));
            pipeS5 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            List<Vector3> vlist4 = new List<Vector3>();
            vlist4.Add(p10);
            vlist4.Add(p13);
            arc_a = GlobalInstance.BrepTools.MakePolyline(vlist4);
            profile = GlobalInstance.BrepTools.MakeCircle(p10, rhd / 2, new Vector3(1,0,0));
            pipeShape5= GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            List<Vector3> vlist9 = new List<Vector3>();
            vlist9.Add(p14);
            vlist9.Add(p17);
            arc_a = GlobalInstance.BrepTools.MakePolyline(vlist9);
            profile = GlobalInstance.BrepTools.MakeCircle(p14, rhd / 2, new Vector3(1, 1, 0));
            pipeShape18 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            List<Vector3> vlist11 = new List<Vector3>();
            vlist11.Add(p1);
            vlist11.Add(p22);
            arc_a = GlobalInstance.BrepTools.MakePolyline(vlist11);
            profile = GlobalInstance.BrepTools.MakeCircle(p1, rhd / 2, new Vector3(1, 0, 0));
            pipeS6= GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            List<Vector3> vlist12 = new List<Vector3>();
            vlist12.Add(p19);
            vlist12.Add(p23);
            arc_a = GlobalInstance.BrepTools.MakePolyline(vlist12);
            profile = GlobalInstance.BrepTools.MakeCircle(p19, rhd / 2, new Vector3(-1, 1, 0));
            pipeS13 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);

            // The right run ends at p24, one rhd lower, so the tie drops to the lower closing
            // level along this leg.
            List<Vector3> vlist13 = new List<Vector3>();
            vlist13.Add(p16);
            vlist13.Add(p24);
            arc_a = GlobalInstance.BrepTools.MakePolyline(vlist13);
            profile = GlobalInstance.BrepTools.MakeCircle(p16, rhd / 2, new Vector3(0,1,0));
            pipeShape17 = GlobalInstance.BrepTools.MakePipe(profile, arc_a, 0);
        }
        // The pieces are merged one by one into pipeS1, which also holds the first arc. The six
        // shapes merged here are built in both layouts.
        pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape2);
        pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS4);
        pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS3);
        pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS7);
        pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS5);
        // The remaining pieces depend on the layout and on W90_135, matching the branches that
        // built them.
        if (rn == 3)
        {
            pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape4);
            if (W90_135 == "90")
            {
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS18);
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS12);
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS10);
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape3);
            }
            else
            {
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape5);
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape6);
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS13);
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS14);
            }
        }
        else
        {
            pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS10);
            pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape5);
            pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS11);
            pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS16);
            pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS2);
            pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape18);
            pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS6);
            pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS13);
            pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape17);
            if(W90_135 == "90")
            {
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape23);
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape22);
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape24);
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape1);
            }
            else
            {
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS17);
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape21);
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeShape20);
                pipeS1 = GlobalInstance.BrepTools.MakeCompound(pipeS1, pipeS15);
            }
        }
       
        // The compound becomes one entity, and every copy below references it.
        drawObj = GlobalInstance.TopoShapeConvert.ToEntity(pipeS1, 1);
        // rhn is a double, so the loop runs once for each integer i below it. rhn = 2.5 gives
        // copies 0, 1 and 2, and rhn ≤ 0 shows nothing.
        for (int i = 0; i < rhn; i++)
        {
            EntitySceneNode node = new EntitySceneNode();
            node.SetEntity(drawObj);
            // Copy i gets the id 3000 + i.
            node.SetId(new ElementId(3000 + i));
            // The scale is the identity, so only the translation changes a copy.
            Matrix4 sm = GlobalInstance.MatrixBuilder.MakeScale(1.0, 1.0, 1.0);
            // Each copy steps down by jj in Z and shifts by -ax * jj and -ay * jj in plan, which
            // lets the stack follow an inclined axis. The points already contain V3.Z - high, and
            // the Z translation adds - 70 - i * jj. For example V3.Z = 1000, high = 0 and jj = 100
            // puts copy 2 at 1000 - 70 - 200.
            Matrix4 tm = GlobalInstance.MatrixBuilder.MakeTranslate((-ax) * i * jj, (-ay) * i * jj, 0 - 70 - i * jj);
            // The translation and scale are combined into the node's single transform.
            Matrix4 tsm = GlobalInstance.MatrixBuilder.Multiply(tm, sm);
            node.SetTransform(tsm);
            renderView.ShowSceneNode(node);
            // The shared black, transparent style is set on each node after it is passed to
            // renderView.
            node.SetFaceStyle(fStyle);
        }
    }
}
}
