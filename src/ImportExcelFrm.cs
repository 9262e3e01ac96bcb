using System.Collections.Generic;
using Aspose.Cells;

namespace MyProject
{
    /// <summary>
    /// 从 Excel 文件批量导入题目到当前环节：第一个工作表的前三列为 序号、分值、答案
    /// </summary>
    public partial class ImportExcelFrm : ImportTextFrm
    {
        public ImportExcelFrm()
            : base(MyModule.Str_huanjiename, MyModule.Str_childhuanjiename)
        {
            InitializeComponent();
        }

        protected override List<题库> Read(string path)
        {
            Cells cells = new Workbook(path).Worksheets[0].Cells;
            List<题库> list = new List<题库>();
            // Runs through MaxDataRow inclusive. Header and blank rows are dropped because
            // ToRecord returns null for them.
            for (int i = 0; i <= cells.MaxDataRow; i++)
            {
                // ?? "" keeps ToRecord's Trim from meeting null.
                题库 timu = ToRecord(new string[] { cells[i, 0].StringValue ?? "", cells[i, 1].StringValue ?? "", cells[i, 2].StringValue ?? "" });
                if (timu != null)
                    list.Add(timu);
            }
            return list;
        }
    }
}
