namespace MyProject
{
    partial class ImportExcelFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Text = "第一个工作表的前三列：序号 分值 答案";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
            // 
            // ImportExcelFrm
            // 
            this.Name = "ImportExcelFrm";
            this.Text = "导入EXCEL";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
