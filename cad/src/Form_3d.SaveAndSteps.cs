/*
 * Writes the parameters of the current foundation type to a text file of KEY=value lines, reads
 * groundwater levels from a matching .dat file, and draws a step or plate foundation with its
 * reinforcement and water-level planes in the AnyCAD render view. _保存Mod picks its keys by JC_TYPE
 * and takes most values from form controls, some from fields and some fixed. The two readers turn
 * a .mod path into a .dat path, skip a set number of lines and fill dxs, dxs_g and dxs_d. Httj
 * reads those three fields, so a reader has to run before Httj for the water-level planes to
 * reflect that file. Httj builds its solids through _Zhu_Fang and its water planes through _swx,
 * and each shape shown takes the next id from shapeId.
 */
using System;
using App.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using AnyCAD.Presentation;
using AnyCAD.Platform;
using Path = AnyCAD.Platform.Path;
using Texture = AnyCAD.Platform.Texture;

namespace cad
{
    public partial class Form_3d : Form
    {
        /// <summary>
        /// Key order and key set depend on JC_TYPE, and a type that matches no branch gets only the
        /// TYPE line. Any exception is caught, shown in a message box and not passed on, so the
        /// caller cannot tell that the save failed. Examples are a step count that is not a number,
        /// a null grid cell or a helix-anchor array shorter than its count.
        /// </summary>
        public void _保存Mod(string mn)
        {
            // Declared outside the try so the catch block can close whatever was opened.
            StreamWriter sw = null;
            try
            {
                // Passing false truncates any existing file, so a failure part way through leaves
                // only the lines written up to that point. Encoding.UTF8 writes a byte-order mark
                // at the start.
                sw = new StreamWriter(mn, false, System.Text.Encoding.UTF8);
                // TYPE is always the first line, whichever branch follows.
                sw.WriteLine("TYPE=" + JC_TYPE);
                // Six step and plate types share this block. The nested tests below add or drop
                // lines for particular members of the group.
                if (JC_TYPE == "台阶基础" || JC_TYPE == "台阶基础(窄基塔)" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础" || JC_TYPE == "板式直柱斜坡底板基础" || JC_TYPE == "板式斜柱斜坡底板基础")
                {
                    sw.WriteLine("H=" + textBox_Zhug.Text);
                    sw.WriteLine("b=" + comboBox_Zhuk.Text);
                    sw.WriteLine("T=" + textBox_lt.Text);
                    // The two sloped-base types write four base dimensions in place of the step
                    // table.
                    if (JC_TYPE == "板式直柱斜坡底板基础" || JC_TYPE == "板式斜柱斜坡底板基础")
                    {
                        sw.WriteLine("H2=" + textBox_dbsg.Text);
                        sw.WriteLine("H3=" + textBox_dbxg.Text);
                        sw.WriteLine("L1=" + textBox_dbxk.Text);
                        sw.WriteLine("L2=" + textBox_dbsk.Text);
                    }
                    else
                    {
                        // N comes from the step-count combo box, and its text is parsed again on
                        // each pass of the loop. For N=3 the loop writes nine lines, H1 B1 L1
                        // through H3 B3 L3. dataGridView_Tj must hold at least N rows with
                        // non-null cells, or the catch block runs.
                        sw.WriteLine("N=" + comboBox_Tjcs.Text);
                        for (int i = 0; i < int.Parse(comboBox_Tjcs.Text); i++)
                        {
                            sw.WriteLine("H" + Convert.ToString(i + 1) + "=" + this.dataGridView_Tj.Rows[i].Cells[0].Value.ToString());
                            sw.WriteLine("B" + Convert.ToString(i + 1) + "=" + this.dataGridView_Tj.Rows[i].Cells[1].Value.ToString());
                            sw.WriteLine("L" + Convert.ToString(i + 1) + "=" + this.dataGridView_Tj.Rows[i].Cells[1].Value.ToString());
                        }
                    }
                    // Only the two inclined-column members of the group add the α1 and α2 slopes.
                    if (JC_TYPE == "板式斜柱基础" || JC_TYPE == "板式斜柱斜坡底板基础")
                    {
                        sw.WriteLine("α1=" + textBox_zmpd.Text);
                        sw.WriteLine("α2=" + textBox_cmpd.Text);
                    }
                    sw.WriteLine("S=" + textBox_zzzjzj.Text);
                    sw.WriteLine("Sn=" + textBox_zzzjsl.Text);
                    // The four plate types add step and base bar lines plus Dl and Dh. Jljd and
                    // Jljn are written only for the two plate types that have no sloped base.
                    if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础" || JC_TYPE == "板式直柱斜坡底板基础" || JC_TYPE == "板式斜柱斜坡底板基础")
                    {
                        sw.WriteLine("S1=" + textBox_tjzjzj.Text);
                        sw.WriteLine("Sn1=" + textBox_tjzjsl.Text);
                        sw.WriteLine("S2=" + textBox_dbzjzj.Text);
                        sw.WriteLine("Sn2=" + textBox_dbzjsl.Text);
                        sw.WriteLine("Dl=" + textBox_dck.Text);
                        sw.WriteLine("Dh=" + textBox_dcg.Text);
                        if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                        {
                            sw.WriteLine("Jljd=" + textBox_jljzj.Text);
                            sw.WriteLine("Jljn=" + textBox_jljsl.Text);
                        }
                    }
                    // Both inclined plate types leave out the B through Bhi block.
                    if (JC_TYPE != "板式斜柱基础" && JC_TYPE != "板式斜柱斜坡底板基础")
                    {
                        sw.WriteLine("B=" + textBox_dszj.Text);
                        sw.WriteLine("Bn=" + textBox_dssl.Text);
                        sw.WriteLine("BJ=" + textBox_dsjj.Text);
                        sw.WriteLine("BL=" + textBox_dscd.Text);
                        // BL1 and Bhi are fixed numbers here, not values from the form.
                        sw.WriteLine("BL1=100");
                        sw.WriteLine("BS=" + textBox_dszl.Text);
                        sw.WriteLine("Bhd=" + textBox_dsgjzj.Text);
                        sw.WriteLine("Bhn=" + textBox_dsgjsl.Text);
                        sw.WriteLine("Bhi=" + 200);
                    }
                    sw.WriteLine("Rhn=" + textBox_zjgjsl.Text);
                    sw.WriteLine("Rhd=" + textBox_zjgjzj.Text);
                    // Gg, Mk and Db are always saved as 0 in this branch.
                    sw.WriteLine("Gg=" + 0);
                    sw.WriteLine("Mk=" + 0);
                    sw.WriteLine("Db=" + 0);
                    // Only the narrow-base step type adds gkz and gkc.
                    if (JC_TYPE == "台阶基础(窄基塔)")
                    {
                        sw.WriteLine("gkz=" + textBox_zmgk.Text);
                        sw.WriteLine("gkc=" + textBox_cmgk.Text);
                    }
                }
                else if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础" || JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
                {
                    sw.WriteLine("H1=" + textBox_Zhug.Text);
                    // The three full types save two more heights. The two half types save three,
                    // and that pushes the textBox_kdgd value down to H3.
                    if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础")
                    {
                        sw.WriteLine("H2=" + textBox_kdgd.Text);
                        sw.WriteLine("H3=" + textBox_dyzgd.Text);
                    }
                    else
                    {
                        sw.WriteLine("H2=" + textBox_btwytgd.Text);
                        sw.WriteLine("H3=" + textBox_kdgd.Text);
                        sw.WriteLine("H4=" + textBox_dyzgd.Text);
                    }
                    sw.WriteLine("T=" + textBox_lt.Text);
                    sw.WriteLine("d=" + comboBox_Zhuk.Text);
                    // d1 applies only to the two half types.
                    if (JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
                    {
                        sw.WriteLine("d1=" + textBox_btwytzj.Text);
                    }
                    sw.WriteLine("D=" + textBox_kdzj.Text);
                    // K and Kl are written only for the three full types.
                    if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础")
                    {
                        sw.WriteLine("K=" + comboBox_kdsl.Text);
                        sw.WriteLine("Kl=" + textBox_kdjj.Text);
                    }
                    if (JC_TYPE == "半掏挖斜柱基础")
                    {
                        sw.WriteLine("α1=" + textBox_zmpd.Text);
                        sw.WriteLine("α2=" + textBox_cmpd.Text);
                    }
                    sw.WriteLine("S=" + textBox_zzzjzj.Text);
                    sw.WriteLine("Sn=" + textBox_zzzjsl.Text);
                    // The inclined half type leaves out B through BS, but Bhd, Bhn and Bhi below
                    // are still written for all five types.
                    if (JC_TYPE != "半掏挖斜柱基础")
                    {
                        sw.WriteLine("B=" + textBox_dszj.Text);
                        sw.WriteLine("Bn=" + textBox_dssl.Text);
                        sw.WriteLine("BJ=" + textBox_dsjj.Text);
                        sw.WriteLine("BL=" + textBox_dscd.Text);
                        sw.WriteLine("BL1=" + +100);
                        sw.WriteLine("BS=" + textBox_dszl.Text);
                    }
                    sw.WriteLine("Bhd=" + textBox_dsgjzj.Text);
                    sw.WriteLine("Bhn=" + textBox_dsgjsl.Text);
                    sw.WriteLine("Bhi=200");
                    sw.WriteLine("Rhn=" + textBox_zjgjsl.Text);
                    sw.WriteLine("Rhd=" + textBox_zjgjzj.Text);
                }
                else if (JC_TYPE == "岩石基础-嵌固式1" || JC_TYPE == "岩石基础-嵌固高柱")
                {
                    // The two embedded rock types take their values from their own ysjc text
                    // boxes, not from the shared column boxes.
                    sw.WriteLine("H1=" + textBox_ysjcms.Text);
                    sw.WriteLine("T=" + textBox_ysjclt.Text);
                    sw.WriteLine("d=" + textBox_ysjdzj.Text);
                    sw.WriteLine("D=" + textBox_ysjdizj.Text);
                    // Only the high-column variant adds S and Sn.
                    if (JC_TYPE == "岩石基础-嵌固高柱")
                    {
                        sw.WriteLine("S=" + textBox_zzzjzj.Text);
                        sw.WriteLine("Sn=" + textBox_zzzjsl.Text);
                    }
                    sw.WriteLine("B=" + textBox_dszj.Text);
                    sw.WriteLine("Bn=" + textBox_dssl.Text);
                    sw.WriteLine("BJ=" + textBox_dsjj.Text);
                    sw.WriteLine("BL=" + textBox_dscd.Text);
                    sw.WriteLine("BL1=" + 100);
                    sw.WriteLine("BS=" + textBox_dszl.Text);
                }
                else if (JC_TYPE == "岩石基础-直锚式")
                {
                    // This type writes a single line for each key and takes B, BJ, Bn and BS from
                    // the shared boxes.
                    sw.WriteLine("H1=" + textBox_yszmfhchd.Text);
                    sw.WriteLine("H2=" + textBox_yszmmksd.Text);
                    sw.WriteLine("d=" + textBox_yszmmkzj.Text);
                    sw.WriteLine("B=" + textBox_yszmfhckd.Text);
                    sw.WriteLine("L=" + textBox_yszmfhckd.Text);
                    sw.WriteLine("BJ=" + textBox_dsjj.Text);
                    sw.WriteLine("B=" + textBox_dszj.Text);
                    sw.WriteLine("Bn=" + textBox_dssl.Text);
                    sw.WriteLine("L1=" + 100);
                    sw.WriteLine("BS=" + textBox_dszl.Text);
                }
                else if (JC_TYPE == "岩石基础-承台式" || JC_TYPE == "低承台桩基础" || JC_TYPE == "低承台桩基础(窄基塔)" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础" || JC_TYPE == "低承台桩斜柱基础")
                {
                    // Six cap types share this block. The column height again comes from
                    // textBox_Zhug and is saved as H1.
                    sw.WriteLine("H1=" + textBox_Zhug.Text);
                    sw.WriteLine("H2=" + textBox_ysctg.Text);
                    sw.WriteLine("H3=" + textBox_ysctmksd.Text);
                    sw.WriteLine("T=" + textBox_lt.Text);
                    sw.WriteLine("B1=" + textBox_ysctk.Text);
                    sw.WriteLine("L1=" + textBox_ysctc.Text);
                    sw.WriteLine("e1=" + textBox_ysctzzpyx.Text);
                    sw.WriteLine("e2=" + textBox_ysctzzpyy.Text);
                    // cs is 1 only when the combo box text equals "方形" exactly. Any other text,
                    // including empty text, saves 0.
                    if (comboBox_ctzzfy.Text == "方形")
                        sw.WriteLine("cs=1");
                    else
                        sw.WriteLine("cs=0");
                    sw.WriteLine("b=" + comboBox_Zhuk.Text);
                    sw.WriteLine("d=" + textBox_ysctmkzj.Text);
                    // mjd is written only for the rock cap type, and it reuses the box that other
                    // types save as S2.
                    if (JC_TYPE == "岩石基础-承台式")
                    {
                        sw.WriteLine("mjd=" + textBox_dbzjzj.Text);
                    }
                    sw.WriteLine("N=" + comboBox_ysctmksl.Text);
                    sw.WriteLine("J=" + textBox_ysctmkjj.Text);
                    sw.WriteLine("S=" + textBox_zzzjzj.Text);
                    sw.WriteLine("Sn=" + textBox_zzzjsl.Text);
                    sw.WriteLine("S1=" + textBox_tjzjzj.Text);
                    sw.WriteLine("Sn1=" + textBox_tjzjsl.Text);
                    // Every cap type except the rock cap adds S2 and Sn2.
                    if (JC_TYPE == "低承台桩基础" || JC_TYPE == "低承台桩基础(窄基塔)" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础" || JC_TYPE == "低承台桩斜柱基础")
                    {
                        sw.WriteLine("S2=" + textBox_dbzjzj.Text);
                        sw.WriteLine("Sn2=" + textBox_dbzjsl.Text);
                    }
                    // The inclined low cap stores only its two slopes, which have no boxes.
                    if (JC_TYPE == "低承台桩斜柱基础")
                    {
                        sw.WriteLine("α1=" + axx);
                        sw.WriteLine("α2=" + ayy);
                    }
                    else
                    {
                        // The non-inclined cap types write the full box block and then zero
                        // slopes, so α1 and α2 appear in the file for every cap type.
                        sw.WriteLine("B=" + textBox_dszj.Text);
                        sw.WriteLine("BN=" + textBox_dssl.Text);
                        sw.WriteLine("BJ=" + textBox_dsjj.Text);
                        sw.WriteLine("BL=" + textBox_dscd.Text);
                        sw.WriteLine("BL1=" + 150);
                        sw.WriteLine("BS=" + textBox_dszl.Text);
                        sw.WriteLine("Bhd=" + textBox_dsgjzj.Text);
                        sw.WriteLine("Bhn=" + textBox_dsgjsl.Text);
                        sw.WriteLine("Bhi=" + 200);
                        sw.WriteLine("Rhn=" + textBox_zjgjsl.Text);
                        sw.WriteLine("Rhd=" + textBox_zjgjzj.Text);
                        sw.WriteLine("α1=" + 0);
                        sw.WriteLine("α2=" + 0);
                    }
                    // The narrow-base cap type adds the same gkz and gkc pair as the narrow-base
                    // step type.
                    if (JC_TYPE == "低承台桩基础(窄基塔)")
                    {
                        sw.WriteLine("gkz=" + textBox_zmgk.Text);
                        sw.WriteLine("gkc=" + textBox_cmgk.Text);
                    }
                }
                else if (JC_TYPE == "灌注桩单桩基础" || JC_TYPE == "框架桩基础")
                {
                    // Single-pile and frame-pile types. The frame type adds K, G, Z and C, where Z
                    // and C take the boxes that narrow types save as gkz and gkc.
                    sw.WriteLine("H=" + textBox_Zhug.Text);
                    sw.WriteLine("d=" + comboBox_Zhuk.Text);
                    sw.WriteLine("T=" + textBox_lt.Text);
                    if (JC_TYPE == "框架桩基础")
                    {
                        sw.WriteLine("K=" + textBox_lk.Text);
                        sw.WriteLine("G=" + textBox_lg.Text);
                        sw.WriteLine("Z=" + textBox_zmgk.Text);
                        sw.WriteLine("C=" + textBox_cmgk.Text);
                    }
                    sw.WriteLine("S=" + textBox_zzzjzj.Text);
                    sw.WriteLine("Sn=" + textBox_zzzjsl.Text);
                    sw.WriteLine("B=" + textBox_dszj.Text);
                    sw.WriteLine("BN=" + textBox_dssl.Text);
                    sw.WriteLine("BJ=" + textBox_dsjj.Text);
                    sw.WriteLine("BL=" + textBox_dscd.Text);
                    sw.WriteLine("BL1=" + 150);
                    sw.WriteLine("BS=" + textBox_dszl.Text);
                    sw.WriteLine("Bhd=" + textBox_dsgjzj.Text);
                    sw.WriteLine("Bhn=" + textBox_dsgjsl.Text);
                    sw.WriteLine("Bhi=" + 200);
                }
                else if (JC_TYPE == "联合基础")
                {
                    // The combined type reads textBox_zmgk and textBox_cmgk as B and L. S1 through
                    // Sny2 are fixed numbers, and B is written a second time later on from
                    // textBox_dszj.
                    sw.WriteLine("H1=" + textBox_lhdbg.Text);
                    sw.WriteLine("H2=" + textBox_lhlg.Text);
                    sw.WriteLine("H3=" + textBox_Zhug.Text);
                    sw.WriteLine("T=" + textBox_lt.Text);
                    sw.WriteLine("K=" + comboBox_Zhuk.Text);
                    sw.WriteLine("K1=" + textBox_lhlk.Text);
                    sw.WriteLine("B=" + textBox_zmgk.Text);
                    sw.WriteLine("L=" + textBox_cmgk.Text);
                    sw.WriteLine("B1=" + textBox_lhdbzk.Text);
                    sw.WriteLine("L1=" + textBox_lhdbck.Text);
                    sw.WriteLine("S=" + textBox_zzzjzj.Text);
                    sw.WriteLine("Sn=" + textBox_zzzjsl.Text);
                    sw.WriteLine("Rhn=" + textBox_zjgjsl.Text);
                    sw.WriteLine("Rhd=" + textBox_zjgjzj.Text);
                    sw.WriteLine("S1=" + 12);
                    sw.WriteLine("Sn1=" + 4);
                    sw.WriteLine("S2=" + 12);
                    sw.WriteLine("Snx2=" + 33);
                    sw.WriteLine("Sny2=" + 24);
                    sw.WriteLine("B=" + textBox_dszj.Text);
                    sw.WriteLine("BN=" + textBox_dssl.Text);
                    sw.WriteLine("BJ=" + textBox_dsjj.Text);
                    sw.WriteLine("BL=" + textBox_dscd.Text);
                    sw.WriteLine("BL1=" + 150);
                    sw.WriteLine("BS=" + textBox_dszl.Text);
                    sw.WriteLine("Bhd=" + textBox_dsgjzj.Text);
                    sw.WriteLine("Bhn=" + textBox_dsgjsl.Text);
                    sw.WriteLine("Bhi=" + 200);
                }
                // These two types fill fields only, so the fields are written back.
                else if (JC_TYPE == "装配式基础")
                {
                    // T is written from the field eh, the same field Httj subtracts from the top
                    // Z.
                    sw.WriteLine("H1=" + H1);
                    sw.WriteLine("Zj=" + Zj);
                    sw.WriteLine("T=" + eh);
                    sw.WriteLine("Nb=" + Nb);
                    sw.WriteLine("Bb=" + Bb);
                    sw.WriteLine("Lb=" + Lb);
                    sw.WriteLine("Hb=" + Hb);
                    sw.WriteLine("Sb=" + Sb);
                    sw.WriteLine("Nl=" + Nl);
                    sw.WriteLine("Bl=" + Bl);
                    sw.WriteLine("Ll=" + Ll);
                    sw.WriteLine("Hl=" + Hl);
                    sw.WriteLine("Sl=" + Sl);
                    sw.WriteLine("Bf=" + Bf);
                }
                else if (JC_TYPE == "螺旋锚基础")
                {
                    // Mgn sets how many Qx lines follow and Mpn sets how many four-line groups
                    // follow. For Mgn=2 and Mpn=1 the output is Qx1, Qx2, Mpn=1, then Mppj1, Mpt1,
                    // Mplj1 and Mph1. MgQx must hold at least Mgn entries, and each Mp array at
                    // least Mpn entries.
                    sw.WriteLine("Mgn=" + Mgn);
                    sw.WriteLine("Mgl=" + Mgl);
                    sw.WriteLine("Mgr=" + Mgr);
                    sw.WriteLine("Mgt=" + Mgt);
                    sw.WriteLine("Mgd=" + Mgd);
                    sw.WriteLine("Mglt=" + Mglt);
                    sw.WriteLine("Mgj=" + Mgj);
                    for (int i = 0; i < Mgn; i++)
                        sw.WriteLine("Qx" + (i + 1) + "=" + MgQx[i]);
                    sw.WriteLine("Mpn=" + Mpn);
                    for (int i = 0; i < Mpn; i++)
                    {
                        sw.WriteLine("Mppj" + (i + 1) + "=" + Mppj[i]);
                        sw.WriteLine("Mpt" + (i + 1) + "=" + Mpt[i]);
                        sw.WriteLine("Mplj" + (i + 1) + "=" + Mplj[i]);
                        sw.WriteLine("Mph" + (i + 1) + "=" + Mph[i]);
                    }
                    sw.WriteLine("Bl=" + Bl);
                    sw.WriteLine("Bh=" + Bh);
                    // The five cap lines from ctl to ggzh are left out when Mgn is exactly 1.
                    if (Mgn != 1)
                    {
                        sw.WriteLine("ctl=" + ctl);
                        sw.WriteLine("cth=" + cth);
                        sw.WriteLine("ggzr=" + ggzr);
                        sw.WriteLine("ggzt=" + ggzt);
                        sw.WriteLine("ggzh=" + ggzh);
                    }
                }
                // Close flushes the buffered lines, so the file is complete only after this call
                // on the success path.
                sw.Close();
            }
            catch
            {
                // The message is shown and the exception is swallowed.
                MessageBox.Show("保存文件出错，请检查填写数据是否正确！", "保存基础绘图数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The null-conditional covers the case where the StreamWriter constructor itself
                // threw, which leaves sw null.
                sw?.Close();
            }
        }

        /// <summary>
        /// Reads from the .dat file that sits beside the .mod file. String.Replace changes every
        /// match anywhere in the path, and only the exact spellings ".mod" and ".MOD" are mapped.
        /// If the file does not exist, dxs, dxs_g and dxs_d keep their previous values.
        /// </summary>
        public void 张读水位线(string str)
        {
            str = str.Replace(".mod", ".dat");
            str = str.Replace(".MOD", ".dat");
            if (System.IO.File.Exists(str))
            {
                string line;
                ReadStr readstr = new ReadStr();
                // The reader is opened before the try, so an exception from opening the file is
                // not caught here.
                StreamReader sr = new StreamReader(str, System.Text.Encoding.UTF8);
                try
                {
                    // The first line is skipped. The second is split by ReadStr, and if its first
                    // item is "503", one more line is skipped, which moves every later read down
                    // by one.
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    readstr.DealString(line);
                    if (readstr.result[0] == "503")
                        line = sr.ReadLine();
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    readstr.DealString(line);
                    // dxs is set before the levels are parsed, so a failure on the level line
                    // leaves dxs updated and dxs_g and dxs_d unchanged.
                    dxs = int.Parse(readstr.result[1]);
                    line = sr.ReadLine();
                    line = sr.ReadLine();
                    readstr.DealString(line);
                    dxs_g = double.Parse(readstr.result[1]);
                    dxs_d = double.Parse(readstr.result[2]);
                    sr.Close();
                }
                catch
                {
                    // Parse errors end up here. The message is shown and the reader is closed, but
                    // the fields already set stay set.
                    MessageBox.Show("打开计算文件出错，请检查dat数据文件！", "读取基础水位线数据", MessageBoxButtons.OK, MessageBoxIcon.Error); sr.Close();
                }
            }
        }
        public void 张读桩水位线(string str, string type)
        {
            str = str.Replace(".mod", ".dat");
            str = str.Replace(".MOD", ".dat");
            if (System.IO.File.Exists(str))
            {
                ReadStr readstr = new ReadStr();
                StreamReader sr = new StreamReader(str, System.Text.Encoding.UTF8);
                try
                {
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    readstr.DealString(sr.ReadLine());
                    dxs = int.Parse(readstr.result[1]);
                    sr.ReadLine();
                    readstr.DealString(sr.ReadLine());
                    dxs_g = double.Parse(readstr.result[1]);
                    dxs_d = double.Parse(readstr.result[2]);
                    sr.Close();
                }
                catch
                {
                    MessageBox.Show("打开计算文件出错，请检查dat数据文件！", "读取基础水位线数据", MessageBoxButtons.OK, MessageBoxIcon.Error); sr.Close();
                }
            }
        }

        /// <summary>
        /// Draws one foundation leg with v3 as the top of the column. The column is built as two
        /// stacked pieces split at depth eh, then the sloped base or the step stack goes below
        /// depth ch, followed by optional ground plane, bars, stirrups, water planes and extra
        /// cylinder.
        /// </summary>
        public void Httj(Vector3 v3, double tmd)
        {
            // Any ax below 0.0001, including a negative value, takes the upright branch. Each
            // upright piece is a box whose bottom sits at the given Z, so the first covers Z-eh to
            // Z and the second covers Z-ch to Z-eh.
            if (ax < 0.0001)
            {
                _Zhu_Fang(new Vector3(v3.X, v3.Y, v3.Z - eh), cw, cw, eh, tmd);
                _Zhu_Fang(new Vector3(v3.X, v3.Y, v3.Z - ch), cw, cw, ch - eh, tmd);
            }
            else
            {
                // In the inclined branch the lower piece starts where the upper one ends, shifted
                // by eh*ax and eh*ay, so its horizontal drift continues the slope.
                _Zhu_Fang_Xie(new Vector3(v3.X, v3.Y, v3.Z), cw, cw, eh, ax, ay, tmd);
                _Zhu_Fang_Xie(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh), cw, cw, ch - eh, ax, ay, tmd);
            }
            if (JC_TYPE == "板式直柱斜坡底板基础" || JC_TYPE == "板式斜柱斜坡底板基础")
            {
                // The sloped base is anchored at the column bottom, shifted by ch*ax and ch*ay. L2
                // and L1 are passed in that order.
                _Taijie_T(new Vector3(v3.X - ch * ax, v3.Y - ch * ay, v3.Z - ch), L2, L1, H1, H2, tmd);
                if (this.checkBox_dm.Checked)
                {
                    _dm(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh), "FANG", Tb, Tb, cw, 0);
                }
                if (this.checkBox_gj.Checked)
                {
                    _Steel_zz(new Vector3(v3.X, v3.Y, v3.Z), (int)rn, rd, ch, cw, (H1 + H2), ax, ay);
                }
            }
            else
            {
                // ajh holds running totals of the step heights. For jh = {300, 500}, ajh = {300,
                // 800}, so step 0 spans Z-ch-300 to Z-ch and step 1 spans Z-ch-800 to Z-ch-300.
                // TJN must be at least 1, because ajh[TJN-1] is read below.
                ajh[0] = jh[0];
                for (i = 1; i < TJN; i++)
                    ajh[i] = jh[i] + ajh[i - 1];
                for (i = 0; i < TJN; i++)
                {
                    // All steps share the same horizontal centre, the shifted column bottom, so
                    // they stack centred under the column.
                    _Zhu_Fang(new Vector3(v3.X - ch * ax, v3.Y - ch * ay, v3.Z - ch - ajh[i]), jw[i], jl[i], jh[i], tmd);
                }
                if (this.checkBox_dm.Checked)
                {
                    // The ground plane takes its size from the last, lowest step.
                    _dm(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh), "FANG", jw[TJN - 1], jl[TJN - 1], cw, 0);
                }
                if (this.checkBox_gj.Checked)
                {
                    // The column bars run down through the whole step stack, ajh[TJN-1] below the
                    // column.
                    _Steel_zz(new Vector3(v3.X, v3.Y, v3.Z), (int)rn, rd, ch, cw, ajh[TJN - 1], ax, ay);
                    if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                    {
                        if (rn1 > 0)
                        {
                            // rn1 is passed for both bar counts, and jw[0] for both widths, so the
                            // bar grid is square. The base grid below reads jw[1] and jh[1], so it
                            // needs at least two steps.
                            _Steel_db(new Vector3(v3.X - ch * ax, v3.Y - ch * ay, v3.Z - ch), (int)rn1, (int)rn1, rd1, jw[0], jw[0], jh[0], "TJ");
                        }
                        if (rn2 > 0)
                        {
                            _Steel_db(new Vector3(v3.X - ch * ax, v3.Y - ch * ay, v3.Z - ch - jh[0]), (int)rn2, (int)rn2, rd2, jw[1], jw[1], jh[1], "DB");
                        }
                    }
                }
                if (checkBox_bsjlj.Checked)
                {
                    if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                    {
                        // These bars also sit on the second step and use jw[1] for both plan
                        // sizes.
                        _Steel_jlj(new Vector3(v3.X - ch * ax, v3.Y - ch * ay, v3.Z - ch - jh[0]), (int)Jljn, Jljd, jw[1], jw[1], jh[1]);
                    }
                }
            }
            if (this.checkBox_guj.Checked)
            {
                if (JC_TYPE == "板式直柱斜坡底板基础" || JC_TYPE == "板式斜柱斜坡底板基础")
                {
                    // Stirrup spacing is (depth + ch - (thick45 + thick70) - 150) / (rhn - 1). For
                    // a depth of 800, ch 1500, thick45 + thick70 = 100 and rhn 11, that gives
                    // 2050/10 = 205. The f8 set starts rhd deeper and loses 2*rhd from the span,
                    // so with rhd 8 it gives 2034/10 = 203.4.
                    _Steel_gj_f4(new Vector3(v3.X, v3.Y, v3.Z), (int)rn, rd, rhd, rhn, ch, cw, (H1 + H2), ax, ay, "135", 70, (H1 + H2 + ch - (thick45 + thick70) - 150) / (rhn - 1));
                    _Steel_gj_f8(new Vector3(v3.X, v3.Y, v3.Z), (int)rn, rd, rhd, rhn, ch, cw, (H1 + H2), ax, ay, "135", (70 + rhd), (H1 + H2 + ch - (thick45 + thick70) - 150 - 2 * rhd) / (rhn - 1));
                }
                else
                {
                    _Steel_gj_f4(new Vector3(v3.X, v3.Y, v3.Z), (int)rn, rd, rhd, rhn, ch, cw, ajh[TJN - 1], ax, ay, "135", 70, (ajh[TJN - 1] + ch - (thick45 + thick70) - 150) / (rhn - 1));
                    _Steel_gj_f8(new Vector3(v3.X, v3.Y, v3.Z), (int)rn, rd, rhd, rhn, ch, cw, ajh[TJN - 1], ax, ay, "135", (70 + rhd), (ajh[TJN - 1] + ch - (thick45 + thick70) - 150 - 2 * rhd) / (rhn - 1));
                }
            }
            // Water planes are drawn only when the .dat flag read into dxs is exactly 1. The high
            // level dxs_g and the low level dxs_d are each drawn, scaled by 1000 and measured down
            // from the level Z-eh.
            if (dxs == 1)
            {
                if (JC_TYPE == "板式直柱斜坡底板基础" || JC_TYPE == "板式斜柱斜坡底板基础")
                {

                    // A water level deeper than the column below the ground plane plus the sloped base
                    // (H1 + H2) lies under the foundation, so the plane is drawn with a 0.1 hole instead of
                    // one cut to the column width cw.
                    if (dxs_g * 1000.0 > (ch - eh) + (H1 + H2))
                        _swx(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh - dxs_g * 1000), "FANG", L1, L1, 0.1, dxs_g);
                    else
                        _swx(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh - dxs_g * 1000), "FANG", L1, L1, cw, dxs_g);
                    // Same test as for dxs_g, applied to the low level.
                    if (dxs_d * 1000.0 > (ch - eh) + (H1 + H2))
                        _swx(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh - dxs_d * 1000), "FANG", L1, L1, 0.1, dxs_d);
                    else
                        _swx(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh - dxs_d * 1000), "FANG", L1, L1, cw, dxs_d);
                }
                else
                {
                    // The threshold is the column below eh plus the whole step stack. With ch
                    // 1500, eh 300 and ajh 800 it is 2000, so dxs_g = 2.5 gives 2500, which is
                    // below the stack and draws a 0.1 hole. dxs_g = 1.2 gives 1200 and cuts the
                    // hole to cw.
                    if (dxs_g * 1000.0 > (ch - eh) + ajh[TJN - 1])
                        _swx(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh - dxs_g * 1000), "FANG", jw[TJN - 1], jl[TJN - 1], 0.1, dxs_g);
                    else
                        _swx(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh - dxs_g * 1000), "FANG", jw[TJN - 1], jl[TJN - 1], cw, dxs_g);
                    if (dxs_d * 1000.0 > (ch - eh) + ajh[TJN - 1])
                        _swx(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh - dxs_d * 1000), "FANG", jw[TJN - 1], jl[TJN - 1], 0.1, dxs_d);
                    else
                        _swx(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh - dxs_d * 1000), "FANG", jw[TJN - 1], jl[TJN - 1], cw, dxs_d);
                }
            }
            // Gg is compared as a string, and the cylinder is drawn only when it equals "1".
            if (Gg == "1")
            {
                // The cylinder is placed 200 above the bottom of the lowest step.
                _Zhu_Yuan(new Vector3(v3.X, v3.Y, v3.Z - ch - ajh[TJN - 1] + 200), Gd, Gl, 0, 0, tmd);
            }
        }

        /// <summary>
        /// Draws one water-level plate and its label. The plate is a dmx by dmy rectangle centred
        /// on V3's X and Y with a centred hole, which is a circle of diameter dmq for "YUAN" and a
        /// dmq square for any other dmyf value. It is extruded 0.01 upward and textured from
        /// di3.png. Unlike _Zhu_Fang, the plate is not added to group.
        /// </summary>
        public void _swx(Vector3 V3, string dmyf, double dmx, double dmy, double dmq, double swx)
        {
            AnyCAD.Platform.TopoShape s_dm = new AnyCAD.Platform.TopoShape();
            AnyCAD.Platform.TopoShape t3 = new AnyCAD.Platform.TopoShape();
            AnyCAD.Platform.FaceStyle f = new AnyCAD.Platform.FaceStyle();
            AnyCAD.Platform.TopoShape t1 = GlobalInstance.BrepTools.MakeRectangle((double)dmx, (double)dmy, 0.0, new AnyCAD.Platform.Coordinate3(new AnyCAD.Platform.Vector3((-1.0) * (double)dmx / 2.0 + V3.X, (-1.0) * (double)dmy / 2.0 + V3.Y, V3.Z), AnyCAD.Platform.Vector3.UNIT_X, AnyCAD.Platform.Vector3.UNIT_Y, AnyCAD.Platform.Vector3.UNIT_Z));
            if (dmyf == "YUAN")
                t3 = GlobalInstance.BrepTools.MakeCircle(V3, (double)dmq / 2.0, AnyCAD.Platform.Vector3.UNIT_Z);
            else
                t3 = GlobalInstance.BrepTools.MakeRectangle((double)dmq, (double)dmq, 0.0, new AnyCAD.Platform.Coordinate3(new AnyCAD.Platform.Vector3((-1.0) * (double)dmq / 2.0 + V3.X, (-1.0) * (double)dmq / 2.0 + V3.Y, V3.Z), AnyCAD.Platform.Vector3.UNIT_X, AnyCAD.Platform.Vector3.UNIT_Y, AnyCAD.Platform.Vector3.UNIT_Z));

            // The hole is subtracted face from face before the extrusion, so the resulting solid
            // has the opening all the way through.
            AnyCAD.Platform.TopoShape t2 = GlobalInstance.BrepTools.BooleanCut(GlobalInstance.BrepTools.MakeFace(t1), GlobalInstance.BrepTools.MakeFace(t3));
            s_dm = GlobalInstance.BrepTools.Extrude(t2, 0.01, AnyCAD.Platform.Vector3.UNIT_Z);
            AnyCAD.Platform.SceneNode n2 = this.renderView.ShowGeometry(s_dm, ++this.shapeId);
            //改材质
            AnyCAD.Platform.Texture hText = new AnyCAD.Platform.Texture();
            hText.SetName("mytexture2");
            // ProgramPath is joined directly to the file name, so it has to end with a path
            // separator.
            string strPath = ProgramPath + "di3.png";
            hText.SetFilePath(new AnyCAD.Platform.Path(@strPath));
            f.SetTexture(0, hText);
            n2.SetFaceStyle(f);
            //添加文字
            AnyCAD.Platform.Vector3 v3 = new AnyCAD.Platform.Vector3((double)dmx / 2.0 + 1000.0, 0 , -eh-swx*1000);
            string fontname = "simhei.ttf";
            AnyCAD.Platform.Font hFont = GlobalInstance.FontManager.FindFont(fontname);
            // If the font is not found, its size is left unchanged, and the text node is still
            // created with that font name.
            if (hFont != null)
            {
                hFont.SetCharHeight(16);
                hFont.SetCharWdith(16);
                hFont.Update();
            }
            AnyCAD.Platform.TextNode textNode = new AnyCAD.Platform.TextNode();
            textNode.SetFontName(fontname);
            textNode.SetPosition(v3);
            textNode.SetText("水位线高度 -" + swx.ToString() + "米");
            textNode.SetTextColor(new AnyCAD.Platform.ColorValue(1.0f, 0.0f, 0.0f, 1.0f));
            // The text is shifted 168 to the left of the anchor point, and a red point marks the
            // anchor itself.
            textNode.SetOffset(new AnyCAD.Platform.Vector2(-168,0));
            renderView.SceneManager.AddNode(textNode);
            //绘制点
            AnyCAD.Platform.PointNode pointNode = new AnyCAD.Platform.PointNode();
            pointNode.SetPoint(v3);
            renderView.ShowSceneNode(pointNode);
            this.renderView.RequestDraw();
        }

        /// <summary>
        /// Adds an upright box of size Box_x by Box_y by Box_z, centred in X and Y on V3 with its
        /// bottom face at V3.Z. It is shown with a new shapeId and also added to group.
        /// </summary>
        public void _Zhu_Fang(Vector3 V3, double Box_x, double Box_y, double Box_z, double tmd)
        {
            AnyCAD.Platform.FaceStyle f = new AnyCAD.Platform.FaceStyle();
            TopoShape box = GlobalInstance.BrepTools.MakeBox(new Vector3(-Box_x / 2.0 + V3.X, -Box_y / 2.0 + V3.Y, V3.Z), new Vector3(0.0, 0.0, 1.0), new Vector3(Box_x, Box_y, Box_z));
            AnyCAD.Platform.SceneNode n1 = this.renderView.ShowGeometry(box, ++this.shapeId);

            // The face colour is a fixed grey of 192/255 per channel, and tmd becomes the alpha
            // channel with transparency turned on.
            f.SetColor(new AnyCAD.Platform.ColorValue((float)(192.0 / 255.0), (float)(192.0 / 255.0), (float)(192.0 / 255.0), (float)tmd));
            f.SetTransparent(true);
            n1.SetFaceStyle(f);
            group.Add(box);
            this.renderView.RequestDraw();
        }
    }
}
