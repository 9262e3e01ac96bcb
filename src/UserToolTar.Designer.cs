namespace MyProject
{
    partial class UserToolTar
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserToolTar));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cbFamily = new System.Windows.Forms.ToolStripComboBox();
            this.cbSize = new System.Windows.Forms.ToolStripComboBox();
            this.cbbold = new System.Windows.Forms.ToolStripButton();
            this.cbitalic = new System.Windows.Forms.ToolStripButton();
            this.cbunderline = new System.Windows.Forms.ToolStripButton();
            this.cbfontcolor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.cb_horleft = new System.Windows.Forms.ToolStripButton();
            this.cb_horcenter = new System.Windows.Forms.ToolStripButton();
            this.cb_horright = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.cb_vertop = new System.Windows.Forms.ToolStripButton();
            this.cb_vercenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.更换背景ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选择系统自带图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.纹理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.背景透明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.填充颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.txt_width = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.txt_height = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.txt_hor = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.txt_ver = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txt_geshu = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cbFamily,
            this.cbSize,
            this.cbbold,
            this.cbitalic,
            this.cbunderline,
            this.cbfontcolor,
            this.toolStripSeparator8,
            this.cb_horleft,
            this.cb_horcenter,
            this.cb_horright,
            this.toolStripSeparator13,
            this.cb_vertop,
            this.cb_vercenter,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.toolStripButton2,
            this.txt_width,
            this.toolStripButton1,
            this.txt_height,
            this.toolStripButton5,
            this.txt_hor,
            this.toolStripButton3,
            this.txt_ver,
            this.toolStripButton6,
            this.toolStripLabel1,
            this.txt_geshu});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1324, 31);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cbFamily
            // 
            this.cbFamily.Items.AddRange(new object[] {
            "宋体",
            "微软雅黑",
            "华文楷体",
            "新宋体"});
            this.cbFamily.Name = "cbFamily";
            this.cbFamily.Size = new System.Drawing.Size(121, 31);
            this.cbFamily.Tag = "lab";
            this.cbFamily.ToolTipText = "字体";
            this.cbFamily.SelectedIndexChanged += new System.EventHandler(this.cbFamily_SelectedIndexChanged);
            // 
            // cbSize
            // 
            this.cbSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "10.5",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "24",
            "28",
            "32",
            "36",
            "40",
            "44",
            "48",
            "54",
            "60",
            "66",
            "72",
            "80",
            "88",
            "96"});
            this.cbSize.Name = "cbSize";
            this.cbSize.Size = new System.Drawing.Size(121, 31);
            this.cbSize.Tag = "lab";
            this.cbSize.ToolTipText = "字体大小";
            this.cbSize.SelectedIndexChanged += new System.EventHandler(this.cbSize_SelectedIndexChanged);
            // 
            // cbbold
            // 
            this.cbbold.CheckOnClick = true;
            this.cbbold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cbbold.Image = ((System.Drawing.Image)(resources.GetObject("cbbold.Image")));
            this.cbbold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbbold.Name = "cbbold";
            this.cbbold.Size = new System.Drawing.Size(23, 28);
            this.cbbold.Tag = "lab";
            this.cbbold.Text = "toolStripButton6";
            this.cbbold.ToolTipText = "加粗";
            this.cbbold.Click += new System.EventHandler(this.cbbold_Click);
            // 
            // cbitalic
            // 
            this.cbitalic.CheckOnClick = true;
            this.cbitalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cbitalic.Image = ((System.Drawing.Image)(resources.GetObject("cbitalic.Image")));
            this.cbitalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbitalic.Name = "cbitalic";
            this.cbitalic.Size = new System.Drawing.Size(23, 28);
            this.cbitalic.Tag = "lab";
            this.cbitalic.Text = "toolStripButton7";
            this.cbitalic.ToolTipText = "斜体";
            this.cbitalic.Click += new System.EventHandler(this.cbitalic_Click);
            // 
            // cbunderline
            // 
            this.cbunderline.CheckOnClick = true;
            this.cbunderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cbunderline.Image = ((System.Drawing.Image)(resources.GetObject("cbunderline.Image")));
            this.cbunderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbunderline.Name = "cbunderline";
            this.cbunderline.Size = new System.Drawing.Size(23, 28);
            this.cbunderline.Tag = "lab";
            this.cbunderline.Text = "toolStripButton8";
            this.cbunderline.ToolTipText = "下划线";
            this.cbunderline.Click += new System.EventHandler(this.cbunderline_Click);
            // 
            // cbfontcolor
            // 
            this.cbfontcolor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cbfontcolor.Image = ((System.Drawing.Image)(resources.GetObject("cbfontcolor.Image")));
            this.cbfontcolor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbfontcolor.Name = "cbfontcolor";
            this.cbfontcolor.Size = new System.Drawing.Size(23, 28);
            this.cbfontcolor.Tag = "lab";
            this.cbfontcolor.Text = "toolStripButton15";
            this.cbfontcolor.ToolTipText = "文本颜色";
            this.cbfontcolor.Click += new System.EventHandler(this.cbfontcolor_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 31);
            // 
            // cb_horleft
            // 
            this.cb_horleft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cb_horleft.Image = ((System.Drawing.Image)(resources.GetObject("cb_horleft.Image")));
            this.cb_horleft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cb_horleft.Name = "cb_horleft";
            this.cb_horleft.Size = new System.Drawing.Size(23, 28);
            this.cb_horleft.Tag = "lab";
            this.cb_horleft.Text = "toolStripButton21";
            this.cb_horleft.ToolTipText = "水平居左";
            this.cb_horleft.Click += new System.EventHandler(this.cb_horleft_Click);
            // 
            // cb_horcenter
            // 
            this.cb_horcenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cb_horcenter.Image = ((System.Drawing.Image)(resources.GetObject("cb_horcenter.Image")));
            this.cb_horcenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cb_horcenter.Name = "cb_horcenter";
            this.cb_horcenter.Size = new System.Drawing.Size(23, 28);
            this.cb_horcenter.Tag = "lab";
            this.cb_horcenter.Text = "toolStripButton22";
            this.cb_horcenter.ToolTipText = "水平居中";
            this.cb_horcenter.Click += new System.EventHandler(this.cb_horcenter_Click);
            // 
            // cb_horright
            // 
            this.cb_horright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cb_horright.Image = ((System.Drawing.Image)(resources.GetObject("cb_horright.Image")));
            this.cb_horright.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cb_horright.Name = "cb_horright";
            this.cb_horright.Size = new System.Drawing.Size(23, 28);
            this.cb_horright.Tag = "lab";
            this.cb_horright.Text = "toolStripButton23";
            this.cb_horright.ToolTipText = "水平居右";
            this.cb_horright.Click += new System.EventHandler(this.cb_horright_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 31);
            // 
            // cb_vertop
            // 
            this.cb_vertop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cb_vertop.Image = global::MyProject.Properties.Resources.垂直居上;
            this.cb_vertop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cb_vertop.Name = "cb_vertop";
            this.cb_vertop.Size = new System.Drawing.Size(23, 28);
            this.cb_vertop.Tag = "lab";
            this.cb_vertop.Text = "toolStripButton21";
            this.cb_vertop.ToolTipText = "垂直居上";
            this.cb_vertop.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // cb_vercenter
            // 
            this.cb_vercenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cb_vercenter.Image = global::MyProject.Properties.Resources.垂直居中;
            this.cb_vercenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cb_vercenter.Name = "cb_vercenter";
            this.cb_vercenter.Size = new System.Drawing.Size(23, 28);
            this.cb_vercenter.Tag = "lab";
            this.cb_vercenter.Text = "toolStripButton22";
            this.cb_vercenter.ToolTipText = "垂直居中";
            this.cb_vercenter.Click += new System.EventHandler(this.cb_vercenter_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::MyProject.Properties.Resources.垂直居下;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 28);
            this.toolStripButton4.Tag = "lab";
            this.toolStripButton4.Text = "toolStripButton23";
            this.toolStripButton4.ToolTipText = "垂直居下";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更换背景ToolStripMenuItem,
            this.背景透明ToolStripMenuItem,
            this.填充颜色ToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::MyProject.Properties.Resources.insertimage;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(85, 28);
            this.toolStripDropDownButton1.Text = "背景图片";
            // 
            // 更换背景ToolStripMenuItem
            // 
            this.更换背景ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选择系统自带图片ToolStripMenuItem,
            this.纹理ToolStripMenuItem});
            this.更换背景ToolStripMenuItem.Image = global::MyProject.Properties.Resources.选择图片;
            this.更换背景ToolStripMenuItem.Name = "更换背景ToolStripMenuItem";
            this.更换背景ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.更换背景ToolStripMenuItem.Text = "更换背景";
            // 
            // 选择系统自带图片ToolStripMenuItem
            // 
            this.选择系统自带图片ToolStripMenuItem.Image = global::MyProject.Properties.Resources.picture;
            this.选择系统自带图片ToolStripMenuItem.Name = "选择系统自带图片ToolStripMenuItem";
            this.选择系统自带图片ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.选择系统自带图片ToolStripMenuItem.Text = "图片";
            this.选择系统自带图片ToolStripMenuItem.Click += new System.EventHandler(this.选择系统自带图片ToolStripMenuItem_Click);
            // 
            // 纹理ToolStripMenuItem
            // 
            this.纹理ToolStripMenuItem.Image = global::MyProject.Properties.Resources.背景图片;
            this.纹理ToolStripMenuItem.Name = "纹理ToolStripMenuItem";
            this.纹理ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.纹理ToolStripMenuItem.Text = "纹理";
            this.纹理ToolStripMenuItem.Click += new System.EventHandler(this.纹理ToolStripMenuItem_Click);
            // 
            // 背景透明ToolStripMenuItem
            // 
            this.背景透明ToolStripMenuItem.Image = global::MyProject.Properties.Resources.透明背景;
            this.背景透明ToolStripMenuItem.Name = "背景透明ToolStripMenuItem";
            this.背景透明ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.背景透明ToolStripMenuItem.Text = "背景透明";
            this.背景透明ToolStripMenuItem.Click += new System.EventHandler(this.背景透明ToolStripMenuItem_Click);
            // 
            // 填充颜色ToolStripMenuItem
            // 
            this.填充颜色ToolStripMenuItem.Image = global::MyProject.Properties.Resources.文字背景颜色;
            this.填充颜色ToolStripMenuItem.Name = "填充颜色ToolStripMenuItem";
            this.填充颜色ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.填充颜色ToolStripMenuItem.Text = "填充颜色";
            this.填充颜色ToolStripMenuItem.Click += new System.EventHandler(this.填充颜色ToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::MyProject.Properties.Resources.使宽度相等;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(52, 28);
            this.toolStripButton2.Text = "宽度";
            // 
            // txt_width
            // 
            this.txt_width.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.txt_width.Name = "txt_width";
            this.txt_width.Size = new System.Drawing.Size(40, 31);
            this.txt_width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_width_KeyPress);
            this.txt_width.TextChanged += new System.EventHandler(this.txt_width_TextChanged);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::MyProject.Properties.Resources.高度相等;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 28);
            this.toolStripButton1.Text = "高度";
            // 
            // txt_height
            // 
            this.txt_height.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.txt_height.Name = "txt_height";
            this.txt_height.Size = new System.Drawing.Size(40, 31);
            this.txt_height.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_width_KeyPress);
            this.txt_height.TextChanged += new System.EventHandler(this.txt_height_TextChanged);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::MyProject.Properties.Resources.水平距离;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(76, 28);
            this.toolStripButton5.Text = "水平距离";
            // 
            // txt_hor
            // 
            this.txt_hor.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.txt_hor.Name = "txt_hor";
            this.txt_hor.Size = new System.Drawing.Size(40, 31);
            this.txt_hor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_width_KeyPress);
            this.txt_hor.TextChanged += new System.EventHandler(this.txt_hor_TextChanged);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::MyProject.Properties.Resources.垂直距离;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(76, 28);
            this.toolStripButton3.Text = "垂直距离";
            // 
            // txt_ver
            // 
            this.txt_ver.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.txt_ver.Name = "txt_ver";
            this.txt_ver.Size = new System.Drawing.Size(40, 31);
            this.txt_ver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_width_KeyPress);
            this.txt_ver.TextChanged += new System.EventHandler(this.txt_ver_TextChanged);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 28);
            this.toolStripButton6.Text = "toolStripButton6";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(104, 28);
            this.toolStripLabel1.Text = "每行显示学生个数";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txt_geshu
            // 
            this.txt_geshu.Name = "txt_geshu";
            this.txt_geshu.Size = new System.Drawing.Size(40, 31);
            this.txt_geshu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_width_KeyPress);
            this.txt_geshu.TextChanged += new System.EventHandler(this.txt_geshu_TextChanged);
            // 
            // UserToolTar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Name = "UserToolTar";
            this.Size = new System.Drawing.Size(1324, 31);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripComboBox cbFamily;
        public System.Windows.Forms.ToolStripComboBox cbSize;
        public System.Windows.Forms.ToolStripButton cbbold;
        public System.Windows.Forms.ToolStripButton cbitalic;
        public System.Windows.Forms.ToolStripButton cbunderline;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem 背景透明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 填充颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选择系统自带图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 纹理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        public System.Windows.Forms.ToolStripTextBox txt_width;
        public System.Windows.Forms.ToolStripTextBox txt_height;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        public System.Windows.Forms.ToolStripTextBox txt_hor;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        public System.Windows.Forms.ToolStripTextBox txt_ver;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        public System.Windows.Forms.ToolStripButton cbfontcolor;
        public System.Windows.Forms.ToolStripButton cb_horleft;
        public System.Windows.Forms.ToolStripButton cb_horcenter;
        public System.Windows.Forms.ToolStripButton cb_horright;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        public System.Windows.Forms.ToolStripButton cb_vertop;
        public System.Windows.Forms.ToolStripButton cb_vercenter;
        public System.Windows.Forms.ToolStripButton toolStripButton4;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripMenuItem 更换背景ToolStripMenuItem;
        public System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.ToolStripTextBox txt_geshu;
    }
}
