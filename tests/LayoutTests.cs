using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    public class LayoutTests : AppTest
    {
        private FormMain main;

        private Control_Biaoqian Label(int i)
        {
            if (main == null)
            {
                main = new FormMain();
                main.Show();
                main.Get<TabControl>("tabControl1").SelectedIndex = 1;
                Application.DoEvents();
            }
            return main.Get<Panel>("panel1").Controls.OfType<Control_Biaoqian>().ElementAt(i);
        }

        private static string Picture()
        {
            using (Bitmap b = new Bitmap(4, 4))
            {
                b.SetPixel(0, 0, Color.Red);
                b.Save("pic.png", ImageFormat.Png);
            }
            return Path.GetFullPath("pic.png");
        }

        [Fact]
        public void LabelMenuChoicesAreSavedAndComeBackAfterARestart()
        {
            Control_Biaoqian cb = Label(0);
            Assert.Equal("必答题", cb.str);
            string picture = Picture();
            using (new Dialogs(f => f.Text != "Open" || Dialogs.ChooseFile(f, picture)))
            {
                cb.lab.ForeColor = Color.Red;
                cb.Call("设置颜色ToolStripMenuItem_Click");
                cb.Call("设置字体ToolStripMenuItem_Click");
                cb.Call("垂直居右水平居中ToolStripMenuItem_Click");
                cb.Call("图片ToolStripMenuItem_Click");
            }
            Assert.Equal(Color.Black.ToArgb(), cb.lab.ForeColor.ToArgb());
            Assert.Equal("下中", Class_Function.ReadIniStr("必答题", "对齐方式"));
            Assert.Equal(Color.Transparent, cb.BackColor);
            Assert.NotNull(cb.BackgroundImage);
            Font font = cb.lab.Font;

            main.Dispose();
            main = null;
            Control_Biaoqian again = Label(0);
            Assert.Equal(ContentAlignment.BottomCenter, again.lab.TextAlign);
            Assert.Equal(Color.Black.ToArgb(), again.lab.ForeColor.ToArgb());
            Assert.Equal(font, again.lab.Font);
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)again.BackgroundImage).GetPixel(0, 0).ToArgb());

            again.Call("设置背景透明ToolStripMenuItem_Click");
            Assert.Null(again.BackgroundImage);
            Assert.Equal("Transparent", Class_Function.ReadIniStr("必答题", "背景颜色"));
            Assert.Equal("", Sql("select coalesce(照片,'') from 背景图片 where id=3"));
            main.Dispose();
        }
    }
}
