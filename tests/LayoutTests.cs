using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    public class LayoutTests : AppTest
    {
        /// <summary>
        /// Created lazily by Label and shared within one test. Disposing it and setting it to null
        /// makes the next Label call build a fresh FormMain.
        /// </summary>
        private FormMain main;

        private Control_Biaoqian Label(int i)
        {
            if (main == null)
            {
                main = new FormMain();
                main.Show();
                main.Get<TabControl>("tabControl1").SelectedIndex = 1;
                Application.DoEvents();
            }
            // i counts Control_Biaoqian in panel1 order. Index 0 has str 必答题, and index 1 saves
            // under the 抢答题 section.
            return main.Get<Panel>("panel1").Controls.OfType<Control_Biaoqian>().ElementAt(i);
        }

        private static string Picture()
        {
            // Only pixel (0,0) is red, so a reloaded background can be recognised by that pixel
            // alone.
            using (Bitmap b = new Bitmap(4, 4))
            {
                b.SetPixel(0, 0, Color.Red);
                b.Save("pic.png", ImageFormat.Png);
            }
            return Path.GetFullPath("pic.png");
        }

        [Fact]
        public void LabelMenuChoicesAreSavedAndComeBackAfterARestart()
        {
            Control_Biaoqian cb = Label(0);
            Assert.Equal("必答题", cb.str);
            string picture = Picture();
            // Only the dialog titled "Open" gets the file name. Every other dialog is accepted
            // unchanged.
            using (new Dialogs(f => f.Text != "Open" || Dialogs.ChooseFile(f, picture)))
            {
                cb.lab.ForeColor = Color.Red;
                cb.Call("设置颜色ToolStripMenuItem_Click");
                cb.Call("设置字体ToolStripMenuItem_Click");
                cb.Call("垂直居下水平居中ToolStripMenuItem_Click");
                cb.Call("图片ToolStripMenuItem_Click");
            }
            // Accepting the colour dialog untouched gives black, replacing the red set before the
            // call.
            Assert.Equal(Color.Black.ToArgb(), cb.lab.ForeColor.ToArgb());
            Assert.Equal("下中", Class_Function.ReadIniStr("必答题", "对齐方式"));
            Assert.Equal(Color.Transparent, cb.BackColor);
            Assert.NotNull(cb.BackgroundImage);
            Font font = cb.lab.Font;

            // From here on everything is read back from config.ini and info.exe by a new FormMain.
            main.Dispose();
            main = null;
            Control_Biaoqian again = Label(0);
            Assert.Equal(ContentAlignment.BottomCenter, again.lab.TextAlign);
            Assert.Equal(Color.Black.ToArgb(), again.lab.ForeColor.ToArgb());
            Assert.Equal(font, again.lab.Font);
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)again.BackgroundImage).GetPixel(0, 0).ToArgb());
            // Declining the colour dialog has to leave the picture both on the control and in row
            // id=3.
            using (new Dialogs(f => false))
                again.Call("设置背景颜色ToolStripMenuItem_Click");
            Assert.NotNull(again.BackgroundImage);
            Assert.Equal("1", Sql("select count(照片) from 背景图片 where id=3"));

            again.Call("设置背景透明ToolStripMenuItem_Click");
            Assert.Null(again.BackgroundImage);
            Assert.Equal("Transparent", Class_Function.ReadIniStr("必答题", "背景颜色"));
            // coalesce turns the cleared NULL photo into "", so an empty string means the picture
            // was removed.
            Assert.Equal("", Sql("select coalesce(照片,'') from 背景图片 where id=3"));
            using (new Dialogs())
                again.Call("设置背景颜色ToolStripMenuItem_Click");
            Assert.Equal(Color.Black.ToArgb(), again.BackColor.ToArgb());
            Assert.Equal("Black", Class_Function.ReadIniStr("必答题", "背景颜色"));
            main.Dispose();
        }

        [Fact]
        public void FocusToolbarAndDragChangeTheSelectedLabelAndSaveIt()
        {
            // Index 1 is the label whose settings go to the 抢答题 section.
            Control_Biaoqian cb = Label(1);
            cb.Call("lab_Click");
            Application.DoEvents();
            Assert.True(cb.Bool_Edit);
            Assert.Same(cb, MyModule.control);
            UserToolTar bar = MyModule.toolbar;
            Assert.Equal(cb.Width.ToString(), bar.txt_width.Text);
            Assert.All(new[] { bar.txt_width, bar.txt_height, bar.txt_hor, bar.txt_ver, bar.txt_geshu }, box => Assert.True(box.Width >= 30));

            bar.cbSize.Text = "20";
            bar.Call("cbSize_SelectedIndexChanged");
            bar.Call("cbbold_Click");
            bar.Call("cb_horright_Click");
            bar.Call("toolStripButton2_Click");
            bar.cbFamily.Text = "WenQuanYi Micro Hei";
            bar.Call("cbFamily_SelectedIndexChanged");
            // These boxes apply as soon as their text changes, with no handler call. Left and
            // height stay as they were.
            bar.txt_width.Text = "250";
            bar.txt_ver.Text = "90";
            Assert.Equal(new Rectangle(cb.Left, 90, 250, cb.Height), cb.Bounds);
            Assert.Equal(ContentAlignment.TopRight, cb.lab.TextAlign);
            Assert.Equal("上右", Class_Function.ReadIniStr("抢答题", "对齐方式"));
            Assert.Equal("250", Class_Function.ReadIniStr("抢答题", "width"));
            Font saved = Class_Function.ReadIniFont("抢答题", "字体", "");
            Assert.Equal(20, saved.SizeInPoints);
            Assert.True(saved.Bold);
            Assert.Equal("WenQuanYi Micro Hei", saved.FontFamily.Name);

            // The drag moves the label from down (5,5) to move (35,15), a shift of (30,10). From
            // left 20 and the top of 90 set above, it lands at (50,100).
            cb.Call("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            cb.Call("OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 35, 15, 0));
            Assert.Equal(new Point(50, 100), cb.Location);
            Assert.Equal("50", Class_Function.ReadIniStr("抢答题", "left"));
            Assert.Equal("100", Class_Function.ReadIniStr("抢答题", "top"));
            Picture();
            // \\\" ends up as \" inside the sh -c quoting. readfile is an sqlite3 shell function.
            // Row id=3 gets a photo so the declined fill can be checked to keep it.
            Shell("sqlite3 info.exe \\\"update 背景图片 set 照片=readfile('pic.png') where id=3\\\"");
            using (new Dialogs(f => false))
                bar.Call("填充颜色ToolStripMenuItem_Click");
            Assert.Equal("1", Sql("select count(照片) from 背景图片 where id=3"));
            using (new Dialogs())
                bar.Call("填充颜色ToolStripMenuItem_Click");
            Assert.Equal(Color.Black.ToArgb(), cb.BackColor.ToArgb());
            Assert.Equal("Black", Class_Function.ReadIniStr("抢答题", "背景颜色"));
            main.Dispose();
        }

        [Fact]
        public void TeamPanelScoresAnswerAndNameMenu()
        {
            Label(0);
            Control_Score cs = main.Get<Panel>("panel1").Controls.OfType<Control_Score>().ElementAt(1);
            // At 10 per step, two jiafeng and one jianfeng from 0 leave 10, and row id=2 of 代表队信息
            // stores the same score.
            MyModule.dou_fz = 10;
            cs.jiafeng();
            cs.jiafeng();
            cs.jianfeng();
            Assert.Equal("10", cs.Get<Label>("tb_score").Text);
            Assert.Equal("10", Sql("select 得分 from 代表队信息 where id=2"));
            // After Str_Score is reset to 0, one jiafeng shows 10.
            cs.Str_Score = 0;
            cs.jiafeng();
            Assert.Equal("10", cs.Get<Label>("tb_score").Text);
            cs.Str_Answer = "B";
            cs.ShowAnswer = true;
            Assert.Equal("B", cs.Get<Label>("lab_answer").Text);
            cs.ShowAnswer = false;
            Assert.Equal("", cs.Get<Label>("lab_answer").Text);

            Label name = cs.Get<Label>("Lb_Name");
            // Kept to check that the right click does not recreate the name label's handle.
            System.IntPtr handle = name.Handle;
            cs.Lb_Name_Click(name, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Application.DoEvents();
            Assert.Equal(handle, name.Handle);
            ContextMenuStrip menu = name.ContextMenuStrip;
            Assert.Same(cs.Get<ContextMenuStrip>("contextMenuStrip1"), menu);
            string picture = Picture();
            using (new Dialogs(f => f.Text != "Open" || Dialogs.ChooseFile(f, picture)))
            {
                menu.Items[0].PerformClick();
                menu.Items[1].PerformClick();
            }
            Assert.NotEqual("", Class_Function.ReadIniStr("代表队", "字体"));
            Assert.NotNull(Class_Function.ReadPhoto("12", "背景图片"));
            main.Dispose();
        }

        /// <summary>
        /// Unlike Shown, the control is not docked and no events are pumped, so it keeps the bounds
        /// it sets for itself.
        /// </summary>
        private static T OnForm<T>(T c) where T : Control
        {
            Form f = new Form { Size = new Size(1000, 700) };
            f.Controls.Add(c);
            f.Show();
            return c;
        }

        [Fact]
        public void SavedLayoutsAreClampedToTheSavedScreenSize()
        {
            // Against a saved 800×600 screen, left 1000, width 900 and top -5 come back as left
            // 200, width 600 and top 0. The right edge is 200 + 600 = 800.
            Class_Function.WriteIni("分辨率", "x", "800");
            Class_Function.WriteIni("分辨率", "y", "600");
            foreach (string section in new[] { "题目", "代表队" })
            {
                Class_Function.WriteIni(section, "width", "900");
                Class_Function.WriteIni(section, "height", "100");
                Class_Function.WriteIni(section, "top", "-5");
            }
            Class_Function.WriteIni("题目", "left", "1000");
            // The score panel with xuhao 1 reads left1 rather than left.
            Class_Function.WriteIni("代表队", "left1", "1000");
            Class_Function.WriteIni("题目", "对齐方式", "下右");
            LocSizeImg format = Class_Function.GetLocSizeImg("题目", "6");
            Assert.Equal(new Rectangle(200, 0, 600, 100), new Rectangle(format.loc, format.size));
            Assert.Equal(ContentAlignment.BottomRight, format.align);

            Control_Biaoqian cb = OnForm(new Control_Biaoqian());
            cb.Format(format);
            Assert.Equal(new Rectangle(200, 0, 600, 100), cb.Bounds);
            Assert.Equal(ContentAlignment.BottomRight, cb.lab.TextAlign);
            // Shrinking first makes it visible that SetFormat applies the saved bounds again.
            cb.SetBounds(0, 0, 10, 10);
            cb.SetFormat("题目", "环节", "", "6");
            Assert.Equal(new Rectangle(200, 0, 600, 100), cb.Bounds);

            Control_Score cs = OnForm(new Control_Score { xuhao = 1 });
            cs.SetFormat();
            Assert.Equal(new Rectangle(200, 0, 600, 100), cs.Bounds);
            cs.FormatFont(Class_Function.GetLocSizeImg("代表队名称", "12"), format);
            Assert.Equal(new Size(155, 56), cs.Size);
            cs.FindForm().Dispose();
            cb.FindForm().Dispose();
        }

        [Fact]
        public void ThemeImagesAreLoadedAndUsedInRunMode()
        {
            Picture();
            // Only ids 6, 19 and 20 get a photo, so Img_daan stays null while the other two load.
            Shell("sqlite3 info.exe \\\"update 背景图片 set 照片=readfile('pic.png') where id in (6,19,20)\\\"");
            Class_Function.SetImage();
            Assert.NotNull(MyModule.Img_timu);
            Assert.NotNull(MyModule.Img_score);
            Assert.Null(MyModule.Img_daan);
            // With bool_start set, SetFormat uses the loaded theme images.
            MyModule.bool_start = true;
            Control_Biaoqian cb = OnForm(new Control_Biaoqian());
            cb.SetFormat("题目", "题目", "题目", "6");
            Assert.Same(MyModule.Img_timu, cb.BackgroundImage);
            cb.SetFormat("答案", "答案", "答案", "7");
            Assert.Equal(Color.Transparent, cb.BackColor);
            Control_Score cs = OnForm(new Control_Score());
            cs.SetFormat();
            Assert.Same(MyModule.Img_score, cs.Get<Panel>("panel2").BackgroundImage);
            cs.SetFormat("代表队");
            Assert.Same(MyModule.Img_score, cs.Get<Panel>("panel3").BackgroundImage);
            Assert.Same(MyModule.Img_Scoreback, cs.Get<Panel>("panel1").BackgroundImage);
            cs.FindForm().Dispose();
            cb.FindForm().Dispose();
        }

        [Fact]
        public void TexturePickerSwitchesPagesAndAPickBecomesTheBackground()
        {
            using (FormImgList list = new FormImgList())
            {
                list.Show();
                TabControl tabs = list.Get<TabControl>("tabControl1");
                list.toolBar1.Call("OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, list.toolBar1.Height + 20, 10, 0));
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.Equal(44, list.Get<ListView>("lvwIcon").Items.Count);
                Assert.Equal(13, list.Get<ListView>("listView2").Items.Count);
            }
            Control_Biaoqian cb = Label(0);
            using (new Dialogs(f =>
            {
                // The third texture is selected before the picker is accepted.
                if (f is FormImgList)
                    f.Get<ListView>("lvwIcon").Items[2].Selected = true;
                return true;
            }))
                cb.Call("纹理ToolStripMenuItem_Click");
            Assert.NotNull(MyModule.img);
            Assert.NotNull(cb.BackgroundImage);
            Assert.NotNull(Class_Function.ReadPhoto("3", "背景图片"));
            main.Dispose();
        }

        [Fact]
        public void DemoControlPictureMenuEditFrameAndClick()
        {
            Demo demo = OnForm(new Demo { id_backimg = "2" });
            string picture = Picture();
            using (new Dialogs(f => f.Text != "Open" || Dialogs.ChooseFile(f, picture)))
                demo.Call("图片ToolStripMenuItem_Click");
            Assert.Equal(Color.Transparent, demo.BackColor);
            Assert.NotNull(Class_Function.ReadPhoto("2", "背景图片"));
            demo.Bool_Edit = true;
            demo.Focus();
            demo.FindForm().Controls.Add(new TextBox());
            // Moving focus to another control on the form has to end edit mode.
            demo.FindForm().Controls[1].Focus();
            Application.DoEvents();
            Assert.False(demo.Bool_Edit);
            int clicks = 0;
            demo.UserControlBtnClicked += (s, e) => clicks++;
            demo.Call("OnClick", System.EventArgs.Empty);
            Assert.Equal(1, clicks);
            demo.FindForm().Dispose();
        }
    }
}
