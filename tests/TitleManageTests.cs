using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.XWPF.UserModel;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    public class TitleManageTests : AppTest
    {
        private TitleManage Grid(int questions)
        {
            // The counter starts at 1 even for 0, so the outer WHERE is what makes Grid(0) insert
            // nothing. Titles are 5 and answers A.
            My.getsqlcom("WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < " + questions + ") INSERT INTO 题库(序号,题目,答案) SELECT i, 5, 'A' FROM n WHERE i <= " + questions);
            // Shown first, so the grid has a handle and a parent before it is filled.
            TitleManage tm = new TitleManage().Shown();
            tm.InitDataGrid();
            return tm;
        }

        private static string FirstNumber(TitleManage tm)
        {
            return tm.dataGridView2.Rows[0].Cells["Col_xuhao"].Value.ToString();
        }

        [Fact]
        public void BrowsePagesAHundredQuestionsAtATime()
        {
            // 250 questions at 100 per page make 3 pages, the last one holding 50.
            TitleManage tm = Grid(250);
            Assert.Equal(100, tm.dataGridView2.Rows.Count);
            Assert.Equal("3", tm.Get<Label>("lblPageCount").Text);
            using (Dialogs d = new Dialogs())
            {
                tm.Call("btn_down_Click");
                Assert.Equal("101", FirstNumber(tm));
                tm.Call("btn_last_Click");
                Assert.Equal(50, tm.dataGridView2.Rows.Count);
                // Next on the last page stays on 201 and gives the first message in the list
                // below. Previous on page 1 gives the second.
                tm.Call("btn_down_Click");
                Assert.Equal("201", FirstNumber(tm));
                tm.Call("btn_first_Click");
                Assert.Equal("1", FirstNumber(tm));
                tm.Call("btn_up_Click");
                TextBox page = tm.Get<TextBox>("txtCurrentPage");
                // 4 is past the 3 pages, 0 is below 1, and abc is not a number. Each one gives one
                // error message and leaves the page unchanged.
                foreach (string bad in new[] { "4", "0", "abc" })
                {
                    page.Text = bad;
                    tm.Call("btn_confirm_Click");
                }
                page.Text = "2";
                tm.Call("btn_confirm_Click");
                Assert.Equal("101", FirstNumber(tm));
                Assert.Equal(new[] { "已经是最后一页，请点击“上一页”查看！", "已经是第一页，请点击“下一页”查看！", "页码填写错误！", "页码填写错误！", "页码填写错误！" }, d.Said);
            }
        }

        [Fact]
        public void SelectingARowFillsTheFieldsAndChartsItsAnswers()
        {
            TitleManage tm = Grid(3);
            // Question 2 has A once and B twice. Question 3's answer must not show on question 2's
            // chart.
            My.getsqlcom("insert into data (题目序号,答案) values (2,'A'),(2,'B'),(2,'B'),(3,'C')");
            tm.dataGridView2.CurrentCell = tm.dataGridView2.Rows[1].Cells["Col_timu"];
            Assert.Equal("2", tm.Get<TextBox>("txt_num").Text);
            Assert.Equal("5", tm.Get<TextBox>("txt_timu").Text);
            Assert.Equal("A", tm.Get<TextBox>("txt_daan").Text);
            var points = tm.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("chart1").Series[0].Points;
            Assert.Equal(new[] { "A:1", "B:2" }, points.Select(p => p.AxisLabel + ":" + p.YValues[0]));
        }

        [Fact]
        public void HeaderCheckBoxChecksThePageAndBatchUpdateChangesTheChecked()
        {
            TitleManage tm = Grid(3);
            // A header click (row -1) on column 0 checks every row on the page.
            tm.dataGridView2.Call("OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            Assert.All(tm.dataGridView2.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells[0].Value));
            // The unchecked third row is left out of the batch, so only its answer stays A and no
            // titles change.
            tm.dataGridView2.Rows[2].Cells[0].Value = false;
            using (new Dialogs(f =>
            {
                if (f is FormBatchProcess)
                {
                    f.Get<TextBox>("txt_daan").Text = "D";
                    f.Call("btn_ok_Click");
                }
                return true;
            }))
                tm.Call("toolStripButton1_Click");
            Assert.Equal("D,D,A", string.Join(",", My.getDataTable("select 答案 from 题库 order by 序号").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            Assert.Equal("5", Sql("select 题目 from 题库 where 序号=1"));
        }

        [Fact]
        public void AddModifyCancelAndDeleteQuestions()
        {
            TitleManage tm = Grid(2);
            MyModule.Str_huanjiename = "必答题";
            MyModule.Str_childhuanjiename = "必答题";
            TextBox num = tm.Get<TextBox>("txt_num"), score = tm.Get<TextBox>("txt_timu"), answer = tm.Get<TextBox>("txt_daan");
            using (Dialogs d = new Dialogs())
            {
                // Saving with only a number gives two messages and keeps bj true. A title without
                // a number also gives two messages. Only both together save and clear bj.
                tm.Call("bt_add_Click");
                num.Text = "9";
                tm.Call("bt_keep_Click");
                Assert.True(tm.bj);
                num.Text = "";
                score.Text = "10";
                tm.Call("bt_keep_Click");
                num.Text = "9";
                answer.Text = "C";
                tm.Call("bt_keep_Click");
                Assert.False(tm.bj);
                Assert.Equal("必答题|10|C", Sql("select 题目类型||'|'||题目||'|'||答案 from 题库 where 序号=9"));

                // While a row is being edited, moving to another row is refused with a message, so
                // the save still writes question 1.
                tm.dataGridView2.CurrentCell = tm.dataGridView2.Rows[0].Cells["Col_timu"];
                tm.Call("btn_updata_Click");
                score.Text = "8";
                tm.dataGridView2.CurrentCell = tm.dataGridView2.Rows[1].Cells["Col_timu"];
                tm.Call("bt_keep_Click");
                Assert.Equal("8", Sql("select 题目 from 题库 where 序号=1"));
                Assert.Equal(new[] { "8", "5" }, new[] { 0, 1 }.Select(i => tm.dataGridView2.Rows[i].Cells["Col_timu"].Value.ToString()));
                tm.dataGridView2.CurrentCell = tm.dataGridView2.Rows[0].Cells["Col_timu"];
                tm.Call("tl_xiugai_Click");
                score.Text = "7";
                // Cancel restores the last saved value, 8, and not the edited 7.
                tm.Call("toolbtn_cancel_Click");
                Assert.Equal("8", score.Text);

                tm.dataGridView2.CurrentCell = tm.dataGridView2.Rows[1].Cells["Col_timu"];
                // After the delete the next row becomes current, which is why the number box shows
                // 9. The three deletes empty the table.
                tm.Call("deletesql");
                Assert.Equal("9", num.Text);
                tm.Call("tl_del_Click");
                // Passed explicitly, because Call supplies sender and EventArgs only when no args
                // are given.
                tm.Call("dataGridView2_KeyDown", tm.dataGridView2, new KeyEventArgs(Keys.Delete));
                Assert.Equal("0", Sql("select count(*) from 题库"));
                Assert.Equal(new[] { "请输入题目!", "添加失败！", "请输入题目序号!", "添加失败！", "添加成功!", "正在编辑题目，不能选择其它题目！", "更新成功!", "删除成功！", "删除成功！", "删除成功！" }, d.Said);
            }
        }

        [Fact]
        public void DeleteAllAsksFirstAndSearchFiltersTheList()
        {
            TitleManage tm = Grid(12);
            TextBox search = tm.Get<TextBox>("txt_search");
            using (Dialogs d = new Dialogs())
            {
                search.Text = "5";
                tm.Call("btn_search_Click");
                // Every question has title 5, so searching for 5 matches all 12.
                Assert.Equal(12, tm.dataGridView2.Rows.Count);
                search.Text = "x";
                tm.Call("btn_search_Click");
                Assert.Equal("没有查到有关这个题目的任何信息!", d.Said.Last());
            }
            My.getsqlcom("update 题库 set 题目=3 where 序号>10");
            tm.Call("btn_all_Click");
            search.Text = "3";
            tm.Call("btn_search_Click");
            Assert.Equal(2, tm.dataGridView2.Rows.Count);
            tm.Call("btn_all_Click");
            Assert.Equal(12, tm.dataGridView2.Rows.Count);
            My.getsqlcom("WITH RECURSIVE n(i) AS (SELECT 13 UNION ALL SELECT i + 1 FROM n WHERE i < 150) INSERT INTO 题库(序号,题目,答案) SELECT i, 5, 'A' FROM n");
            tm.Call("btn_all_Click");
            // Declining the confirmation keeps all 150 rows. Accepting empties the table and the
            // grid, and next page on an empty list stays empty.
            using (new Dialogs(f => false))
                tm.Call("bt_data_Click");
            Assert.Equal("150", Sql("select count(*) from 题库"));
            using (new Dialogs())
            {
                tm.Call("bt_data_Click");
                Assert.Equal("0", Sql("select count(*) from 题库"));
                Assert.Equal(0, tm.dataGridView2.Rows.Count);
                tm.Call("btn_down_Click");
                Assert.Equal(0, tm.dataGridView2.Rows.Count);
            }
        }

        [Fact]
        public void ExportWritesTheListToAnXlsFile()
        {
            TitleManage tm = Grid(3);
            File.Delete("题目.xls");
            string file = Path.GetFullPath("题目.xls");
            // Only the dialog with this title is given the path. Others are accepted unchanged.
            using (new Dialogs(f => f.Text != "请选择要保存的目录" || Dialogs.ChooseFile(f, file)))
            {
                // the saved file is then opened; no program here opens .xls files
                try { tm.Call("qqButton1_Click"); }
                catch (TargetInvocationException e) when (e.InnerException is Win32Exception) { }
            }
            using (FileStream fs = File.OpenRead("题目.xls"))
            {
                NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // LastRowNum is zero-based, so 2 means three rows, one per question, with no
                // header row. Each cell holds a grid column as text, starting with the unchecked
                // check box.
                Assert.Equal(2, sheet.LastRowNum);
                Assert.Equal("False,1,1,5,A", string.Join(",", sheet.GetRow(0).Cells.Select(c => c.StringCellValue)));
            }
        }

        [Fact]
        public void ImportFromExcelTextAndWordSkipsLinesWithoutNumberOrScore()
        {
            TitleManage tm = Grid(0);
            HSSFWorkbook xls = new HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = xls.CreateSheet();
            string[][] rows = { new[] { "序号", "分值", "答案" }, new[] { "1", "5", "A" }, new[] { "2", "", "B" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < 3; c++)
                    (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(rows[r][c]);
            using (FileStream fs = File.Create("import.xls"))
                xls.Write(fs);
            // The header line is skipped. Tab, comma and space all work as separators. The empty
            // line and the line with score x are skipped.
            File.WriteAllText("import.txt", "序号 分值 答案\n7\t10\tA\n8,20,B\n\n9 x C\n");
            using (XWPFDocument doc = new XWPFDocument())
            using (FileStream fs = File.Create("import.docx"))
            {
                doc.CreateParagraph().CreateRun().SetText("11 5 D");
                // A paragraph without a number or score is skipped.
                doc.CreateParagraph().CreateRun().SetText("说明");
                doc.Write(fs);
            }
            // Every imported row takes these two values as its 题目类型 and 分类.
            MyModule.Str_huanjiename = "风险题";
            MyModule.Str_childhuanjiename = "10分题";
            foreach (string[] step in new[] { new[] { "bt_excel_Click", "import.xls" }, new[] { "toolbtn_txt_Click", "import.txt" }, new[] { "bt_word_Click", "import.docx" } })
            {
                using (new Dialogs(f =>
                {
                    if (f is ImportTextFrm)
                    {
                        f.Get<TextBox>("txt_path").Text = Path.GetFullPath(step[1]);
                        f.Call("btn_import_Click");
                    }
                    return true;
                }))
                    tm.Call(step[0]);
            }
            // Questions 2 (empty score) and 9 (score x) are missing. The grid shows the same four
            // rows.
            Assert.Equal("1:5:A:风险题:10分题,7:10:A:风险题:10分题,8:20:B:风险题:10分题,11:5:D:风险题:10分题",
                string.Join(",", My.getDataTable("select 序号||':'||题目||':'||答案||':'||题目类型||':'||分类 from 题库 order by 序号").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            Assert.Equal(4, tm.dataGridView2.Rows.Count);
        }
    }
}
