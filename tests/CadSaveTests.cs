/*
 * Opens each sample .mod, saves it with _保存Mod, and opens the saved copy in a second form. It then
 * compares the file text, every text box, combo box and grid cell, and the drawn X–Z extents. A
 * save to a folder that does not exist must show its error box.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using cad;
using Xunit;
using static CadTests;

/// <summary>A model saved with 保存 opens again with the values it was saved with.</summary>
public class CadSaveTests
{
    static string[] Boxes(Form_3d form)
    {
        // Pairs each box's name with its text and appends each grid cell's value as a string; a
        // null cell gives an empty string.
        return All(form).Where(c => c is TextBox || c is ComboBox).Select(c => c.Name + "=" + c.Text)
            .Concat(Find<DataGridView>(form, "dataGridView_Tj").Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>().Select(c => "" + c.Value)))
            .ToArray();
    }

    static string[] Extents(Form_3d form)
    {
        return View(form).Nodes.Where(n => n.Shape != null && n.Shape.Min != null)
            .Select(n => n.Shape.Min.X + " " + n.Shape.Min.Z + " " + n.Shape.Max.X + " " + n.Shape.Max.Z).ToArray();
    }

    [Theory]
    [InlineData("slab.mod")]
    [InlineData("slab_inclined.mod")]
    [InlineData("half_inclined.mod")]
    [InlineData("half.mod")]
    [InlineData("cap_inclined.mod")]
    [InlineData("prefab.mod")]
    [InlineData("screw_two.mod")]
    [InlineData("step.mod")]
    public void SavedModelOpensAgainWithTheSameValues(string name)
    {
        // The copy goes into a new temporary folder so the saved file sits beside it and no two
        // runs share files.
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string original = Path.Combine(dir, name), saved = Path.Combine(dir, "saved.mod");
        File.Copy(Data(name), original);
        using (var first = new Form_3d())
        using (var second = new Form_3d())
        {
            // Null means no message box appeared while the file was opened.
            Assert.Null(CloseMessageBox(() => first._读Mod(original)));
            first._保存Mod(saved);
            // The save must reproduce the source file line for line, not just the values read from
            // it.
            Assert.Equal(File.ReadAllLines(original), File.ReadAllLines(saved));
            Assert.Null(CloseMessageBox(() => second._读Mod(saved)));
            Assert.Equal(Boxes(first), Boxes(second));
            Assert.Equal(Extents(first), Extents(second));
        }
    }

    [Fact]
    public void SavingWhereNothingCanBeWrittenShowsTheErrorBox()
    {
        using (var form = new Form_3d())
        {
            form._读Mod(Data("round.mod"));
            Assert.Equal("保存基础绘图数据文件", CloseMessageBox(() => form._保存Mod("/no/such/folder/model.mod")));
        }
    }
}
