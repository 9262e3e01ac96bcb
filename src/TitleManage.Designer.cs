namespace MyProject
{
    partial class TitleManage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitleManage));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 2D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 3D);
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_daan = new System.Windows.Forms.TextBox();
            this.gb_timu = new System.Windows.Forms.GroupBox();
            this.txt_timu = new System.Windows.Forms.TextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txt_num = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtCurrentPage = new System.Windows.Forms.TextBox();
            this.lblPageCount = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tl_xiugai = new System.Windows.Forms.ToolStripMenuItem();
            this.tl_del = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtn_add = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_updata = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_keep = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_cancel = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_del = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_alldel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_txt = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_word = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_excel = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col_xuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_timu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_daan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_confirm = new Paway.Windows.Forms.QQButton();
            this.btn_last = new Paway.Windows.Forms.QQButton();
            this.btn_first = new Paway.Windows.Forms.QQButton();
            this.btn_down = new Paway.Windows.Forms.QQButton();
            this.btn_up = new Paway.Windows.Forms.QQButton();
            this.qqButton1 = new Paway.Windows.Forms.QQButton();
            this.btn_edit = new Paway.Windows.Forms.QQButton();
            this.btn_all = new Paway.Windows.Forms.QQButton();
            this.btn_search = new Paway.Windows.Forms.QQButton();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gb_timu.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.qqButton1);
            this.panel7.Controls.Add(this.btn_edit);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.ForeColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(0, 496);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(793, 40);
            this.panel7.TabIndex = 74;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.chart1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.ForeColor = System.Drawing.Color.Black;
            this.panel9.Location = new System.Drawing.Point(437, 56);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(356, 440);
            this.panel9.TabIndex = 75;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_daan);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(192, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(245, 36);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "答案";
            // 
            // txt_daan
            // 
            this.txt_daan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_daan.Location = new System.Drawing.Point(3, 17);
            this.txt_daan.Multiline = true;
            this.txt_daan.Name = "txt_daan";
            this.txt_daan.ReadOnly = true;
            this.txt_daan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_daan.Size = new System.Drawing.Size(239, 16);
            this.txt_daan.TabIndex = 68;
            // 
            // gb_timu
            // 
            this.gb_timu.Controls.Add(this.txt_timu);
            this.gb_timu.Dock = System.Windows.Forms.DockStyle.Left;
            this.gb_timu.Location = new System.Drawing.Point(0, 25);
            this.gb_timu.Name = "gb_timu";
            this.gb_timu.Size = new System.Drawing.Size(192, 36);
            this.gb_timu.TabIndex = 71;
            this.gb_timu.TabStop = false;
            this.gb_timu.Text = "分值";
            // 
            // txt_timu
            // 
            this.txt_timu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_timu.Location = new System.Drawing.Point(3, 17);
            this.txt_timu.Multiline = true;
            this.txt_timu.Name = "txt_timu";
            this.txt_timu.ReadOnly = true;
            this.txt_timu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_timu.Size = new System.Drawing.Size(186, 16);
            this.txt_timu.TabIndex = 68;
            this.txt_timu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_timu_KeyPress);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.txt_num);
            this.panel11.Controls.Add(this.label4);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(1);
            this.panel11.Size = new System.Drawing.Size(437, 25);
            this.panel11.TabIndex = 84;
            // 
            // txt_num
            // 
            this.txt_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_num.Location = new System.Drawing.Point(36, 1);
            this.txt_num.Multiline = true;
            this.txt_num.Name = "txt_num";
            this.txt_num.ReadOnly = true;
            this.txt_num.Size = new System.Drawing.Size(400, 23);
            this.txt_num.TabIndex = 51;
            this.txt_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_num_KeyPress);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Location = new System.Drawing.Point(1, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 23);
            this.label4.TabIndex = 50;
            this.label4.Text = "序号:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btn_confirm);
            this.panel8.Controls.Add(this.txtCurrentPage);
            this.panel8.Controls.Add(this.lblPageCount);
            this.panel8.Controls.Add(this.btn_last);
            this.panel8.Controls.Add(this.btn_first);
            this.panel8.Controls.Add(this.btn_down);
            this.panel8.Controls.Add(this.btn_up);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.ForeColor = System.Drawing.Color.Black;
            this.panel8.Location = new System.Drawing.Point(0, 408);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(437, 32);
            this.panel8.TabIndex = 76;
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.Location = new System.Drawing.Point(274, 6);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new System.Drawing.Size(48, 21);
            this.txtCurrentPage.TabIndex = 57;
            // 
            // lblPageCount
            // 
            this.lblPageCount.AutoSize = true;
            this.lblPageCount.Location = new System.Drawing.Point(327, 10);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(23, 12);
            this.lblPageCount.TabIndex = 56;
            this.lblPageCount.Text = "/45";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.是否选择,
            this.Col_xuhao,
            this.Col_timu,
            this.Col_daan});
            this.dataGridView2.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(437, 347);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            this.dataGridView2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellEnter);
            this.dataGridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView2_KeyDown);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tl_xiugai,
            this.tl_del});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(101, 48);
            // 
            // tl_xiugai
            // 
            this.tl_xiugai.Name = "tl_xiugai";
            this.tl_xiugai.Size = new System.Drawing.Size(100, 22);
            this.tl_xiugai.Text = "修改";
            this.tl_xiugai.Click += new System.EventHandler(this.tl_xiugai_Click);
            // 
            // tl_del
            // 
            this.tl_del.Name = "tl_del";
            this.tl_del.Size = new System.Drawing.Size(100, 22);
            this.tl_del.Text = "删除";
            this.tl_del.Click += new System.EventHandler(this.tl_del_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.btn_all);
            this.panel1.Controls.Add(this.btn_search);
            this.panel1.Controls.Add(this.txt_search);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(793, 31);
            this.panel1.TabIndex = 77;
            this.panel1.Visible = false;
            // 
            // txt_search
            // 
            this.txt_search.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_search.Location = new System.Drawing.Point(158, 5);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(181, 21);
            this.txt_search.TabIndex = 70;
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(99, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 48;
            this.label1.Text = "内  容：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(437, 440);
            this.panel2.TabIndex = 78;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.gb_timu);
            this.panel3.Controls.Add(this.panel11);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 347);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(437, 61);
            this.panel3.TabIndex = 77;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtn_add,
            this.toolbtn_updata,
            this.toolbtn_keep,
            this.toolbtn_cancel,
            this.toolbtn_del,
            this.toolbtn_alldel,
            this.toolStripButton1,
            this.toolbtn_txt,
            this.toolbtn_word,
            this.toolbtn_excel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(793, 25);
            this.toolStrip1.TabIndex = 85;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtn_add
            // 
            this.toolbtn_add.Image = global::MyProject.Properties.Resources.添加;
            this.toolbtn_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_add.Name = "toolbtn_add";
            this.toolbtn_add.Size = new System.Drawing.Size(52, 22);
            this.toolbtn_add.Text = "添加";
            this.toolbtn_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // toolbtn_updata
            // 
            this.toolbtn_updata.Image = global::MyProject.Properties.Resources.修改;
            this.toolbtn_updata.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_updata.Name = "toolbtn_updata";
            this.toolbtn_updata.Size = new System.Drawing.Size(52, 22);
            this.toolbtn_updata.Text = "修改";
            this.toolbtn_updata.Click += new System.EventHandler(this.btn_updata_Click);
            // 
            // toolbtn_keep
            // 
            this.toolbtn_keep.Enabled = false;
            this.toolbtn_keep.Image = global::MyProject.Properties.Resources.保存;
            this.toolbtn_keep.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_keep.Name = "toolbtn_keep";
            this.toolbtn_keep.Size = new System.Drawing.Size(52, 22);
            this.toolbtn_keep.Text = "保存";
            this.toolbtn_keep.Click += new System.EventHandler(this.bt_keep_Click);
            // 
            // toolbtn_cancel
            // 
            this.toolbtn_cancel.Enabled = false;
            this.toolbtn_cancel.Image = global::MyProject.Properties.Resources.取消;
            this.toolbtn_cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_cancel.Name = "toolbtn_cancel";
            this.toolbtn_cancel.Size = new System.Drawing.Size(52, 22);
            this.toolbtn_cancel.Text = "取消";
            this.toolbtn_cancel.Click += new System.EventHandler(this.toolbtn_cancel_Click);
            // 
            // toolbtn_del
            // 
            this.toolbtn_del.Image = global::MyProject.Properties.Resources.删_除;
            this.toolbtn_del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_del.Name = "toolbtn_del";
            this.toolbtn_del.Size = new System.Drawing.Size(52, 22);
            this.toolbtn_del.Text = "删除";
            this.toolbtn_del.Click += new System.EventHandler(this.deletesql);
            // 
            // toolbtn_alldel
            // 
            this.toolbtn_alldel.Image = global::MyProject.Properties.Resources.清空;
            this.toolbtn_alldel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_alldel.Name = "toolbtn_alldel";
            this.toolbtn_alldel.Size = new System.Drawing.Size(100, 22);
            this.toolbtn_alldel.Text = "删除所有题目";
            this.toolbtn_alldel.Click += new System.EventHandler(this.bt_data_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::MyProject.Properties.Resources.刷新;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton1.Text = "批量更新";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolbtn_txt
            // 
            this.toolbtn_txt.Image = global::MyProject.Properties.Resources.TXT;
            this.toolbtn_txt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_txt.Name = "toolbtn_txt";
            this.toolbtn_txt.Size = new System.Drawing.Size(100, 22);
            this.toolbtn_txt.Text = "文本批量导入";
            this.toolbtn_txt.Visible = false;
            this.toolbtn_txt.Click += new System.EventHandler(this.toolbtn_txt_Click);
            // 
            // toolbtn_word
            // 
            this.toolbtn_word.Image = global::MyProject.Properties.Resources.word;
            this.toolbtn_word.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_word.Name = "toolbtn_word";
            this.toolbtn_word.Size = new System.Drawing.Size(91, 22);
            this.toolbtn_word.Text = "导入WORD";
            this.toolbtn_word.Visible = false;
            this.toolbtn_word.Click += new System.EventHandler(this.bt_word_Click);
            // 
            // toolbtn_excel
            // 
            this.toolbtn_excel.Image = global::MyProject.Properties.Resources.Excel;
            this.toolbtn_excel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtn_excel.Name = "toolbtn_excel";
            this.toolbtn_excel.Size = new System.Drawing.Size(88, 22);
            this.toolbtn_excel.Text = "导入EXCEL";
            this.toolbtn_excel.Click += new System.EventHandler(this.bt_excel_Click);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "是否选择";
            this.dataGridViewCheckBoxColumn1.FillWeight = 20F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "是否选择";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 83;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "序号";
            this.dataGridViewTextBoxColumn1.FillWeight = 20F;
            this.dataGridViewTextBoxColumn1.HeaderText = "是否选择";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 83;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "序号";
            this.dataGridViewTextBoxColumn2.FillWeight = 15F;
            this.dataGridViewTextBoxColumn2.HeaderText = "序号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 62;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "题目";
            this.dataGridViewTextBoxColumn3.FillWeight = 45F;
            this.dataGridViewTextBoxColumn3.HeaderText = "题目";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 186;
            // 
            // 是否选择
            // 
            this.是否选择.DataPropertyName = "是否选择";
            this.是否选择.FillWeight = 20F;
            this.是否选择.HeaderText = "";
            this.是否选择.Name = "是否选择";
            this.是否选择.ReadOnly = true;
            // 
            // Col_xuhao
            // 
            this.Col_xuhao.DataPropertyName = "序号";
            this.Col_xuhao.FillWeight = 15F;
            this.Col_xuhao.HeaderText = "序号";
            this.Col_xuhao.Name = "Col_xuhao";
            this.Col_xuhao.ReadOnly = true;
            // 
            // Col_timu
            // 
            this.Col_timu.DataPropertyName = "题目";
            this.Col_timu.FillWeight = 45F;
            this.Col_timu.HeaderText = "分值";
            this.Col_timu.Name = "Col_timu";
            this.Col_timu.ReadOnly = true;
            // 
            // Col_daan
            // 
            this.Col_daan.DataPropertyName = "答案";
            this.Col_daan.FillWeight = 25F;
            this.Col_daan.HeaderText = "答案";
            this.Col_daan.Name = "Col_daan";
            this.Col_daan.ReadOnly = true;
            // 
            // btn_confirm
            // 
            this.btn_confirm.BackColor = System.Drawing.Color.Transparent;
            this.btn_confirm.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.DownImage")));
            this.btn_confirm.Image = null;
            this.btn_confirm.IsShowBorder = true;
            this.btn_confirm.Location = new System.Drawing.Point(355, 4);
            this.btn_confirm.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.MoveImage")));
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.NormalImage")));
            this.btn_confirm.Size = new System.Drawing.Size(60, 25);
            this.btn_confirm.TabIndex = 58;
            this.btn_confirm.Text = "跳  转";
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // btn_last
            // 
            this.btn_last.BackColor = System.Drawing.Color.Transparent;
            this.btn_last.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_last.DownImage")));
            this.btn_last.Image = null;
            this.btn_last.IsShowBorder = true;
            this.btn_last.Location = new System.Drawing.Point(209, 4);
            this.btn_last.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_last.MoveImage")));
            this.btn_last.Name = "btn_last";
            this.btn_last.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_last.NormalImage")));
            this.btn_last.Size = new System.Drawing.Size(60, 25);
            this.btn_last.TabIndex = 55;
            this.btn_last.Text = "末  页";
            this.btn_last.UseVisualStyleBackColor = true;
            this.btn_last.Click += new System.EventHandler(this.btn_last_Click);
            // 
            // btn_first
            // 
            this.btn_first.BackColor = System.Drawing.Color.Transparent;
            this.btn_first.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_first.DownImage")));
            this.btn_first.Image = null;
            this.btn_first.IsShowBorder = true;
            this.btn_first.Location = new System.Drawing.Point(14, 4);
            this.btn_first.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_first.MoveImage")));
            this.btn_first.Name = "btn_first";
            this.btn_first.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_first.NormalImage")));
            this.btn_first.Size = new System.Drawing.Size(60, 25);
            this.btn_first.TabIndex = 54;
            this.btn_first.Text = "首  页";
            this.btn_first.UseVisualStyleBackColor = true;
            this.btn_first.Click += new System.EventHandler(this.btn_first_Click);
            // 
            // btn_down
            // 
            this.btn_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_down.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_down.DownImage")));
            this.btn_down.Image = null;
            this.btn_down.IsShowBorder = true;
            this.btn_down.Location = new System.Drawing.Point(144, 4);
            this.btn_down.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_down.MoveImage")));
            this.btn_down.Name = "btn_down";
            this.btn_down.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_down.NormalImage")));
            this.btn_down.Size = new System.Drawing.Size(60, 25);
            this.btn_down.TabIndex = 53;
            this.btn_down.Text = "下一页";
            this.btn_down.UseVisualStyleBackColor = true;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // btn_up
            // 
            this.btn_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_up.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_up.DownImage")));
            this.btn_up.Image = null;
            this.btn_up.IsShowBorder = true;
            this.btn_up.Location = new System.Drawing.Point(79, 4);
            this.btn_up.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_up.MoveImage")));
            this.btn_up.Name = "btn_up";
            this.btn_up.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_up.NormalImage")));
            this.btn_up.Size = new System.Drawing.Size(60, 25);
            this.btn_up.TabIndex = 52;
            this.btn_up.Text = "上一页";
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // qqButton1
            // 
            this.qqButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.qqButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.DownImage")));
            this.qqButton1.Image = null;
            this.qqButton1.IsShowBorder = true;
            this.qqButton1.Location = new System.Drawing.Point(606, 4);
            this.qqButton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.MoveImage")));
            this.qqButton1.Name = "qqButton1";
            this.qqButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.NormalImage")));
            this.qqButton1.Size = new System.Drawing.Size(160, 33);
            this.qqButton1.TabIndex = 55;
            this.qqButton1.Tag = "1";
            this.qqButton1.Text = "导出数据到EXCEL";
            this.qqButton1.UseVisualStyleBackColor = true;
            this.qqButton1.Visible = false;
            this.qqButton1.Click += new System.EventHandler(this.qqButton1_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_edit.BackColor = System.Drawing.Color.Transparent;
            this.btn_edit.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_edit.DownImage")));
            this.btn_edit.Image = null;
            this.btn_edit.IsShowBorder = true;
            this.btn_edit.Location = new System.Drawing.Point(345, 4);
            this.btn_edit.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_edit.MoveImage")));
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_edit.NormalImage")));
            this.btn_edit.Size = new System.Drawing.Size(103, 33);
            this.btn_edit.TabIndex = 54;
            this.btn_edit.Tag = "1";
            this.btn_edit.Text = "编辑题目界面";
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_all
            // 
            this.btn_all.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_all.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_all.DownImage")));
            this.btn_all.Image = null;
            this.btn_all.IsShowBorder = true;
            this.btn_all.Location = new System.Drawing.Point(604, 3);
            this.btn_all.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_all.MoveImage")));
            this.btn_all.Name = "btn_all";
            this.btn_all.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_all.NormalImage")));
            this.btn_all.Size = new System.Drawing.Size(106, 25);
            this.btn_all.TabIndex = 72;
            this.btn_all.Text = "显示全部";
            this.btn_all.UseVisualStyleBackColor = true;
            this.btn_all.Click += new System.EventHandler(this.btn_all_Click);
            // 
            // btn_search
            // 
            this.btn_search.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_search.BackColor = System.Drawing.Color.Transparent;
            this.btn_search.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_search.DownImage")));
            this.btn_search.Image = null;
            this.btn_search.IsShowBorder = true;
            this.btn_search.Location = new System.Drawing.Point(509, 3);
            this.btn_search.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_search.MoveImage")));
            this.btn_search.Name = "btn_search";
            this.btn_search.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_search.NormalImage")));
            this.btn_search.Size = new System.Drawing.Size(89, 25);
            this.btn_search.TabIndex = 71;
            this.btn_search.Text = "搜  索";
            this.btn_search.UseVisualStyleBackColor = true;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "答案";
            this.dataGridViewTextBoxColumn4.FillWeight = 25F;
            this.dataGridViewTextBoxColumn4.HeaderText = "答案";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 103;
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.IsVisibleInLegend = false;
            series1.Name = "选择该选项的人数";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(356, 440);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            // 
            // TitleManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TitleManage";
            this.Size = new System.Drawing.Size(793, 536);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_timu.ResumeLayout(false);
            this.gb_timu.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
