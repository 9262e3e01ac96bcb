using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    public class StartTests : AppTest
    {
        [Fact]
        public void MainWindowJoinsTreeQuestionsAndLayout()
        {
            // A single question, so the grid on the first page shows exactly one row.
            My.getsqlcom("insert into 题库 (序号,题目,答案) values (1,'5','A')");
            // These are written before FormMain exists, to check that they are read when it loads.
            // The second score panel reads left2.
            Class_Function.WriteIni("必答题", "left", "300");
            Class_Function.WriteIni("代表队", "left2", "500");
            using (FormMain main = new FormMain())
            {
                main.Show();
                Application.DoEvents();
                Assert.Same(main, MyModule.MainForm);
                TreeView tree = main.Get<TreeView>("treeView1");
                Assert.Equal("必答题,抢答题,风险题", string.Join(",", tree.Nodes.Cast<TreeNode>().Select(n => n.Text)));
                Assert.Equal(2, tree.Nodes[2].Nodes.Count);
                Assert.Equal(1, main.Get<TitleManage>("titleManage1").dataGridView2.Rows.Count);
                main.Get<TitleManage>("titleManage1").Call("btn_edit_Click");
                Assert.Equal("界面设置", main.Get<TabControl>("tabControl1").SelectedTab.Text);
                Panel panel = main.Get<Panel>("panel1");
                Assert.Equal(4, panel.Controls.OfType<Control_Biaoqian>().Count());
                Assert.Equal(3, panel.Controls.OfType<Control_Score>().Count());
                Assert.Equal(300, panel.Controls.OfType<Control_Biaoqian>().First().Left);
                Assert.Equal(500, panel.Controls.OfType<Control_Score>().ElementAt(1).Left);
                Assert.Same(main.Get<UserToolTar>("userToolTar1"), MyModule.toolbar);

                // Selecting the child node is enough: the tree's handler sets these statics with
                // no click.
                tree.SelectedNode = tree.Nodes[2].Nodes[1];
                Assert.Equal("风险题", MyModule.Str_huanjiename);
                Assert.Equal("20分题", MyModule.Str_childhuanjiename);
                Assert.Equal(60, MyModule.int_time);
            }
        }
    }
}
