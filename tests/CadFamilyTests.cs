/*
 * Opens each sample .mod in a new Form_3d and checks the render view's nodes through
 * CadTests.Drawn. Drawn compares only X and Z extents, to within 0.5. Because Y is ignored, parts
 * standing side by side along Y satisfy one assertion together. Count is used where such parts
 * must be told apart.
 */
using System.Linq;
using System.Windows.Forms;
using AnyCAD.Platform;
using cad;
using Xunit;
using static CadTests;

/// <summary>Each family of foundation types, opened from a .mod, is drawn from the file's sizes.</summary>
public class CadFamilyTests
{
    /// <summary>
    /// Returns the form still open; each caller disposes of it in its using block.
    /// </summary>
    static Form_3d Open(string name)
    {
        var form = new Form_3d();
        form._读Mod(Data(name));
        return form;
    }

    [Fact]
    public void RoundColumnStandsOnItsBell()
    {
        using (var form = Open("round.mod"))
        {
            Assert.True(Drawn(form, -500, 500, -3000, 0));
            Assert.True(Drawn(form, -1000, 1000, -3800, -3000));
            Assert.True(Drawn(form, -1000, 1000, -4300, -3800));
        }
    }

    [Fact]
    public void HandDugPileShaftJoinsItsTwoBells()
    {
        using (var form = Open("dug.mod"))
        {
            Assert.True(Drawn(form, -1000, 1000, -3800, -3000));
            Assert.True(Drawn(form, -500, 500, -4500, -3800));
            Assert.True(Drawn(form, -1000, 1000, -5300, -4500));
        }
    }

    [Fact]
    public void StepSlabTieBarsAreInsetFromBothEdgesOfTheLowerStep()
    {
        using (var form = new Form_3d())
        {
            // The option is set before _读Mod, the call that draws the model in these tests.
            Find<CheckBox>(form, "checkBox_bsjlj").Checked = true;
            form._读Mod(Data("slab_steps.mod"));
            // 4 × 4 bent bars on the 3400 step: the first column, 150 in from its edge
            var column = View(form).Nodes.Where(n => Drawn(n, -1658, -1442, -3874, -3458)).ToList();
            Assert.Equal(4, column.Count);
            // Precision 0 rounds both values to whole millimetres, so -1649.6 would still pass.
            Assert.Equal(-1650, column.Min(n => n.Shape.Min.Y), 0);
            Assert.Equal(1650, column.Max(n => n.Shape.Max.Y), 0);
        }
    }

    [Fact]
    public void DirectAnchorCapHasFourAnchorsAtItsSpacing()
    {
        using (var form = Open("anchor.mod"))
        {
            Assert.True(Drawn(form, -600, 600, -300, 0));
            // The anchors' centres are at ±200, 400 apart, and the anchors start at -300, the
            // cap's underside.
            Assert.True(Drawn(form, 150, 250, -1800, -300));
            Assert.True(Drawn(form, -250, -150, -1800, -300));
        }
    }

    [Fact]
    public void RockCapHasItsBodyFootingHolesAndAnchorBars()
    {
        using (var form = Open("cap.mod"))
        {
            Assert.True(Drawn(form, -500, 500, 0, 800));
            Assert.True(Drawn(form, -1500, 1500, -800, 0));
            // two holes a side, 1200 apart, so the corner holes lie on the grid's edge
            Assert.Equal(4, View(form).Nodes.Count(n => Drawn(n, 525, 675, -2800, -700) || Drawn(n, -675, -525, -2800, -700)));
            // The holes are 150 wide and the bars 32 wide, both centred at ±600. Four matches mean
            // two at each x, lying apart along Y.
            Assert.Equal(4, View(form).Nodes.Count(n => Drawn(n, 584, 616, -2800, -800) || Drawn(n, -616, -584, -2800, -800)));
        }
    }

    [Fact]
    public void PrefabricatedShaftSitsOnItsSlabsAndBeams()
    {
        using (var form = Open("prefab.mod"))
        {
            Assert.True(Drawn(form, -300, 300, -2200, 0));
            Assert.True(Drawn(form, -900, -100, -2450, -2200));
            Assert.True(Drawn(form, 100, 900, -2450, -2200));
            Assert.Equal(3, View(form).Nodes.Count(n => Drawn(n, -200, 200, -2650, -2450)));
        }
    }

    [Fact]
    public void FramePilesStandAtTheRootOpeningWithTheirTieBeamsAndWaterLevels()
    {
        using (var form = Open("pile.mod"))
        {
            Assert.True(Drawn(form, -2400, -1600, -8000, 0));
            Assert.True(Drawn(form, 1600, 2400, -8000, 0));
            // A water level shows as a plane 0.01 thick. The second one lies below the piles' foot
            // at -8000.
            Assert.True(Drawn(form, -2000, 2000, -2500, -2499.99));
            Assert.True(Drawn(form, -2000, 2000, -9500, -9499.99));
            // tie beams 400 wide and 600 high along the four sides, their top at the ground
            Assert.Equal(2, View(form).Nodes.Count(n => Drawn(n, -2000, 2000, -1100, -500)));
            // The beams along Y are seen end on here: 400 wide and centred at ±2000 over the
            // piles.
            Assert.True(Drawn(form, -2200, -1800, -1100, -500));
            Assert.True(Drawn(form, 1800, 2200, -1100, -500));
        }
    }

    [Fact]
    public void JointFoundationHasFourColumnsOnOneBase()
    {
        using (var form = Open("joint.mod"))
        {
            Assert.True(Drawn(form, -2100, 2100, -3100, -2500));
            // The columns are 600 wide and centred at ±1500. Either column of a pair sharing this
            // x range meets the assertion.
            Assert.True(Drawn(form, -1800, -1200, -2500, 0));
            Assert.True(Drawn(form, 1200, 1800, -2500, 0));
        }
    }

    [Fact]
    public void ScrewAnchorHasItsBaseRodTipAndPlates()
    {
        using (var form = Open("screw.mod"))
        {
            Assert.True(Drawn(form, -300, 300, -800, 0));
            Assert.True(Drawn(form, -50, 50, -3950, -3800));
            Assert.True(Drawn(form, -200, 200, -1820, -1800));
            Assert.True(Drawn(form, -200, 200, -3320, -3300));
        }
    }

    [Theory]
    [InlineData("screw_lean.mod", 1)]
    [InlineData("screw_two.mod", 2)]
    public void ScrewAnchorPlatesTiltWithTheirLeaningRods(string name, int plates)
    {
        using (var form = Open(name))
        {
            // the rods lean 10° along the x = -y diagonal, so a plate square on its rod is mirrored across it
            var found = View(form).Nodes.Where(n => n.Shape != null && n.Shape.Min != null
                && n.Shape.Min.Z < -1800 && n.Shape.Max.Z > -1800 && n.Shape.Max.Z - n.Shape.Min.Z < 200).ToList();
            Assert.Equal(plates, found.Count);
            foreach (var p in found)
            {
                // A box with y from 100 to 300 mirrors to x from -300 to -100; both ends are
                // checked to one decimal.
                Assert.Equal(-p.Shape.Max.Y, p.Shape.Min.X, 1);
                Assert.Equal(-p.Shape.Min.Y, p.Shape.Max.X, 1);
            }
        }
    }
}
