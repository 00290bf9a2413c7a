/*
 * Loads a foundation model file into the form: it clears the 3D scene and reads the file line by
 * line. For each line it takes the text after the last '=', puts that text in a form control and
 * puts the parsed value in a shared field. The first line names the foundation type, held in
 * JC_TYPE. That type picks one branch, and each branch reads a fixed sequence of lines, some only
 * when an earlier flag or count asks for them, so values must appear in exactly that order. After
 * reading, the method shows, hides and relabels controls to suit the type. Any exception inside
 * the try shows an error box and stops; only a complete read goes on to draw the model with _绘图
 * from the fields just set.
 */
using System;
using App.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AnyCAD.Foundation;
using AnyCAD.Presentation;

namespace cad
{
    public partial class Form_3d : Form
    {
        /// <summary>
        /// Takes the path of the model file. It refills the form controls and the geometry fields
        /// from that file, then draws the model. On a read failure it reports the error and returns
        /// without drawing. Whatever was assigned before the failure stays assigned, and the scene
        /// stays cleared.
        /// </summary>
        public void _读Mod(string str)
        {
            // The scene is cleared before any reading, so a file that fails to load leaves an
            // empty view rather than the previous model.
            renderView.ClearScene();
            // The reader is opened before the try block, so an exception from opening the file is
            // not caught by the catch below and passes to the caller. The file is read as UTF-8,
            // which the Chinese type names compared below depend on.
            StreamReader sr = new StreamReader(str, Encoding.UTF8);
            // Dh is zeroed up front because only the slab-type branches read it, and dxs because a
            // model with no .dat beside it reads no water levels. For every other type a value left
            // over from a previously loaded file would otherwise survive.
            Dh = 0;
            dxs = 0;
            // Reused for every line. Each value is the substring after the last '=' of one line.
            string line = "";
            try
            {
                //基础类型
                line = sr.ReadLine();
                // Every value in the file is taken the same way: Remove(0, LastIndexOf("=") + 1)
                // drops everything up to and including the last '='. For "基础类型=台阶基础" the '=' is at
                // index 4, so five characters go and "台阶基础" remains. A line with no '=' gives
                // LastIndexOf -1, so nothing is removed and the whole line is kept. Past the end
                // of the file ReadLine returns null, and the call throws into the catch.
                JC_TYPE = line.Remove(0, line.LastIndexOf("=") + 1);
                // Shows the type string exactly as read, so a type with a typo still appears here
                // even though no branch below matches it.
                label2.Text = JC_TYPE;
                //根开
                if (JC_TYPE == "框架桩基础" || JC_TYPE == "台阶基础(窄基塔)" || JC_TYPE == "联合基础" || JC_TYPE == "低承台桩基础(窄基塔)")
                {
                    // The group box is shown only for these four types, whose branches read or
                    // need a root-opening value.
                    groupBox_gk.Visible = true;
                }
                else
                {
                    groupBox_gk.Visible = false;
                }

                /*********开始读*.Mod 文件里各控件的值******************/
                //台阶、板式直柱、板式斜柱、斜坡底板
                if (JC_TYPE == "台阶基础" || JC_TYPE == "台阶基础(窄基塔)" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础" 
                    || JC_TYPE == "板式直柱斜坡底板基础" || JC_TYPE == "板式斜柱斜坡底板基础")
                {
                    //读取MOD文件中的转角塔的数据
                    张读水位线(str);
                    //主柱高
                    line = sr.ReadLine();
                    textBox_Zhug.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    ch = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱宽
                    line = sr.ReadLine();
                    comboBox_Zhuk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // The column width is stored in cw for this family. The dug and rock families
                    // below store their column width in Tw_d instead.
                    cw = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱露头高
                    line = sr.ReadLine();
                    textBox_lt.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // eh holds the exposed height of the column above ground in this family.
                    eh = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    // Stepped types store a step table here. The two sloped-bottom slab types
                    // instead store four slope dimensions, in the else branch.
                    if (JC_TYPE == "台阶基础" || JC_TYPE == "台阶基础(窄基塔)" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                    {
                        //台阶级数
                        {
                            line = sr.ReadLine();
                            comboBox_Tjcs.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                            // The step count must be an integer string. "3" parses, while "3.0"
                            // throws FormatException into the catch. The count sets how many
                            // triples of lines follow.
                            TJN = Convert.ToInt32(line.Remove(0, line.LastIndexOf("=") + 1));
                            // Reads TJN triples in order: height, width, then the third value into
                            // jl. For TJN = 2 this consumes six lines. A count larger than the
                            // length of jh, jw or jl throws IndexOutOfRangeException into the
                            // catch. A count of 0 reads nothing and leaves an empty grid.
                            for (i = 0; i < TJN; i++)
                            {
                                line = sr.ReadLine();
                                jh[i] = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                                line = sr.ReadLine();
                                jw[i] = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                                line = sr.ReadLine();
                                jl[i] = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                            }
                            // The grid is emptied first, so row index i matches step index i in
                            // the loop that follows.
                            this.dataGridView_Tj.Rows.Clear();
                            for (i = 0; i < TJN; i++)
                            {
                                // Each Add(1) appends exactly one row at index i. Only height and
                                // width are shown; the jl value is kept in the field only.
                                this.dataGridView_Tj.Rows.Add(1);
                                this.dataGridView_Tj.Rows[i].Cells[0].Value = jh[i].ToString();
                                this.dataGridView_Tj.Rows[i].Cells[1].Value = jw[i].ToString();
                            }
                            // The row-paint handler is detached before it is attached, so it runs
                            // once per row however many files are loaded.
                            this.dataGridView_Tj.RowPostPaint -= new DataGridViewRowPostPaintEventHandler(this.RowPostPaint);
                            this.dataGridView_Tj.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.RowPostPaint);
                            // Turning off sorting on every column keeps the rows in step order. A
                            // header click therefore cannot move a row away from the step it came
                            // from.
                            for (i = 0; i < this.dataGridView_Tj.Columns.Count; i++)
                            {
                                this.dataGridView_Tj.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                            }

                        }
                    }
                    else
                    {
                        //底板四角高
                        line = sr.ReadLine();
                        // Four slope-bottom values follow in a fixed order: H1, H2, then L1, L2.
                        // Swapping lines in the file swaps these dimensions with no error.
                        textBox_dbsg.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        H1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dbxg.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        H2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //底板斜坡宽
                        line = sr.ReadLine();
                        textBox_dbxk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        L1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dbsk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        L2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    // Only the two inclined slab types store two column slopes, x first and then
                    // y.
                    if (JC_TYPE == "板式斜柱基础" || JC_TYPE == "板式斜柱斜坡底板基础")
                    {
                        //主柱偏斜度
                        line = sr.ReadLine();
                        ax = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        textBox_zmpd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        line = sr.ReadLine();
                        textBox_cmpd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        ay = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    else
                    {
                        // The straight slab and stepped types reset both slopes to 0. A slope left
                        // over from an earlier inclined file therefore cannot tilt their column.
                        ax = 0;
                        ay = 0;
                    }
                    //主柱主筋
                    line = sr.ReadLine();
                    // Column main-rebar diameter, then count. The count is parsed as a double, so
                    // a value like "12" becomes 12.0.
                    textBox_zzzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_zzzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));

                    // Only slab types carry the step/plate rebar, base rebar and the two base
                    // values below. Stepped types go straight to the bolt group.
                    if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础" || JC_TYPE == "板式直柱斜坡底板基础" 
                        || JC_TYPE == "板式斜柱斜坡底板基础")
                    {
                        //台阶主筋
                        line = sr.ReadLine();
                        // Here the field is filled before the box, which makes no difference since
                        // both use the same substring.
                        rd1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        textBox_tjzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        line = sr.ReadLine();
                        textBox_tjzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        rn1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //底板主筋
                        line = sr.ReadLine();
                        textBox_dbzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        rd2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dbzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        rn2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //底板出筋根数
                        line = sr.ReadLine();
                        // The two values that follow are stored in Dl and Dh, with their boxes
                        // textBox_dck and textBox_dcg.
                        textBox_dck.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        Dl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        //底板出筋根数
                        textBox_dcg.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        Dh = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));

                        // The sloped-bottom slab types do not carry these two values, so Jljd and
                        // Jljn are not assigned for them.
                        if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                        {
                            //锯齿间距
                            line = sr.ReadLine();
                            textBox_jljzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                            Jljd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                            line = sr.ReadLine();
                            textBox_jljsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                            Jljn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        }
                    }
                    // The anchor-bolt group is read only for these four types. For the inclined
                    // slab types the bolt fields boltd, bn, bw, bl, Bolt_Type, bhd, bhn and bhi
                    // are not assigned on this path and keep their earlier values.
                    if (JC_TYPE == "台阶基础" || JC_TYPE == "台阶基础(窄基塔)" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式直柱斜坡底板基础")
                    {
                        //底脚锚栓
                        line = sr.ReadLine();
                        textBox_dszj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        boltd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dssl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dsjj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bw = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dscd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //直锚
                        line = sr.ReadLine();
                        line = sr.ReadLine();
                        textBox_dszl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        Bolt_Type = line.Remove(0, line.LastIndexOf("=") + 1);
                        line = sr.ReadLine();
                        textBox_dsgjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bhd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dsgjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bhn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        // bhi is read into its field only; no control shows it.
                        line = sr.ReadLine();
                        bhi = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    //锚栓钢筋数量直径
                    line = sr.ReadLine();
                    // Every type in this family ends its rebar data with these two lines, number
                    // before diameter. Some other branches list diameter first, so the order
                    // differs from branch to branch.
                    textBox_zjgjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rhn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_zjgjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rhd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //构件
                    line = sr.ReadLine();
                    // Gg is compared as text. Only the exact string "1" makes the next two lines
                    // (Gl, Gd) part of the file. Any other value, including " 1" or an empty
                    // string, reads nothing more here.
                    Gg = line.Remove(0, line.LastIndexOf("=") + 1);
                    if (Gg == "1")
                    {
                        line = sr.ReadLine();
                        Gl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        Gd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    //膨胀螺栓
                    line = sr.ReadLine();
                    mk = line.Remove(0, line.LastIndexOf("=") + 1);
                    // When the flag is exactly "1", five lines follow, in the order mk_n, mk_d,
                    // JJ, H3, B1. mk_n must be an integer string.
                    if (mk == "1")
                    {
                        line = sr.ReadLine();
                        mk_n = Convert.ToInt32(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        mk_d = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        JJ = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        H3 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        B1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    //导柱
                    line = sr.ReadLine();
                    Db = line.Remove(0, line.LastIndexOf("=") + 1);
                    // When the flag is exactly "1", five lines follow: zmgk, cmgk, bh, rd3, rn3.
                    if (Db == "1")
                    {
                        line = sr.ReadLine();
                        zmgk = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        cmgk = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        bh = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        rd3 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        rn3 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    // For the narrow-base stepped type, two more lines set zmgk and cmgk again. If
                    // the 导柱 flag above was "1", these later values replace the ones read there.
                    if (JC_TYPE == "台阶基础(窄基塔)")
                    {
                        //转角制材
                        line = sr.ReadLine();
                        textBox_zmgk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        zmgk = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_cmgk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        cmgk = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                }
                //全掏挖、岩石嵌固2、人工挖孔
                else if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础")
                {
                    //主柱高
                    line = sr.ReadLine();
                    // In this family the column height, then bottom height and the height above
                    // it, come before the exposed height. The line order therefore differs from
                    // the slab family even where the same fields are filled.
                    textBox_Zhug.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    ch = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //扩底高
                    line = sr.ReadLine();
                    textBox_kdgd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    H2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //对应柱高
                    line = sr.ReadLine();
                    textBox_dyzgd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    H3 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱露头高
                    line = sr.ReadLine();
                    textBox_lt.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱宽
                    line = sr.ReadLine();
                    comboBox_Zhuk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // The column width read into comboBox_Zhuk is stored in Tw_d here, not in cw.
                    // cw is not assigned on this path.
                    Tw_d = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //扩底宽
                    line = sr.ReadLine();
                    textBox_kdzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    Tw_D = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //扩底数量
                    line = sr.ReadLine();
                    comboBox_kdsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // The count of enlarged bottoms is kept as a double, so "2" becomes 2.0.
                    Kn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //扩底间距
                    line = sr.ReadLine();
                    textBox_kdjj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    Kl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱主筋
                    line = sr.ReadLine();
                    textBox_zzzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_zzzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //底脚螺栓
                    line = sr.ReadLine();
                    // Bolt diameter, count, spacing and length always come in this order, four
                    // lines. Then come one skipped line and the bolt type.
                    textBox_dszj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    boltd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dssl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dsjj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bw = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dscd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //直锚
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    textBox_dszl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    Bolt_Type = line.Remove(0, line.LastIndexOf("=") + 1);
                    line = sr.ReadLine();
                    textBox_dsgjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bhd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dsgjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bhn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    bhi = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //锚栓钢筋数量直径
                    line = sr.ReadLine();
                    textBox_zjgjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rhn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_zjgjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rhd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                }
                //半掏挖直柱
                else if (JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
                {
                    //主柱高
                    line = sr.ReadLine();
                    textBox_Zhug.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    ch = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //保护墙以下高
                    line = sr.ReadLine();
                    textBox_btwytgd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // H4 is filled only by the two half-dug types.
                    H4 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //扩底高
                    line = sr.ReadLine();
                    textBox_kdgd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    H2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //对应柱高
                    line = sr.ReadLine();
                    textBox_dyzgd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    H3 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱露头
                    line = sr.ReadLine();
                    textBox_lt.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱宽
                    line = sr.ReadLine();
                    comboBox_Zhuk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    Tw_d = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //保护墙以下宽
                    line = sr.ReadLine();
                    textBox_btwytzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // Tw_d1 is the second width, filled only by the half-dug types.
                    Tw_d1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //扩底宽
                    line = sr.ReadLine();
                    textBox_kdzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    Tw_D = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    // Only the inclined half-dug type stores slopes. The straight variant does not
                    // reset ax and ay, so earlier values stay in place; _绘图 draws its column straight.
                    if (JC_TYPE == "半掏挖斜柱基础")
                    {
                        //主柱偏斜度
                        line = sr.ReadLine();
                        ax = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        textBox_zmpd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        line = sr.ReadLine();
                        ay = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        textBox_cmpd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    }
                    //主柱主筋
                    line = sr.ReadLine();
                    textBox_zzzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_zzzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    // Only the straight half-dug type stores anchor-bolt lines here. Both variants
                    // then end with the stirrup lines.
                    if (JC_TYPE == "半掏挖直柱基础")
                    {
                        //底脚螺栓
                        line = sr.ReadLine();
                        textBox_dszj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        boltd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dssl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dsjj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bw = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dscd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //直锚
                        line = sr.ReadLine();
                        line = sr.ReadLine();
                        textBox_dszl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        Bolt_Type = line.Remove(0, line.LastIndexOf("=") + 1);
                    }
                    //锚栓箍筋、主柱箍筋，两种半掏挖都有
                    line = sr.ReadLine();
                    textBox_dsgjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bhd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dsgjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bhn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    bhi = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_zjgjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rhn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_zjgjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rhd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                }
                //岩石嵌固1、岩石嵌固高柱
                else if (JC_TYPE == "岩石基础-嵌固式1" || JC_TYPE == "岩石基础-嵌固高柱")
                {
                    //原状基础坑深
                    line = sr.ReadLine();
                    // For the two embedded rock types the pit depth goes into ch and its exposed
                    // part into eh, the same fields that hold column height and exposure
                    // elsewhere.
                    textBox_ysjcms.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    ch = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状基础坑露台
                    line = sr.ReadLine();
                    textBox_ysjclt.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状基础坑底宽
                    line = sr.ReadLine();
                    textBox_ysjdzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    Tw_d = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状基础坑底部开口宽
                    line = sr.ReadLine();
                    textBox_ysjdizj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    Tw_D = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    // Only the high-column variant stores column rebar. For 嵌固式1, rd and rn are
                    // not assigned here.
                    if (JC_TYPE == "岩石基础-嵌固高柱")
                    {
                        //主筋
                        line = sr.ReadLine();
                        textBox_zzzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        rd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_zzzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        rn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    //底脚螺栓 
                    line = sr.ReadLine();
                    textBox_dszj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    boltd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dssl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dsjj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bw = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dscd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //直锚
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    textBox_dszl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    Bolt_Type = line.Remove(0, line.LastIndexOf("=") + 1);
                    // For 嵌固式1 the bolt length read from the file is replaced by a derived one,
                    // pit depth plus exposure minus 100. With ch = 2000 and eh = 300, bl becomes
                    // 2200. The textBox_dscd box still shows the value from the file.
                    if (JC_TYPE == "岩石基础-嵌固式1")
                    {
                        bl = ch + eh - 100;
                    }
                }
                //岩石直锚
                else if (JC_TYPE == "岩石基础-直锚式")
                {
                    //原状墙面露台
                    line = sr.ReadLine();
                    // The direct-anchor rock type has no column. H1 and H2 are the two heights
                    // that later set the bolt length, and mk_d holds the anchor-hole diameter.
                    textBox_yszmfhchd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    H1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状锚孔深度
                    line = sr.ReadLine();
                    textBox_yszmmksd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    H2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状锚孔直径
                    line = sr.ReadLine();
                    textBox_yszmmkzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    mk_d = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状墙面扩底高
                    line = sr.ReadLine();
                    textBox_yszmfhckd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // ct_b and ct_l hold the enlarged-bottom height and width for this type.
                    ct_b = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状墙面扩底宽
                    line = sr.ReadLine();
                    textBox_yszmfhckd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    ct_l = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //底脚螺栓
                    line = sr.ReadLine();
                    textBox_dsjj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // The chained assignment stores the bolt spacing in both bw and JJ, so either
                    // field can be read for it.
                    bw = JJ = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dszj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    boltd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dssl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //直锚
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    textBox_dszl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    Bolt_Type = line.Remove(0, line.LastIndexOf("=") + 1);
                    // The bolt length is not read from the file for this type; it is computed as
                    // H1 + H2 + 50. With H1 = 200 and H2 = 1500, bl = 1750, and that number is
                    // written back into the length box.
                    bl = H1 + H2 + 50;
                    textBox_dscd.Text = bl.ToString();
                }
                else if (JC_TYPE == "岩石基础-承台式" || JC_TYPE == "低承台桩基础" || JC_TYPE == "低承台桩基础(窄基塔)" || JC_TYPE == "高承台桩基础"
                    || JC_TYPE == "板桩复合直柱基础" || JC_TYPE == "低承台桩斜柱基础")
                {
                    //主柱高度
                    line = sr.ReadLine();
                    textBox_Zhug.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // For the cap and pile types H1 holds the column height, while other branches
                    // use ch for it. Each field's meaning depends on JC_TYPE, so readers of these
                    // fields must branch on the type too.
                    H1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状承台高
                    line = sr.ReadLine();
                    textBox_ysctg.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    H2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状承台锚孔深度
                    line = sr.ReadLine();
                    textBox_ysctmksd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    H3 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱露头高
                    line = sr.ReadLine();
                    textBox_lt.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状承台宽度
                    line = sr.ReadLine();
                    textBox_ysctk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // ct_b1 and ct_l1 are the cap's width and length. e1 and e2 are the column's
                    // offsets along x and y.
                    ct_b1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状承台长度
                    line = sr.ReadLine();
                    textBox_ysctc.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    ct_l1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状承台X轴偏移
                    line = sr.ReadLine();
                    textBox_ysctzzpyx.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    e1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状承台Y轴偏移
                    line = sr.ReadLine();
                    textBox_ysctzzpyy.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    e2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱形状，1: 方形，其他: 圆形
                    line = sr.ReadLine();
                    cs = line.Remove(0, line.LastIndexOf("=") + 1);
                    // Only the exact text "1" selects the square column. Any other value,
                    // including "0", "2" or an empty string, shows the round column.
                    if(cs == "1")
                    {
                        comboBox_ctzzfy.Text = "方形";
                    }
                    else
                    {
                        comboBox_ctzzfy.Text = "圆形";
                    }
                    //主柱宽度
                    line = sr.ReadLine();
                    comboBox_Zhuk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    cw = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //承台锚孔直径
                    line = sr.ReadLine();
                    textBox_ysctmkzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    mk_d = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    // Only the rock-cap type has this extra line between hole diameter and hole
                    // count. Its value is shown in the base-rebar diameter box and stored in mj_d.
                    if (JC_TYPE == "岩石基础-承台式")
                    {
                        //底板主筋直径
                        line = sr.ReadLine();
                        textBox_dbzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        mj_d = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    //承台锚孔数量
                    line = sr.ReadLine();
                    comboBox_ysctmksl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // The hole or pile count must be an integer string, since Convert.ToInt32
                    // rejects "4.0".
                    mk_n = Convert.ToInt32(line.Remove(0, line.LastIndexOf("=") + 1));
                    if (JC_TYPE == "岩石基础-承台式")
                    {
                        // For the rock-cap type the base-rebar count box mirrors the hole count,
                        // so those two boxes show anchor bars as one per hole.
                        textBox_dbzjsl.Text = comboBox_ysctmksl.Text;
                    }
                    //承台锚孔间距
                    line = sr.ReadLine();
                    textBox_ysctmkjj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    JJ = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱主筋
                    line = sr.ReadLine();
                    textBox_zzzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_zzzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //承台主筋
                    {
                        line = sr.ReadLine();
                        textBox_tjzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        rd1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_tjzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        rn1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    // Every type in this family except the rock cap stores a base-rebar pair next.
                    if (JC_TYPE == "低承台桩基础" || JC_TYPE == "低承台桩基础(窄基塔)" || JC_TYPE == "低承台桩斜柱基础" 
                        || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                    {
                        //底板主筋
                        line = sr.ReadLine();
                        textBox_dbzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        rd2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dbzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        rn2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    // The high-cap pile type discards the exposure read earlier and uses 0.
                    if (JC_TYPE == "高承台桩基础")
                    {
                        eh = 0;
                    }
                    // The inclined low-cap type stores only two slopes here, in axx and ayy. It
                    // skips the whole bolt group, so the bolt fields, ax and ay are not assigned
                    // on that path.
                    if (JC_TYPE == "低承台桩斜柱基础")
                    {
                        //x轴斜率
                        line = sr.ReadLine();
                        axx = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //y轴斜率
                        line = sr.ReadLine();
                        ayy = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    else
                    {
                        //底脚螺栓
                        line = sr.ReadLine();
                        textBox_dszj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        boltd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dssl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dsjj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bw = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dscd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //直锚
                        line = sr.ReadLine();
                        line = sr.ReadLine();
                        textBox_dszl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        Bolt_Type = line.Remove(0, line.LastIndexOf("=") + 1);
                        line = sr.ReadLine();
                        textBox_dsgjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bhd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_dsgjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        bhn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        bhi = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //锚栓钢筋数量直径
                        line = sr.ReadLine();
                        textBox_zjgjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        rhn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_zjgjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        rhd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //底板XY倾度
                        line = sr.ReadLine();
                        ax = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        ay = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    
                    // Only the narrow-base low-cap type has two more lines, for zmgk and cmgk.
                    if (JC_TYPE == "低承台桩基础(窄基塔)")
                    {
                        //转角制材
                        line = sr.ReadLine();
                        textBox_zmgk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        zmgk = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_cmgk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        cmgk = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                }

                //装配式基础
                else if (JC_TYPE == "装配式基础")
                {
                    //原状承台高度
                    line = sr.ReadLine();
                    // The assembled type fills only fields and updates no control, so boxes keep
                    // whatever text an earlier file left.
                    H1=Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状承台顶宽
                    line = sr.ReadLine();
                    Zj=Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //原状承台露台
                    line = sr.ReadLine();
                    eh=Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //配件、
                    line = sr.ReadLine();
                    // Nb and, below, Nl are counts and must be integer strings. The other values
                    // are doubles.
                    Nb=Convert.ToInt32(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    Bb=Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    Lb=Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    Hb=Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));

                    line = sr.ReadLine();
                    Sb=Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //拉线棒
                    line = sr.ReadLine();
                    Nl=Convert.ToInt32(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    Bl=Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    Ll=Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    Hl=Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    Sl=Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));

                    // A final single value goes into Bf, closing this type's block.
                    line = sr.ReadLine();
                    Bf=Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                }
                //灌注桩或框架桩
                else if (JC_TYPE == "灌注桩单桩基础" || JC_TYPE == "框架桩基础")
                {
                    //桩长
                    line = sr.ReadLine();
                    textBox_Zhug.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // For pile types, ch holds the pile length and cw the pile diameter.
                    ch = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //桩径
                    line = sr.ReadLine();
                    comboBox_Zhuk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    cw = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //桩露头
                    line = sr.ReadLine();
                    textBox_lt.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    // The frame-pile type has four extra lines before the rebar, in order: lk, lg,
                    // zmgk, cmgk.
                    if (JC_TYPE == "框架桩基础")
                    {
                        line = sr.ReadLine();
                        textBox_lk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        lk = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_lg.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        lg = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));

                        line = sr.ReadLine();
                        textBox_zmgk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        zmgk = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        line = sr.ReadLine();
                        textBox_cmgk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                        cmgk = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    //主筋
                    line = sr.ReadLine();
                    textBox_zzzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_zzzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //底脚螺栓
                    line = sr.ReadLine();
                    textBox_dszj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    boltd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dssl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dsjj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bw = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dscd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //直锚
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    textBox_dszl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    Bolt_Type = line.Remove(0, line.LastIndexOf("=") + 1);
                    line = sr.ReadLine();
                    textBox_dsgjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bhd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dsgjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bhn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    bhi = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                }
                //联合基础
                else if (JC_TYPE == "联合基础")
                {
                    //联合地脚高
                    line = sr.ReadLine();
                    textBox_lhdbg.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // In the joint type, H1 and H2 are the joint base's two heights and H3 is the
                    // column height.
                    H1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //联合露高
                    line = sr.ReadLine();
                    textBox_lhlg.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    H2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱高度
                    line = sr.ReadLine();
                    textBox_Zhug.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    H3 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱露头高
                    line = sr.ReadLine();
                    textBox_lt.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱宽
                    line = sr.ReadLine();
                    comboBox_Zhuk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    cw = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //联合露宽
                    line = sr.ReadLine();
                    textBox_lhlk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    lk = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_zmgk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    zmgk = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_cmgk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    cmgk = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //联合地板宽
                    line = sr.ReadLine();
                    textBox_lhdbzk.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // dbx and dby are the joint base's two plan sizes.
                    dbx = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_lhdbck.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    dby = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //主柱主筋
                    line = sr.ReadLine();
                    textBox_zzzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_zzzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //锚栓钢筋数量直径
                    line = sr.ReadLine();
                    textBox_zjgjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rhn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_zjgjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rhd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //联合地板主筋
                    line = sr.ReadLine();
                    // The step-rebar boxes here carry the joint base's first rebar pair, and rd1
                    // is filled before its box.
                    rd1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    textBox_tjzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    line = sr.ReadLine();
                    textBox_tjzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rn1 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //联合底板主筋
                    line = sr.ReadLine();
                    textBox_dbzjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rd2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dbzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    rn2 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //联合主板
                    line = sr.ReadLine();
                    textBox_dbzjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    // A single extra count goes into rn3 after the base-rebar pair.
                    rn3 = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //地脚螺栓
                    line = sr.ReadLine();
                    textBox_dszj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    boltd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dssl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dsjj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bw = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dscd.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //直锚
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    textBox_dszl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    Bolt_Type = line.Remove(0, line.LastIndexOf("=") + 1);
                    line = sr.ReadLine();
                    textBox_dsgjzj.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bhd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    textBox_dsgjsl.Text = line.Remove(0, line.LastIndexOf("=") + 1);
                    bhn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    line = sr.ReadLine();
                    bhi = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                }
                else if(JC_TYPE == "螺旋锚基础")
                {
                    //机身数
                    line = sr.ReadLine();
                    // The spiral-anchor type updates no control; every value goes into a field.
                    // The body count Mgn is parsed as a double and used directly as a loop bound.
                    Mgn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //机身长
                    line = sr.ReadLine();
                    Mgl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //机身外半径
                    line = sr.ReadLine();
                    Mgr = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //机身壁厚
                    line = sr.ReadLine();
                    Mgt = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //机身叶片大半径
                    line = sr.ReadLine();
                    Mgd = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //机身叶片厚度
                    line = sr.ReadLine();
                    Mglt = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //机身各节距
                    line = sr.ReadLine();
                    Mgj = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //机身各节的方向
                    for (int i = 0; i < Mgn; i++)
                    {
                        line = sr.ReadLine();
                        MgQx[i] = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    //盘数
                    line = sr.ReadLine();
                    Mpn = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //盘节距
                    for (int i = 0; i < Mpn; i++)
                    {
                        line = sr.ReadLine();
                        Mppj[i] = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //输入盘的大半径
                        line = sr.ReadLine();
                        Mpt[i] = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //输入盘的厚度
                        line = sr.ReadLine();
                        Mplj[i] = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //输入套距离底盘距离
                        line = sr.ReadLine();
                        Mph[i] = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                    //输入基础-对应柱基半径
                    line = sr.ReadLine();
                    Bl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    //输入基础-对应柱基高度
                    line = sr.ReadLine();
                    Bh = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                                         
                    //多节机身才有的
                    if (Mgn != 1)
                    {
                        //输入-柱半径
                        line = sr.ReadLine();
                        ctl = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //输入-柱高度
                        line = sr.ReadLine();
                        cth = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //输入-各桩脚距离地面的高度之差
                        line = sr.ReadLine();
                        ggzr = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //输入-各桩脚距离地面的高度之差 有几个
                        line = sr.ReadLine();
                        ggzt = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                        //桩脚几块板组成一套
                        line = sr.ReadLine();
                        ggzh = Convert.ToDouble(line.Remove(0, line.LastIndexOf("=") + 1));
                    }
                }
                // Reading ends here. The reader is closed before the control updates, so a failure
                // in them still reaches the catch, which closes it again.
                sr.Close();

                /*********开始读*.Mod 文件里各控件的值******************/

                /*********修改控件里字眼******************/
                {
                    // Column labels: the dug and rock types call the width a diameter, and the
                    // pile types call them pile diameter and pile length. Every other type,
                    // including those with no column, gets the default width and height wording.
                    if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2")
                    {
                        label153.Text = "主柱直径";
                        label154.Text = "主柱高度";
                    }
                    else if (JC_TYPE == "灌注桩单桩基础" || JC_TYPE == "人工挖孔桩基础" || JC_TYPE == "框架桩基础")
                    {
                        label153.Text = "桩径";
                        label154.Text = "桩长";
                    }
                    else
                    {
                        label153.Text = "主柱宽度";
                        label154.Text = "主柱高度";
                    }
                    //主柱偏斜度
                    if (JC_TYPE == "板式斜柱基础" || JC_TYPE == "半掏挖斜柱基础")
                    {
                        // The slope panel appears for two inclined types only. 板式斜柱斜坡底板基础 also
                        // reads slopes, but it falls into the else and hides the panel.
                        panel_pd.Visible = true;
                    }
                    else
                    {
                        panel_pd.Visible = false;
                    }
                    /*******对应柱基的底板主筋和底脚螺栓********/
                    //隐藏显示
                    if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础" || JC_TYPE == "岩石基础-承台式"
                        || JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                    {
                        panel_dbgj.Visible = true;
                        if (JC_TYPE == "岩石基础-承台式" || JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" 
                            || JC_TYPE == "板桩复合直柱基础")
                        {
                            // Within the rebar panel the rock cap uses anchor-bar and anchor-hole
                            // wording, and the pile types use pile wording.
                            if (JC_TYPE == "岩石基础-承台式")
                            {
                                label11.Text = "锚筋数量";
                                label1.Text = "锚筋直径";
                            }
                            else
                            {
                                label11.Text = "桩主筋数量";
                                label1.Text = "桩主筋直径";
                            }
                            label16.Text = "承台主筋数量";
                            label3.Text = "承台主筋直径";
                            if (JC_TYPE == "岩石基础-承台式")
                            {
                                label28.Text = "锚孔数量";
                                label24.Text = "锚孔直径";
                                label25.Text = "锚孔深度";
                                label27.Text = "锚孔间距";
                            }
                            else
                            {
                                label28.Text = "桩数量";
                                label24.Text = "桩直径";
                                label25.Text = "桩长度";
                                label27.Text = "桩中心距";
                            }
                        }
                        else
                        {
                            label16.Text = "台阶主筋数量";
                            label3.Text = "台阶主筋直径";
                            textBox_dbzjsl.Visible = true;
                            label15.Visible = true;
                            textBox_dbzjzj.Visible = true;
                            label1.Visible = true;
                            label11.Visible = true;
                            label22.Visible = true;
                            label11.Text = "底板主筋数量"; 
                            label1.Text = "底板主筋直径";
                        }
                    }
                    else
                    {
                        panel_dbgj.Visible = false;
                    }

                    /*******台阶级数*********/
                    {
                        // The step-count panel shows only for three types. 台阶基础(窄基塔) also reads a
                        // step table but keeps the panel hidden.
                        if (JC_TYPE == "台阶基础" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                        {
                            panel_tjs.Visible = true;
                        }
                        else
                        {
                            panel_tjs.Visible = false;
                        }
                        // These two controls belong to the slab types that read the Jljd and Jljn
                        // values.
                        if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                        {
                            groupBox_dc.Visible = true;
                            panel_bsjcjlj.Visible = true;
                        }
                        else
                        {
                            groupBox_dc.Visible = false;
                            panel_bsjcjlj.Visible = false;
                        }
                        //构件
                        if (JC_TYPE == "岩石基础-嵌固式1" || JC_TYPE == "岩石基础-直锚式")
                        {
                            groupBox_gj.Visible = false;
                        }
                        else
                        {
                            groupBox_gj.Visible = true;
                        }
                    }
                }
                /*********修改控件里字眼******************/
                /*********底脚螺栓尺寸布置图******************/
                {
                    //一类
                    if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础" 
                        || JC_TYPE == "灌注桩单桩基础" || JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础" || JC_TYPE == "框架桩基础")
                    {
                        this.panel_5qtwjccc.Visible = true;
                        this.panel_1ysjccc.Visible = false;
                        this.panel_3txtjcc.Visible = false;
                        this.panel_2yszmjccc.Visible = false;
                        this.panel_4ysctcc.Visible = false;
                        this.panel_6llzjccc.Visible = false;
                        this.panel_7lhjccc.Visible = false;

                        // The extra half-dug panel is hidden for the four full-shaft types and
                        // shown for the half-dug and frame-pile types.
                        if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "灌注桩单桩基础" || JC_TYPE == "人工挖孔桩基础")
                        {
                            panel_btwcc.Visible = false;
                        }
                        else
                        {
                            panel_btwcc.Visible = true;
                        }
                        if (JC_TYPE == "灌注桩单桩基础")
                        {
                            // The single bored pile keeps the layout panel visible but disabled,
                            // so its values are shown but cannot be edited.
                            this.panel_5qtwjccc.Enabled = false;
                        }
                        else
                        {
                            this.panel_5qtwjccc.Enabled = true;
                        }

                        // The frame-pile type reuses this group's settings but swaps panel 5 for
                        // panel 6.
                        if (JC_TYPE == "框架桩基础")
                        {
                            this.panel_6llzjccc.Visible = true;
                            this.panel_5qtwjccc.Visible = false;
                        }
                        else
                        {
                            this.panel_6llzjccc.Visible = false;
                        }
                    }
                    else if (JC_TYPE == "岩石基础-嵌固式1" || JC_TYPE == "岩石基础-嵌固高柱")
                    {
                        this.panel_1ysjccc.Visible = true;
                        this.panel_5qtwjccc.Visible = false;
                        this.panel_3txtjcc.Visible = false;
                        this.panel_2yszmjccc.Visible = false;
                        this.panel_4ysctcc.Visible = false;
                        this.panel_6llzjccc.Visible = false;
                        this.panel_7lhjccc.Visible = false;
                    }
                    else if (JC_TYPE == "板式直柱斜坡底板基础" || JC_TYPE == "板式斜柱斜坡底板基础")
                    {
                        this.panel_3txtjcc.Visible = true;
                        this.panel_1ysjccc.Visible = false;
                        this.panel_5qtwjccc.Visible = false;
                        this.panel_2yszmjccc.Visible = false;
                        this.panel_4ysctcc.Visible = false;
                        this.panel_6llzjccc.Visible = false;
                        this.panel_7lhjccc.Visible = false;
                    }
                    else if (JC_TYPE == "岩石基础-直锚式")
                    {
                        this.panel_2yszmjccc.Visible = true;
                        this.panel_1ysjccc.Visible = false;
                        this.panel_5qtwjccc.Visible = false;
                        this.panel_3txtjcc.Visible = false;
                        this.panel_4ysctcc.Visible = false;
                        this.panel_6llzjccc.Visible = false;
                        this.panel_7lhjccc.Visible = false;
                    }
                    else if (JC_TYPE == "岩石基础-承台式" || JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                    {
                        this.panel_4ysctcc.Visible = true;
                        this.panel_1ysjccc.Visible = false;
                        this.panel_5qtwjccc.Visible = false;
                        this.panel_3txtjcc.Visible = false;
                        this.panel_2yszmjccc.Visible = false;
                        this.panel_6llzjccc.Visible = false;
                        this.panel_7lhjccc.Visible = false;

                        // These assignments run after the ones in the rebar-panel block and
                        // replace them. For pile types the labels end up as 桩径, 桩长, 桩间距 and 桩数.
                        // The rock cap gets the same anchor-hole wording again.
                        if (JC_TYPE == "岩石基础-承台式")
                        {
                            this.label24.Text = "锚孔直径";
                            this.label25.Text = "锚孔深度";
                            this.label27.Text = "锚孔间距";
                            this.label28.Text = "锚孔数量";
                        }
                        else
                        {
                            this.label24.Text = "桩径";
                            this.label25.Text = "桩长";
                            this.label27.Text = "桩间距";
                            this.label28.Text = "桩数";
                        }
                    }
                    else if (JC_TYPE == "联合基础")
                    {
                        this.panel_1ysjccc.Visible = false;
                        this.panel_5qtwjccc.Visible = false;
                        this.panel_3txtjcc.Visible = false;
                        this.panel_2yszmjccc.Visible = false;
                        this.panel_4ysctcc.Visible = false;
                        this.panel_6llzjccc.Visible = false;
                        this.panel_7lhjccc.Visible = true;
                    }
                    else
                    {
                        this.panel_1ysjccc.Visible = false;
                        this.panel_5qtwjccc.Visible = false;
                        this.panel_3txtjcc.Visible = false;
                        this.panel_2yszmjccc.Visible = false;
                        this.panel_4ysctcc.Visible = false;
                        this.panel_6llzjccc.Visible = false;
                        this.panel_7lhjccc.Visible = false;
                    }
                }
                /*********底脚螺栓尺寸布置图******************/
            }
            catch
            {
                // Any exception in the try, whether a missing line, a bad number or an index past
                // an array, reaches this one handler. It gives the same message whatever the
                // cause, closes the reader and skips drawing.
                MessageBox.Show("读MOD文件出错！", "基础绘图程序",MessageBoxButtons.OK,MessageBoxIcon.Error);
                sr.Close();
                return;
            }
            // Drawing runs only after a full read. It is given the same path and builds the model
            // from the fields just assigned.
            _绘图(str);
        }
    }
}
