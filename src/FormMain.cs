using System;
using System.Data;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// 主窗体：左边为环节树，右边为题库管理和界面设置两页
    /// </summary>
    public partial class FormMain : Form
    {
        private MyModule MyMc = new MyModule();
        private DataTable dt_huanjie;

        public FormMain()
        {
            InitializeComponent();
            // Stored statically before Load, so Class_Move can write positions into the toolbar
            // boxes while a control is dragged.
            MyModule.MainForm = this;
            MyModule.toolbar = this.userToolTar1;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The tree select handler and the settings tab both read dt_huanjie. They rely on this
            // load having run first.
            dt_huanjie = MyMc.getDataTable("select * from 环节设置 order by id");
            Class_Function.CreateTree(dt_huanjie, treeView1);
            Class_Function.SetImage();
            titleManage1.InitDataGrid();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 标签和得分面板在界面设置页显示时才摆放一次（隐藏的控件不按保存的设置格式化）
            if (tabControl1.SelectedTab != tabPage2 || panel1.Controls.Count > 0)
                return;
            // Mono 在工具栏比页面宽时把部分文本框摆错位置，工具栏显示后重新布局一次（.NET 下无影响）
            userToolTar1.Controls["toolStrip1"].PerformLayout();
            // 每个环节一个标签，每个代表队一个得分面板，按保存的设置摆放
            for (int i = 0; i < dt_huanjie.Rows.Count; i++)
            {
                Control_Biaoqian cb = new Control_Biaoqian(dt_huanjie.Rows[i], 0, dt_huanjie.Rows[i]["名称"].ToString(), "3");
                // Default stacking is 70 px per label: row i=2 starts at y=290.
                cb.SetBounds(20, 150 + i * 70, 200, 56);
                panel1.Controls.Add(cb);
                cb.SetFormat(cb.str, "环节", "", cb.str_id);
            }
            DataTable dt = MyMc.getDataTable("select * from 代表队信息 order by id");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Score panels are numbered from 1, in id order.
                Control_Score cs = new Control_Score(dt.Rows[i], i + 1);
                cs.biaoshi = "代表队";
                panel1.Controls.Add(cs);
                cs.SetFormat();
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            DataRow[] rows = dt_huanjie.Select("ID=" + e.Node.Tag);
            if (rows.Length == 0)
                return;
            // ImportExcelFrm reads this static in its constructor, so the node must be selected
            // before that form is created.
            MyModule.Str_huanjiename = rows[0]["环节名称"].ToString();
            Class_Function.SetPublicData(rows[0]);
        }

        private void titleManage1_UserControlBtnClicked(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage2;
        }
    }
}
