/*
 * Shows a text caption as a user control whose caption, font, colour, alignment, background and
 * bounds are loaded from saved settings and can be changed at run time. The DataRow constructor
 * takes the caption and keys; the Format overloads, FormatFont, SetFormat and SetLabFormat then
 * apply a LocSizeImg or values read through Class_Function, and each of them does nothing while
 * the control is hidden. When MyModule.bool_start is false, Load hooks focus events. Gaining focus
 * then publishes this control into MyModule, fills the shared toolbar and turns on edit mode,
 * which draws a dashed red border and routes mouse events to a Class_Move instance; losing focus
 * turns edit mode off. Context-menu actions restyle the label or background and pass the section
 * key held in str, or the row id held in str_id, to Class_Function helpers or to an OLE DB update.
 */
namespace MyProject
{
    using MyProject.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    public class Control_Biaoqian : UserControl
    {
        /// <summary>
        /// Created on the first Bool_Edit assignment from whatever ParentForm is at that moment,
        /// then reused; its three mouse handlers are added and removed as edit mode turns on and
        /// off.
        /// </summary>
        private Class_Move move;
        /// <summary>
        /// Copied from the row's "ID" column by the DataRow constructor; no other member of this
        /// class reads it.
        /// </summary>
        public string str_timuid;
        /// <summary>
        /// Position number given to the DataRow constructor; it also becomes TabIndex and is
        /// published to MyModule.controlxuhao when the control gains focus.
        /// </summary>
        public int xuhao;
        private IContainer components;
        private string _str_name;
        /// <summary>
        /// Read directly by Paint, GotFocus and LostFocus so that those checks bypass the Bool_Edit
        /// setter and its handler wiring.
        /// </summary>
        private bool _bool_Edit;

        /// <summary>
        /// Only builds the child controls; the user-paint style flags and the keys set by the other
        /// constructor keep their defaults here.
        /// </summary>
        public Control_Biaoqian()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The style flags are set before InitializeComponent so the control paints double-buffered
        /// from the start. The caption is the "别名" column when the table has it and the value is
        /// non-empty, otherwise "名称"; for example 别名 "" and 名称 "A" shows "A". If the table has no
        /// "别名" column, the designer text stays.
        /// </summary>
        public Control_Biaoqian(DataRow row, int int_xuhao, string strtag, string ImgId)
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            this.UpdateStyles();
            this.InitializeComponent();
            if (row.Table.Columns.Contains("别名"))
            {
                if (!string.IsNullOrEmpty(row["别名"].ToString()))
                {
                    this.Str_name = row["别名"].ToString();
                }
                else
                {
                    this.Str_name = row["名称"].ToString();
                }
            }
            this.str_timuid = row["ID"].ToString();
            // str_id is the row id later used by the background-image actions; Format replaces it
            // from the LocSizeImg.
            this.str_id = ImgId;
            // The same tag seeds both str and defaltstr; Format and FormatFont later overwrite
            // both from a LocSizeImg.
            this.str = (this.defaltstr = strtag);
            this.xuhao = int_xuhao;
            this.TabIndex = int_xuhao;
            base.BringToFront();
        }

        /// <summary>
        ///     目录名
        /// </summary>
        public string str { get; set; }

        /// <summary>
        ///     子目录名
        /// </summary>
        public string defaltstr { get; set; }

        /// <summary>
        ///     表中ID
        /// </summary>
        public string str_id { get; set; }

        /// <summary>
        ///     评委姓名,相应界面中的控件名称
        /// </summary>
        ///
        /// <value>
        ///     The string name.
        /// </value>
        [Category("附加数据")]
        [Description("评委姓名")]
        [DefaultValue("1号评委")]
        public string Str_name
        {
            get
            {
                return this._str_name;
            }
            set
            {
                // Setting the name also replaces the visible label text, so whichever column the
                // constructor picks is what the user sees.
                this._str_name = value;
                this.lab.Text = value;
            }
        }

        /// <summary>
        ///     标签的前景色
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                // The colour goes to lab explicitly as well as to the base, because lab fills the
                // client area and is what actually shows the text.
                this.lab.ForeColor = value;
                base.ForeColor = value;
            }
        }

        /// <summary>
        ///     标签的字体
        /// </summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                // lab gets its own Font in InitializeComponent, so it would not pick up a new base
                // font by inheritance; it is set here directly.
                this.lab.Font = value;
                base.Font = value;
            }
        }

        /// <summary>
        ///     获取或设置文本对齐方式
        /// </summary>
        /// <value>
        ///     The text align.
        /// </value>
        public ContentAlignment TextAlign
        {
            get
            {
                // No field of its own; this reads and writes lab.TextAlign, so menu actions and
                // Format that set lab.TextAlign are seen here too.
                return this.lab.TextAlign;
            }
            set
            {
                this.lab.TextAlign = value;
            }
        }

        /// <summary>
        ///     获取或设置一个值,这个值用于确定控件是否可编辑(用于配置界面系统的参数)
        /// </summary>
        ///
        /// <value>
        ///     <c>true</c> if bool edit; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(false)]
        [Category("附加数据")]
        [Description("是否可编辑")]
        public bool Bool_Edit
        {
            get
            {
                return this._bool_Edit;
            }
            set
            {
                // move is built once and reused, so every later toggle attaches and detaches the
                // handlers of the same instance.
                if (this.move == null)
                {
                    this.move = new Class_Move(this.ParentForm);
                }
                // The two blocks compare the new value with the old one, so handlers are attached
                // only on a false-to-true change and removed only on true-to-false; assigning true
                // twice leaves exactly one subscription. Removing with freshly created delegates
                // works because delegates compare equal by target and method.
                if (value && !this._bool_Edit)
                {
                    this.lab.BorderStyle = BorderStyle.FixedSingle;
                    this.MouseDown += new MouseEventHandler(this.move.MyMouseDown);
                    this.MouseLeave += new EventHandler(this.move.MyMouseLeave);
                    this.MouseMove += new MouseEventHandler(this.move.MyMouseMove);
                }
                if (!value && this._bool_Edit)
                {
                    this.lab.BorderStyle = BorderStyle.None;
                    this.MouseDown -= new MouseEventHandler(this.move.MyMouseDown);
                    this.MouseLeave -= new EventHandler(this.move.MyMouseLeave);
                    this.MouseMove -= new MouseEventHandler(this.move.MyMouseMove);
                }
                // Stored last so the two transition checks above still see the previous state.
                this._bool_Edit = value;
            }
        }

        /// <summary>
        ///     Format标签
        /// </summary>
        ///
        /// <param name="format">
        ///     格式
        /// </param>
        public void Format(LocSizeImg format)
        {
            // Uses the format's own image and location.
            this.Format(format, format.img, format.loc);
        }

        /// <summary>
        ///     Format标签
        /// </summary>
        ///
        /// <param name="format">
        ///     格式
        /// </param>
        /// <param name="point">
        ///     Location位置
        /// </param>
        public void Format(LocSizeImg format, Point point)
        {
            // Keeps the format's image but places the control at point instead of the saved
            // location.
            this.Format(format, format.img, point);
        }

        /// <summary>
        ///     使用指定的图片来Format标签
        /// </summary>
        ///
        /// <param name="format">
        ///     格式
        /// </param>
        /// <param name="img">
        ///     需要设置的背景图片
        /// </param>
        public void Format(LocSizeImg format, Image img)
        {
            // Keeps the format's location but uses img as the background.
            this.Format(format, img, format.loc);
        }

        /// <summary>
        ///     使用指定的图片和位置来Format标签
        /// </summary>
        ///
        /// <param name="_format">
        ///     格式
        /// </param>
        /// <param name="img">
        ///     图片
        /// </param>
        /// <param name="point">
        ///     位置
        /// </param>
        public void Format(LocSizeImg _format, Image img, Point point)
        {
            // A hidden control keeps its old size, location, styling and keys, because the whole
            // method returns here.
            if (!this.Visible)
            {
                return;
            }
            base.Size = _format.size;
            base.Location = point;
            this.BackColor = _format.backcolor;
            // With ShowImg false the background image is left untouched, so any earlier image
            // remains behind the new back colour.
            if (_format.ShowImg)
            {
                this.BackgroundImage = img;
            }
            this.lab.Font = _format.font;
            this.lab.ForeColor = _format.fontcolor;
            this.lab.TextAlign = _format.align;
            // Replacing str and str_id changes the keys that every later menu action and focus
            // publication uses.
            this.str = _format.Directory;
            this.defaltstr = _format.SubDirectory;
            this.str_id = _format.ImgId;
        }
        /// <summary>
        /// Set only by FormatFont from the format's ID; Format leaves it unchanged.
        /// </summary>
        public string FormatId = "";
        //
        // 摘要:
        //     格式化字体
        //
        // 参数:
        //   _format:
        //     字体样式
        public void FormatFont(LocSizeImg _format)
        {
            // Like Format but restricted to the label styling and the two section keys; size,
            // location, background and str_id stay as they were.
            if (!this.Visible)
            {
                return;
            }
            this.lab.Font = _format.font;
            this.lab.ForeColor = _format.fontcolor;
            this.lab.TextAlign = _format.align;
            this.FormatId = _format.ID;
            this.str = _format.Directory;
            this.defaltstr = _format.SubDirectory;
        }

        //
        // 摘要:
        //     标签的设置字体事件
        private void 设置字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // str is passed as the section key, so after a Format or FormatFont call that changed
            // str, these actions work under the new key.
            Class_Function.SetFont(this.str, "字体", this.lab);
        }

        //
        // 摘要:
        //     设置颜色的事件
        private void 设置颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor(this.str, "颜色", this.lab);
        }

        //
        // 摘要:
        //     标签的左对齐事件
        private void 左对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each alignment item sets lab at once and writes a short code under "对齐方式" in section
            // str; the nine handlers differ only in the ContentAlignment and the code.
            this.lab.TextAlign = ContentAlignment.MiddleLeft;
            Class_Function.WriteIni(this.str, "对齐方式", "中左");
        }

        //
        // 摘要:
        //     标签区域内居中的事件
        private void 居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lab.TextAlign = ContentAlignment.MiddleCenter;
            Class_Function.WriteIni(this.str, "对齐方式", "中中");
        }

        //
        // 摘要:
        //     标签的右对齐事件
        private void 右对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lab.TextAlign = ContentAlignment.MiddleRight;
            Class_Function.WriteIni(this.str, "对齐方式", "中右");
        }

        //
        // 摘要:
        //     标签的垂直居上水平居左
        private void 垂直居上水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lab.TextAlign = ContentAlignment.TopLeft;
            Class_Function.WriteIni(this.str, "对齐方式", "上左");
        }

        //
        // 摘要:
        //     标签的垂直居上水平居中
        private void 垂直居上水平居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lab.TextAlign = ContentAlignment.TopCenter;
            Class_Function.WriteIni(this.str, "对齐方式", "上中");
        }

        //
        // 摘要:
        //     标签的垂直居上水平居右
        private void 垂直居上水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lab.TextAlign = ContentAlignment.TopRight;
            Class_Function.WriteIni(this.str, "对齐方式", "上右");
        }

        //
        // 摘要:
        //     标签的垂直居下水平居左
        private void 垂直居下水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lab.TextAlign = ContentAlignment.BottomLeft;
            Class_Function.WriteIni(this.str, "对齐方式", "下左");
        }

        //
        // 摘要:
        //     标签的垂直居下水平居中
        private void 垂直居下水平居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lab.TextAlign = ContentAlignment.BottomCenter;
            Class_Function.WriteIni(this.str, "对齐方式", "下中");
        }

        //
        // 摘要:
        //     标签的垂直居下水平居右
        private void 垂直居下水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lab.TextAlign = ContentAlignment.BottomRight;
            Class_Function.WriteIni(this.str, "对齐方式", "下右");
        }

        //
        // 摘要:
        //     设置标签的背景色
        private void 设置背景颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            // On Cancel neither the back colour, the saved value nor the background image changes.
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.BackColor = colorDialog.Color;
                    ColorConverter converter = new ColorConverter();
                    // The invariant string form is written so the saved colour does not depend on
                    // the current culture.
                    Class_Function.WriteIni(this.str, "背景颜色", converter.ConvertToInvariantString(colorDialog.Color));
                }
                catch (Exception)
                {
                    throw;
                }
                // Runs only after the colour has been applied and written, with str_id as the row
                // key.
                Class_Function.SetNullImage(this, this.str_id, "背景图片", false);
            }
        }

        //
        // 摘要:
        //     设置标签的背景透明
        private void 设置背景透明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same "背景颜色" key and the same invariant conversion as the colour dialog, so
            // both paths are stored in one form.
            Class_Function.WriteIni(this.str, "背景颜色", new ColorConverter().ConvertToInvariantString(Color.Transparent));
            Class_Function.SetNullImage(this, this.str_id, "背景图片", false);
            this.BackColor = Color.Transparent;
        }

        //
        // 摘要:
        //     Control绘制事件
        private void Control_Biaoqian_Paint(object sender, PaintEventArgs e)
        {
            if (this._bool_Edit)
            {
                // Width 3 with a 4-on, 2-off pattern; GDI+ scales dash lengths by pen width,
                // giving 12-pixel dashes with 6-pixel gaps. The rectangle is inset by 3 so the
                // right and bottom strokes stay inside; a 100×40 control gets corners (0,0) and
                // (97,37).
                Pen pen = new Pen(Color.Red, 3f);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                pen.DashPattern = new float[] { 4f, 2f };
                e.Graphics.DrawRectangle(pen, 0, 0, base.Width - 3, base.Height - 3);
                pen.Dispose();
            }
        }

        //
        // 摘要:
        //     标签的获取焦点事件
        public void Control_GotFocus(object sender, EventArgs e)
        {
            // Returns at once when already in edit mode, so refocusing does not refill the
            // toolbar. Otherwise it publishes the control, its label, str, str_id and xuhao
            // through MyModule's static fields, enables the toolbar fields, and copies the label's
            // font and the control's size and location into them.
            if (this._bool_Edit)
            {
                return;
            }
            MyModule.lab = this.lab;
            MyModule.control = this;
            MyModule.strbiaoshi = this.str;
            MyModule.id_backimg = this.str_id;
            MyModule.controlxuhao = this.xuhao;
            MyModule.toolbar.cbbold.Enabled = true;
            MyModule.toolbar.cbitalic.Enabled = true;
            MyModule.toolbar.cbunderline.Enabled = true;
            MyModule.toolbar.cbfontcolor.Enabled = true;
            MyModule.toolbar.cbFamily.Enabled = true;
            MyModule.toolbar.cbSize.Enabled = true;
            MyModule.toolbar.cb_horleft.Enabled = true;
            MyModule.toolbar.cb_horright.Enabled = true;
            MyModule.toolbar.cb_vertop.Enabled = true;
            MyModule.toolbar.cb_vercenter.Enabled = true;
            MyModule.toolbar.cb_horcenter.Enabled = true;
            MyModule.toolbar.toolStripButton4.Enabled = true;
            MyModule.toolbar.toolStripDropDownButton1.Enabled = true;
            MyModule.toolbar.txt_width.Enabled = true;
            MyModule.toolbar.txt_hor.Enabled = true;
            MyModule.toolbar.txt_ver.Enabled = true;
            MyModule.toolbar.cbFamily.Text = this.lab.Font.FontFamily.Name;
            MyModule.toolbar.cbSize.Text = this.lab.Font.SizeInPoints.ToString();
            MyModule.toolbar.cbbold.Checked = this.lab.Font.Bold;
            MyModule.toolbar.cbitalic.Checked = this.lab.Font.Italic;
            MyModule.toolbar.cbunderline.Checked = this.lab.Font.Underline;
            MyModule.toolbar.txt_height.Text = base.Height.ToString();
            MyModule.toolbar.txt_width.Text = base.Width.ToString();
            MyModule.toolbar.txt_hor.Text = base.Location.X.ToString();
            MyModule.toolbar.txt_ver.Text = base.Location.Y.ToString();
            // Edit mode is switched on only after the toolbar shows the current values; Invalidate
            // then repaints so Paint draws the dashed border.
            this.Bool_Edit = true;
            base.Invalidate();
        }

        //
        // 摘要:
        //     Control_s the lost focus.
        //
        // 参数:
        //   sender:
        //     The object.
        //
        //   e:
        //     The instance containing the event data.
        private void Control_LostFocus(object sender, EventArgs e)
        {
            // Mirrors the GotFocus guard: only a control in edit mode turns it off and repaints,
            // which removes the border and the move handlers.
            if (!this._bool_Edit)
            {
                return;
            }
            this.Bool_Edit = false;
            base.Invalidate();
        }

        //
        // 摘要:
        //     文字点击事件,使控件获取焦点
        private void lab_Click(object sender, EventArgs e)
        {
            // lab fills the client area, so clicks land on it rather than on the control. Focusing
            // first raises GotFocus when Load hooked it; the click is then forwarded with this as
            // sender so UserControlBtnClicked fires as for a direct click.
            base.Focus();
            this.Control_Biaoqian_Click(this, e);
        }

        //
        // 摘要:
        //     设置标签的背景图片
        private void 图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The back colour is made transparent only when ChangePhoto returns true; otherwise it
            // is left as is.
            if (Class_Function.ChangePhoto(this, this.str_id, "背景图片"))
            {
                this.BackColor = Color.Transparent;
            }
        }

        //
        // 摘要:
        //     设置背景纹理
        private void 纹理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is shown modally and disposed; the image is then taken from MyModule.img,
            // and when that is null nothing is written.
            using (FormImgList formImgList = new FormImgList())
                formImgList.ShowDialog();
            if (MyModule.img != null)
            {
                string cmdText = "update 背景图片 set 照片=? where id=?";
                OleDbConnection connection = MyModule.getcon();
                OleDbCommand command = new OleDbCommand(cmdText, connection);
                MemoryStream stream = new MemoryStream();
                // The image is encoded as PNG into memory and copied into a byte array to pass as
                // the OLE DB parameter value.
                MyModule.img.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                byte[] buffer = new byte[stream.Length];
                stream.Position = 0L;
                stream.Read(buffer, 0, buffer.Length);
                stream.Close();
                // OLE DB parameters are positional, so the bytes must be added before the id to
                // match the two ? marks in order.
                command.Parameters.AddWithValue("?", buffer);
                command.Parameters.AddWithValue("?", this.str_id);
                try
                {
                    command.ExecuteNonQuery();
                }
                finally
                {
                    // The command is disposed and the shared connection closed even when the
                    // update throws.
                    command.Dispose();
                    MyModule.con_close();
                }
                // Reached only when the update succeeded; the background is then reloaded for the
                // same id.
                Class_Function.SetPhoto(this, this.str_id, "背景图片");
            }
        }

        /// <summary>
        /// Raised by Control_Biaoqian_Click, which is wired to the control's own Click and reached
        /// from the label through lab_Click.
        /// </summary>
        public event BtnClickHandle UserControlBtnClicked;
        public delegate void BtnClickHandle(object sender, EventArgs e);

        /// <summary>
        ///     Handles the Click event of the Control_Biaoqian control.
        /// </summary>
        ///
        /// <param name="sender">
        ///     The source of the event.
        /// </param>
        /// <param name="e">
        ///     The <see cref="EventArgs" /> instance containing the event data.
        /// </param>
        public void Control_Biaoqian_Click(object sender, EventArgs e)
        {
            // With no subscribers the click is ignored; subscribers receive the given sender and a
            // new empty EventArgs, not e.
            if (this.UserControlBtnClicked != null)
            {
                this.UserControlBtnClicked(sender, new EventArgs());
            }
        }

        /// <summary>
        ///     Handles the Load event of the Control_Biaoqian control.
        /// </summary>
        ///
        /// <param name="sender">
        ///     The source of the event.
        /// </param>
        /// <param name="e">
        ///     The <see cref="EventArgs" /> instance containing the event data.
        /// </param>
        private void Control_Biaoqian_Load(object sender, EventArgs e)
        {
            // The flag is read once, when Load fires; with bool_start true the focus handlers are
            // never attached, so focus never starts edit mode.
            if (!MyModule.bool_start)
            {
                this.LostFocus += new EventHandler(this.Control_LostFocus);
                this.GotFocus += new EventHandler(this.Control_GotFocus);
            }
        }

        private void 设置背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///     设置Txt中的下分类Txt的颜色和字体
        /// </summary>
        ///
        /// <param name="str1">
        ///     Txt中的大分类
        /// </param>
        /// <param name="str2">
        ///     Txt中的子分类
        /// </param>
        public void SetLabFormat(string str1, string str2)
        {
            // Hidden controls are skipped, and any exception from the reads is shown in a message
            // box rather than propagated. Each read uses section str1 and key str2 with a fixed
            // name and also receives the current value.
            try
            {
                if (!this.Visible)
                {
                    return;
                }
                this.lab.ForeColor = Class_Function.ReadIniColor(str1, "颜色", str2, this.ForeColor);
                this.lab.Font = Class_Function.ReadIniFont(str1, "字体", str2, this.Font);
                this.lab.TextAlign = Class_Function.ReadIniTextAlign(str1, "对齐方式", str2, this.lab.TextAlign);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "提示！");
            }
        }

        //
        // 摘要:
        //     使用主项和子项设置相关的属性
        public void SetFormat(string str1, string str2, string str_tag, string imgid)
        {
            try
            {
                if (!this.Visible)
                {
                    return;
                }
                // With bool_start false, the stored image for imgid is tried first and the saved
                // back colour under str is used when that returns false. With it true, str_tag
                // picks one of MyModule's shared images; an unknown tag or a null image gives a
                // transparent back colour.
                if (!MyModule.bool_start)
                {
                    if (!Class_Function.SetPhoto(this, imgid, "背景图片"))
                    {
                        this.BackColor = Class_Function.ReadIniColor(this.str, "背景颜色", "Transparent");
                    }
                    else
                    {
                        // With an image in place the back colour is forced transparent.
                        this.BackColor = Color.Transparent;
                    }
                }
                else if (str_tag == "题目" && MyModule.Img_timu != null)
                {
                    this.BackgroundImage = MyModule.Img_timu;
                }
                else if (str_tag == "答案" && MyModule.Img_daan != null)
                {
                    this.BackgroundImage = MyModule.Img_daan;
                }
                else if (str_tag == "抽题" && MyModule.Img_choutiback != null)
                {
                    this.BackgroundImage = MyModule.Img_choutiback;
                }
                else if (str_tag == "规则" && MyModule.Img_guize != null)
                {
                    this.BackgroundImage = MyModule.Img_guize;
                }
                else if (str_tag == "题号" && MyModule.Img_tihao != null)
                {
                    this.BackgroundImage = MyModule.Img_tihao;
                }
                else if (str_tag == "提示" && MyModule.Img_tishi != null)
                {
                    this.BackgroundImage = MyModule.Img_tishi;
                }
                else if (str_tag == "时间" && MyModule.Img_time != null)
                {
                    this.BackgroundImage = MyModule.Img_time;
                }
                else
                {
                    this.BackColor = Color.Transparent;
                }
                // Each saved bound is read with the current bound passed along; the screen size
                // comes from "分辨率" with "1366" and "768" passed in.
                int left = Class_Function.ReadIniInt(str1, "left", str2, base.Left);
                int top = Class_Function.ReadIniInt(str1, "top", str2, base.Top);
                int width = Class_Function.ReadIniInt(str1, "width", str2, base.Width);
                int height = Class_Function.ReadIniInt(str1, "height", str2, base.Height);
                int int_x = Class_Function.ReadIniInt("分辨率", "x", "1366");
                int int_y = Class_Function.ReadIniInt("分辨率", "y", "768");
                // An oversized dimension is cut to three quarters of the screen. With x = 1366 a
                // saved width of 1400 becomes 1366 × 0.75 = 1024.5, which Convert.ToInt32 rounds
                // to even, giving 1024; with y = 768 the height becomes exactly 576.
                if (width >= int_x)
                {
                    width = Convert.ToInt32(int_x * 0.75);
                }
                if (height >= int_y)
                {
                    height = Convert.ToInt32(int_y * 0.75);
                }
                // A left edge beyond the screen is pulled back so the right edge meets it: left
                // 1500, width 300, x 1366 gives 1066. A left exactly equal to x is not moved.
                if (left > int_x)
                {
                    left = int_x - width;
                }
                // This runs after the pull-back because int_x - width can go negative when the saved
                // width was already under the screen width.
                if (left < 0)
                {
                    left = 0;
                }
                // Same rule for top: top 900, height 200, y 768 gives 568, and the zero floor
                // below catches a negative result.
                if (top > int_y)
                {
                    top = int_y - height;
                }
                if (top < 0)
                {
                    top = 0;
                }
                // All four bounds are applied in one call, then the label styling is read the same
                // way as in SetLabFormat.
                base.SetBounds(left, top, width, height);
                this.lab.ForeColor = Class_Function.ReadIniColor(str1, "颜色", str2, this.ForeColor);
                this.lab.Font = Class_Function.ReadIniFont(str1, "字体", str2, this.Font);
                this.lab.TextAlign = Class_Function.ReadIniTextAlign(str1, "对齐方式", str2, this.lab.TextAlign);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "提示！");
            }
        }

        //
        // 参数:
        //   disposing:
        //     如果应释放托管资源，为 true；否则为 false。
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu strip, so disposing it here releases the menu; lab
            // is released by the base through the Controls collection.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the label docked to fill the area inside the 20/8 padding, and a context menu
        /// with background, font, colour and alignment items wired to the handlers above; the
        /// control itself auto-sizes, stretches its background image and wires Load, Click and
        /// Paint.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lab = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.纹理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置背景透明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置背景颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.设置字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.左对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.居中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.右对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.垂直居上水平居左ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直居上水平居中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直居上水平居右ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.垂直居下水平居左ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直居下水平居中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直居下水平居右ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab
            // 
            this.lab.BackColor = System.Drawing.Color.Transparent;
            this.lab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab.Font = new System.Drawing.Font("宋体", 9F);
            this.lab.Location = new System.Drawing.Point(20, 8);
            this.lab.Name = "lab";
            this.lab.Size = new System.Drawing.Size(665, 303);
            this.lab.TabIndex = 0;
            this.lab.Text = "新建标签";
            this.lab.Click += new System.EventHandler(this.lab_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置背景图片ToolStripMenuItem,
            this.设置背景透明ToolStripMenuItem,
            this.设置背景颜色ToolStripMenuItem,
            this.toolStripSeparator3,
            this.设置字体ToolStripMenuItem,
            this.设置颜色ToolStripMenuItem,
            this.对齐ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 164);
            // 
            // 设置背景图片ToolStripMenuItem
            // 
            this.设置背景图片ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.图片ToolStripMenuItem,
            this.纹理ToolStripMenuItem});
            this.设置背景图片ToolStripMenuItem.Image = global::MyProject.Properties.Resources.选择图片;
            this.设置背景图片ToolStripMenuItem.Name = "设置背景图片ToolStripMenuItem";
            this.设置背景图片ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置背景图片ToolStripMenuItem.Text = "设置背景图片";
            this.设置背景图片ToolStripMenuItem.Click += new System.EventHandler(this.设置背景图片ToolStripMenuItem_Click);
            // 
            // 图片ToolStripMenuItem
            // 
            this.图片ToolStripMenuItem.Image = global::MyProject.Properties.Resources.picture;
            this.图片ToolStripMenuItem.Name = "图片ToolStripMenuItem";
            this.图片ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.图片ToolStripMenuItem.Text = "图片";
            this.图片ToolStripMenuItem.Click += new System.EventHandler(this.图片ToolStripMenuItem_Click);
            // 
            // 纹理ToolStripMenuItem
            // 
            this.纹理ToolStripMenuItem.Image = global::MyProject.Properties.Resources.背景图片;
            this.纹理ToolStripMenuItem.Name = "纹理ToolStripMenuItem";
            this.纹理ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.纹理ToolStripMenuItem.Text = "纹理";
            this.纹理ToolStripMenuItem.Click += new System.EventHandler(this.纹理ToolStripMenuItem_Click);
            // 
            // 设置背景透明ToolStripMenuItem
            // 
            this.设置背景透明ToolStripMenuItem.Image = global::MyProject.Properties.Resources.透明背景;
            this.设置背景透明ToolStripMenuItem.Name = "设置背景透明ToolStripMenuItem";
            this.设置背景透明ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置背景透明ToolStripMenuItem.Text = "设置背景透明";
            this.设置背景透明ToolStripMenuItem.Click += new System.EventHandler(this.设置背景透明ToolStripMenuItem_Click);
            // 
            // 设置背景颜色ToolStripMenuItem
            // 
            this.设置背景颜色ToolStripMenuItem.Image = global::MyProject.Properties.Resources.文字背景颜色;
            this.设置背景颜色ToolStripMenuItem.Name = "设置背景颜色ToolStripMenuItem";
            this.设置背景颜色ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置背景颜色ToolStripMenuItem.Text = "设置背景颜色";
            this.设置背景颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置背景颜色ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
            // 
            // 设置字体ToolStripMenuItem
            // 
            this.设置字体ToolStripMenuItem.Image = global::MyProject.Properties.Resources.字体1;
            this.设置字体ToolStripMenuItem.Name = "设置字体ToolStripMenuItem";
            this.设置字体ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置字体ToolStripMenuItem.Text = "设置文本字体";
            this.设置字体ToolStripMenuItem.Click += new System.EventHandler(this.设置字体ToolStripMenuItem_Click);
            // 
            // 设置颜色ToolStripMenuItem
            // 
            this.设置颜色ToolStripMenuItem.Image = global::MyProject.Properties.Resources.文本颜色;
            this.设置颜色ToolStripMenuItem.Name = "设置颜色ToolStripMenuItem";
            this.设置颜色ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置颜色ToolStripMenuItem.Text = "设置文本颜色";
            this.设置颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置颜色ToolStripMenuItem_Click);
            // 
            // 对齐ToolStripMenuItem
            // 
            this.对齐ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.左对齐ToolStripMenuItem,
            this.居中ToolStripMenuItem,
            this.右对齐ToolStripMenuItem,
            this.toolStripSeparator1,
            this.垂直居上水平居左ToolStripMenuItem,
            this.垂直居上水平居中ToolStripMenuItem,
            this.垂直居上水平居右ToolStripMenuItem,
            this.toolStripSeparator2,
            this.垂直居下水平居左ToolStripMenuItem,
            this.垂直居下水平居中ToolStripMenuItem,
            this.垂直居下水平居右ToolStripMenuItem});
            this.对齐ToolStripMenuItem.Image = global::MyProject.Properties.Resources.对齐方式;
            this.对齐ToolStripMenuItem.Name = "对齐ToolStripMenuItem";
            this.对齐ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.对齐ToolStripMenuItem.Text = "设置对齐方式";
            // 
            // 左对齐ToolStripMenuItem
            // 
            this.左对齐ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__7_;
            this.左对齐ToolStripMenuItem.Name = "左对齐ToolStripMenuItem";
            this.左对齐ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.左对齐ToolStripMenuItem.Text = "垂直居中水平居左";
            this.左对齐ToolStripMenuItem.Click += new System.EventHandler(this.左对齐ToolStripMenuItem_Click);
            // 
            // 居中ToolStripMenuItem
            // 
            this.居中ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__6_;
            this.居中ToolStripMenuItem.Name = "居中ToolStripMenuItem";
            this.居中ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.居中ToolStripMenuItem.Text = "垂直居中水平居中";
            this.居中ToolStripMenuItem.Click += new System.EventHandler(this.居中ToolStripMenuItem_Click);
            // 
            // 右对齐ToolStripMenuItem
            // 
            this.右对齐ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__5_;
            this.右对齐ToolStripMenuItem.Name = "右对齐ToolStripMenuItem";
            this.右对齐ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.右对齐ToolStripMenuItem.Text = "垂直居中水平居右";
            this.右对齐ToolStripMenuItem.Click += new System.EventHandler(this.右对齐ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // 垂直居上水平居左ToolStripMenuItem
            // 
            this.垂直居上水平居左ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格;
            this.垂直居上水平居左ToolStripMenuItem.Name = "垂直居上水平居左ToolStripMenuItem";
            this.垂直居上水平居左ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居上水平居左ToolStripMenuItem.Text = "垂直居上水平居左";
            this.垂直居上水平居左ToolStripMenuItem.Click += new System.EventHandler(this.垂直居上水平居左ToolStripMenuItem_Click);
            // 
            // 垂直居上水平居中ToolStripMenuItem
            // 
            this.垂直居上水平居中ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本;
            this.垂直居上水平居中ToolStripMenuItem.Name = "垂直居上水平居中ToolStripMenuItem";
            this.垂直居上水平居中ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居上水平居中ToolStripMenuItem.Text = "垂直居上水平居中";
            this.垂直居上水平居中ToolStripMenuItem.Click += new System.EventHandler(this.垂直居上水平居中ToolStripMenuItem_Click);
            // 
            // 垂直居上水平居右ToolStripMenuItem
            // 
            this.垂直居上水平居右ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__8_;
            this.垂直居上水平居右ToolStripMenuItem.Name = "垂直居上水平居右ToolStripMenuItem";
            this.垂直居上水平居右ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居上水平居右ToolStripMenuItem.Text = "垂直居上水平居右";
            this.垂直居上水平居右ToolStripMenuItem.Click += new System.EventHandler(this.垂直居上水平居右ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // 垂直居下水平居左ToolStripMenuItem
            // 
            this.垂直居下水平居左ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__4_;
            this.垂直居下水平居左ToolStripMenuItem.Name = "垂直居下水平居左ToolStripMenuItem";
            this.垂直居下水平居左ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居下水平居左ToolStripMenuItem.Text = "垂直居下水平居左";
            this.垂直居下水平居左ToolStripMenuItem.Click += new System.EventHandler(this.垂直居下水平居左ToolStripMenuItem_Click);
            // 
            // 垂直居下水平居中ToolStripMenuItem
            // 
            this.垂直居下水平居中ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__3_;
            this.垂直居下水平居中ToolStripMenuItem.Name = "垂直居下水平居中ToolStripMenuItem";
            this.垂直居下水平居中ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居下水平居中ToolStripMenuItem.Text = "垂直居下水平居中";
            this.垂直居下水平居中ToolStripMenuItem.Click += new System.EventHandler(this.垂直居下水平居中ToolStripMenuItem_Click);
            // 
            // 垂直居下水平居右ToolStripMenuItem
            // 
            this.垂直居下水平居右ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__2_;
            this.垂直居下水平居右ToolStripMenuItem.Name = "垂直居下水平居右ToolStripMenuItem";
            this.垂直居下水平居右ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居下水平居右ToolStripMenuItem.Text = "垂直居下水平居右";
            this.垂直居下水平居右ToolStripMenuItem.Click += new System.EventHandler(this.垂直居下水平居右ToolStripMenuItem_Click);
            // 
            // Control_Biaoqian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.lab);
            this.DoubleBuffered = true;
            this.Name = "Control_Biaoqian";
            this.Padding = new System.Windows.Forms.Padding(20, 8, 20, 8);
            this.Size = new System.Drawing.Size(705, 319);
            this.Tag = "";
            this.Load += new System.EventHandler(this.Control_Biaoqian_Load);
            this.Click += new System.EventHandler(this.Control_Biaoqian_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Control_Biaoqian_Paint);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 设置字体ToolStripMenuItem;
        private ToolStripMenuItem 设置颜色ToolStripMenuItem;
        private ToolStripMenuItem 设置背景图片ToolStripMenuItem;
        /// <summary>
        /// Public, and handed to MyModule.lab on focus; Format, FormatFont, the menu handlers and
        /// the ForeColor, Font and TextAlign properties all style the caption through it.
        /// </summary>
        public Label lab;
        private ToolStripMenuItem 对齐ToolStripMenuItem;
        private ToolStripMenuItem 左对齐ToolStripMenuItem;
        private ToolStripMenuItem 居中ToolStripMenuItem;
        private ToolStripMenuItem 右对齐ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 垂直居上水平居左ToolStripMenuItem;
        private ToolStripMenuItem 垂直居上水平居中ToolStripMenuItem;
        private ToolStripMenuItem 垂直居上水平居右ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 垂直居下水平居左ToolStripMenuItem;
        private ToolStripMenuItem 垂直居下水平居中ToolStripMenuItem;
        private ToolStripMenuItem 垂直居下水平居右ToolStripMenuItem;
        private ToolStripMenuItem 设置背景颜色ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 设置背景透明ToolStripMenuItem;
        private ToolStripMenuItem 图片ToolStripMenuItem;
        private ToolStripMenuItem 纹理ToolStripMenuItem;
    }
}
