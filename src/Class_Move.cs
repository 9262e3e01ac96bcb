using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// 用鼠标拖动控件：拖动触发鼠标事件的控件（停靠的控件拖动其父控件），新位置写入工具栏的左、上文本框并由其保存
    /// </summary>
    public class Class_Move
    {
        /// <summary>
        /// Set only by a left-button press; a leave or another button ends the drag.
        /// </summary>
        private bool isDown;
        private Point start;

        /// <param name="form">控件所在的窗体</param>
        public Class_Move(Form form)
        {
        }

        public void MyMouseDown(object sender, MouseEventArgs e)
        {
            isDown = e.Button == MouseButtons.Left;
            // Press point in the sender's coordinates. The sender moves with the dragged control,
            // so later e.X - start.X is the shift: press at (10,5), move to (14,8) moves it by
            // (4,3).
            start = e.Location;
        }

        public void MyMouseMove(object sender, MouseEventArgs e)
        {
            if (!isDown || e.Button != MouseButtons.Left)
                return;
            Control control = (Control)sender;
            // Docked controls cannot be placed freely, so the first undocked ancestor moves.
            while (control.Dock != DockStyle.None && control.Parent != null)
                control = control.Parent;
            control.Location = new Point(control.Left + e.X - start.X, control.Top + e.Y - start.Y);
            if (MyModule.toolbar != null)
            {
                MyModule.toolbar.txt_hor.Text = control.Left.ToString();
                MyModule.toolbar.txt_ver.Text = control.Top.ToString();
            }
        }

        public void MyMouseLeave(object sender, EventArgs e)
        {
            isDown = false;
        }
    }
}
