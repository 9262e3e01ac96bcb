using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Paway.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// 批量更新选中题目的分值和/或答案，空着的框不改动该项
    /// </summary>
    public partial class FormBatchProcess : Form
    {
        private List<int> list_id;

        /// <summary>
        /// ids is only counted and looped over, so null throws here.
        /// </summary>
        public FormBatchProcess(List<int> ids)
        {
            InitializeComponent();
            list_id = ids;
            lab_count.Text = "已选择" + ids.Count + "道题目";
        }

        private void txt_score_KeyPress(object sender, KeyPressEventArgs e)
        {
            Class_Function.Bool_Dec(this.txt_score, e);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string score = txt_score.Text.Trim();
            string daan = txt_daan.Text.Trim();
            // With both boxes empty the dialog stays open and nothing is written.
            if (score == "" && daan == "")
            {
                Frm_msg.show("提示", "请输入分值或答案！", 1);
                return;
            }
            OleDbConnection con = MyModule.getcon();
            // Each id gets up to two UPDATEs. An empty list writes nothing but still reports
            // success.
            foreach (int id in list_id)
            {
                if (score != "")
                {
                    // The score goes into the 题目 column, the same column the importers fill from
                    // 分值.
                    OleDbCommand cmd = new OleDbCommand("update 题库 set 题目=? where id=?", con);
                    // OleDb parameters bind by position, so the value must be added before the id.
                    cmd.Parameters.AddWithValue("?", score);
                    cmd.Parameters.AddWithValue("?", id);
                    cmd.ExecuteNonQuery();
                }
                if (daan != "")
                {
                    OleDbCommand cmd = new OleDbCommand("update 题库 set 答案=? where id=?", con);
                    cmd.Parameters.AddWithValue("?", daan);
                    cmd.Parameters.AddWithValue("?", id);
                    cmd.ExecuteNonQuery();
                }
            }
            MyModule.con_close();
            Frm_msg.show("提示", "更新成功！", 1);
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
