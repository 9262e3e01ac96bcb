namespace MyProject
{
    partial class FormBatchProcess
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lab_count = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_score = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_daan = new System.Windows.Forms.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_count
            // 
            this.lab_count.AutoSize = true;
            this.lab_count.Location = new System.Drawing.Point(12, 12);
            this.lab_count.Name = "lab_count";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Text = "分值：";
            // 
            // txt_score
            // 
            this.txt_score.Location = new System.Drawing.Point(59, 38);
            this.txt_score.Name = "txt_score";
            this.txt_score.Size = new System.Drawing.Size(180, 21);
            this.txt_score.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_score_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 72);
            this.label2.Name = "label2";
            this.label2.Text = "答案：";
            // 
            // txt_daan
            // 
            this.txt_daan.Location = new System.Drawing.Point(59, 68);
            this.txt_daan.Name = "txt_daan";
            this.txt_daan.Size = new System.Drawing.Size(180, 21);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(83, 102);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.Text = "确定";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(164, 102);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // FormBatchProcess
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 137);
            this.Controls.Add(this.lab_count);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_score);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_daan);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormBatchProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量更新";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lab_count;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_score;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_daan;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}
