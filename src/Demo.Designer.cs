namespace MyProject
{
    partial class Demo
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
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.纹理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置背景透明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置背景颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.设置字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置背景图片ToolStripMenuItem,
            this.设置背景透明ToolStripMenuItem,
            this.设置背景颜色ToolStripMenuItem,
            this.toolStripSeparator3,
            this.设置字体ToolStripMenuItem,
            this.设置颜色ToolStripMenuItem,
            this.toolStripSeparator4,
            this.对齐ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 148);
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
            this.图片ToolStripMenuItem.Click += new System.EventHandler(this.图片ToolStripMenuItem_Click);
            // 
            // 纹理ToolStripMenuItem
            // 
            this.纹理ToolStripMenuItem.Image = global::MyProject.Properties.Resources.背景图片;
            this.纹理ToolStripMenuItem.Name = "纹理ToolStripMenuItem";
            this.纹理ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.纹理ToolStripMenuItem.Text = "纹理";
            this.纹理ToolStripMenuItem.Click += new System.EventHandler(this.纹理ToolStripMenuItem_Click);
            // 
            // 设置背景透明ToolStripMenuItem
            // 
            this.设置背景透明ToolStripMenuItem.Image = global::MyProject.Properties.Resources.透明背景;
            this.设置背景透明ToolStripMenuItem.Name = "设置背景透明ToolStripMenuItem";
            this.设置背景透明ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置背景透明ToolStripMenuItem.Text = "设置背景透明";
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
            // 
            // 设置颜色ToolStripMenuItem
            // 
            this.设置颜色ToolStripMenuItem.Image = global::MyProject.Properties.Resources.文本颜色;
            this.设置颜色ToolStripMenuItem.Name = "设置颜色ToolStripMenuItem";
            this.设置颜色ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置颜色ToolStripMenuItem.Text = "设置文本颜色";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(145, 6);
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
            // Demo
            // 
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "Demo";
            this.Padding = new System.Windows.Forms.Padding(20, 8, 20, 8);
            this.Size = new System.Drawing.Size(705, 319);
            this.Tag = "";
            this.Load += new System.EventHandler(this.Demo_Load);
            this.Click += new System.EventHandler(this.Demo_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Demo_Paint);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 设置字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置背景图片ToolStripMenuItem;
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
        private System.Windows.Forms.ToolStripMenuItem 设置背景颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 设置背景透明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 纹理ToolStripMenuItem;
    }
}
