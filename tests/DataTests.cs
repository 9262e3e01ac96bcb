using System.Drawing;
using Xunit;

namespace MyProject.Tests
{
    public class DataTests : AppTest
    {
        [Fact]
        public void SettingsAreReadBackThroughClassFunction()
        {
            Class_Function.WriteIni("题目", "颜色", "Red");
            Class_Function.WriteIni("题目", "left", "12");
            Class_Function.WriteIni("环节", "top", "34");
            Assert.Equal(Color.Red, Class_Function.ReadIniColor("题目", "颜色", "Black"));
            Assert.Equal(12, Class_Function.ReadIniInt("题目", "left", "0"));
            // a key missing in its section falls back to the second section, then to the default
            Assert.Equal(34, Class_Function.ReadIniInt("题目", "top", "环节", 0));
            Assert.Equal(7, Class_Function.ReadIniInt("题目", "width", "环节", 7));
            Class_Function.EraseSection("题目");
            Assert.Equal("", Class_Function.ReadIniStr("题目", "left"));
            Assert.Equal("34", Class_Function.ReadIniStr("环节", "top"));
        }

        [Fact]
        public void RowsAreReadBackThroughMyModule()
        {
            My.getsqlcom("insert into 题库 (序号,题目,答案) values (7,'5','B')");
            // an unaliased column comes back under the name its table defines
            System.Data.DataTable dt = My.getDataTable("select id,序号,题目,答案 from 题库");
            Assert.Equal("ID", dt.Columns[0].ColumnName);
            Assert.Equal("5", dt.Rows[0]["题目"].ToString());
            Assert.Equal("B", My.getsqldata("select 答案 from 题库 where 序号=7"));
            Assert.Equal(true, My.getDataRow("select * from 环节设置 where id=2", "环节")["抢答"]);
            Assert.Null(My.getDataRow("select * from 环节设置 where id=99", "环节"));
        }
    }
}
