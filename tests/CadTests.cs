using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnyCAD.Platform;
using AnyCAD.Presentation;
using cad;
using Xunit;

/// <summary>Form_3d as Program starts it, driven through what its menu calls.</summary>
public class CadTests
{
    internal static string Data(string name) { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name); }

    internal static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

    internal static RenderWindow3d View(Form_3d form) { return Find<RenderWindow3d>(form, "renderView"); }

    /// <summary>True when a node of the view covers exactly x0..x1 across and z0..z1 up.</summary>
    internal static bool Drawn(Form_3d form, double x0, double x1, double z0, double z1)
    {
        return View(form).Nodes.Any(n => Drawn(n, x0, x1, z0, z1));
    }

    internal static bool Drawn(SceneNode n, double x0, double x1, double z0, double z1)
    {
        return n.Shape != null && n.Shape.Min != null
            && Math.Abs(n.Shape.Min.X - x0) < 0.5 && Math.Abs(n.Shape.Max.X - x1) < 0.5
            && Math.Abs(n.Shape.Min.Z - z0) < 0.5 && Math.Abs(n.Shape.Max.Z - z1) < 0.5;
    }

    /// <summary>Runs action and closes the message box it shows; returns that box's caption, or null.</summary>
    internal static string CloseMessageBox(Action action)
    {
        string caption = null;
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var box = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
            if (box != null) { caption = box.Text; box.Close(); }
        };
        timer.Start();
        action();
        timer.Stop();
        return caption;
    }

    [Fact]
    public void WindowHoldsTheInputsAndTheRenderView()
    {
        using (var form = new Form_3d())
        {
            Assert.Equal(58, All(form).OfType<TextBox>().Count());
            Assert.Equal(new[] { "方形", "圆形" }, Find<ComboBox>(form, "comboBox_ctzzfy").Items.Cast<string>());
            Assert.Equal(2, Find<DataGridView>(form, "dataGridView_Tj").Columns.Count);
            Assert.NotNull(View(form));
            Assert.Equal("文件", form.MainMenuStrip.Items[0].Text);
        }
    }

    /// <summary>Every control under c, at any depth.</summary>
    internal static System.Collections.Generic.IEnumerable<Control> All(Control c)
    {
        return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
    }

    [Fact]
    public void OpeningAStepModelFillsItsBoxesAndDrawsItsStepsAndWaterLevels()
    {
        using (var form = new Form_3d())
        {
            Find<CheckBox>(form, "checkBox_gj").Checked = true;
            Find<CheckBox>(form, "checkBox_guj").Checked = true;
            form._读Mod(Data("step.mod"));
            Assert.Equal("3000", Find<TextBox>(form, "textBox_Zhug").Text);
            Assert.Equal("800", Find<ComboBox>(form, "comboBox_Zhuk").Text);
            var grid = Find<DataGridView>(form, "dataGridView_Tj");
            Assert.Equal("3400", grid.Rows[1].Cells[1].Value);
            // the column above and below the ground, then the two steps under it
            Assert.True(Drawn(form, -400, 400, -200, 0));
            Assert.True(Drawn(form, -400, 400, -3000, -200));
            Assert.True(Drawn(form, -1200, 1200, -3400, -3000));
            Assert.True(Drawn(form, -1700, 1700, -3900, -3400));
            // four bolt heads on the 200 square at the column top, each shown once
            Assert.Equal(4, View(form).Nodes.Count(n => Drawn(n, 72, 128, 50, 70) || Drawn(n, -128, -72, 50, 70)));
            // the ground plane is cut to the bottom step at ground level
            Assert.True(Drawn(form, -1700, 1700, -200, -199.99));
            // soil 101 of class 2: one block under the ground, labelled from C_B4312.txt
            Assert.True(Drawn(form, -2000, 2000, -5200, -200));
            Assert.Contains(View(form).Nodes.OfType<TextNode>(), t => t.Text == "α = 20°，γs = 16kN/m3");
            // the two water levels of step.dat
            Assert.True(Drawn(form, -1700, 1700, -1700, -1699.99));
            Assert.True(Drawn(form, -1700, 1700, -2700, -2699.99));
            Assert.Contains(View(form).Nodes.OfType<TextNode>(), t => t.Text == "水位线高度 -2.5米");
        }
    }

    [Fact]
    public void AModelOpenedAfterAnotherIsDrawnFromItsOwnFileOnly()
    {
        using (var form = new Form_3d())
        {
            form._读Mod(Data("step.mod"));
            form._读Mod(Data("slab_inclined.mod"));
            Assert.DoesNotContain(View(form).Nodes.OfType<TextNode>(), t => t.Text.StartsWith("水位线"));
            form._读Mod(Data("half_inclined.mod"));
            form._读Mod(Data("half.mod"));
            Assert.True(Drawn(form, -500, 500, -3000, 0));
            // half.mod's 36 bolts on a 300 square, 1200 long, are not drawn in the cap
            form._读Mod(Data("cap_inclined.mod"));
            Assert.False(Drawn(form, -168, -132, -100, 1100));
            // the frame piles' tie-beam panel goes when a rock anchor is opened after them
            form.Show();
            var tieBeams = Find<Panel>(form, "panel_6llzjccc");
            form._读Mod(Data("pile.mod"));
            Assert.True(tieBeams.Visible);
            form._读Mod(Data("anchor.mod"));
            Assert.False(tieBeams.Visible);
        }
    }

    [Fact]
    public void OpeningASlopedSlabDrawsItsBaseWaterAndOneBlockPerSoilLayer()
    {
        using (var form = new Form_3d())
        {
            form._读Mod(Data("slab.mod"));
            Assert.Equal("3000", Find<TextBox>(form, "textBox_dbxk").Text);
            // the loft from the 1200 square at the column foot down to the 3000 square, and the slab under it
            Assert.True(Drawn(form, -1500, 1500, -3100, -2500));
            Assert.True(Drawn(form, -1500, 1500, -3500, -3100));
            // water at 1.5 m and at 4 m, below the foundation
            Assert.True(Drawn(form, -1500, 1500, -1800, -1799.99));
            Assert.True(Drawn(form, -1500, 1500, -4300, -4299.99));
            // layers of 2.5 and 3 m stacked from the ground down
            Assert.True(Drawn(form, -2000, 2000, -2800, -300));
            Assert.True(Drawn(form, -2000, 2000, -5800, -2800));
        }
    }

    [Fact]
    public void ABrokenLineShowsTheErrorAndDrawsNothing()
    {
        using (var form = new Form_3d())
        {
            string caption = CloseMessageBox(() => form._读Mod(Data("broken.mod")));
            Assert.Equal("基础绘图程序", caption);
            Assert.Empty(View(form).Nodes);
        }
    }
}
