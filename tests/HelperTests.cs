using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    public class HelperTests : AppTest
    {
        [Fact]
        public void SoundClipIsStoredPlayedAndPlayedBack()
        {
            byte[] pcm = new byte[800];
            using (BinaryWriter w = new BinaryWriter(File.Create("clip.wav")))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + pcm.Length); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                w.Write(Encoding.ASCII.GetBytes("data")); w.Write(pcm.Length); w.Write(pcm);
            }
            Assert.False(Class_Function.PlayAudio("1", "环节设置"));
            string clip = Path.GetFullPath("clip.wav");
            using (new Dialogs(f => Dialogs.ChooseFile(f, clip)))
                Assert.True(Class_Function.ChangeAudio("1", "环节设置"));
            Assert.Equal(File.ReadAllBytes("clip.wav"), (byte[])My.getDataTable("select 音频 from 环节设置 where id=1").Rows[0][0]);
            Assert.True(Class_Function.PlayAudio("1", "环节设置"));
            Assert.False(Class_Function.PlayAudio("2", "环节设置"));
        }

        [Fact]
        public void WatermarksAreDrawnWhereTheAlignmentPutsThem()
        {
            Bitmap white = new Bitmap(100, 60);
            using (Graphics g = Graphics.FromImage(white)) g.Clear(Color.White);
            Bitmap text = (Bitmap)ImageWatermark.CreateWatermark(white, "■■", new Font(FontFamily.GenericSansSerif, 20), Color.Red, 1, ContentAlignment.BottomRight);
            Func<Bitmap, Rectangle, bool> marked = (b, r) => Enumerable.Range(r.X, r.Width).Any(x => Enumerable.Range(r.Y, r.Height).Any(y => b.GetPixel(x, y).ToArgb() != Color.White.ToArgb()));
            Assert.True(marked(text, new Rectangle(50, 30, 50, 30)));
            Assert.False(marked(text, new Rectangle(0, 0, 50, 30)));
            Assert.False(marked(white, new Rectangle(50, 30, 50, 30)));

            Bitmap mark = new Bitmap(10, 10);
            using (Graphics g = Graphics.FromImage(mark)) g.Clear(Color.Blue);
            mark.SetPixel(0, 9, Color.White);
            Bitmap picture = (Bitmap)ImageWatermark.CreateWatermark(white, mark, Size.Empty, 1, ContentAlignment.TopLeft);
            Assert.Equal(Color.Blue.ToArgb(), picture.GetPixel(5, 5).ToArgb());
            Assert.Equal(Color.White.ToArgb(), picture.GetPixel(1, 1).ToArgb());
            Assert.False(marked(picture, new Rectangle(20, 20, 80, 40)));
        }

        [Fact]
        public void EncryptionRoundTripsAndAWrongKeyFails()
        {
            string secret = My.Encrypt("答题器 2026");
            Assert.NotEqual("答题器 2026", secret);
            Assert.Equal("答题器 2026", My.Decrypt(secret));
            Assert.ThrowsAny<CryptographicException>(() => My.Decrypt(My.Encrypt("答题器 2026", "abcd")));
        }

        [Fact]
        public void PrintFormInfoPlacesItsNamePointerForThisProcess()
        {
            System.Type form = typeof(PrintDeviceStruct).GetNestedType("FormInfo1", System.Reflection.BindingFlags.NonPublic);
            Assert.Equal(2 * IntPtr.Size, (int)System.Runtime.InteropServices.Marshal.OffsetOf(form, "Size"));
        }

        [Fact]
        public void ValidatorsAcceptAndRefuse()
        {
            Assert.True(MyModule.IsValidEmail("team.a@school.edu.cn"));
            Assert.False(MyModule.IsValidEmail("team.a@"));
            Assert.True(MyModule.validatePhone("010-12345678"));
            Assert.False(MyModule.validatePhone("12-345"));
            Assert.True(MyModule.IsHandset("13912345678"));
            Assert.False(MyModule.IsHandset("23912345678"));
            Assert.True(MyModule.IsQQ("12345"));
            Assert.False(MyModule.IsQQ("1234"));
            Assert.False(MyModule.IsQQ("12345a"));
            Assert.True(MyModule.HasChinese("abc中"));
            Assert.False(MyModule.HasChinese("abc"));
            Assert.True(My.IsChinese("答题器"));
            Assert.False(My.IsChinese("答题a"));
        }

        [Fact]
        public void UnicodeConversionsRoundTrip()
        {
            Assert.Equal("\\u7b54\\u0041", MyModule.String2Unicode("答A"));
            Assert.Equal("\\u7B54\\u0041", MyModule.StringToUnicode("答A"));
            Assert.Equal("答A", MyModule.UnicodeToString(MyModule.StringToUnicode("答A")));
        }

        [Fact]
        public void FormHelpersFillAndClearControls()
        {
            ToolStripComboBox fonts = new ToolStripComboBox();
            MyModule.GetFontString(fonts);
            Assert.NotEmpty(fonts.Items);

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("文件");
            ToolStripMenuItem open = new ToolStripMenuItem("打开");
            open.DropDownItems.Add("最近");
            file.DropDownItems.Add(open);
            menu.Items.Add(file);
            TreeView tree = new TreeView();
            My.GetMenu(tree, menu);
            Assert.Equal("最近", tree.Nodes[0].Nodes[0].Nodes[0].Text);

            Form form = new Form();
            TextBox box = new TextBox { Text = "x" };
            ComboBox combo = new ComboBox();
            form.Controls.Add(box);
            form.Controls.Add(combo);
            form.Show();
            My.KemuInfo(combo, "select 环节名称 from 环节设置 order by id", 0);
            Assert.Equal(4, combo.Items.Count);
            Assert.Equal("必答题", combo.Text);
            My.KemuInfo1(combo, "select 名称 from 代表队信息", 0);
            Assert.Equal(3, combo.Items.Count);
            My.Clear_Control(form.Controls);
            Assert.Equal("", box.Text);
            Assert.Equal("", combo.Text);
            form.Dispose();
        }

        [Fact]
        public void DataHelpersReadAndWriteRows()
        {
            Assert.Equal("00001", My.GetAutocoding("题库", "序号"));
            My.getsqlcom("insert into 题库 (序号,题目,答案) values (7,'5','A')");
            Assert.Equal("00008", My.GetAutocoding("题库", "序号"));
            Assert.Equal("A", My.getcomdata("select 答案 from 题库")[0].ToString());
            Assert.Null(My.getcomdata("select 答案 from 题库 where 序号=99"));
            Assert.Equal("", My.getsqldata("select 答案 from 题库 where 序号=99"));
            Assert.Equal("A", My.getsqldata("select 答案 from 题库 where 序号=7"));
            Assert.Equal(System.Data.ConnectionState.Closed, MyModule.My_con.State);
            Assert.Equal(3, My.getDataSet("select * from 代表队信息", "队").Tables["队"].Rows.Count);
            Assert.Equal("2号代表队", My.getDataRow("select * from 代表队信息 where id=2", "队")["名称"]);
        }

        [Fact]
        public void XmlSettingsFilesAndTheUpdateCheck()
        {
            File.WriteAllText("updateconfig.xml", "<UpdateInfo><UpdateTime Date=\"2026-12-01\">新</UpdateTime></UpdateInfo>");
            Assert.Equal("2026-12-01", My.GetXmlInfo(Path.Combine(Dir, "updateconfig.xml"), "UpdateInfo", "UpdateTime", "Date"));
            Assert.Equal("新", My.GetXmlInfo(Path.Combine(Dir, "updateconfig.xml"), "UpdateInfo", "UpdateTime"));
            Assert.Equal("", My.GetXmlInfo(Path.Combine(Dir, "none.xml"), "UpdateInfo", "UpdateTime"));

            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:18731/update/");
            server.Start();
            List<string> asked = new List<string>();
            Thread serve = new Thread(() =>
            {
                while (server.IsListening)
                {
                    try
                    {
                        HttpListenerContext c = server.GetContext();
                        asked.Add(c.Request.Url.AbsolutePath);
                        byte[] body = Encoding.UTF8.GetBytes("<UpdateInfo><UpdateTime Date=\"2026-11-01\" /></UpdateInfo>");
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                    catch (HttpListenerException) { }
                }
            });
            serve.Start();
            MyModule.UpdateUrl = "http://127.0.0.1:18731/update/";
            try
            {
                Assert.True(My.DownLoadFile(MyModule.UpdateUrl + "updateconfig.xml", Path.Combine(Dir, "down", "u.xml")));
                Assert.Contains("2026-11-01", File.ReadAllText(Path.Combine(Dir, "down", "u.xml")));
                Assert.False(My.DownLoadFile("http://127.0.0.1:1/none.xml", Path.Combine(Dir, "down", "v.xml")));
                // the local date is newer: nothing is started and the downloaded copy is removed
                My.BoolUpdata();
                Assert.Equal(new[] { "/update/updateconfig.xml", "/update/updateconfig.xml" }, asked);
                Assert.False(File.Exists("temp_config.xml"));
                // no local update record: compared as the earliest date, and nothing to start
                File.Delete("updateconfig.xml");
                My.BoolUpdata();
                Assert.False(File.Exists("temp_config.xml"));
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void CopyDirectoryCopiesFilesThatAreNotInUse()
        {
            Directory.CreateDirectory("src\\sub".Replace('\\', '/'));
            File.WriteAllText("src/a.txt", "a");
            File.WriteAllText("src/sub/b.txt", "b");
            File.WriteAllText("src/busy.txt", "c");
            if (Directory.Exists("dst")) Directory.Delete("dst", true);
            using (new FileStream("src/busy.txt", FileMode.Open, FileAccess.Read, FileShare.None))
            {
                Assert.True(MyModule.IsFileInUse(Dir + "\\src\\busy.txt"));
                My.CopyDirectory(Dir + "\\src", Dir + "\\dst");
            }
            Assert.False(MyModule.IsFileInUse(Dir + "\\src\\busy.txt"));
            Assert.Equal("a", File.ReadAllText("dst/src/a.txt"));
            Assert.Equal("b", File.ReadAllText("dst/src/sub/b.txt"));
            Assert.False(File.Exists("dst/src/busy.txt"));
        }

        [Fact]
        public void NetworkChecksUseTheirSettingsAndFailOffline()
        {
            MyModule.NetAddress = "127.0.0.1";
            Assert.True(My.boolnet());
            MyModule.NetAddress = "no.such.host.invalid";
            Assert.False(My.boolnet());
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            try
            {
                Assert.Equal("未知", MyModule.GetCS());
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void AnswersGoToJsonAndBack()
        {
            ToJsonMy3 data = new ToJsonMy3 { DevSN = "D01", AnswerKey = new List<AnswerKey> { new AnswerKey { ID = "3", Key = "B", Time = "12:00" } } };
            string json = SerializationHelper.GetSerialization(data);
            Assert.Contains("\"DevSN\":\"D01\"", json);
            ToJsonMy3 back = SerializationHelper.ScriptDeserialize<ToJsonMy3>(json);
            Assert.Equal("D01", back.DevSN);
            Assert.Equal("B", back.AnswerKey.Single().Key);
            Assert.Throws<ArgumentNullException>(() => SerializationHelper.GetSerialization(null));
        }

        [Fact]
        public void CapsLockIsSetOnceAndKeptWhenSetAgain()
        {
            SetCap.SetCapsLock(false);
            Assert.False(SetCap.CapsLockStatus);
            SetCap.SetCapsLock(true);
            Assert.True(SetCap.CapsLockStatus);
            SetCap.SetCapsLock(true);
            Assert.True(SetCap.CapsLockStatus);
            SetCap.SetCapsLock(false);
            Assert.False(SetCap.CapsLockStatus);
        }
    }
}
