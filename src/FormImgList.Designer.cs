namespace MyProject
{
    partial class FormImgList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImgList));
            Paway.Windows.Forms.ToolItem toolItem1 = new Paway.Windows.Forms.ToolItem();
            Paway.Windows.Forms.ToolItem toolItem2 = new Paway.Windows.Forms.ToolItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lvwIcon = new System.Windows.Forms.ListView();
            this.toolBar1 = new Paway.Windows.Forms.ToolBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.listView2 = new System.Windows.Forms.ListView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "2.png");
            this.imageList1.Images.SetKeyName(1, "11122.png");
            this.imageList1.Images.SetKeyName(2, "b1.png");
            this.imageList1.Images.SetKeyName(3, "b2.png");
            this.imageList1.Images.SetKeyName(4, "Btn2.png");
            this.imageList1.Images.SetKeyName(5, "c1.png");
            this.imageList1.Images.SetKeyName(6, "c2.png");
            this.imageList1.Images.SetKeyName(7, "CountDown.png");
            this.imageList1.Images.SetKeyName(8, "f1.png");
            this.imageList1.Images.SetKeyName(9, "f2.png");
            this.imageList1.Images.SetKeyName(10, "f3.png");
            this.imageList1.Images.SetKeyName(11, "g1.png");
            this.imageList1.Images.SetKeyName(12, "qiuqiu.png");
            this.imageList1.Images.SetKeyName(13, "r1.png");
            this.imageList1.Images.SetKeyName(14, "Version_005.png");
            this.imageList1.Images.SetKeyName(15, "Version_006.png");
            this.imageList1.Images.SetKeyName(16, "y1.png");
            this.imageList1.Images.SetKeyName(17, "z1.png");
            this.imageList1.Images.SetKeyName(18, "z2.png");
            this.imageList1.Images.SetKeyName(19, "按钮5.png");
            this.imageList1.Images.SetKeyName(20, "按钮6.png");
            this.imageList1.Images.SetKeyName(21, "按钮7.png");
            this.imageList1.Images.SetKeyName(22, "按钮8.png");
            this.imageList1.Images.SetKeyName(23, "按钮9.png");
            this.imageList1.Images.SetKeyName(24, "按钮10.png");
            this.imageList1.Images.SetKeyName(25, "按钮11.png");
            this.imageList1.Images.SetKeyName(26, "按钮12.png");
            this.imageList1.Images.SetKeyName(27, "计时按钮1.png");
            this.imageList1.Images.SetKeyName(28, "计时按钮2.png");
            this.imageList1.Images.SetKeyName(29, "计时按钮3.png");
            this.imageList1.Images.SetKeyName(30, "抢中.png");
            this.imageList1.Images.SetKeyName(31, "抢中-1.png");
            this.imageList1.Images.SetKeyName(32, "抢中-2.png");
            this.imageList1.Images.SetKeyName(33, "题目按钮2.png");
            this.imageList1.Images.SetKeyName(34, "题目按钮3.png");
            this.imageList1.Images.SetKeyName(35, "题目按钮6.png");
            this.imageList1.Images.SetKeyName(36, "图片1 (3).png");
            this.imageList1.Images.SetKeyName(37, "图片1.png");
            this.imageList1.Images.SetKeyName(38, "图片3.png");
            this.imageList1.Images.SetKeyName(39, "图片4.png");
            this.imageList1.Images.SetKeyName(40, "图片5.png");
            this.imageList1.Images.SetKeyName(41, "图片7.png");
            this.imageList1.Images.SetKeyName(42, "椭圆 白色.png");
            this.imageList1.Images.SetKeyName(43, "选题4.png");
            // 
            // lvwIcon
            // 
            this.lvwIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwIcon.Location = new System.Drawing.Point(3, 3);
            this.lvwIcon.Name = "lvwIcon";
            this.lvwIcon.Size = new System.Drawing.Size(816, 316);
            this.lvwIcon.TabIndex = 0;
            this.lvwIcon.UseCompatibleStateImageBehavior = false;
            this.lvwIcon.SelectedIndexChanged += new System.EventHandler(this.lvwIcon_SelectedIndexChanged);
            // 
            // toolBar1
            // 
            this.toolBar1.BackColor = System.Drawing.SystemColors.Control;
            this.toolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            toolItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolItem1.Image")));
            toolItem1.Tag = null;
            toolItem1.Text = "序号背景";
            toolItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolItem2.Image")));
            toolItem2.Tag = null;
            toolItem2.Text = "按钮背景";
            this.toolBar1.Items.Add(toolItem1);
            this.toolBar1.Items.Add(toolItem2);
            this.toolBar1.ItemSpace = 9;
            this.toolBar1.Location = new System.Drawing.Point(3, 26);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.SelectedIndex = 0;
            this.toolBar1.Size = new System.Drawing.Size(830, 76);
            this.toolBar1.TabIndex = 46;
            this.toolBar1.Text = "toolBar1";
            this.toolBar1.SelectedIndexChanged += new System.EventHandler(this.toolBar1_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 102);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(830, 348);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 47;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lvwIcon);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(822, 322);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "序号背景";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.listView2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(820, 529);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "按钮背景";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // listView2
            // 
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.Location = new System.Drawing.Point(0, 0);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(820, 529);
            this.listView2.TabIndex = 1;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.SelectedIndexChanged += new System.EventHandler(this.listView2_SelectedIndexChanged);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "1 (2).jpg");
            this.imageList2.Images.SetKeyName(1, "1.jpg");
            this.imageList2.Images.SetKeyName(2, "1.png");
            this.imageList2.Images.SetKeyName(3, "2.jpg");
            this.imageList2.Images.SetKeyName(4, "按钮1.png");
            this.imageList2.Images.SetKeyName(5, "按钮2.png");
            this.imageList2.Images.SetKeyName(6, "按钮3.png");
            this.imageList2.Images.SetKeyName(7, "框白.png");
            this.imageList2.Images.SetKeyName(8, "图片1 (2).png");
            this.imageList2.Images.SetKeyName(9, "图片1 (4).png");
            this.imageList2.Images.SetKeyName(10, "图片1.png");
            this.imageList2.Images.SetKeyName(11, "图片2 (2).png");
            this.imageList2.Images.SetKeyName(12, "图片5.png");
            // 
            // FormImgList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 453);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormImgList";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择图片";
            this.Load += new System.EventHandler(this.FormImgList_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ListView lvwIcon;
        public Paway.Windows.Forms.ToolBar toolBar1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ImageList imageList2;
    }
}
