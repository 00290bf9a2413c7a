using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AnyCAD.Presentation;

namespace cad
{
    partial class Form_3d
    {
        private System.ComponentModel.IContainer components = null;

        private MenuStrip menuStrip1 = new MenuStrip();
        private FlowLayoutPanel flowLayoutPanel1 = new FlowLayoutPanel();
        private RenderWindow3d renderView = new RenderWindow3d();

        private Label label1 = new Label(), label2 = new Label(), label3 = new Label(), label11 = new Label(), label15 = new Label(),
            label16 = new Label(), label22 = new Label(), label24 = new Label(), label25 = new Label(), label27 = new Label(),
            label28 = new Label(), label153 = new Label(), label154 = new Label();

        private TextBox textBox_Zhug = new TextBox(), textBox_lt = new TextBox(), textBox_zzzjzj = new TextBox(), textBox_zzzjsl = new TextBox(),
            textBox_dszj = new TextBox(), textBox_dssl = new TextBox(), textBox_dsjj = new TextBox(), textBox_dscd = new TextBox(), textBox_dszl = new TextBox(),
            textBox_dsgjzj = new TextBox(), textBox_dsgjsl = new TextBox(), textBox_zjgjsl = new TextBox(), textBox_zjgjzj = new TextBox(),
            textBox_zmgk = new TextBox(), textBox_cmgk = new TextBox(), textBox_zmpd = new TextBox(), textBox_cmpd = new TextBox(),
            textBox_dbsg = new TextBox(), textBox_dbxg = new TextBox(), textBox_dbxk = new TextBox(), textBox_dbsk = new TextBox(),
            textBox_tjzjzj = new TextBox(), textBox_tjzjsl = new TextBox(), textBox_dbzjzj = new TextBox(), textBox_dbzjsl = new TextBox(),
            textBox_dck = new TextBox(), textBox_dcg = new TextBox(), textBox_jljzj = new TextBox(), textBox_jljsl = new TextBox(),
            textBox_kdgd = new TextBox(), textBox_dyzgd = new TextBox(), textBox_kdzj = new TextBox(), textBox_kdjj = new TextBox(),
            textBox_btwytgd = new TextBox(), textBox_btwytzj = new TextBox(),
            textBox_ysjcms = new TextBox(), textBox_ysjclt = new TextBox(), textBox_ysjdzj = new TextBox(), textBox_ysjdizj = new TextBox(),
            textBox_yszmfhchd = new TextBox(), textBox_yszmmksd = new TextBox(), textBox_yszmmkzj = new TextBox(), textBox_yszmfhckd = new TextBox(),
            textBox_ysctg = new TextBox(), textBox_ysctmksd = new TextBox(), textBox_ysctk = new TextBox(), textBox_ysctc = new TextBox(),
            textBox_ysctzzpyx = new TextBox(), textBox_ysctzzpyy = new TextBox(), textBox_ysctmkzj = new TextBox(), textBox_ysctmkjj = new TextBox(),
            textBox_lk = new TextBox(), textBox_lg = new TextBox(),
            textBox_lhdbg = new TextBox(), textBox_lhlg = new TextBox(), textBox_lhlk = new TextBox(), textBox_lhdbzk = new TextBox(), textBox_lhdbck = new TextBox();

        private ComboBox comboBox_Tjcs = new ComboBox(), comboBox_Zhuk = new ComboBox(), comboBox_ctzzfy = new ComboBox(),
            comboBox_kdsl = new ComboBox(), comboBox_ysctmksl = new ComboBox();
        private CheckBox checkBox_dm = new CheckBox(), checkBox_gj = new CheckBox(), checkBox_guj = new CheckBox(), checkBox_bsjlj = new CheckBox();
        private RadioButton radioButton_di1 = new RadioButton();
        private DataGridView dataGridView_Tj = new DataGridView();

        private Panel panel_1ysjccc = new Panel(), panel_2yszmjccc = new Panel(), panel_3txtjcc = new Panel(), panel_4ysctcc = new Panel(),
            panel_5qtwjccc = new Panel(), panel_6llzjccc = new Panel(), panel_7lhjccc = new Panel(), panel_btwcc = new Panel(),
            panel_dbgj = new Panel(), panel_bsjcjlj = new Panel(), panel_pd = new Panel(), panel_tjs = new Panel();
        private GroupBox groupBox_dc = new GroupBox(), groupBox_gj = new GroupBox(), groupBox_gk = new GroupBox();

        /// <summary>
        /// Places a caption and its input on the next row of a panel or group box, or on the
        /// input column when the parent is the flow panel.
        /// </summary>
        private void AddRow(Control parent, Control input, string caption, Label label = null)
        {
            label = label ?? new Label();
            label.Text = caption;
            label.Size = new Size(150, 23);
            label.TextAlign = ContentAlignment.MiddleLeft;
            input.Width = 140;
            if (parent != flowLayoutPanel1)
            {
                int y = (parent is GroupBox ? 18 : 3) + parent.Controls.Count / 2 * 26;
                label.Location = new Point(3, y);
                input.Location = new Point(155, y);
                parent.Size = new Size(300, y + 28);
            }
            parent.Controls.Add(label);
            parent.Controls.Add(input);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            ToolStripMenuItem file = new ToolStripMenuItem("文件");
            file.DropDownItems.Add("打开", null, this.打开ToolStripMenuItem_Click);
            file.DropDownItems.Add("保存", null, this.保存ToolStripMenuItem_Click);
            this.menuStrip1.Items.Add(file);

            this.flowLayoutPanel1.Dock = DockStyle.Left;
            this.flowLayoutPanel1.Width = 330;
            this.flowLayoutPanel1.AutoScroll = true;
            this.renderView.Dock = DockStyle.Fill;

            this.label2.Size = new Size(300, 23);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            AddRow(this.flowLayoutPanel1, this.textBox_Zhug, "主柱高度", this.label154);
            AddRow(this.flowLayoutPanel1, this.comboBox_Zhuk, "主柱宽度", this.label153);
            AddRow(this.flowLayoutPanel1, this.textBox_lt, "主柱露头高");
            AddRow(this.flowLayoutPanel1, this.textBox_zzzjzj, "主柱主筋直径");
            AddRow(this.flowLayoutPanel1, this.textBox_zzzjsl, "主柱主筋数量");
            AddRow(this.flowLayoutPanel1, this.textBox_dszj, "底脚螺栓直径");
            AddRow(this.flowLayoutPanel1, this.textBox_dssl, "底脚螺栓数量");
            AddRow(this.flowLayoutPanel1, this.textBox_dsjj, "底脚螺栓间距");
            AddRow(this.flowLayoutPanel1, this.textBox_dscd, "底脚螺栓长度");
            AddRow(this.flowLayoutPanel1, this.textBox_dszl, "直锚");

            this.groupBox_gj.Text = "箍筋";
            AddRow(this.groupBox_gj, this.textBox_dsgjzj, "锚栓箍筋直径");
            AddRow(this.groupBox_gj, this.textBox_dsgjsl, "锚栓箍筋数量");
            AddRow(this.groupBox_gj, this.textBox_zjgjsl, "锚栓钢筋数量");
            AddRow(this.groupBox_gj, this.textBox_zjgjzj, "锚栓钢筋直径");
            this.groupBox_gk.Text = "根开";
            AddRow(this.groupBox_gk, this.textBox_zmgk, "正面根开");
            AddRow(this.groupBox_gk, this.textBox_cmgk, "侧面根开");
            AddRow(this.panel_pd, this.textBox_zmpd, "主柱偏斜度 α1");
            AddRow(this.panel_pd, this.textBox_cmpd, "主柱偏斜度 α2");

            this.dataGridView_Tj.Columns.Add("Column_jh", "台阶高");
            this.dataGridView_Tj.Columns.Add("Column_jw", "台阶宽");
            this.dataGridView_Tj.Size = new Size(290, 130);
            this.dataGridView_Tj.RowTemplate.DefaultCellStyle.Font = Control.DefaultFont;
            AddRow(this.panel_tjs, this.comboBox_Tjcs, "台阶级数");
            this.dataGridView_Tj.Location = new Point(3, this.panel_tjs.Height);
            this.panel_tjs.Controls.Add(this.dataGridView_Tj);
            this.panel_tjs.Height += 135;

            AddRow(this.panel_3txtjcc, this.textBox_dbsg, "底板四角高 H1");
            AddRow(this.panel_3txtjcc, this.textBox_dbxg, "底板四角高 H2");
            AddRow(this.panel_3txtjcc, this.textBox_dbxk, "底板斜坡宽 L1");
            AddRow(this.panel_3txtjcc, this.textBox_dbsk, "底板斜坡宽 L2");
            AddRow(this.panel_dbgj, this.textBox_tjzjzj, "台阶主筋直径", this.label3);
            AddRow(this.panel_dbgj, this.textBox_tjzjsl, "台阶主筋数量", this.label16);
            AddRow(this.panel_dbgj, this.textBox_dbzjzj, "底板主筋直径", this.label1);
            AddRow(this.panel_dbgj, this.textBox_dbzjsl, "底板主筋数量", this.label11);
            this.label15.Text = "根";
            this.label15.Bounds = new Rectangle(270, this.textBox_dbzjsl.Top, 28, 23);
            this.label22.Text = "mm";
            this.label22.Bounds = new Rectangle(270, this.textBox_dbzjzj.Top, 28, 23);
            this.textBox_dbzjsl.Width = this.textBox_dbzjzj.Width = 110;
            this.panel_dbgj.Controls.Add(this.label15);
            this.panel_dbgj.Controls.Add(this.label22);
            this.groupBox_dc.Text = "底板出筋";
            AddRow(this.groupBox_dc, this.textBox_dck, "底板出筋 Dl");
            AddRow(this.groupBox_dc, this.textBox_dcg, "底板出筋 Dh");
            AddRow(this.panel_bsjcjlj, this.textBox_jljzj, "锯齿拉筋直径");
            AddRow(this.panel_bsjcjlj, this.textBox_jljsl, "锯齿拉筋数量");

            AddRow(this.panel_5qtwjccc, this.textBox_kdgd, "扩底高");
            AddRow(this.panel_5qtwjccc, this.textBox_dyzgd, "对应柱高");
            AddRow(this.panel_5qtwjccc, this.textBox_kdzj, "扩底宽");
            AddRow(this.panel_5qtwjccc, this.comboBox_kdsl, "扩底数量");
            AddRow(this.panel_5qtwjccc, this.textBox_kdjj, "扩底间距");
            AddRow(this.panel_btwcc, this.textBox_btwytgd, "保护墙以下高");
            AddRow(this.panel_btwcc, this.textBox_btwytzj, "保护墙以下宽");
            AddRow(this.panel_1ysjccc, this.textBox_ysjcms, "原状基础坑深");
            AddRow(this.panel_1ysjccc, this.textBox_ysjclt, "原状基础坑露台");
            AddRow(this.panel_1ysjccc, this.textBox_ysjdzj, "原状基础坑底宽");
            AddRow(this.panel_1ysjccc, this.textBox_ysjdizj, "原状基础坑底部开口宽");
            AddRow(this.panel_2yszmjccc, this.textBox_yszmfhchd, "原状墙面露台");
            AddRow(this.panel_2yszmjccc, this.textBox_yszmmksd, "原状锚孔深度");
            AddRow(this.panel_2yszmjccc, this.textBox_yszmmkzj, "原状锚孔直径");
            AddRow(this.panel_2yszmjccc, this.textBox_yszmfhckd, "原状墙面扩底");
            AddRow(this.panel_4ysctcc, this.textBox_ysctg, "原状承台高");
            AddRow(this.panel_4ysctcc, this.textBox_ysctk, "原状承台宽度");
            AddRow(this.panel_4ysctcc, this.textBox_ysctc, "原状承台长度");
            AddRow(this.panel_4ysctcc, this.textBox_ysctzzpyx, "原状承台X轴偏移");
            AddRow(this.panel_4ysctcc, this.textBox_ysctzzpyy, "原状承台Y轴偏移");
            this.comboBox_ctzzfy.Items.AddRange(new object[] { "方形", "圆形" });
            AddRow(this.panel_4ysctcc, this.comboBox_ctzzfy, "主柱形状");
            AddRow(this.panel_4ysctcc, this.textBox_ysctmkzj, "锚孔直径", this.label24);
            AddRow(this.panel_4ysctcc, this.textBox_ysctmksd, "锚孔深度", this.label25);
            AddRow(this.panel_4ysctcc, this.textBox_ysctmkjj, "锚孔间距", this.label27);
            AddRow(this.panel_4ysctcc, this.comboBox_ysctmksl, "锚孔数量", this.label28);
            AddRow(this.panel_6llzjccc, this.textBox_lk, "连梁宽");
            AddRow(this.panel_6llzjccc, this.textBox_lg, "连梁高");
            AddRow(this.panel_7lhjccc, this.textBox_lhdbg, "联合地脚高");
            AddRow(this.panel_7lhjccc, this.textBox_lhlg, "联合露高");
            AddRow(this.panel_7lhjccc, this.textBox_lhlk, "联合露宽");
            AddRow(this.panel_7lhjccc, this.textBox_lhdbzk, "联合底板宽");
            AddRow(this.panel_7lhjccc, this.textBox_lhdbck, "联合底板长");

            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.groupBox_gj, this.groupBox_gk, this.panel_pd, this.panel_tjs,
                this.panel_3txtjcc, this.panel_dbgj, this.groupBox_dc, this.panel_bsjcjlj, this.panel_5qtwjccc, this.panel_btwcc,
                this.panel_1ysjccc, this.panel_2yszmjccc, this.panel_4ysctcc, this.panel_6llzjccc, this.panel_7lhjccc });

            this.checkBox_dm.Text = "地面";
            this.checkBox_dm.Checked = true;
            this.checkBox_gj.Text = "钢筋";
            this.checkBox_guj.Text = "箍筋";
            this.checkBox_bsjlj.Text = "锯齿拉筋";
            this.radioButton_di1.Text = "地面纹理1";
            this.radioButton_di1.Checked = true;
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.checkBox_dm, this.checkBox_gj, this.checkBox_guj, this.checkBox_bsjlj, this.radioButton_di1 });

            // Each control is named after its field, so it can be found by name.
            foreach (FieldInfo field in typeof(Form_3d).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                Control control = field.GetValue(this) as Control;
                if (control != null)
                    control.Name = field.Name;
            }

            this.Controls.Add(this.renderView);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.ClientSize = new Size(1100, 760);
            this.Text = "基础绘图程序";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Form_3d()
        {
            InitializeComponent();
        }
    }
}
