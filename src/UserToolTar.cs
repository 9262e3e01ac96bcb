/*
 * A toolbar that edits whichever label or control another part of the program has placed in
 * MyModule.lab and MyModule.control, and saves each change with Class_Function.WriteIni under the
 * key held in MyModule.strbiaoshi. Font buttons build a new Font from the label's current one with
 * one attribute changed, then pass it through SetIniData. Alignment buttons keep one axis of
 * TextAlign and replace the other. Text boxes apply integer width, height, left and top values to
 * the control. Background menu items store a colour or picture for the record named by
 * MyModule.id_backimg. Most handlers return without doing anything while those shared fields are
 * unset, so the selecting code must fill them before the toolbar can act.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;



namespace MyProject
{
    public partial class UserToolTar : UserControl
    {
        public  UserToolTar()
        {
            InitializeComponent();
           // This must come after InitializeComponent, because cbFamily only exists once the
           // designer code has created it.
           MyModule.GetFontString(cbFamily);
           // Mono sizes a ToolStripTextBox to its text and ignores the designer's width (40);
           // a minimum width keeps it, and changes nothing on .NET.
           foreach (ToolStripTextBox box in new ToolStripTextBox[] { txt_width, txt_height, txt_hor, txt_ver, txt_geshu })
               box.TextBox.MinimumSize = new Size(40, 0);
        }
        //设置标签的字体
        private void SetIniData(Font font) {
            // The label changes first, then the same font is written as an invariant string under
            // "字体", so the saved text does not depend on the current culture.
            MyModule.lab.Font = font;
            FontConverter fc = new FontConverter();
            Class_Function.WriteIni(MyModule.strbiaoshi, "字体", fc.ConvertToInvariantString(font));
        }
        //选择字体以后发生。
        private void cbFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, and a null
            // SelectedItem is ignored here.
            if (cbFamily.SelectedItem == null)
                return;
            if (MyModule.lab == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            // Only the family changes: size in points and style come from the label's current
            // font. The family name is read from the combo box text, not from SelectedItem.
            Font f = new Font(cbFamily.Text.Trim(), MyModule.lab.Font.SizeInPoints, MyModule.lab.Font.Style);
            SetIniData(f);
        }

        private void cbSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSize.SelectedItem == null)
                return;
            if (MyModule.lab == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            // The item text is read as points, for example "10.5" gives 10.5f, and the label's
            // family and style are kept.
            Font f = new Font(MyModule.lab.Font.FontFamily, float.Parse(cbSize.Text.Trim()), MyModule.lab.Font.Style);
            SetIniData(f);
        }

        private void cbbold_Click(object sender, EventArgs e)
        {
            if (MyModule.lab == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
             // XOR flips only the Bold flag and leaves the other flags alone: Bold|Italic becomes
             // Italic, and Italic becomes Bold|Italic.
             Font f = new Font(MyModule.lab.Font.FontFamily, MyModule.lab.Font.SizeInPoints, MyModule.lab.Font.Style ^ FontStyle.Bold);
             SetIniData(f);
        }

        private void cbitalic_Click(object sender, EventArgs e)
        {
            if (MyModule.lab == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            // Same toggle as bold, applied to the Italic flag.
            Font f = new Font(MyModule.lab.Font.FontFamily, MyModule.lab.Font.SizeInPoints, MyModule.lab.Font.Style ^ FontStyle.Italic);
            SetIniData(f);
        }

        private void cbunderline_Click(object sender, EventArgs e)
        {
            if (MyModule.lab == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            // Same toggle as bold, applied to the Underline flag.
            Font f = new Font(MyModule.lab.Font.FontFamily, MyModule.lab.Font.SizeInPoints, MyModule.lab.Font.Style ^ FontStyle.Underline);
            SetIniData(f);
        }

        private void cbfontcolor_Click(object sender, EventArgs e)
        {
            if (MyModule.lab == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            // Choosing and saving the colour under "颜色" happens inside Class_Function.SetColor,
            // which receives the label and the key.
            Class_Function.SetColor(MyModule.strbiaoshi, "颜色", MyModule.lab);
        }

        //标签水平居左
        private void cb_horleft_Click(object sender, EventArgs e)
        {
            if (MyModule.lab == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            // The vertical part is read from the enum name, which starts with Top, Middle or
            // Bottom. MiddleRight therefore becomes MiddleLeft and is saved as "中左". Exactly one
            // branch matches, because the three prefixes exclude each other.
            string ss =MyModule.lab.TextAlign.ToString();
            if (ss.StartsWith("Bottom"))
            {
                MyModule.lab.TextAlign = ContentAlignment.BottomLeft;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "下左");
            }
            if (ss.StartsWith("Middle"))
            {
                MyModule.lab.TextAlign = ContentAlignment.MiddleLeft;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "中左");
            }
            if (ss.StartsWith("Top"))
            {
                MyModule.lab.TextAlign = ContentAlignment.TopLeft;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "上左");
            }
        }
        //标签水平居中
        private void cb_horcenter_Click(object sender, EventArgs e)
        {
            if (MyModule.lab == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            // Same prefix test as the left button, but the result is always the Center column.
            string ss =MyModule.lab.TextAlign.ToString();
            if (ss.StartsWith("Bottom"))
            {
                MyModule.lab.TextAlign = ContentAlignment.BottomCenter;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "下中");
            }
            if (ss.StartsWith("Middle"))
            {
                MyModule.lab.TextAlign = ContentAlignment.MiddleCenter;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "中中");
            }
            if (ss.StartsWith("Top"))
            {
                MyModule.lab.TextAlign = ContentAlignment.TopCenter;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "上中");
            }
        }
        //标签水平居右
        private void cb_horright_Click(object sender, EventArgs e)
        {
            if (MyModule.lab == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            // Same prefix test again, but the result is always the Right column.
            string ss =MyModule.lab.TextAlign.ToString();
            if (ss.StartsWith("Bottom"))
            {
                MyModule.lab.TextAlign = ContentAlignment.BottomRight;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "下右");
            }
            if (ss.StartsWith("Middle"))
            {
                MyModule.lab.TextAlign = ContentAlignment.MiddleRight;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "中右");
            }
            if (ss.StartsWith("Top"))
            {
                MyModule.lab.TextAlign = ContentAlignment.TopRight;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "上右");
            }
        }
        //标签垂直居上
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (MyModule.lab == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            // The designer wires this handler to cb_vertop, the "垂直居上" button, not to
            // toolStripButton2. Vertical buttons keep the horizontal part by its suffix, so
            // BottomLeft becomes TopLeft and is saved as "上左".
            string ss =MyModule.lab.TextAlign.ToString();
            if (ss.EndsWith("Center"))
            {
                MyModule.lab.TextAlign = ContentAlignment.TopCenter;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "上中");
            }
            if (ss.EndsWith("Left"))
            {
                MyModule.lab.TextAlign = ContentAlignment.TopLeft;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "上左");
            }
            if (ss.EndsWith("Right"))
            {
                MyModule.lab.TextAlign = ContentAlignment.TopRight;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "上右");
            }
        }
        //标签垂直居中
        private void cb_vercenter_Click(object sender, EventArgs e)
        {
            if (MyModule.lab == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            // Suffix test as for the top button. TopRight, for example, becomes MiddleRight and is
            // saved as "中右".
            string ss =MyModule.lab.TextAlign.ToString();
            if (ss.EndsWith("Center"))
            {
                MyModule.lab.TextAlign = ContentAlignment.MiddleCenter;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "中中");
            }

            if (ss.EndsWith("Left"))
            {
                MyModule.lab.TextAlign = ContentAlignment.MiddleLeft;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "中左");
            }
            if (ss.EndsWith("Right"))
            {
                MyModule.lab.TextAlign = ContentAlignment.MiddleRight;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "中右");
            }
        }
        //标签垂直居下
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (MyModule.lab == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            // The designer wires this handler to toolStripButton4, the "垂直居下" button. TopCenter,
            // for example, becomes BottomCenter and is saved as "下中".
            string ss =MyModule.lab.TextAlign.ToString();
            if (ss.EndsWith("Center"))
            {
                MyModule.lab.TextAlign = ContentAlignment.BottomCenter;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "下中");
            }
            if (ss.EndsWith("Left"))
            {
                MyModule.lab.TextAlign = ContentAlignment.BottomLeft;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "下左");
            }
            if (ss.EndsWith("Right"))
            {
                MyModule.lab.TextAlign = ContentAlignment.BottomRight;
                Class_Function.WriteIni(MyModule.strbiaoshi, "对齐方式", "下右");
            }
        }
        /// <summary>
        /// 以透明的背景
        /// </summary>
        private void 背景透明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyModule.control == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            // Both background items need id_backimg as well as the control and the key, because
            // the picture is kept in a record found by that id.
            if (string.IsNullOrEmpty(MyModule.id_backimg))
                return;
            ColorConverter col = new ColorConverter();
            // Color.Transparent is saved as the background colour, then SetNullImage is called for
            // the same record id.
            Class_Function.WriteIni(MyModule.strbiaoshi, "背景颜色", col.ConvertToInvariantString(Color.Transparent));
            Class_Function.SetNullImage(MyModule.control, MyModule.id_backimg, "背景图片", false);
        }
        /// <summary>
        /// 用颜色来填充控件
        /// </summary>
        private void 填充颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MyModule.control == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            if (string.IsNullOrEmpty(MyModule.id_backimg))
                return;
            // Cancelling the dialog leaves the colour, the saved settings and the picture
            // unchanged.
            ColorDialog col = new ColorDialog();
            if (col.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The colour is applied to the control before it is written under "背景颜色".
                    MyModule.control.BackColor = col.Color;
                    ColorConverter cc = new ColorConverter();
                    Class_Function.WriteIni(MyModule.strbiaoshi, "背景颜色", cc.ConvertToInvariantString(col.Color));
                }
                catch (Exception)
                {
                    throw;
                }
                // The picture is cleared only when a colour was chosen.
                Class_Function.SetNullImage(MyModule.control, MyModule.id_backimg, "背景图片", false);
            }

        }
        //选择图片作为控件背景
        private void 选择系统自带图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only id_backimg is checked here. If it is empty, a message box is shown and the
            // method stops.
            if (String.IsNullOrEmpty(MyModule.id_backimg))
            {
                Paway.Windows.Forms.Frm_msg.show("提示！", "系统出现了问题！", 1);
                return;
            }
            if (Class_Function.ChangePhoto(MyModule.control, MyModule.id_backimg, "背景图片"))
            {
                // When ChangePhoto returns true, the back colour is reset to transparent.
                MyModule.control.BackColor = Color.Transparent;
            }
        }

        private void 纹理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and its result is read afterwards from MyModule.img. The update
            // runs only if that image is non-null and a control and record id are set.
            using (FormImgList f = new FormImgList())
                f.ShowDialog();
            if (MyModule.img != null && MyModule.control != null && !string.IsNullOrEmpty(MyModule.id_backimg))
            {
                // OleDb matches "?" placeholders by position, so the picture bytes must be added
                // before the id.
                string sql = "update 背景图片 set 照片=? where id=?";
                OleDbConnection con = MyModule.getcon();
                OleDbCommand cmd = new OleDbCommand(sql, con);
                MemoryStream ms = new MemoryStream();
                //从内存中保存为二进制的图像
                MyModule.img.Save(ms, ImageFormat.Png);
                // The buffer holds the whole PNG encoding, sized from the stream length.
                byte[] buffer = new byte[ms.Length];
                //流的位置要设置为0 ，否则无法读入，这点非常重要！
                ms.Position = 0;
                ms.Read(buffer, 0, buffer.Length);
                ms.Close();
                cmd.Parameters.AddWithValue("?", buffer);
                cmd.Parameters.AddWithValue("?", MyModule.id_backimg);
                try
                {
                    // The finally block disposes the command and closes the shared connection even
                    // if the update throws. SetPhoto is reached only when the update succeeded.
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    cmd.Dispose();
                    MyModule.con_close();
                }
                Class_Function.SetPhoto(MyModule.control, MyModule.id_backimg, "背景图片");
            }
        }
        //只允许文本框输入数字
        private void txt_width_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The designer attaches this one handler to all five text boxes. Digits, backspace and
            // '.' pass, and every other key is blocked.
            ToolStripTextBox t = (ToolStripTextBox)sender;
            // 检查小数点，
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (e.KeyChar != '\b' && e.KeyChar != '.')
                    e.Handled = true;
            }

            if (e.KeyChar == '.')
            {
                // A dot is refused while the box is empty.
                if (t.Text.Length <= 0)
                {
                    e.Handled = true;//小数点不能在第一位   
                    return;
                }
                float f;
                float oldf;
                bool b1 = false, b2 = false;

                b1 = float.TryParse(t.Text, out oldf);
                b2 = float.TryParse(t.Text + e.KeyChar.ToString(), out f);
                // With "12", the text "12." parses, so the dot is accepted. With "1.2", the text
                // "1.2." fails while "1.2" parses, so a second dot is blocked. If the current text
                // itself does not parse, the dot is let through.
                if (b2 == false)
                {
                    if (b1 == true)
                        e.Handled = true;
                    else
                        e.Handled = false;
                }
            }
        }
        //控件宽度。
        private void txt_width_TextChanged(object sender, EventArgs e)
        {
            if (MyModule.control == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            int i;
            string s = ((ToolStripTextBox)sender).Text;
            if (string.IsNullOrEmpty(s))
                return;
            // A value containing a dot passes the key filter but fails int.TryParse here, so it is
            // ignored and not saved.
            if (!int.TryParse(s, out i))
                return;
            // The control is resized first, then the raw text is stored under "width".
            MyModule.control.Width = i;
            Class_Function.WriteIni(MyModule.strbiaoshi, "width", s);
           
        }
        //控件高度
        private void txt_height_TextChanged(object sender, EventArgs e)
        {
            if (MyModule.control == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            int i;
            string s = ((ToolStripTextBox)sender).Text;
            if (string.IsNullOrEmpty(s))
                return;
            if (!int.TryParse(s, out i))
                return;
            // Same flow as width, stored under "height".
            MyModule.control.Height = i;
            Class_Function.WriteIni(MyModule.strbiaoshi, "height", s);
        }
        //控件距离左边框
        private void txt_hor_TextChanged(object sender, EventArgs e)
        {
            if (MyModule.control == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            int i;
            string s = ((ToolStripTextBox)sender).Text;
            if (string.IsNullOrEmpty(s))
                return;
            if (!int.TryParse(s, out i))
                return;
            // The key is "left" when controlxuhao is 0. Otherwise the number is appended, so 2
            // gives "left2".
            string sss = "left";
            if (MyModule.controlxuhao != 0)
                sss += MyModule.controlxuhao.ToString();
            // Only X changes; the control keeps its current Y.
            MyModule.control.Location=new Point(i, MyModule.control.Location.Y);
            Class_Function.WriteIni(MyModule.strbiaoshi, sss, s);
        }
        //控件距离上边框
        private void txt_ver_TextChanged(object sender, EventArgs e)
        {
            if (MyModule.control == null)
                return;
            if (string.IsNullOrEmpty(MyModule.strbiaoshi))
                return;
            int i;
            string s = ((ToolStripTextBox)sender).Text;
            if (string.IsNullOrEmpty(s))
                return;
            if (!int.TryParse(s, out i))
                return;
            // Same key rule as left: "top", or for example "top3" when controlxuhao is 3.
            string sss = "top";
            if (MyModule.controlxuhao != 0)
                sss += MyModule.controlxuhao.ToString();
            // Only Y changes; X is kept.
            MyModule.control.Location = new Point(MyModule.control.Location.X, i);
            Class_Function.WriteIni(MyModule.strbiaoshi, sss, s);
        }
        //委托类型。
        public delegate void BtnClickHandle(object sender, EventArgs e);
        /// <summary>
        /// The event uses explicit accessors over this private delegate field, which is null until
        /// the first subscriber is added.
        /// </summary>
        private BtnClickHandle userControlTextChange;
        public event BtnClickHandle UserControlTextChange
        {
            add { userControlTextChange += value; }
            remove { userControlTextChange -= value; }
        }

        private void txt_geshu_TextChanged(object sender, EventArgs e)
        {
            // The count box does nothing else here: it does not parse or save its value. It passes
            // itself as sender so subscribers can read its text, and without subscribers the
            // change has no effect.
            if(userControlTextChange!=null)
                userControlTextChange(sender,new EventArgs());
        }

     
    }
}
