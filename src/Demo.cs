/*
 * A user control whose context menu changes its background and whose edit mode lets a Class_Move
 * helper handle its mouse events while a red dashed frame marks the mode. The 纹理 item opens
 * FormImgList, which leaves the picked image in the shared MyModule.img; that image is written as
 * PNG bytes to the 背景图片 row named by id_backimg and then reloaded through Class_Function.SetPhoto.
 * Losing focus ends edit mode, and clicks are passed on as UserControlBtnClicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Drawing.Imaging;
using Paway.Windows.Forms;
using System.Drawing.Drawing2D;
namespace MyProject
{
    public partial class Demo : UserControl
    {
        private bool _bool_Edit;
        /// <summary>
        /// Created on the first Bool_Edit assignment and then reused, so the same instance's
        /// handlers are both added and removed.
        /// </summary>
        private Class_Move move;
        public string str { get; set; }
        public string defaltstr { get; set; }
        public string id_backimg { get; set; }
        public delegate void BtnClickHandle(object sender, EventArgs e);
        public event BtnClickHandle UserControlBtnClicked;

        public Demo()
        {
            InitializeComponent();

        }
        
        private void Demo_Paint(object sender, PaintEventArgs e)
        {
            if (_bool_Edit)
            {
                // GDI+ scales the 4,2 dash pattern by the 3-pixel pen width, giving 12-pixel
                // dashes with 6-pixel gaps.
                Pen pen = new Pen(Color.Red, 3);
                pen.DashStyle = DashStyle.Dash;
                float[] floats = { 4, 2 };
                pen.DashPattern = floats;
                // The 3-pixel stroke is centred on the rectangle, so shrinking it by 3 keeps the
                // right and bottom edges inside the control, e.g. at width 705 the right line sits
                // at x 702.
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 3, this.Height - 3);
                pen.Dispose();
            }
        }

        [DefaultValue(false), Category("附加数据"), Description("是否可编辑")]
        public bool Bool_Edit
        {
            get { return _bool_Edit; }
            set
            {
                if (move == null) { move = new Class_Move(this.ParentForm); }
                // Handlers change only when the value actually flips, so repeated true assignments
                // do not subscribe the mouse handlers twice.
                if (value == true && _bool_Edit == false)
                {
                    this.MouseDown += new MouseEventHandler(move.MyMouseDown);
                    this.MouseLeave += new EventHandler(move.MyMouseLeave);
                    this.MouseMove += new MouseEventHandler(move.MyMouseMove);
                }
                if (value == false && _bool_Edit == true)
                {
                    this.MouseDown -= new MouseEventHandler(move.MyMouseDown);
                    this.MouseLeave -= new EventHandler(move.MyMouseLeave);
                    this.MouseMove -= new MouseEventHandler(move.MyMouseMove);
                }

                _bool_Edit = value;
            }
        }
        public virtual void Control_GotFocus(object sender, EventArgs e)
        {

        }
        private void Control_LostFocus(object sender, EventArgs e)
        {
            if (_bool_Edit == false) { return; }
            // Going through the property, not the field, also unhooks the mouse handlers;
            // Invalidate then repaints without the frame.
            Bool_Edit = false;
            this.Invalidate();
        }
        private void 图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The background colour is reset only when ChangePhoto reports success.
            if (Class_Function.ChangePhoto(this, id_backimg, "背景图片"))
            {
                this.BackColor = Color.Transparent;
            }
        }

        private void 纹理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormImgList dlg = new FormImgList())
                dlg.ShowDialog();
            // Nothing is written unless MyModule.img holds an image after the dialog closes.
            if (MyModule.img != null)
            {
                String sql = "update 背景图片 set 照片=? where id=?";
                OleDbConnection con = MyModule.getcon();
                OleDbCommand cmd = new OleDbCommand(sql, con);
                //用内存对象保存图像
                MemoryStream ms = new MemoryStream();
                MyModule.img.Save(ms, ImageFormat.Png);
                //转成二进制数组
                byte[] bt = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(bt, 0, bt.Length);
                ms.Close();
                //数组保存到表。
                cmd.Parameters.AddWithValue("?", bt);
                cmd.Parameters.AddWithValue("?", id_backimg);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    cmd.Dispose();
                    // The command and shared connection are released even if the update throws;
                    // SetPhoto below runs only after a successful update.
                    MyModule.con_close();
                }
                Class_Function.SetPhoto(this, id_backimg, "背景图片");
            }
        }

        public void Demo_Click(object sender, EventArgs e)
        {
            // The event is null when nobody has subscribed.
            if (UserControlBtnClicked != null)
            {
                UserControlBtnClicked(sender, new EventArgs());
            }
        }

        private void Demo_Load(object sender, EventArgs e)
        {
            // Focus handlers are attached here rather than in the designer.
            this.LostFocus += new EventHandler(Control_LostFocus);
            this.GotFocus += new EventHandler(Control_GotFocus);
        }

    }
}
