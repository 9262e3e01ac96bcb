namespace MyProject
{
    partial class Control_Score
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Lb_Name = new System.Windows.Forms.Label();
            this.设置姓名字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置姓名颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.更换姓名底图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tb_score = new System.Windows.Forms.Label();
            this.pl_answer = new System.Windows.Forms.Panel();
            this.lab_answer = new System.Windows.Forms.Label();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.usb = new UsbLibrary.UsbHidPort(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.bar = new System.Windows.Forms.ProgressBar();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pl_answer.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.Lb_Name);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(79, 0);
            this.panel2.TabIndex = 2;
            this.panel2.Tag = "12";
            // 
            // Lb_Name
            // 
            this.Lb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lb_Name.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.Lb_Name.ForeColor = System.Drawing.Color.White;
            this.Lb_Name.Location = new System.Drawing.Point(0, 0);
            this.Lb_Name.Name = "Lb_Name";
            this.Lb_Name.Size = new System.Drawing.Size(79, 0);
            this.Lb_Name.TabIndex = 0;
            this.Lb_Name.Tag = "代表队名称";
            this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lb_Name.ContextMenuStrip = this.contextMenuStrip1;
            this.Lb_Name.Click += new System.EventHandler(this.Lb_Name_Click);
            // 
            // 设置姓名字体ToolStripMenuItem
            // 
            this.设置姓名字体ToolStripMenuItem.Name = "设置姓名字体ToolStripMenuItem";
            this.设置姓名字体ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置姓名字体ToolStripMenuItem.Text = "设置名称字体";
            this.设置姓名字体ToolStripMenuItem.Click += new System.EventHandler(this.设置姓名字体ToolStripMenuItem_Click);
            // 
            // 设置姓名颜色ToolStripMenuItem
            // 
            this.设置姓名颜色ToolStripMenuItem.Name = "设置姓名颜色ToolStripMenuItem";
            this.设置姓名颜色ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置姓名颜色ToolStripMenuItem.Text = "设置名称颜色";
            this.设置姓名颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置姓名颜色ToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更换姓名底图ToolStripMenuItem,
            this.设置姓名字体ToolStripMenuItem,
            this.设置姓名颜色ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 70);
            // 
            // 更换姓名底图ToolStripMenuItem
            // 
            this.更换姓名底图ToolStripMenuItem.Name = "更换姓名底图ToolStripMenuItem";
            this.更换姓名底图ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.更换姓名底图ToolStripMenuItem.Text = "更换底图";
            this.更换姓名底图ToolStripMenuItem.Click += new System.EventHandler(this.更换姓名底图ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.tb_score);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(79, 33);
            this.panel1.TabIndex = 3;
            this.panel1.Tag = "19";
            // 
            // tb_score
            // 
            this.tb_score.BackColor = System.Drawing.Color.Transparent;
            this.tb_score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_score.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_score.Location = new System.Drawing.Point(0, 0);
            this.tb_score.Name = "tb_score";
            this.tb_score.Size = new System.Drawing.Size(79, 33);
            this.tb_score.TabIndex = 0;
            this.tb_score.Tag = "代表队分数";
            this.tb_score.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tb_score.Click += new System.EventHandler(this.tb_score_Click);
            // 
            // pl_answer
            // 
            this.pl_answer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pl_answer.Controls.Add(this.lab_answer);
            this.pl_answer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl_answer.Location = new System.Drawing.Point(12, 45);
            this.pl_answer.Name = "pl_answer";
            this.pl_answer.Size = new System.Drawing.Size(79, 32);
            this.pl_answer.TabIndex = 4;
            this.pl_answer.Tag = "99";
            this.pl_answer.Visible = false;
            // 
            // lab_answer
            // 
            this.lab_answer.BackColor = System.Drawing.Color.Transparent;
            this.lab_answer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_answer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_answer.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_answer.Location = new System.Drawing.Point(0, 0);
            this.lab_answer.Name = "lab_answer";
            this.lab_answer.Size = new System.Drawing.Size(79, 32);
            this.lab_answer.TabIndex = 0;
            this.lab_answer.Tag = "代表队答案";
            this.lab_answer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_answer.Visible = false;
            this.lab_answer.Click += new System.EventHandler(this.lab_answer_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置背景图片ToolStripMenuItem,
            this.设置背景透明ToolStripMenuItem,
            this.设置背景颜色ToolStripMenuItem,
            this.toolStripSeparator3,
            this.设置字体ToolStripMenuItem,
            this.设置颜色ToolStripMenuItem,
            this.对齐ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(149, 142);
            // 
            // 设置背景图片ToolStripMenuItem
            // 
            this.设置背景图片ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.图片ToolStripMenuItem,
            this.纹理ToolStripMenuItem});
            this.设置背景图片ToolStripMenuItem.Image = global::MyProject.Properties.Resources.选择图片;
            this.设置背景图片ToolStripMenuItem.Name = "设置背景图片ToolStripMenuItem";
            this.设置背景图片ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置背景图片ToolStripMenuItem.Text = "设置背景图片";
            // 
            // 图片ToolStripMenuItem
            // 
            this.图片ToolStripMenuItem.Image = global::MyProject.Properties.Resources.picture;
            this.图片ToolStripMenuItem.Name = "图片ToolStripMenuItem";
            this.图片ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.图片ToolStripMenuItem.Text = "图片";
            // 
            // 纹理ToolStripMenuItem
            // 
            this.纹理ToolStripMenuItem.Image = global::MyProject.Properties.Resources.背景图片;
            this.纹理ToolStripMenuItem.Name = "纹理ToolStripMenuItem";
            this.纹理ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.纹理ToolStripMenuItem.Text = "纹理";
            // 
            // 设置背景透明ToolStripMenuItem
            // 
            this.设置背景透明ToolStripMenuItem.Image = global::MyProject.Properties.Resources.透明背景;
            this.设置背景透明ToolStripMenuItem.Name = "设置背景透明ToolStripMenuItem";
            this.设置背景透明ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置背景透明ToolStripMenuItem.Text = "设置背景透明";
            this.设置背景透明ToolStripMenuItem.Click += new System.EventHandler(this.设置背景透明ToolStripMenuItem_Click);
            // 
            // 设置背景颜色ToolStripMenuItem
            // 
            this.设置背景颜色ToolStripMenuItem.Image = global::MyProject.Properties.Resources.文字背景颜色;
            this.设置背景颜色ToolStripMenuItem.Name = "设置背景颜色ToolStripMenuItem";
            this.设置背景颜色ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置背景颜色ToolStripMenuItem.Text = "设置背景颜色";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(145, 6);
            // 
            // 设置字体ToolStripMenuItem
            // 
            this.设置字体ToolStripMenuItem.Image = global::MyProject.Properties.Resources.字体1;
            this.设置字体ToolStripMenuItem.Name = "设置字体ToolStripMenuItem";
            this.设置字体ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置字体ToolStripMenuItem.Text = "设置文本字体";
            this.设置字体ToolStripMenuItem.Click += new System.EventHandler(this.设置字体ToolStripMenuItem_Click);
            // 
            // 设置颜色ToolStripMenuItem
            // 
            this.设置颜色ToolStripMenuItem.Image = global::MyProject.Properties.Resources.文本颜色;
            this.设置颜色ToolStripMenuItem.Name = "设置颜色ToolStripMenuItem";
            this.设置颜色ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置颜色ToolStripMenuItem.Text = "设置文本颜色";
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
            this.对齐ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.对齐ToolStripMenuItem.Text = "设置对齐方式";
            // 
            // 左对齐ToolStripMenuItem
            // 
            this.左对齐ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__7_;
            this.左对齐ToolStripMenuItem.Name = "左对齐ToolStripMenuItem";
            this.左对齐ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.左对齐ToolStripMenuItem.Text = "垂直居中水平居左";
            // 
            // 居中ToolStripMenuItem
            // 
            this.居中ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__6_;
            this.居中ToolStripMenuItem.Name = "居中ToolStripMenuItem";
            this.居中ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.居中ToolStripMenuItem.Text = "垂直居中水平居中";
            // 
            // 右对齐ToolStripMenuItem
            // 
            this.右对齐ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__5_;
            this.右对齐ToolStripMenuItem.Name = "右对齐ToolStripMenuItem";
            this.右对齐ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.右对齐ToolStripMenuItem.Text = "垂直居中水平居右";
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
            // 
            // 垂直居上水平居中ToolStripMenuItem
            // 
            this.垂直居上水平居中ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本;
            this.垂直居上水平居中ToolStripMenuItem.Name = "垂直居上水平居中ToolStripMenuItem";
            this.垂直居上水平居中ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居上水平居中ToolStripMenuItem.Text = "垂直居上水平居中";
            // 
            // 垂直居上水平居右ToolStripMenuItem
            // 
            this.垂直居上水平居右ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__8_;
            this.垂直居上水平居右ToolStripMenuItem.Name = "垂直居上水平居右ToolStripMenuItem";
            this.垂直居上水平居右ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居上水平居右ToolStripMenuItem.Text = "垂直居上水平居右";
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
            // 
            // 垂直居下水平居中ToolStripMenuItem
            // 
            this.垂直居下水平居中ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__3_;
            this.垂直居下水平居中ToolStripMenuItem.Name = "垂直居下水平居中ToolStripMenuItem";
            this.垂直居下水平居中ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居下水平居中ToolStripMenuItem.Text = "垂直居下水平居中";
            // 
            // 垂直居下水平居右ToolStripMenuItem
            // 
            this.垂直居下水平居右ToolStripMenuItem.Image = global::MyProject.Properties.Resources.应用9宫格___副本__2_;
            this.垂直居下水平居右ToolStripMenuItem.Name = "垂直居下水平居右ToolStripMenuItem";
            this.垂直居下水平居右ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居下水平居右ToolStripMenuItem.Text = "垂直居下水平居右";
            // 
            // usb
            // 
            this.usb.ProductId = 0;
            this.usb.VendorId = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.pl_answer);
            this.panel3.Controls.Add(this.bar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(12);
            this.panel3.Size = new System.Drawing.Size(103, 109);
            this.panel3.TabIndex = 6;
            this.panel3.Click += new System.EventHandler(this.panel3_Click);
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.Control_Score_Paint);
            // 
            // bar
            // 
            this.bar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar.Location = new System.Drawing.Point(12, 77);
            this.bar.Name = "bar";
            this.bar.Size = new System.Drawing.Size(79, 20);
            this.bar.TabIndex = 1;
            // 
            // Control_Score
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.Name = "Control_Score";
            this.Size = new System.Drawing.Size(103, 109);
            this.Tag = "代表队";
            this.Load += new System.EventHandler(this.Control_Score_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Control_Score_Paint);
            this.panel2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pl_answer.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Label Lb_Name;
        private System.Windows.Forms.ToolStripMenuItem 设置姓名字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置姓名颜色ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 更换姓名底图ToolStripMenuItem;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label tb_score;
        public System.Windows.Forms.Panel pl_answer;
        public System.Windows.Forms.Label lab_answer;
        private UsbLibrary.UsbHidPort usb;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 设置背景图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 纹理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置背景透明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置背景颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 设置字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 对齐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 左对齐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 居中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 右对齐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 垂直居上水平居左ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直居上水平居中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直居上水平居右ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 垂直居下水平居左ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直居下水平居中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直居下水平居右ToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.ProgressBar bar;
    }
}
