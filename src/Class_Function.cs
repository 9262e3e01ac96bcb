/*
 * Static helpers for a WinForms app. They keep display settings in config.ini in the startup
 * folder and move pictures and sounds between files, controls and database rows. Each settings
 * reader builds a new Ini for that path. The integer, colour, font and alignment readers come in
 * two forms: one falls back to a default string, the other tries a second section with the same
 * key and then a typed default. The setters open a font or colour dialog, apply the choice and
 * write it with the invariant converter so the readers can parse it back. The media helpers read
 * and write the 照片 and 音频 columns by id through MyModule, and GetLocSizeImg combines these readers
 * into one LocSizeImg for a placed, styled element.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data.OleDb;
using System.Media;
using System.Runtime.InteropServices;
using MyControl;
using System.Collections;
using System.Data;
using System.Drawing.Drawing2D;

namespace MyProject
{
     public class Class_Function
    {
        private const int SW_HIDE = 0; //隐藏窗口
        private const int SW_RESTORE = 9; //显示窗口(还原窗口)
        //定义API函数
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern int ShowWindow(int hwnd, int nCmdShow); //此API函数用来隐藏或显示指定的窗口
        /// <summary>
        /// Returns the handle of the top-level window matching the class name or title, or zero
        /// when none matches; that handle is what ShowWindow takes together with SW_HIDE or
        /// SW_RESTORE.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);
       
        public static int int_guize = 0;
        /// <summary>
        /// Removes a whole section, with all of its keys, from config.ini in the startup folder.
        /// </summary>
        public static void EraseSection(string str)
        {
            Ini write = new Ini(Application.StartupPath + "/config.ini");
            write.EraseSection(str);
        }
        /// <summary>
        /// Opens a font dialog, and on any result but Cancel applies the font to the control and
        /// saves it under section str1, key str2, in the invariant form that ReadIniFont parses.
        /// Nothing is written when the dialog is cancelled.
        /// </summary>
        public static void SetFont(string str1, string str2, Control control)
        {
            FontDialog fontDlg = new FontDialog();
            if (fontDlg.ShowDialog() != DialogResult.Cancel)
            {
                control.Font = fontDlg.Font;
                FontConverter fcon = new FontConverter();
                WriteIni(str1, str2, fcon.ConvertToInvariantString(fontDlg.Font));
                fontDlg.Dispose();
            }
        }
        public static string str_format;
        /// <summary>
        /// Same as the Control overload but for a grid cell style, and it reports the outcome: true
        /// after saving, false on cancel, and false with a message box when the dialog or the write
        /// throws.
        /// </summary>
        public static bool SetFont(string str1, string str2, DataGridViewCellStyle control)
        {
            try
            {
                Ini write = new Ini(Application.StartupPath + "/config.ini");
                FontDialog fontDlg = new FontDialog();
                if (fontDlg.ShowDialog() != DialogResult.Cancel)
                {
                    control.Font = fontDlg.Font;
                    FontConverter fcon = new FontConverter();
                    write.WriteValue(str1, str2, fcon.ConvertToInvariantString(fontDlg.Font));
                    fontDlg.Dispose();
                    return true;
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }
        /// <summary>
        /// Lets the user pick a foreground colour, applies it and stores ColorConverter's invariant
        /// text so ReadIniColor can restore it. Returns false when the dialog is not closed with OK
        /// or when applying or saving throws; no message is shown.
        /// </summary>
        public static bool SetColor(string str1, string str2, Control control)
        {
            ColorDialog pre = new ColorDialog();
            if (pre.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    control.ForeColor = pre.Color;
                    ColorConverter cc = new ColorConverter();
                    WriteIni(str1, str2, cc.ConvertToInvariantString(pre.Color));
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// flag "1" sets the cell style's BackColor and any other value sets its ForeColor; either
        /// way the colour goes to the same str1/str2 key, so the caller must pick a key that
        /// matches the flag.
        /// </summary>
        public static bool SetColor(string str1, string str2, DataGridViewCellStyle control,string flag)
        {
            ColorDialog pre = new ColorDialog();
            if (pre.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if(flag=="1")
                        control.BackColor = pre.Color;
                    else
                        control.ForeColor = pre.Color;

                    ColorConverter cc = new ColorConverter();
                    WriteIni(str1, str2, cc.ConvertToInvariantString(pre.Color));
                }
                catch (Exception )
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// 写配置文件
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="str3"></param>
        public static void WriteIni(string str1, string str2, string str3)
        {
            // The path is rebuilt from the startup folder on each call, so settings live next to
            // the executable whatever the working directory is.
            Ini write = new Ini(Application.StartupPath + "/config.ini");
            write.WriteValue(str1, str2, str3);
        }
        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <returns></returns>
        public static string ReadIniStr(string str1, string str2)
        {
            try
            {
                Ini write = new Ini(Application.StartupPath + "/config.ini");
                string str = write.ReadValue(str1, str2);                
                // A missing key and an empty value both come back as "", and any exception while
                // reading also yields "", so callers cannot tell these cases apart.
                if (str==null||str=="")
                {
                    str = "";
                }
                return str;
            }
            catch (Exception)
            {
                return "";
            }
        }
         /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="defaltstr"></param>
        /// <returns></returns>
        public static int ReadIniInt(string str1, string str2, string defaltstr)
        {
            try
            {
                Ini write = new Ini(Application.StartupPath + "/config.ini");
                string str = write.ReadValue(str1, str2);
                // An empty or missing value falls back to defaltstr, which is then parsed just
                // like a stored value.
                if (str == null || str == "")
                {
                    str = defaltstr;
                }
                return int.Parse(str);
            }
            catch (Exception)
            {
                // For example, stored "abc" with defaltstr "30" returns 30; if defaltstr is not
                // numeric either, the result is 0.
                int defalt;
                return int.TryParse(defaltstr, out defalt) ? defalt : 0;//存的值不是数字时用默认值
            }
        }       
        /// <summary>
        /// Looks for key str2 in section str1, then the same key in section str3, and returns
        /// defaltint only when both are empty. A value that is found but is not an integer also
        /// returns defaltint without trying str3: str1 holding "x" gives defaltint even if str3
        /// holds "5".
        /// </summary>
        public static int ReadIniInt(string str1, string str2,string str3, int defaltint)
        {
            try
            {
                Ini write = new Ini(Application.StartupPath + "/config.ini");
                string str = write.ReadValue(str1, str2);          
                if (str == null || str == "")
                {
                    str = write.ReadValue(str3, str2);
                    if (str == null || str == "")
                    {
                        return defaltint;
                    }
                }
                return int.Parse(str);
            }
            catch (Exception)
            {
                return defaltint;
            }
        }
         /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="defaltstr"></param>
        /// <returns></returns>
        public static bool ReadIniBool(string str1, string str2, string defaltstr)
        {
            try
            {
                Ini write = new Ini(Application.StartupPath + "/config.ini");
                string str = write.ReadValue(str1, str2);
                if (str == null || str == "")
                {
                    str = defaltstr;
                }
                // Convert.ToBoolean accepts only "True" or "False", ignoring case. Any other text,
                // including an unusable defaltstr, lands in the catch, which returns true whatever
                // defaltstr says.
                return Convert.ToBoolean(str);
            }
            catch (Exception)
            {
                return true;
            }
        }
        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="defaltstr"></param>
        /// <returns></returns>
        public static Color ReadIniColor(string str1, string str2, string defaltstr)
        {
            try
            {
                Ini write = new Ini(Application.StartupPath + "/config.ini");
                string str = write.ReadValue(str1, str2);
                if (str == null || str == "")
                {
                    str = defaltstr;
                }
                ColorConverter colcon = new ColorConverter();
                // Parses the invariant text SetColor stores. On any failure the result is
                // Color.Black, not the colour named by defaltstr.
                Color color = (Color)colcon.ConvertFromInvariantString(str);
                return color;
            }
            catch (Exception)
            {
                return Color.Black;
            }
        }
        /// <summary>
        /// Two-section colour lookup: str1 first, then str3 with the same key, then col. Stored
        /// text that fails to convert also yields col.
        /// </summary>
        public static Color ReadIniColor(string str1, string str2, string str3, Color col)
        {
            try
            {
                Ini write = new Ini(Application.StartupPath + "/config.ini");
                string str = write.ReadValue(str1, str2);
                if (str == null || str == "")
                {
                    str = write.ReadValue(str3, str2);
                    if (str == null || str == "")
                    {
                        return col;
                    }
                }
                ColorConverter colcon = new ColorConverter();
                Color color = (Color)colcon.ConvertFromInvariantString(str);
                return color;
            }
            catch (Exception)
            {
                return col;
            }
        }
         /// <summary>
         /// Like the colour reader, this reads the invariant form that SetFont writes, whatever
         /// the culture's list separator and decimal mark.
         /// </summary>
         public static Font ReadIniFont(string str1, string str2, string defaltstr)
        {
            try
            {
                Ini write = new Ini(Application.StartupPath + "/config.ini");
                string str = write.ReadValue(str1, str2);
                if (str == null || str == "")
                {
                    str = defaltstr;
                }
                FontConverter font = new FontConverter();
                Font f = (Font)font.ConvertFromInvariantString(str);
                return f;
            }
            catch (Exception)
            {
                // Any failure, including a defaltstr that is not a font string, gives a fixed
                // 12-point bold 微软雅黑 font.
                return new Font("微软雅黑", 12, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Uses the same lookup order as the two-section colour reader; the caller's font is
        /// returned unchanged on any miss or failure.
        /// </summary>
        public static Font ReadIniFont(string str1, string str2, string str3,Font font)
        {
            try
            {
                Ini write = new Ini(Application.StartupPath + "/config.ini");
                string str = write.ReadValue(str1, str2);
                if (str == null || str == "")
                {
                    str = write.ReadValue(str3, str2);
                    if (str == null || str == "")
                    {
                        return font;
                    }
                }
                FontConverter fc = new FontConverter();
                Font f = (Font)fc.ConvertFromInvariantString(str);
                return f;
            }
            catch (Exception)
            {
                return font;
            }
        }

        /// <summary>
        /// 读取文本对齐方式
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="defaltstr"></param>
        /// <returns></returns>
        public static ContentAlignment ReadIniTextAlign(string str1, string str2, string defaltstr)
        {
            try
            {
                Ini write = new Ini(Application.StartupPath + "/config.ini");
                string str = write.ReadValue(str1, str2);
                if (str == null || str == "")
                {
                    str = defaltstr;
                }
                // The nine two-character codes map to the nine ContentAlignment values, e.g. "下中"
                // to BottomCenter and "上右" to TopRight. Any other text, including an unknown
                // defaltstr, gives MiddleCenter.
                switch (str)
                {
                    case "下中": return ContentAlignment.BottomCenter;
                    case "下左": return ContentAlignment.BottomLeft;
                    case "下右": return ContentAlignment.BottomRight;
                    case "中中": return ContentAlignment.MiddleCenter;
                    case "中左": return ContentAlignment.MiddleLeft;
                    case "中右": return ContentAlignment.MiddleRight;
                    case "上中": return ContentAlignment.TopCenter;
                    case "上左": return ContentAlignment.TopLeft;
                    case "上右": return ContentAlignment.TopRight;
                    default: return ContentAlignment.MiddleCenter;
                }
            }
            catch (Exception)
            {
                return ContentAlignment.MiddleCenter;
            }
        }
        /// <summary>
        /// ca is returned only when both sections lack the key or an exception occurs. A stored
        /// value outside the nine codes still gives MiddleCenter, not ca.
        /// </summary>
        public static ContentAlignment ReadIniTextAlign(string str1, string str2, string str3,ContentAlignment ca)
        {
            try
            {
                Ini write = new Ini(Application.StartupPath + "/config.ini");
                string str = write.ReadValue(str1, str2);
                if (str == null || str == "")
                {
                    str = write.ReadValue(str3, str2);
                    if (str == null || str == "")
                    {
                        return ca;
                    }
                }
                switch (str)
                {
                    case "下中": return ContentAlignment.BottomCenter;
                    case "下左": return ContentAlignment.BottomLeft;
                    case "下右": return ContentAlignment.BottomRight;
                    case "中中": return ContentAlignment.MiddleCenter;
                    case "中左": return ContentAlignment.MiddleLeft;
                    case "中右": return ContentAlignment.MiddleRight;
                    case "上中": return ContentAlignment.TopCenter;
                    case "上左": return ContentAlignment.TopLeft;
                    case "上右": return ContentAlignment.TopRight;
                    default: return ContentAlignment.MiddleCenter;
                }
            }
            catch (Exception)
            {
                return ca;
            }
        }
        /// <summary>
        /// 图片选择
        /// </summary>
        /// <param name="control"></param>
        /// <param name="str_id"></param>
        /// <param name="str_tabel"></param>
        public static bool ChangePhoto(Control control, string str_id, string str_tabel)
        {
            try
            {
                OpenFileDialog openfile = new OpenFileDialog();
                openfile.Filter = "图像文件(*.BMP;*.JPG;*.GIF;*.png)|*.BMP;*.JPG;*.GIF;*.png";
                openfile.RestoreDirectory = true;
                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    FileInfo inf = new FileInfo(openfile.FileName);
                    // Size in megabytes from bytes: 4,194,304 bytes gives 4, which is over the
                    // limit of 3, so the file is refused before any database work.
                    float leng = inf.Length / 1024f / 1024f;
                    if (leng > 3)
                    {
                        MessageBox.Show("图片大小不能超过3M,目前图片大小" + leng.ToString() + "M", "提示！");
                       return false;
                    }
                    // OLE DB binds "?" placeholders by position, so the picture bytes must be
                    // added before the id. The table name is placed into the command text as it
                    // is; only the values are parameters.
                    string str = "update " + str_tabel + " set 照片=? where id=?";
                    OleDbConnection con = MyModule.getcon();
                    OleDbCommand cal = new OleDbCommand(str, con);                   
                    FileStream fs = new FileStream(openfile.FileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    try
                    {
                        // (int)fs.Length reads the whole file in one call; the 3 MB check above
                        // keeps the length well inside int range.
                        Byte[] data = br.ReadBytes((int)fs.Length);
                        cal.Parameters.AddWithValue("?", data);
                        // int.Parse throws on a non-numeric id; the finally block still closes the
                        // file and the connection before the outer catch shows the message and
                        // returns false.
                        cal.Parameters.AddWithValue("?", int.Parse(str_id));
                        cal.ExecuteNonQuery();
                    }
                    finally
                    {
                        br.Close();
                        fs.Close();
                        fs.Dispose();
                        // The connection came from MyModule.getcon, so it is released through
                        // MyModule.con_close.
                        MyModule.con_close();
                    }
                    // Rereads the just-saved bytes from the database to refresh the control, so
                    // what is shown is what was stored.
                    SetPhoto(control, str_id, str_tabel);
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + "\n更换照片失败!", "提示！");
                return false;
            }
        }

        /// <summary>
        /// 更换音频
        /// </summary>
        /// <param name="str_id"></param>
        /// <param name="str_tabel"></param>
        /// <returns></returns>
        public static bool ChangeAudio(string str_id, string str_tabel)
        {
            try
            {
                OpenFileDialog openfile = new OpenFileDialog();
                // Starts in the 音频 folder under the startup path and offers only .wav files, since
                // SoundPlayer plays WAV data.
                openfile.InitialDirectory = Application.StartupPath + "\\音频\\";
                openfile.Filter = "音频文件(*.wav)|*.wav";
                openfile.RestoreDirectory = true;
                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    string str = "update " + str_tabel + " set 音频=? where id=?";
                    OleDbConnection con = MyModule.getcon();
                    OleDbCommand cal = new OleDbCommand(str, con);
                    FileStream fs = new FileStream(openfile.FileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    try
                    {
                        Byte[] data = br.ReadBytes((int)fs.Length);
                        MemoryStream ms = new MemoryStream(data);
                        // The sound is played before it is saved. If PlayMusic throws on data it
                        // cannot load, ExecuteNonQuery is never reached and the row keeps its old
                        // audio.
                        PlayMusic(ms);
                        cal.Parameters.AddWithValue("?", data);
                        cal.Parameters.AddWithValue("?", int.Parse(str_id));
                        cal.ExecuteNonQuery();
                    }
                    finally
                    {
                        br.Close();
                        fs.Close();
                        fs.Dispose();
                        MyModule.con_close();
                    }
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + "\n更换音频失败!", "提示！");
                return false;
            }
        }
        /// <summary>
        /// 播放音频
        /// </summary>
        public static bool PlayAudio(string str_id, string str_tabel)
        {
            try
            {
                MyModule my = new MyModule();
                // Reads the 音频 column of the row with that id; no row or a DBNull value returns
                // false without playing anything.
                DataTable dt = my.getDataTable("select 音频 from " + str_tabel + " where id=" + int.Parse(str_id));
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["音频"] == DBNull.Value)
                    {
                        return false;
                    }
                    else
                    {
                        byte[] image = (byte[])dt.Rows[0]["音频"];
                        MemoryStream ms = new MemoryStream(image);
                        PlayMusic(ms);
                        return true;
                    }

                }
                else
                    return false;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示！");
                return false;
            }
        }
        /// <summary>
        /// 播放声音
        /// </summary>
        /// <param name="ms"></param>
        public static void PlayMusic(MemoryStream ms)
        {
            // Uses a new player for each call. ms is rewound first because a stream that has
            // already been read would otherwise be positioned at its end. Load reads the stream
            // synchronously, then Play starts playback without waiting for it to finish.
            SoundPlayer sp = new SoundPlayer();
            ms.Position = 0;
            sp.Stream = null;
            sp.Stream = ms;
            sp.Load();
            sp.Play();
        }
        /// <summary>
        /// 设置指定控件的照片
        /// </summary>
        /// <param name="control"></param>
        /// <param name="str_id"></param>
        /// <param name="str_tabel"></param>
        /// <returns></returns>
        public static bool SetPhoto(Control control, string str_id, string str_tabel)
        {
            try
            {
                MyModule my = new MyModule();
                DataTable dt = my.getDataTable("select 照片 from " + str_tabel + " where id=" + int.Parse(str_id));
                if (dt.Rows.Count > 0)
                {
                    // A DBNull picture and a missing row both clear the control's background and
                    // return false; only a stored picture returns true.
                    if (dt.Rows[0]["照片"] == DBNull.Value)
                    {
                        control.BackgroundImage = null;
                        return false;
                    }
                    else
                    {
                        byte[] image = (byte[])dt.Rows[0]["照片"];
                        MemoryStream ms = new MemoryStream(image);
                        // GDI+ reads the picture from ms for as long as the image lives, so ms stays open
                        control.BackgroundImage = Image.FromStream(ms);
                        return true;
                    }
                }
                control.BackgroundImage = null;
                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示！");
                return false;
            }
        }
        /// <summary>
        /// 读取照片
        /// </summary>
        /// <param name="str_id"></param>
        /// <param name="str_tabel"></param>
        /// <returns></returns>
        public static Image ReadPhoto(string str_id, string str_tabel)
        {
            try
            {
                MyModule my = new MyModule();
                DataTable dt = my.getDataTable("select 照片 from " + str_tabel + " where id=" + int.Parse(str_id));
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["照片"] == DBNull.Value)
                    {
                        // Returns null for a missing row, a DBNull picture or any error, so
                        // callers must check the result before using the image.
                        return null;
                    }
                    else
                    {
                        byte[] image = (byte[])dt.Rows[0]["照片"];
                        MemoryStream ms = new MemoryStream(image);
                        // GDI+ reads the picture from ms for as long as the image lives, so ms stays open
                        Image img = Image.FromStream(ms);
                        return img;
                    }
                }
                return null;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示！");
                return null;
            }
        }
        /// <summary>
        /// 设置数据库控件图片为空
        /// </summary>
        /// <param name="control"></param>
        /// <param name="str_id"></param>
        /// <param name="str_tabel"></param>
        public static void SetNullImage(Control control, string str_id, string str_tabel, bool boolsetimage)
        {
            // Stores DBNull in 照片 for the given id with positional parameters: the null value
            // first, then the id.
            string str = "update " + str_tabel + " set 照片=? where id=?";
            OleDbConnection con = MyModule.getcon();
            OleDbCommand cal = new OleDbCommand(str, con);            
            cal.Parameters.AddWithValue("?", DBNull.Value);
            cal.Parameters.AddWithValue("?", int.Parse(str_id));
            try
            {
                // There is no catch: if the update throws, the connection is still closed and
                // disposed, the exception reaches the caller and the control is left unchanged.
                cal.ExecuteNonQuery();
            }
            finally
            {
                con.Close();
                con.Dispose();           
            }
            // boolsetimage chooses between the nophoto resource as a placeholder and an empty
            // background.
            if (boolsetimage)
                control.BackgroundImage = MyProject.Properties.Resources.nophoto;
            else
                control.BackgroundImage = null;
        }
        /// <summary>
        /// KeyPress filter for a decimal number box. Digits, backspace (char 8) and '.' pass and
        /// every other key is swallowed. A '.' is refused in an empty box, and also when the
        /// current text parses as a number but the text with '.' appended does not.
        /// </summary>
        public static void Bool_Dec(TextBox tb_score, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9'))
            {
                if (e.KeyChar != (char)8)
                {
                    if (e.KeyChar != '.')
                        e.Handled = true;
                }
            }
            if (e.KeyChar == '.')
            {
                if (tb_score.Text.Length <= 0)
                {
                    e.Handled = true; //小数点不能在第一位 
                    return;
                }
                float float_now;
                bool bools_dennow = false;
                bool bools_now = false;
                bools_dennow = float.TryParse(tb_score.Text, out float_now);
                // Both parses use the current culture and append at the end of the text, not at
                // the caret. With '.' as the decimal mark, "3.5" parses but "3.5." does not, so
                // the dot is refused; "3" becomes "3.", which parses, so the dot passes.
                bools_now = float.TryParse(tb_score.Text + e.KeyChar.ToString(), out float_now);
                if (!bools_now)
                {
                    if (bools_dennow)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        // When the current text does not parse, e.g. "-", the dot is let through.
                        e.Handled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Copies one configuration row into MyModule's static settings. bool.Parse needs "True" or
        /// "False"; the first bad or missing value stops the copy and shows its message, leaving
        /// the fields already set changed and the rest as they were.
        /// </summary>
        public static void SetPublicData(DataRow dr)
        {
            try
            {
                MyModule.Str_childhuanjiename = dr["名称"].ToString();
                MyModule.bool_rand = bool.Parse(dr["是否随机"].ToString());
                MyModule.bool_choose = bool.Parse(dr["是否显示答题卡"].ToString());
                MyModule.bool_time = bool.Parse(dr["是否倒计时"].ToString());
                MyModule.bool_respond = bool.Parse(dr["抢答"].ToString());
                MyModule.dou_fz = double.Parse(dr["分值"].ToString());
                // These two columns are optional; when the table lacks them, the matching settings
                // keep their earlier values.
                if(dr.Table.Columns.Contains("是否提示"))
                    MyModule.bool_tishi = bool.Parse(dr["是否提示"].ToString());
                if (dr.Table.Columns.Contains("是否透明"))
                    MyModule.bool_back = bool.Parse(dr["是否透明"].ToString());
                
                // 抢答模式 and 是否立即倒计时 are read only when 抢答 is true. An empty 抢答模式, which includes
                // DBNull because its ToString is empty, defaults to 3.
                if (MyModule.bool_respond)
                {
                    if (!string.IsNullOrEmpty(dr["抢答模式"].ToString()))
                        MyModule.int_respondstyle = int.Parse(dr["抢答模式"].ToString());
                    else
                        MyModule.int_respondstyle = 3;
                    MyModule.bool_respondtime = bool.Parse(dr["是否立即倒计时"].ToString());
                }
                MyModule.bool_chou= bool.Parse(dr["抽题"].ToString());
                // 每行个数 is read for every row and defaults to 5 when empty.
                if (!string.IsNullOrEmpty(dr["每行个数"].ToString()))
                    MyModule.dec_pergeshu = decimal.Parse(dr["每行个数"].ToString());
                else
                    MyModule.dec_pergeshu =5;
                // 时间 and 计时模式 are read only when 是否倒计时 is true, defaulting to 30 and 1. When it is
                // false, int_time and int_timestyle keep whatever they held.
                if (MyModule.bool_time)
                {
                    if (!string.IsNullOrEmpty(dr["时间"].ToString()))
                        MyModule.int_time= int.Parse(dr["时间"].ToString());
                    else
                        MyModule.int_time=30;
                    if (!string.IsNullOrEmpty(dr["计时模式"].ToString()))
                        MyModule.int_timestyle = int.Parse(dr["计时模式"].ToString());
                    else
                        MyModule.int_timestyle =1;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// 设置背景风格
        /// </summary>
        public static void SetImage()
        {
            try
            {
                MyModule my = new MyModule();
                // Rows with id above 1 are read in id order and assigned by position, not by id:
                // the first row goes to Img_img, the third to Img_guize, and so on up to the
                // nineteenth, Img_score.
                DataTable dt = my.getDataTable("select 照片 from 背景图片 where id>1 order by id");               
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // A DBNull row is skipped but still uses up its position, so the matching
                        // field keeps its previous image and later rows do not shift.
                        if (dt.Rows[j]["照片"] != DBNull.Value)
                        {
                            byte[] image = (byte[])dt.Rows[j]["照片"];
                            MemoryStream ms = new MemoryStream(image);
                            // GDI+ reads the picture from ms for as long as the image lives, so ms stays open
                            Image img = Image.FromStream(ms);
                            // Rows after the nineteenth match no branch and are not kept.
                            if (j == 0)
                                MyModule.Img_img = img;
                            if (j == 1)
                                MyModule.Img_choose = img;
                            if (j == 2)
                                MyModule.Img_guize = img;
                            if (j == 3)
                                MyModule.Img_titlechoose = img;
                            if (j == 4)
                                MyModule.Img_timu = img;
                            if (j == 5)
                                MyModule.Img_daan = img;
                            if (j == 6)
                                MyModule.Img_tihao = img;
                            if (j == 7)
                                MyModule.Img_time = img;
                            if (j == 8)
                                MyModule.Img_childchoose = img;
                            if (j == 9)
                                MyModule.Img_tishi = img;
                            if (j == 10)
                                MyModule.Img_ScoreName = img;
                            if (j == 11)
                                MyModule.Img_choutiback = img;
                            if (j == 12)
                                MyModule.Img_choutiformback = img;
                            if (j == 13)
                                MyModule.Img_xuanzeformback = img;
                            if (j == 14)
                                MyModule.Img_paiming = img;
                            if (j == 15)
                                MyModule.Img_guizeform = img;
                            if (j == 16)
                                MyModule.Img_childformback = img;
                            if (j == 17)
                                MyModule.Img_Scoreback = img;
                            if (j == 18)
                                MyModule.Img_score = img;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示！");
            }
        }
        /// <summary>
        /// Builds a two-level tree from rows with 环节名称, 名称 and ID. Rows sharing a 环节名称 become
        /// children labelled by 名称 under one parent, which is labelled by the name and tagged with
        /// the first such row's ID. A name used by only one row becomes a single top-level node.
        /// For example, rows (A, x, 1), (A, y, 2) and (B, z, 3) give parent A tagged "1" with
        /// children x and y, and leaf B tagged "3". New nodes are appended to whatever the tree
        /// already holds.
        /// </summary>
        public static void CreateTree(DataTable dt, TreeView treeView)
        {
            ImageList m_ImageList = new ImageList();            
            m_ImageList.Images.Add(MyProject.Properties.Resources.parent);
            m_ImageList.Images.Add(MyProject.Properties.Resources.child);
            m_ImageList.Images.Add(MyProject.Properties.Resources.blank);
            treeView.ImageList = m_ImageList;
            // Image indexes are 0 for a parent, 1 for a child and 2 for blank; every selected node
            // shows the blank image.
            treeView.SelectedImageIndex = 2;
            SortedList sl = new SortedList();
            TreeNode parentNode,childNode;
            string huanjiename = "";
            // An empty table still leaves the new ImageList attached.
            if (dt.Rows.Count <=0)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                huanjiename = dt.Rows[i]["环节名称"].ToString();
                if (!string.IsNullOrEmpty(huanjiename))
                {//如果不为空
                    // Doubling single quotes keeps a name containing ' as a literal inside the
                    // filter expression.
                    DataRow[] drows = dt.Select("环节名称 ='" + huanjiename.Replace("'", "''") + "'");
                    if (drows.Length > 1)
                    {
                        // sl maps each 环节名称 to its parent node, so later rows with that name join
                        // the same parent.
                        if (sl.IndexOfKey(huanjiename) != -1)
                        {
                            parentNode = (TreeNode)sl.GetByIndex(sl.IndexOfKey(huanjiename));
                            TreeNode menunode1 = new TreeNode();
                            menunode1.Text = dt.Rows[i]["名称"].ToString();
                            menunode1.Tag = dt.Rows[i]["ID"].ToString();
                            menunode1.ImageIndex = 1;
                            parentNode.Nodes.Add(menunode1);
                        }
                        else
                        {
                            parentNode = new TreeNode();
                            parentNode.Text = dt.Rows[i]["环节名称"].ToString();
                            parentNode.Tag = dt.Rows[i]["ID"].ToString();
                            sl.Add(dt.Rows[i]["环节名称"].ToString(), parentNode);
                            parentNode.ImageIndex = 0;
                            treeView.Nodes.Add(parentNode);                            
                            TreeNode menunode1 = new TreeNode();
                            menunode1.Text = dt.Rows[i]["名称"].ToString();
                            menunode1.Tag = dt.Rows[i]["ID"].ToString();
                            menunode1.ImageIndex = 1;
                            parentNode.Nodes.Add(menunode1);
                        }
                    }
                    else
                    {
                        childNode = new TreeNode();
                        childNode.Text = dt.Rows[i]["环节名称"].ToString();
                        childNode.Tag = dt.Rows[i]["ID"].ToString();
                        // This name occurs in only one row, so the key cannot already be in sl.
                        sl.Add(dt.Rows[i]["环节名称"].ToString(), childNode);
                        childNode.ImageIndex = 1;
                        treeView.Nodes.Add(childNode);
                    }
                }
            }
            treeView.ExpandAll();
        }
        /// <summary>
        /// Every GetLocSizeImg overload ends in the eleven-parameter form. This one uses Directory
        /// as both the section and the fallback section, with location (0, 0), MiddleCenter, a
        /// 15-point bold font and showimg true.
        /// </summary>
        public static LocSizeImg GetLocSizeImg(string Directory,string imgid, Size size, Color forcolor, Color baccolor)
        {
            return GetLocSizeImg(Directory,Directory, imgid, size, new Point(0, 0), ContentAlignment.MiddleCenter, new Font("微软雅黑", 15, FontStyle.Bold), forcolor, baccolor,true,"");
        }
        /// <summary>
        /// Keeps the fallback section separate and defaults to white text on a transparent
        /// background.
        /// </summary>
        public static LocSizeImg GetLocSizeImg(string Directory, string SubDirectory, string imgid, Size size)
        {
            return GetLocSizeImg(Directory,SubDirectory, imgid, size, new Point(0, 0), ContentAlignment.MiddleCenter, new Font("微软雅黑", 15, FontStyle.Bold), Color.White, Color.Transparent, true, "");
        }
        /// <summary>
        /// Also fixes the size at 155 by 56 as the default before config.ini is consulted.
        /// </summary>
        public static LocSizeImg GetLocSizeImg(string Directory, string imgid)
        {
            return GetLocSizeImg(Directory,Directory, imgid, new Size(155, 56), new Point(0, 0), ContentAlignment.MiddleCenter, new Font("微软雅黑", 15, FontStyle.Bold), Color.White, Color.Transparent, true, "");
        }
        /// <summary>
        /// Takes size, location and background from cb, and alignment, font and text colour from
        /// its lab label, so the control's current look is the default for each setting.
        /// </summary>
        public static LocSizeImg GetLocSizeImg(string Directory, string SubDirectory, string imgid, Control_Biaoqian cb)
        {
            return GetLocSizeImg(Directory,SubDirectory, imgid, cb.Size, cb.Location, cb.lab.TextAlign, cb.lab.Font, cb.lab.ForeColor, cb.BackColor, true,"");
        }
        public static LocSizeImg GetLocSizeImg(string Directory, string imgid, Control_Biaoqian cb)
        {
            return GetLocSizeImg(Directory,Directory, imgid, cb.Size, cb.Location, cb.lab.TextAlign, cb.lab.Font, cb.lab.ForeColor, cb.BackColor, true,"");
        }
        /// <summary>
        /// Only this overload passes showimg and timuid through; the others use true and "".
        /// </summary>
        public static LocSizeImg GetLocSizeImg(string Directory, string SubDirectory, string imgid, Control_Biaoqian cb,bool showimg,string timuid)
        {
            return GetLocSizeImg( Directory,SubDirectory, imgid, cb.Size, cb.Location, cb.lab.TextAlign, cb.lab.Font, cb.lab.ForeColor, cb.BackColor, showimg, timuid);
        }
        /// <summary>
        /// Assembles a LocSizeImg for one element: its layout and picture when showimg is true,
        /// then its text colour, font and alignment in every case. Each setting comes from section
        /// Directory, then from SubDirectory with the same key, then from the matching argument.
        /// </summary>
        public static LocSizeImg GetLocSizeImg(string Directory, string SubDirectory, string imgid, Size size, Point location, ContentAlignment ct, Font font, Color forcolor, Color backcolor, bool showimg,string timuid)
        {
            LocSizeImg lsi = new LocSizeImg();
            lsi.Directory = Directory;
            lsi.SubDirectory = SubDirectory;
            lsi.ImgId = imgid;
            lsi.ShowImg = showimg;
            lsi.ID = timuid;
            if (showimg)
            {
                int width = size.Width, height = size.Height;
                int left = location.X, top = location.Y;
                // Width, height, left and top are each looked up on their own, so a section may
                // override only some of them.
                width = ReadIniInt(Directory,"width",SubDirectory, width);
                height = ReadIniInt(Directory, "height",SubDirectory,height);
                left = ReadIniInt(Directory, "left",SubDirectory, left);
                top = ReadIniInt(Directory,"top",SubDirectory, top);


                // Screen bounds come from section 分辨率, defaulting to 1366 by 768.
                int int_x = ReadIniInt("分辨率", "x", "1366");
                int int_y = ReadIniInt("分辨率", "y", "768");
                // A size that reaches the bound is cut to three quarters of it: width 1400 on a
                // 1366 screen becomes Convert.ToInt32(1024.5), which rounds to even, giving 1024.
                if (width >= int_x)
                {
                   width= Convert.ToInt32(int_x * 0.75);
                }
                if (height >= int_y)
                {
                   height= Convert.ToInt32(int_y * 0.75);
                }
                // Size is clamped first, so this uses the clamped width: left 1400 with width 1024
                // becomes 342. A left exactly equal to int_x is not moved, and negative values are
                // raised to 0; top follows the same rules.
                if (left > int_x)
                {
                    left = int_x-width;
                }
                if (left < 0)
                {
                    left= 0;
                }
                if (top > int_y)
                {
                    top = int_y-height;
                } 
                if (top < 0)
                {
                    top = 0;
                }
                lsi.loc = new Point(left, top);
                lsi.size = new Size(width, height);
                Image image = null;
                MyModule my = new MyModule();
                // imgid is placed into the query text and selects one row of 背景图片.
                DataTable dt = my.getDataTable("select 照片 from 背景图片 where id=" + imgid);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["照片"] != DBNull.Value)
                {
                    byte[] images = (byte[])dt.Rows[0]["照片"];
                    MemoryStream ms = new MemoryStream(images);
                    image = Image.FromStream(ms);
                    ms.Close();
                }
                else
                {
                    image = null;
                }
                // With a picture the background is transparent so the image shows; only without
                // one is 背景颜色 read.
                if (image != null)
                    lsi.backcolor = Color.Transparent;
                else
                    lsi.backcolor = ReadIniColor(Directory, "背景颜色", SubDirectory, backcolor);
                lsi.img = image;
            }
            // These three are read even when showimg is false, in which case loc, size, img and
            // backcolor are not set here.
            lsi.fontcolor = ReadIniColor(Directory, "颜色", SubDirectory, forcolor);
            lsi.font = ReadIniFont(Directory, "字体", SubDirectory, font);
            lsi.align = ReadIniTextAlign(Directory, "对齐方式", SubDirectory, ct);
            return lsi;
        }
    }
}
