/*
 * A user control that shows one team's name, score and optional answer, stacks them inside panel3,
 * and sends each score change to a USB HID device. Its layout, fonts, colours and background
 * images come from ini sections through Class_Function, or from the images MyModule holds once a
 * contest has started. When MyModule.bool_start is false, Load attaches focus handlers; focusing
 * the control or one of its panels then writes the selection into shared MyModule fields and
 * enables or disables toolbar items, and Bool_Edit attaches Class_Move drag handlers. When
 * bool_start is true, clicks on the name or score raise UserControlBtnClicked, and jiafeng or
 * jianfeng update both the database and the display.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MyProject.Properties;
using Paway.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using UsbLibrary;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace MyProject
{
    public partial class Control_Score : UserControl
    {
        /// <summary>
        /// Backs Str_name; the setter also copies the value into Lb_Name.
        /// </summary>
        private string _str_name;
        /// <summary>
        /// Backs Str_Score. The DataRow constructor writes tb_score directly, so this can stay 0
        /// while the label shows the stored score.
        /// </summary>
        private double _str_score;
        private string _str_answer;
        /// <summary>
        /// Row id from the database; jiafeng and jianfeng use it in the WHERE clause of their
        /// UPDATE.
        /// </summary>
        public int ID;
        /// <summary>
        /// Position index: it builds the ini keys "left"+xuhao and "top"+xuhao, becomes the
        /// control's Tag, and forms the two-digit prefix of the USB text.
        /// </summary>
        public int xuhao;
        /// <summary>
        /// Copied into MyModule.strbiaoshi when the whole control takes focus.
        /// </summary>
        public string biaoshi = "";
        public string str_biaoshi;
        /// <summary>
        /// Edit state; it is changed only through Bool_Edit, so the drag handlers stay in step with
        /// it.
        /// </summary>
        private bool _bool_Edit;
        /// <summary>
        /// Created lazily by Bool_Edit or Load. The same instance must stay in place, or removing
        /// the handlers would not match the ones that were added.
        /// </summary>
        private Class_Move move;
        /// <summary>
        /// Runs the score UPDATE statements.
        /// </summary>
        MyModule MyMc = new MyModule();
        #region "自定义属性--评委姓名"
        /// <summary>
        /// 评委姓名
        /// </summary>
        [Category("附加数据")]
        [DefaultValue("1号评委")]
        [System.ComponentModel.Description("评委姓名")]
        public string Str_name
        {
            get { return _str_name; }
            set
            {
                // The field and the label are kept together, so reading Str_name returns what the
                // label shows.
                _str_name = value; 
                Lb_Name.Text = value; 
            }
        }
        #endregion
        #region "自定义属性--评委打分"
        /// <summary>
        /// 评委打分
        /// </summary>
        [Category("分数")]
        [DefaultValue(true)]
        [System.ComponentModel.Description("评委打分")]
        public double Str_Score
        {
            get { return _str_score; }
            set
            {
                _str_score = value; 
                // A score of exactly 0 shows an empty label, and jiafeng and jianfeng read an
                // empty label back as 0.
                if (value != 0)
                {
                    tb_score.Text = value.ToString();
                }
                else
                {
                    tb_score.Text = "";
                }
            }
        }
        #endregion
        #region "自定义属性--选手答题"
        /// <summary>
        /// 选手答题
        /// </summary>
        [Category("答案")]
        [DefaultValue("A")]
        [System.ComponentModel.Description("选手答案")]
        public string Str_Answer
        {
            get { return _str_answer; }
            set
            {
                // Only stored here; lab_answer shows the value only when ShowAnswer is set to true
                // afterwards.
                _str_answer = value;
            }
        }
        bool _showanswer ;
        /// <summary>
        /// Write-only. Setting it to false also erases the stored answer, so setting it to true
        /// later shows an empty label until Str_Answer is assigned again.
        /// </summary>
        public bool ShowAnswer
        {
            set
            {
                _showanswer = value;
                if (value == true)
                {
                    if (!string.IsNullOrEmpty(_str_answer))
                    {
                        lab_answer.Text = _str_answer.ToString();
                    }
                    else
                    {
                        lab_answer.Text = "";
                    }
                    
                }
                else
                {
                    lab_answer.Text = "";
                    _str_answer = "";
                }
               
            }
        }
        #endregion
        #region "自定义属性--评委是否可编辑"
        /// <summary>
        /// 评委是否可编辑
        /// </summary>
        [Category("附加数据")]
        [DefaultValue(false)]
        [System.ComponentModel.Description("是否可编辑")]
        public bool Bool_Edit
        {
            get { return _bool_Edit; }
            set
            {
                // Creating move here as well lets Bool_Edit work before Load has run. The add and
                // remove below then use the same instance.
                if (move == null)
                {
                    move = new Class_Move(this.ParentForm);
                }
                // Handlers are added only on a false-to-true change, so setting true twice never
                // subscribes them twice.
                if (value == true && _bool_Edit == false)
                {
                    BorderStyle = BorderStyle.FixedSingle;
                    this.panel3.MouseDown += new MouseEventHandler(move.MyMouseDown);
                    this.panel3.MouseLeave += new EventHandler(move.MyMouseLeave);
                    this.panel3.MouseMove += new MouseEventHandler(move.MyMouseMove);
                }
                // Removal works with new delegates because delegate equality compares the target
                // and the method, which requires the same move instance.
                if (value == false && _bool_Edit == true)
                {
                    this.BorderStyle = BorderStyle.None;
                    this.panel3.MouseDown -= new MouseEventHandler(move.MyMouseDown);
                    this.panel3.MouseLeave -= new EventHandler(move.MyMouseLeave);
                    this.panel3.MouseMove -= new MouseEventHandler(move.MyMouseMove);
                }
                // Assigned after both checks, so each check compares against the previous state.
                _bool_Edit = value;
            }
        }
        #endregion
        #region "构造函数"
        public Control_Score()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes the control
            // paint through the buffered path; ResizeRedraw repaints the dashed edit border
            // whenever the size changes.
            SetStyle(ControlStyles.UserPaint
               | ControlStyles.ResizeRedraw
               | ControlStyles.AllPaintingInWmPaint
               | ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            UpdateStyles();
            // Must run before Str_name, because the setter writes to Lb_Name, which
            // InitializeComponent creates.
            InitializeComponent();
            Str_name = "1号代表队";
        }
        public Control_Score(DataRow row, int int_xuhao)
        {
            SetStyle(ControlStyles.UserPaint
              | ControlStyles.ResizeRedraw
              | ControlStyles.AllPaintingInWmPaint
              | ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            UpdateStyles();
            InitializeComponent();
            // The row must have the columns 答题器编号, 名称, id and 得分. If id is not an integer,
            // int.Parse throws here.
            this.str_biaoshi =  row["答题器编号"].ToString();
            Str_name = row["名称"].ToString();
            ID = int.Parse(row["id"].ToString());
            // Writes the label and leaves _str_score at 0. The label text is the value jiafeng and
            // jianfeng add to or subtract from.
            tb_score.Text = row["得分"].ToString();
            xuhao = int_xuhao;
        }
        #endregion
        #region"设置大小与位置"
        /// <summary>
        /// 设置大小与位置
        /// </summary>
        public void FormatFont(LocSizeImg _format1, LocSizeImg _format2, LocSizeImg _format3, LocSizeImg _format4)
        {
            // A hidden control keeps its current size and layout.
            if (this.Visible == false)
            {
                return;
            }
            this.Size = _format1.size;
            this.Location = _format1.loc;
            // Applies _format2 to the name panel and _format3 to the score panel. The answer panel
            // is formatted only while it is visible.
            this.Format(_format2, this.panel2, this.Lb_Name);
            this.Format(_format3, this.panel1, this.tb_score);
            if (pl_answer.Visible == true)
            {
                this.Format(_format4, this.pl_answer, this.lab_answer);
            }
        }
        /// <summary>
        /// This overload changes only the control bounds and the answer panel; the name and score
        /// panels are left unchanged.
        /// </summary>
        public void FormatFont(LocSizeImg _format1, LocSizeImg _format2)
        {
            if (this.Visible == false)
            {
                return;
            }
            this.Size = _format1.size;
            this.Location = _format1.loc;
            
            if (pl_answer.Visible == true)
            {
                this.Format(_format2, this.pl_answer, this.lab_answer);
            }
        }
        public void Format(LocSizeImg _format, Panel panel, Label lab)
        {
            // Hidden panels are skipped entirely, including their labels.
            if (panel.Visible == false)
            {
                return;
            }
            panel.Size = _format.size;
            panel.BackColor = _format.backcolor;
            panel.BackgroundImage = _format.img;
            lab.Font = _format.font;
            lab.ForeColor = _format.fontcolor;
            lab.TextAlign = _format.align;
        }
        #endregion
        #region "设置背景图片与属性"
        public void SetFormat()
        {
            try
            {
                // By default each control sits one width further right per index, so index 2 at
                // width 103 starts at x 206.
                int x = Class_Function.ReadIniInt("代表队", "left" + xuhao, (this.Width * xuhao).ToString());
                int y = Class_Function.ReadIniInt("代表队", "top" + xuhao, "0");
                int width = Class_Function.ReadIniInt("代表队", "width", this.Width.ToString());
                int height = Class_Function.ReadIniInt("代表队", "height", this.Height.ToString());
                int Fx = Class_Function.ReadIniInt("分辨率", "x", "1366");
                int Fy = Class_Function.ReadIniInt("分辨率", "y", "768");
                // Width is clamped before x, because the x correction below uses it. With Fx 1366,
                // a width of 1400 becomes Convert.ToInt32(1024.5), which rounds to the even value
                // 1024.
                if (width >= Fx)
                {
                    width = Convert.ToInt32(Fx * 0.75);
                } if (height >= Fy)
                {
                    height = Convert.ToInt32(Fy * 0.75);
                }
                // Only an x beyond Fx is pulled back, to Fx minus width: x 1500 with width 1024
                // becomes 342. An x that is still inside the screen is left as it is, even if the
                // right edge passes Fx.
                if (x > Fx)
                {
                    x = Fx - width;
                }
                if (x < 0)
                {
                    x = 0;
                }
                if (y > Fy)
                {
                    y = Fy - height;
                }
                if (y < 0)
                {
                    y = 0;
                }
                // Bounds are set before the fonts and images are read, so an exception in a later
                // step leaves the new bounds in place and reports the error in a message box.
                this.SetBounds(x, y, width, height);
                //姓名
                Lb_Name.ForeColor = Class_Function.ReadIniColor("代表队", "颜色", "Black");
                Lb_Name.Font = Class_Function.ReadIniFont("代表队", "字体", "微软雅黑, 14pt, style=Bold");
                this.Tag = xuhao.ToString();
                // Once a contest has started, the image already held in MyModule is used;
                // otherwise SetPhoto is given the panel and picture id 12.
                if (MyModule.bool_start == true && MyModule.Img_score != null)
                {
                    this.panel2.BackgroundImage = MyModule.Img_score;
                }
                else
                {
                    Class_Function.SetPhoto(panel2, "12", "背景图片");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"提示！");
            }
        }
        /// <summary>
        /// Same clamping as SetFormat(), but the bounds come from the section named by str_tag.
        /// Name and score styles and label heights come from their own sections, and three panels
        /// receive background images instead of one.
        /// </summary>
        public void SetFormat(string str_tag)
        {
            try
            {
                int x = Class_Function.ReadIniInt(str_tag, "left" + xuhao, (this.Width * xuhao).ToString());
                int y = Class_Function.ReadIniInt(str_tag, "top" + xuhao, "0");
                int width = Class_Function.ReadIniInt(str_tag, "width", this.Width.ToString());
                int height = Class_Function.ReadIniInt(str_tag, "height", this.Height.ToString());
                int Fx = Class_Function.ReadIniInt("分辨率", "x", "1366");
                int Fy = Class_Function.ReadIniInt("分辨率", "y", "768");
                if (width >= Fx)
                {
                    width = Convert.ToInt32(Fx * 0.75);
                } if (height >= Fy)
                {
                    height = Convert.ToInt32(Fy * 0.75);
                }
                if (x > Fx)
                {
                    x = Fx - width;
                }
                if (x < 0)
                {
                    x = 0;
                }
                if (y > Fy)
                {
                    y = Fy - height;
                }
                if (y < 0)
                {
                    y = 0;
                }
                this.SetBounds(x, y, width, height);
                //姓名
                Lb_Name.ForeColor = Class_Function.ReadIniColor("代表队名称", "颜色", "Black");
                Lb_Name.Font = Class_Function.ReadIniFont("代表队名称", "字体", "微软雅黑, 14pt, style=Bold");
                // The label's current height is the default, so a missing key keeps the designer
                // height.
                Lb_Name.Height = Class_Function.ReadIniInt("代表队名称", "height", Lb_Name.Height.ToString());
                tb_score.ForeColor = Class_Function.ReadIniColor("代表队分数", "颜色", "Black");
                tb_score.Font = Class_Function.ReadIniFont("代表队分数", "字体", "微软雅黑, 14pt, style=Bold");
                tb_score.Height = Class_Function.ReadIniInt("代表队分数", "height", tb_score.Height.ToString());
                this.Tag = xuhao.ToString();
                // Each panel takes the picture whose id SetImage loads into its contest image:
                // panel3 20 (Img_score), panel1 19 (Img_Scoreback), panel2 12 (Img_ScoreName).
                if (MyModule.bool_start == true && MyModule.Img_score != null)
                {
                    this.panel3.BackgroundImage = MyModule.Img_score;
                }
                else
                    Class_Function.SetPhoto(panel3, "20", "背景图片");
                if (MyModule.bool_start == true && MyModule.Img_Scoreback != null)
                {
                    this.panel1.BackgroundImage = MyModule.Img_Scoreback;
                }
                else
                    Class_Function.SetPhoto(panel1, "19", "背景图片");
                if (MyModule.bool_start == true && MyModule.Img_ScoreName != null)
                {
                    this.panel2.BackgroundImage = MyModule.Img_ScoreName;
                }
                else
                    Class_Function.SetPhoto(panel2, "12", "背景图片");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
            }
        }
        #endregion
        #region "控制焦点"
        /// <summary>
        /// Selecting the whole control makes MyModule.control point to panel3, sets MyModule.lab to
        /// null, and sets controlxuhao to this index. Font and alignment tools are disabled, and
        /// the position and size fields are filled from this control.
        /// </summary>
        public void Control_GotFocus(object sender, EventArgs e)
        {
            // Already in edit mode, so repeated focus events do not reset the toolbar.
            if (_bool_Edit == true)
            {
                return;
            }
            MyModule.lab = null;
            MyModule.control = this.panel3;
            MyModule.strbiaoshi = this.biaoshi;
            MyModule.id_backimg = "12";
            MyModule.controlxuhao = xuhao;
           
            MyModule.toolbar.cbbold.Enabled = false;
            MyModule.toolbar.cbitalic.Enabled = false;
            MyModule.toolbar.cbunderline.Enabled = false;
            MyModule.toolbar.cbfontcolor.Enabled = false;
            MyModule.toolbar.cbFamily.Enabled = false;
            MyModule.toolbar.cbSize.Enabled = false;

            MyModule.toolbar.cb_horleft.Enabled = false;
            MyModule.toolbar.cb_horright.Enabled = false;
            MyModule.toolbar.cb_vertop.Enabled = false;
            MyModule.toolbar.cb_vercenter.Enabled = false;
            MyModule.toolbar.cb_horcenter.Enabled = false;
            MyModule.toolbar.toolStripButton4.Enabled = false;
            MyModule.toolbar.toolStripDropDownButton1.Enabled = false;
            MyModule.toolbar.txt_width.Enabled = true;
            MyModule.toolbar.txt_hor.Enabled = true;
            MyModule.toolbar.txt_ver.Enabled = true;
            MyModule.toolbar.txt_height.Text = this.Height.ToString();
            MyModule.toolbar.txt_width.Text = this.Width.ToString();
            MyModule.toolbar.txt_hor.Text = this.Location.X.ToString();
            MyModule.toolbar.txt_ver.Text = this.Location.Y.ToString();
            // Starts dragging through Class_Move; the repaint then draws the dashed red border.
            Bool_Edit = true;
            this.panel3.Invalidate();
        }
        private void Control_LostFocus(object sender, EventArgs e)
        {
            if (_bool_Edit == false)
            {
                return;
            }
            Bool_Edit = false;
            // Repaints to remove the dashed border.
            this.Invalidate();
        }
        /// <summary>
        /// The sender must be a Panel whose first child is a Label with a non-null Tag, as panel2,
        /// panel1 and pl_answer are; otherwise a cast or ToString throws.
        /// </summary>
        public void Panel_GotFocus(object sender, EventArgs e)
        {
            if (_bool_Edit == true)
            {
                return;
            }
            MyModule.lab = (Label)((Panel)sender).Controls[0];
            MyModule.control = (Panel)sender;
            // The label tag (for example 代表队名称) and the panel tag (12, 19 or 99) become the shared
            // selection keys, and a controlxuhao of 0 marks a sub-panel rather than a whole
            // control.
            MyModule.strbiaoshi = MyModule.lab.Tag.ToString();
            MyModule.id_backimg = MyModule.control.Tag.ToString();
            MyModule.controlxuhao = 0;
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
            // The answer panel cannot change its background; every other panel can.
            if (MyModule.control.Name == "pl_answer")
            {
                MyModule.toolbar.更换背景ToolStripMenuItem.Enabled = false;
            }
            else
            {
                MyModule.toolbar.更换背景ToolStripMenuItem.Enabled = true;
            }
            // Position and width fields are disabled for a sub-panel, but its current values are
            // still shown.
            MyModule.toolbar.txt_width.Enabled = false;
            MyModule.toolbar.txt_hor.Enabled = false;
            MyModule.toolbar.txt_ver.Enabled = false;
            // The toolbar font controls are filled from the label so they show its current font.
            MyModule.toolbar.cbFamily.Text = MyModule.lab.Font.FontFamily.Name;
            MyModule.toolbar.cbSize.Text = MyModule.lab.Font.SizeInPoints.ToString();
            MyModule.toolbar.cbbold.Checked = MyModule.lab.Font.Bold;
            MyModule.toolbar.cbitalic.Checked = MyModule.lab.Font.Italic;
            MyModule.toolbar.cbunderline.Checked = MyModule.lab.Font.Underline;
            MyModule.toolbar.txt_height.Text = MyModule.control.Height.ToString();
            MyModule.toolbar.txt_width.Text = MyModule.control.Width.ToString();
            MyModule.toolbar.txt_hor.Text = MyModule.control.Location.X.ToString();
            MyModule.toolbar.txt_ver.Text = MyModule.control.Location.Y.ToString();
            ((Panel)sender).BorderStyle = BorderStyle.Fixed3D;
        }
        private void Panel_LostFocus(object sender, EventArgs e)
        {
            ((Panel)sender).BorderStyle = BorderStyle.None;
        }
        #endregion
        /// <summary>
        /// Focus handlers are attached only when the contest has not started, so selection and
        /// editing happen only in that state.
        /// </summary>
        private void Control_Score_Load(object sender, EventArgs e)
        {
            // Bool_Edit may have made move already; its handlers are removed through that instance.
            if (move == null)
                move = new Class_Move(this.ParentForm);
            if (MyModule.bool_start == false)
            {
                this.panel3.GotFocus += new EventHandler(Control_GotFocus);
                this.panel3.LostFocus += new EventHandler(Control_LostFocus);
                panel2.GotFocus += new EventHandler(Panel_GotFocus);
                panel2.LostFocus += new EventHandler(Panel_LostFocus);
                panel1.GotFocus += new EventHandler(Panel_GotFocus);
                panel1.LostFocus += new EventHandler(Panel_LostFocus);
                pl_answer.GotFocus += new EventHandler(Panel_GotFocus);
                pl_answer.LostFocus += new EventHandler(Panel_LostFocus);
            }
        }
        /// <summary>
        /// Registration runs after base.OnHandleCreated, so Handle refers to a created window.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            usb.RegisterHandle(this.Handle);
        }
        /// <summary>
        /// Every window message goes to the USB component before normal processing.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            usb.ParseMessages(ref m);
            base.WndProc(ref m);
        }


        private void 设置姓名字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same section and key from which SetFormat() reads the name font.
            Class_Function.SetFont("代表队", "字体", this.Lb_Name);
        }

        private void 设置姓名颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor("代表队", "颜色", this.Lb_Name);
        }

        private void 更换姓名底图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Picture id 12 is the same id that SetFormat uses for panel2.
            Class_Function.ChangePhoto(this.panel2, "12", "背景图片");
        }

        public delegate void BtnClickHandle(object sender, EventArgs e);
        /// <summary>
        /// Raised with the clicked label as sender, only while the contest has started.
        /// </summary>
        public event BtnClickHandle UserControlBtnClicked;
        public void Lb_Name_Click(object sender, EventArgs e)
        {
            if (MyModule.bool_start == true)
            {
                if (UserControlBtnClicked != null)
                {
                    UserControlBtnClicked(sender, e);
                }
            }
            // A right click only opens the name's menu: under Mono, Click comes before the menu, and
            // selecting panel2 recreates its window and so closes the menu before it opens.
            else if (!(e is MouseEventArgs) || ((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                panel2.Focus();
            }
        }
        /// <summary>
        /// Unlike the name label, any mouse button selects panel1 here.
        /// </summary>
        public void tb_score_Click(object sender, EventArgs e)
        {
            if (MyModule.bool_start == true)
            {
                if (UserControlBtnClicked != null)
                {
                    UserControlBtnClicked(sender, e);
                }
            }
            else
            {
                panel1.Focus();
            }
        }
        /// <summary>
        /// 评委给选手加分，并显示分数
        /// </summary>
        public void jiafeng()
        {
            // The stored score is changed by the delta inside the database, but the label is
            // recomputed from its own text. The label must therefore already hold the stored score
            // as a number; an empty label (Str_Score 0) counts as 0. For example, dou_fz 5 and
            // label "20" give "25".
            string sql = " update 代表队信息 set  得分=得分+" + MyModule.dou_fz + " where id =" + ID;
            MyMc.getsqlcom(sql);
            tb_score.Text = (MyModule.dou_fz + (tb_score.Text == "" ? 0 : double.Parse(tb_score.Text))).ToString();
            ShowScore(tb_score.Text);
        }
        /// <summary>
        /// 评委给选手减分，并显示分数
        /// </summary>
        public void jianfeng()
        {
            // Mirror of jiafeng: label "20" with dou_fz 5 becomes "15". The label must hold a
            // number or be empty, or double.Parse throws.
            string sql = " update 代表队信息 set  得分=得分-" + MyModule.dou_fz + " where id =" + ID;
            MyMc.getsqlcom(sql);
            tb_score.Text = ((tb_score.Text == "" ? 0 : double.Parse(tb_score.Text)) - MyModule.dou_fz).ToString();
            ShowScore(tb_score.Text);
        }
        /// <summary>
        /// The score text is fitted to exactly three characters: "25" becomes "025", and "1234" or
        /// "100.5" becomes "123" or "100".
        /// </summary>
        private void ShowScore(string strscore)
        {
            try
            {
                if (strscore.Length < 3)
                {
                    strscore = strscore.PadLeft(3, '0');
                }
                if (strscore.Length > 3)
                {
                    strscore = strscore.Substring(0, 3);
                }
                usb.ProductId = int.Parse("5550", System.Globalization.NumberStyles.HexNumber);//产品id
                usb.VendorId = int.Parse("0183", System.Globalization.NumberStyles.HexNumber);//厂商id
                // The report is sent only if a device with these ids is found; otherwise
                // SpecifiedDevice stays null and nothing is sent.
                usb.CheckDevicePresent();
                byte[] first = new byte[] { 0x00, 0xCB, 0xCD };
                // For xuhao 3 and "025" the text is "03-025": six ASCII bytes that, after the
                // three header bytes, fill the nine-byte buffer exactly. An index of 100 or more
                // gives seven bytes, and BlockCopy then throws into the catch.
                byte[] end = System.Text.Encoding.ASCII.GetBytes(this.xuhao.ToString("D2") + "-" + strscore.ToString());
                byte[] biner = new byte[9];
                System.Buffer.BlockCopy(first, 0, biner, 0, first.Length);
                System.Buffer.BlockCopy(end, 0, biner, first.Length, end.Length);
                if (usb.SpecifiedDevice != null)
                {
                    usb.SpecifiedDevice.SendData(biner);
                }

            }
            catch (Exception ex)
            {
                // Failures are shown through Frm_msg and never reach the caller, so the database
                // and label updates in jiafeng and jianfeng remain.
                Frm_msg.show("提示", ex.ToString(), 1);
            }
        }

        /// <summary>
        /// Handles both this control's and panel3's Paint. The 3-pixel dashed rectangle is inset by
        /// 3 so its right and bottom edges stay inside the control's width and height.
        /// </summary>
        private void Control_Score_Paint(object sender, PaintEventArgs e)
        {
            if (_bool_Edit == true)
            {
                Pen p = new Pen(Color.Red, 3);
                p.DashStyle = DashStyle.Dash;
                p.DashPattern = new float[] { 4, 2 };
                e.Graphics.DrawRectangle(p, 0, 0, this.Width - 3, this.Height - 3);
                p.Dispose();
            }

        }

        private void panel3_Click(object sender, EventArgs e)
        {
            // In setup mode, focusing panel3 triggers Control_GotFocus; after the contest has
            // started, no focus handler is attached.
            panel3.Focus();
        }

        private void lab_answer_Click(object sender, EventArgs e)
        {
            // Answer clicks only select the panel before the contest starts; afterwards they do
            // nothing.
            if (MyModule.bool_start == false)
            {
                pl_answer.Focus();
            }
        }

        private void 设置背景透明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void 设置字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }
    }
}
