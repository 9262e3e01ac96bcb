namespace MyProject
{
    partial class ImportWordFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Text = "每段：序号 分值 答案（以制表符、逗号或空格分隔）";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Word文档(*.docx)|*.docx";
            // 
            // ImportWordFrm
            // 
            this.Name = "ImportWordFrm";
            this.Text = "导入WORD";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
