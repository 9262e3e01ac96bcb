using System.Collections.Generic;
using System.IO;
using NPOI.XWPF.UserModel;

namespace MyProject
{
    /// <summary>
    /// 从 Word（.docx）文件批量导入题目：每段为 序号、分值、答案
    /// </summary>
    public partial class ImportWordFrm : ImportTextFrm
    {
        public ImportWordFrm(string 环节, string 子环节)
            : base(环节, 子环节)
        {
            InitializeComponent();
        }

        protected override List<题库> Read(string path)
        {
            List<string> lines = new List<string>();
            // Each paragraph becomes one line for the same parsing as text files. The file is
            // closed before parsing.
            using (FileStream fs = File.OpenRead(path))
            {
                foreach (XWPFParagraph p in new XWPFDocument(fs).Paragraphs)
                    lines.Add(p.Text);
            }
            return ParseLines(lines);
        }
    }
}
