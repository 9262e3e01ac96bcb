using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Paway.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// 从文本文件批量导入题目：每行为 序号、分值、答案，以制表符、逗号或空格分隔
    /// </summary>
    public partial class ImportTextFrm : Form
    {
        protected string str_huanjie;//环节（题目类型）
        protected string str_childhuanjie;//子环节（分类）

        public ImportTextFrm(string 环节, string 子环节)
        {
            InitializeComponent();
            str_huanjie = 环节;
            str_childhuanjie = 子环节;
        }

        private void btn_open_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                txt_path.Text = openFileDialog1.FileName;
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            // An empty path also fails this check.
            if (!File.Exists(txt_path.Text))
            {
                Frm_msg.show("提示", "请选择要导入的文件！", 1);
                return;
            }
            try
            {
                // A failure in Read or Insert shows its message and leaves the form open.
                int count = Insert(Read(txt_path.Text));
                Frm_msg.show("提示", "成功导入" + count + "道题目！", 1);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
            }
        }

        /// <summary>
        /// 读取文件中的题目
        /// </summary>
        protected virtual List<题库> Read(string path)
        {
            return ParseLines(File.ReadAllLines(path));
        }

        protected List<题库> ParseLines(IEnumerable<string> lines)
        {
            List<题库> list = new List<题库>();
            foreach (string line in lines)
            {
                // Separators collapse and none can appear inside a field: "3,10,A B" gives answer
                // "A".
                题库 timu = ToRecord(line.Split(new char[] { '\t', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));
                if (timu != null)
                    list.Add(timu);
            }
            return list;
        }

        /// <summary>
        /// 序号、分值、答案转成题库记录；序号或分值不是数字（如标题行、空行）时返回 null
        /// </summary>
        protected 题库 ToRecord(string[] parts)
        {
            decimal d;
            // Both 序号 and 分值 must parse as decimal in the current culture. Otherwise, or with
            // fewer than two pieces, the line is skipped.
            if (parts.Length < 2 || !decimal.TryParse(parts[0].Trim(), out d) || !decimal.TryParse(parts[1].Trim(), out d))
                return null;
            题库 timu = new 题库();
            timu.序号 = parts[0].Trim();
            timu.题目 = parts[1].Trim();
            // A missing answer is stored as "".
            timu.答案 = parts.Length > 2 ? parts[2].Trim() : "";
            timu.题目类型 = str_huanjie ?? "";
            timu.子环节 = str_childhuanjie ?? "";
            return timu;
        }

        /// <summary>
        /// 与添加题目相同地写入题库，返回写入的条数
        /// </summary>
        private static int Insert(List<题库> list)
        {
            OleDbConnection con = MyModule.getcon();
            foreach (题库 timu in list)
            {
                // The placeholders are positional, so the Add order must match the column list.
                // 子环节 goes to the 分类 column.
                OleDbCommand cmd = new OleDbCommand(" insert into 题库 (序号,题目类型,分类,题目,答案) values (?,?,?,?,?)", con);
                cmd.Parameters.AddWithValue("?", timu.序号);
                cmd.Parameters.AddWithValue("?", timu.题目类型);
                cmd.Parameters.AddWithValue("?", timu.子环节);
                cmd.Parameters.AddWithValue("?", timu.题目);
                cmd.Parameters.AddWithValue("?", timu.答案);
                cmd.ExecuteNonQuery();
            }
            MyModule.con_close();
            // This is the number of parsed records. An empty list still opens and closes the
            // connection and returns 0.
            return list.Count;
        }
    }
}
