/*
 * Holds the program's shared state in public static fields and gives instance helpers for data
 * access, text encryption, Excel export, XML reading, file copying, update checking, input checks
 * and Unicode escape conversion. The static fields include flags, screen images, round and rule
 * settings, registration values and the one shared OleDbConnection, My_con. Every database helper
 * calls getcon, which opens a new connection into My_con, and con_close, which closes whatever
 * My_con holds at that moment. Helpers that return a reader (getcom, getcomdata) leave the
 * connection open, so the caller must read first and then call con_close. BoolUpdata chains
 * DownLoadFile, CreateFile and GetXmlInfo to compare a downloaded update date with the local one.
 */
using System;
using System.Text;
using Paway.Windows.Forms;
using System.Net;
using AgentInfo;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Globalization;
using ICSharpCode.SharpZipLib.Zip;
using System.Data;
using Aspose.Cells;
using System.Drawing;
using System.Drawing.Text;
using System.Net.NetworkInformation;

namespace MyProject
{
    /// <summary>
    /// Mixes static members, shared by the whole program, with instance methods; callers create an
    /// instance to reach the helpers, but every instance works on the same static connection and
    /// settings.
    /// </summary>
    public class MyModule
    {
        /// <summary>
        /// Set and read by other screens; nothing in this class reads these two flags.
        /// </summary>
        public static bool bool_isload = false;
        public static bool bool_start = false;
        /// <summary>
        /// 题目类型：1-单选，2-多选，3-判断，4-填空，5-简答
        /// </summary>
        public static string timuleixing; 
        public static Form MainForm;//主窗体

        /// <summary>
        /// Registration values held here for other screens; the only registration check this class
        /// does itself is none, these are plain storage.
        /// </summary>
        public static string machineCode = string.Empty; //机器码
        public static string regCode = string.Empty;
        public static bool boolreg = false;

        public static string str_name = string.Empty;
        public static string str_tel = string.Empty;
        public static string str_qq = string.Empty;
        public static string str_mail = string.Empty;

        /// <summary>
        /// Key used by the one-argument Encrypt and by Decrypt; under DES its Unicode (UTF-16)
        /// bytes must come to exactly 8, that is four characters.
        /// </summary>
        private static string encryptKey = "XXXX";   //定义钥匙

        public static bool WhetherReg = false;//判断是否注册，True:注册，False：未注册
        public static bool exit = false;
        public static bool orderinfo = true;
        public static string SoftName = "签到机";//产品名称
        public static string SoftVersion = "1.0.0.0";//产品版本
        public static string UpdateUrl = "http://update.example/update/app/";//产品升级路径
        public static string NetAddress = "203.0.113.10";//判断网络是否连接时ping的地址
        public static string SoftIDString = "";
        /// <summary>
        /// Replaced by a new connection on every getcon call, so only the most recently opened
        /// connection can be closed through con_close.
        /// </summary>
        public static OleDbConnection My_con;
        public static string orderid = "";

        /// <summary>
        /// Jet 4.0 OLE DB string whose data file sits in the application's startup folder; getcon
        /// uses it for every connection.
        /// </summary>
        public static string M_str_sqlcon = "Provider=microsoft.jet.oledb.4.0; Data Source=" + Application.StartupPath + "\\info.exe;Persist Security Info=False;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
        
        public static Image Img_img; //题目框背景
        public static Image Img_choose;//选择框背景
        public static Image Img_guize;
        public static Image Img_titlechoose;
        public static Image Img_timu;
        public static Image Img_daan;
        public static Image Img_tihao;
        public static Image Img_time;
        public static Image Img_childchoose;
        public static Image Img_tishi;
        public static Image Img_score;
        public static Image Img_choutiback;
        public static Image Img_choutiformback;//抽题窗口背景
        public static Image Img_xuanzeformback;//选择窗口背景
        public static Image Img_paiming;//排名图标
        public static Image Img_guizeform;//规则窗口图标
        public static Image Img_childformback;
        public static Image Img_Scoreback;//题目成绩背景
        public static Image Img_ScoreName;//题目成绩姓名背景

        public static string Str_huanjiename = "";//当前环节名称
        public static bool bool_child = false;//是否开启子环节
        public static string Str_childhuanjiename = "";//当前子环节名称
        public static string PStr_huanjiename = "";//父环节名称
        public static string Pstr_childhuanjiename = "";//父子环节名称

        public static bool bool_guize = false;//是否提示规则
        public static string str_guize = "";//规则说明

        public static bool bool_rand = false;//是否随机
        public static bool bool_choose = false;//手动换题
        public static bool bool_time = false;//响应是否计时
        public static int int_timestyle = 0; //计时方式
        public static int int_respondstyle = 0;//是否提示方式
        public static bool bool_respondtime = false; //打开窗口时循环计时

        public static bool bool_back = false;//查看是否返回
        public static bool bool_edit = false;

        public static bool bool_respond = false;//响应刷新查看是否返回
        public static bool bool_chou = false;
        public static int int_time = 0;
        public static decimal dec_pergeshu = 0;//成绩属性
        public static bool bool_tf = false;//开启语音
        public static bool bool_yingyue = false;//开启背景音乐
        public static bool bool_datiqi = false;//开启答题器

        public static Size size; //窗口大小
        /// <summary>
        /// Question number the quiz screens should show next; starts at 1.
        /// </summary>
        public static int int_tihao = 1;//查看当下应该做第几题
        public static int int_cishu = 1;
        public static int canint_cishu = 0;//做的次数控件

        public static double dou_fz = 10;
        /// <summary>
        /// Unlike the static fields around them, these two counters belong to each instance.
        /// </summary>
        public int TypeCount = 0;
        public int TimuCount = 0;
        /// <summary>
        /// 判断网络是否连接
        /// </summary>
        public static bool BoolNet = false;

        public static bool bool_tishi = false;

        public static UserToolTar toolbar;
        public static Label lab;
        public static Control control;
        public static string strbiaoshi = "";
        public static int controlxuhao = 0;
        public static string id_backimg;
        /// <summary>
        /// Created once when the class is first used and shared by every caller.
        /// </summary>
        public static Panel panel = new Panel();
        public static Image img;
        /// <summary>
        /// Retry counter for getcon: raised before each attempt and reset to 0 after a successful
        /// open.
        /// </summary>
        public static int ci = 0;
        public static string ExamNum = "";
        public static bool bool_showscore = false;
        public static product proinfo=new product();
        /// <summary>
        /// Encrypts with DES, using the Unicode bytes of keyword as both key and IV, and returns
        /// Base64; keyword must be four characters so its UTF-16 bytes make the 8-byte DES key.
        /// </summary>
        public string Encrypt(string str, string keyword)//加密 
        {
            DESCryptoServiceProvider desc = new DESCryptoServiceProvider();//====定义加密类======
            byte[] arryKey = System.Text.Encoding.Unicode.GetBytes(keyword);
            byte[] arryString = System.Text.Encoding.Unicode.GetBytes(str);
            MemoryStream ms = new MemoryStream();
            // The same byte array serves as key and IV, so a given text and keyword always give
            // the same ciphertext.
            CryptoStream cs = new CryptoStream(ms, desc.CreateEncryptor(arryKey, arryKey), CryptoStreamMode.Write);
            cs.Write(arryString, 0, arryString.Length);
            // FlushFinalBlock writes the padded last block; without it ms would lack the tail and
            // ToArray would return a truncated ciphertext.
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());
        }
        /// <summary>
        /// Same steps as the two-argument overload but with encryptKey, so its output can be read
        /// back by Decrypt.
        /// </summary>
        public string Encrypt(string str)//加密 
        {
            DESCryptoServiceProvider desc = new DESCryptoServiceProvider();//====定义加密类======
            byte[] arryKey = System.Text.Encoding.Unicode.GetBytes(encryptKey);
            byte[] arryString = System.Text.Encoding.Unicode.GetBytes(str);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, desc.CreateEncryptor(arryKey, arryKey), CryptoStreamMode.Write);
            cs.Write(arryString, 0, arryString.Length);
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());
        }
        /// <summary>
        /// Reverses Encrypt(string): Base64-decodes, decrypts with encryptKey as key and IV, and
        /// reads the bytes as UTF-16; text made by the keyword overload decrypts here only if that
        /// keyword equals encryptKey.
        /// </summary>
        public string Decrypt(string str)//解密 
        {
            DESCryptoServiceProvider desc = new DESCryptoServiceProvider();
            byte[] arryKey = System.Text.Encoding.Unicode.GetBytes(encryptKey);
            // Throws FormatException if str is not valid Base64; nothing here catches it.
            byte[] arryString = Convert.FromBase64String(str);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, desc.CreateDecryptor(arryKey, arryKey), CryptoStreamMode.Write);
            cs.Write(arryString, 0, arryString.Length);
            cs.FlushFinalBlock();
            return System.Text.Encoding.Unicode.GetString(ms.ToArray());
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        /// <param name="dt"></param>
        public void ExportExcel(DataTable dt)
        {
            // Null or empty tables end here before any dialog opens.
            if (dt == null || dt.Rows.Count == 0)
                return;
            SaveFileDialog my_dir = new SaveFileDialog();

            my_dir.RestoreDirectory = true;
            my_dir.Title = "请选择要保存的目录";
            my_dir.Filter = "文档(*.xls;*.xlsx)|*.xls;*.xlsx;";
            // Default name offered in the dialog; the user can change it or choose .xlsx.
            my_dir.FileName = "题目.xls";

            if (my_dir.ShowDialog() == DialogResult.OK)
            {
                // Writes only the data rows: the column names of dt are not written, so row 0 of
                // the sheet is the first data row.
                Workbook wBook = new Workbook();//工作簿
                Worksheet wSheet = wBook.Worksheets[0];//工作表
                Style style = wBook.CreateStyle();
                // One shared style, light green solid fill and centred text, is applied to every
                // written cell.
                style.ForegroundColor = Color.FromArgb(0xc7, 0xd6, 0x9d);
                style.HorizontalAlignment = TextAlignmentType.Center;
                style.Pattern = BackgroundType.Solid;
                //给单元格赋值
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // Each value is written through ToString, so numbers and dates go to the
                        // sheet as text; a DBNull becomes an empty string.
                        wSheet.Cells[i, j].PutValue(dt.Rows[i][j].ToString());
                        wSheet.Cells[i, j].SetStyle(style);
                    }
                }
                // Saves to the path the user chose, then the saved file is opened with the program
                // Windows associates with its extension.
                wBook.Save(my_dir.FileName);//保存
                //==============打开存储过的文件==================//

                //打开刚才的存置的文件

                if (File.Exists(my_dir.FileName))
                    System.Diagnostics.Process.Start(my_dir.FileName);
            }
        }

        #region 数据库连接操作

        #region  数据库连接操作

        /// <summary>
        /// 获取数据库连接
        /// </summary>
        /// <returns></returns>
        public static OleDbConnection getcon()
        {
            #region new
            // Tries to open up to three times in a row through recursion: ci goes 1, 2, 3 on three
            // failed attempts, and at 3 the message is shown and null returned; a success at any
            // point resets ci to 0.
            try
            {
                ci++;
                // A fresh connection is created each time and overwrites My_con without closing
                // the one it held before.
                My_con = new OleDbConnection(M_str_sqlcon);
                My_con.Open();
                ci = 0;
                return My_con;
            }
            catch (Exception ex)
            {
                if (ci >= 3)
                {
                    Frm_msg.show("提示", "数据读取错误，请关闭360安全卫士等杀毒软件后重新再试！" + System.Environment.NewLine + ex.Message, 1);
                    return null;
                }
                else
                {
                    // The recursive call raises ci again, which is what bounds the retries.
                    return getcon();
                }
            }
            #endregion
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        public static void con_close()
        {
            // Closes and disposes My_con only when it is open; any exception, such as My_con still
            // being null, is shown in a message box instead of thrown.
            try
            {
                if (My_con.State == ConnectionState.Open)
                {
                    My_con.Close();
                    My_con.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 用SQL语句查询结果，直接得到reader，不关闭连接
        /// </summary>
        /// <param name="SQLstr"></param>
        /// <returns></returns>
        public OleDbDataReader getcom(string SQLstr)
        {
            // Opens a connection and returns a reader over it without closing anything; the caller
            // must finish reading and then call con_close.
            try
            {
                getcon();
                OleDbCommand myCommand = My_con.CreateCommand();
                myCommand.CommandText = SQLstr;
                OleDbDataReader myReader = myCommand.ExecuteReader();
                return myReader;
            }
            catch (Exception ex)
            {
                // On failure both the exception text and the SQL are shown, then null is returned.
                MessageBox.Show(ex.ToString());
                MessageBox.Show(SQLstr);
                return null;
            }
        }

        /// <summary>
        ///  获取最大的自动编码
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="field"></param>
        /// <returns></returns>
        public string GetAutocoding(string TableName, string field)
        {
            // Builds the next five-digit code from the current maximum of field: a maximum of 42
            // gives 43, which formats as "00043".
            OleDbDataReader odr = getcom("select max(" + field + ") from " + TableName);
            int maxid = 0;
            if (odr.HasRows)
            {
                odr.Read();
                // An empty table gives one row whose MAX is DBNull, whose ToString is empty, so
                // the first code is "00001".
                if (odr[0].ToString() == "")
                {
                    con_close();
                    return "00001";
                }
                else
                {
                    // The stored value must parse as an Int32; codes over 99999 still work but
                    // come out longer than five digits.
                    maxid = Convert.ToInt32(odr[0].ToString());
                    maxid++;
                    string tip = string.Format("{0:00000}", maxid);
                    con_close();
                    return tip;
                }
            }
            else
            {
                con_close();
                return "00001";
            }
        }

        //查询数据结果，直接得到reader
        public OleDbDataReader getcomdata(string SQLstr)
        {
            // Returns a reader already moved to its first row, so the caller reads columns without
            // calling Read; the connection stays open for the caller to close with con_close.
            getcon();
            OleDbCommand myCommand = My_con.CreateCommand();
            myCommand.CommandText = SQLstr;
            OleDbDataReader myReader = myCommand.ExecuteReader();
            if (myReader.HasRows)
            {
                myReader.Read();
                return myReader;
            }
            else
            {
                return null;
            }
        }
        //只查单条数据，直接得到一个字符串
        public string getsqldata(string SQLstr)
        {
            // Returns the first column of the first row as text, or "" when the query gives no
            // rows; closes the connection on both paths.
            getcon();
            OleDbCommand myCommand = My_con.CreateCommand();
            myCommand.CommandText = SQLstr;
            OleDbDataReader myReader = myCommand.ExecuteReader();
            if (myReader.HasRows)
            {
                myReader.Read();
                string str = myReader[0].ToString();
                con_close();
                return str;
            }
            con_close();
            return "";
        }
        //不返回结果的情况
        public void getsqlcom(string SQLstr)
        {
            // Runs an INSERT, UPDATE, DELETE or other non-query; exceptions are not caught here
            // and reach the caller.
            getcon();
            OleDbCommand myCommand = new OleDbCommand(SQLstr, My_con);
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();
            con_close();
        }
        //查询相关表格数据大集合
        public DataSet getDataSet(string SQLstr, string tableName)
        {
            // The adapter fills the set while the connection is still open, then the connection is
            // closed before the DataSet is returned.
            getcon();
            OleDbDataAdapter myda = new OleDbDataAdapter(SQLstr, My_con);
            DataSet myds = new DataSet();
            myda.Fill(myds, tableName);
            con_close();
            return myds;
        }

        /// <summary>
        /// 返回第一个表的Datatable
        /// </summary>
        /// <param name="SQLstr"></param>
        /// <returns></returns>
        public DataTable getDataTable(string SQLstr)
        {
            // Returns the first table of the result; any failure shows its message and returns
            // null.
            try
            {
                getcon();
                OleDbDataAdapter myda = new OleDbDataAdapter(SQLstr, My_con);
                DataSet myds = new DataSet();
                myda.Fill(myds);
                con_close();
                return myds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        //返回指定表的某行记录的dataRow

        public DataRow getDataRow(string SQLstr, string tableName)
        {
            // Returns the first row of the named table, or null on any error, including a query
            // that finds no rows (Rows[0] throws and is caught).
            try
            {
                getcon();
                OleDbDataAdapter myda = new OleDbDataAdapter(SQLstr, My_con);
                DataSet myds = new DataSet();
                myda.Fill(myds, tableName);
                con_close();
                return myds.Tables[tableName].Rows[0];
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #endregion

        //填充科目下拉框       
        public void KemuInfo(ComboBox cobox, string SQLstr, int n)
        {
            // Lists the non-empty values of column n from every row in the combo box and selects
            // the first one.
            try
            {
                cobox.Items.Clear();
                OleDbDataReader odr = getcom(SQLstr);
                if (odr != null && odr.HasRows)//getcom已提示错误并返回null
                {
                    while (odr.Read())
                    {
                        if (!string.IsNullOrEmpty(odr[n].ToString()))
                            cobox.Items.Add(odr[n].ToString());
                    }
                }
                con_close();
                // Selection is set through Text, so an empty result leaves the box blank.
                if (cobox.Items.Count > 0)
                {
                    cobox.Text = cobox.Items[0].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        //填充科目下拉框       
        public void KemuInfo1(ComboBox cobox, string SQLstr, int n)
        {
            // Same filling as KemuInfo but leaves the selection alone, so the caller chooses what
            // to show.
            try
            {
                cobox.Items.Clear();
                OleDbDataReader odr = getcom(SQLstr);
                if (odr != null && odr.HasRows)//getcom已提示错误并返回null
                {
                    while (odr.Read())
                    {
                        if (!string.IsNullOrEmpty(odr[n].ToString()))
                            cobox.Items.Add(odr[n].ToString());
                    }
                }
                con_close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        //递归生成目录树
        public void GetMenu(TreeView treeV, MenuStrip MenuS)
        {
            // Copies at most three menu levels into the tree: top items, their drop-down items,
            // and those items' children; deeper items are left out.
            for (int i = 0; i < MenuS.Items.Count; i++)
            {
                TreeNode tn0 = treeV.Nodes.Add(MenuS.Items[i].Text);
                // The cast requires every item at the top two levels to be a
                // ToolStripDropDownItem.
                ToolStripDropDownItem tsddi0 = (ToolStripDropDownItem)MenuS.Items[i];
                if (tsddi0.HasDropDownItems && tsddi0.DropDownItems.Count > 0)
                {
                    for (int j = 0; j < tsddi0.DropDownItems.Count; j++)
                    {
                        TreeNode tn1 = tn0.Nodes.Add(tsddi0.DropDownItems[j].Text);
                        ToolStripDropDownItem tsddi1 = (ToolStripDropDownItem)tsddi0.DropDownItems[j];
                        if (tsddi1.HasDropDownItems && tsddi1.DropDownItems.Count > 0)
                        {
                            for (int k = 0; k < tsddi1.DropDownItems.Count; k++)
                            {
                                tn1.Nodes.Add(tsddi1.DropDownItems[k].Text);

                            }
                        }
                    }
                }
            }
        }




        /// <summary>
        /// 清除所有控件值
        /// </summary>
        /// <param name="Con"></param>
        public void Clear_Control(Control.ControlCollection Con)
        {
            // Works only on the direct children of Con; controls inside panels or group boxes are
            // not cleared.
            foreach (Control ctr in Con)
            {
                // Compares the exact runtime type name, so classes derived from these controls do
                // not match, and hidden controls are kept as they are.
                if (ctr.GetType().Name == "TextBox" && ((TextBox)ctr).Visible)
                {
                    ((TextBox)ctr).Clear();
                }
                if (ctr.GetType().Name == "MaskedTextBox" && ((MaskedTextBox)ctr).Visible)
                {
                    ((MaskedTextBox)ctr).Clear();
                }
                if (ctr.GetType().Name == "ComboBox" && ((ComboBox)ctr).Visible)
                {
                    ((ComboBox)ctr).Text = "";
                }
                if (ctr.GetType().Name == "PictureBox" && ((PictureBox)ctr).Visible)
                {
                    ((PictureBox)ctr).Image = null;
                }
            }
        }

        /// <summary>
        /// 根据节点获取xml中的值
        /// </summary>
        /// <param name="Dir"></param>
        /// <param name="nodeinfo"></param>
        /// <param name="nodename"></param>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public string GetXmlInfo(string Dir, string nodeinfo, string nodename, string attribute)
        {
            // Returns the given attribute of the child element named nodename under the node at
            // XPath nodeinfo, or "" when the file is missing or no child matches.
            string str = "";
            if (!File.Exists(Dir))
            {
                return str;
            }
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();//新建文档xmldoc 
            // Setting XmlResolver to null stops external entities and DTDs from being fetched
            // while loading.
            xmldoc.XmlResolver = null;
            xmldoc.Load(Dir);
            // SelectSingleNode returns null when nodeinfo matches nothing, and the ChildNodes
            // access then throws.
            System.Xml.XmlNodeList nodelist = xmldoc.SelectSingleNode(nodeinfo).ChildNodes; // 要修改的节点的父亲
            foreach (System.Xml.XmlNode node in nodelist) // 取出或修改父亲节点中的子节点
            {
                // Every child is cast to XmlElement, so a comment or text node under the parent
                // makes the cast throw.
                System.Xml.XmlElement xe = (System.Xml.XmlElement)node;//将子节点类型转换为XmlElement类型
                if (xe.Name == nodename)
                {

                    // The loop does not stop at a match, so with duplicate names the last match
                    // wins.
                    str = xe.GetAttribute(attribute);
                }
            }
            // The file is written back after reading even though nothing in the document was
            // changed.
            xmldoc.Save(Dir);
            return str;
        }

        /// <summary>
        /// 根据节点获取xml中的值
        /// </summary>
        /// <param name="Dir"></param>
        /// <param name="nodeinfo"></param>
        /// <param name="nodename"></param>
        /// <returns></returns>
        public string GetXmlInfo(string Dir, string nodeinfo, string nodename)
        {
            // Same lookup as the four-argument overload, but returns the matching element's inner
            // text instead of an attribute.
            string str = "";
            if (!File.Exists(Dir))
            {
                return str;
            }
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();//新建文档xmldoc 
            xmldoc.XmlResolver = null;
            xmldoc.Load(Dir);
            System.Xml.XmlNodeList nodelist = xmldoc.SelectSingleNode(nodeinfo).ChildNodes; // 要修改的节点的父亲
            foreach (System.Xml.XmlNode node in nodelist) // 取出或修改父亲节点中的子节点
            {
                System.Xml.XmlElement xe = (System.Xml.XmlElement)node;//将子节点类型转换为XmlElement类型
                if (xe.Name == nodename)
                {

                    str = xe.InnerText;
                }
            }
            xmldoc.Save(Dir);
            return str;
        }

        /// <summary>
        ///  复制整个文件夹内容
        /// </summary>
        /// <param name="srcdir">源文件夹</param>
        /// <param name="desdir">目标文件夹</param>
        public void CopyDirectory(string srcdir, string desdir)
        {
            // Copies srcdir into desdir as a subfolder of the same name: srcdir "C:\a\data" with
            // desdir "D:\bak" or "D:\bak\" gives target "D:\bak\data".
            string foldername = srcdir.Substring(srcdir.LastIndexOf("\\") + 1);
            string desfolderwer = desdir + "\\" + foldername;
            if (desdir.LastIndexOf("\\") == (desdir.Length - 1))
            {
                desfolderwer = desdir + foldername;
            }
            // Entries are read only at this level; subfolders are handled by the recursion below.
            string[] filenames = Directory.GetFileSystemEntries(srcdir);
            for (int i = 0; i < filenames.Length; i++)
                filenames[i] = filenames[i].Replace('/', '\\');//名称按“\\”截取，路径统一用“\\”
            foreach (string file in filenames)
            {
                if (Directory.Exists(file))
                {
                    // Creates the matching subfolder under the target, then recurses with the
                    // target as the new desdir, which rebuilds the same path from the subfolder's
                    // name.
                    string currentdir = desfolderwer + "\\" + file.Substring(file.LastIndexOf("\\") + 1);
                    if (!Directory.Exists(currentdir))
                    {
                        Directory.CreateDirectory(currentdir);
                    }
                    CopyDirectory(file, desfolderwer);
                }
                else
                {
                    // Files go straight into the target folder, which is created on demand so even
                    // an empty source folder level gets created only when it holds files.
                    string srcfileName = file.Substring(file.LastIndexOf("\\") + 1);
                    srcfileName = desfolderwer + "\\" + srcfileName;
                    if (!Directory.Exists(desfolderwer))
                    {
                        Directory.CreateDirectory(desfolderwer);
                    }
                    // Files that cannot be opened exclusively are skipped without notice; others
                    // overwrite any existing copy.
                    if (!IsFileInUse(file))
                       File.Copy(file, srcfileName, true);
                }
            }
        }
        //判断网络是否连接
        public bool boolnet()
        {
            // Sends one ping to NetAddress; true only for a Success reply, and any exception, such
            // as no network adapter, counts as not connected.
            try
            {
                Ping pingSend = new Ping();
                PingReply reply = pingSend.Send(NetAddress);
                if (reply.Status == IPStatus.Success)
                    return true;
                else
                    return false;
            }
            catch(Exception)
            {
                return false;
            }
        }
        /// <summary>
        ///  启动的时候判断是否更新了数据库
        /// </summary>
        public void BoolUpdata()
        {
            // Downloads the server's update config to a temporary file, compares its UpdateTime
            // Date attribute with the local copy, and starts Update.exe with UpdateUrl as argument
            // when the server date is later.
            string xmlpath = Application.StartupPath + "\\temp_config.xml";
            string xmlpath2 = Application.StartupPath + "\\updateconfig.xml";
            if (DownLoadFile(UpdateUrl + "updateconfig.xml", xmlpath))
            {
                string str = GetXmlInfo(xmlpath, "UpdateInfo", "UpdateTime", "Date");
                // A missing local file makes GetXmlInfo return "", which the comparison below
                // turns into DateTime.MinValue, so any server date counts as newer.
                string str2 = GetXmlInfo(xmlpath2, "UpdateInfo", "UpdateTime", "Date");
                //本地没有更新记录时按最早日期比较
                if (Convert.ToDateTime(str) > (str2 == "" ? DateTime.MinValue : Convert.ToDateTime(str2)))
                {
                    // Update.exe is started only if it exists in the startup folder; otherwise the
                    // newer date is ignored.
                    if(File.Exists(Application.StartupPath + "\\Update.exe")) 
                        System.Diagnostics.Process.Start(Application.StartupPath + "\\Update.exe", UpdateUrl);
                }
                // The temporary copy is deleted on every successful download, whether or not an
                // update started.
                File.Delete(xmlpath);
            }
        }

        /// <summary>
        /// 通过URL来下载文件到本地
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="fileName">下载之后保存文件的名称(完整路径的文件名)</param>
        /// <returns></returns>
        public bool DownLoadFile(string url, string fileName)
        {
            // Streams the response into fileName in 1 KB chunks; returns true when the copy
            // finishes and false on any exception, such as a network error or an unwritable path.
            WebResponse myResponse = null;
            Stream outstream = null;
            try
            {
                HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create(url);
                myResponse = myRequest.GetResponse();
                byte[] btArray = new byte[1024];
                // CreateFile makes any missing folders and replaces an existing file, so a failed
                // download can leave a partial file behind.
                outstream = CreateFile(fileName);
                Stream instream = myResponse.GetResponseStream();
                int contentSize;
                do
                {
                    // Read returns 0 only at end of stream, which is what ends the loop.
                    contentSize = instream.Read(btArray, 0, btArray.Length);
                    if (contentSize > 0)
                    {

                        outstream.Write(btArray, 0, contentSize);
                    }
                } while (contentSize > 0);
                //把内存的数据全部写到磁盘中去
                outstream.Close();
                //关闭淌
                instream.Close();

                return true;
            }
            catch (Exception)
            {
                return false;

            }
            finally
            {
                // Runs on both paths; closing outstream again after the normal close has no
                // effect.
                if (outstream != null) outstream.Close();
                if (myResponse != null) myResponse.Close();
            }
        }

        /// <summary>
        /// 建立文件并返回文件轮
        /// </summary>
        /// <param name="fileName">文件名称(完整路径的文件名)</param>
        /// <returns></returns>
        private static FileStream CreateFile(string fileName)
        {
            #region 获取/建立文件名
            // Creates the parent folder when missing, then creates or truncates the file and
            // returns it open for writing; the caller owns and must close the stream.
            string strPath = Path.GetDirectoryName(fileName);
            //判断目录是否存在
            if (!Directory.Exists(strPath))
            {
                //不存在则创建目录
                Directory.CreateDirectory(strPath);
            }
            #endregion
            return System.IO.File.Create(fileName);

        }

        #region 判断文件是否被占用状态
        /// <summary>
        ///  判断文件是否被占用状态。
        /// </summary>
        /// <param name="fileName"></param>
        public static bool IsFileInUse(string fileName)
        {
            // Tries to open the file for reading with no sharing; any exception counts as in use,
            // including the file not existing or access being denied.
            bool inUse = false;

            FileStream fs = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
                fs.Close();
            }
            catch (Exception)
            {
                inUse = true;
            }
            return inUse;
        }
        #endregion

        #region 信息认证

        /// <summary>
        /// Accepts a local part of word characters, hyphens and dots, then either a dotted domain
        /// or a bracketed IPv4-style prefix, ending in 2 to 4 letters or 1 to 3 digits.
        /// </summary>
        public static bool IsValidEmail(string strIn)
        {
            return Regex.IsMatch(strIn, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
        }
        public static bool validatePhone(string strPhone)
        {
            // Not anchored, so any text containing a match passes: "010-12345678" and "Tel:
            // 01012345678 ext" both return true.
            return Regex.IsMatch(strPhone, @"\d{3,4}-{0,1}\d{7,8}");
        }
        public static bool IsHandset(string str_handset)
        {
            // Anchored at the start only: "13812345678" matches as "1", then "3", then the nine
            // digits "812345678", and trailing characters are still accepted.
            return Regex.IsMatch(str_handset, @"^[1]+[1,2,3,4,5,6,7,8,9]+\d{9}");
        }
        //验证QQ号
        public static bool IsQQ(string str_handset)
        {
            // Whole string must be 5 to 12 digits, so "12345" passes and "1234" or "12345a" fail.
            return Regex.IsMatch(str_handset, @"^\d{5,12}$");
        }
        /// <summary>
        /// True only when every character lies between U+4E00 and U+9FBB; an empty string has no
        /// character to fail, so it returns true.
        /// </summary>
        public bool IsChinese(string str_handset)
        {
            char[] myChar = str_handset.ToCharArray();
            for (int i = 0; i < myChar.Length; i++)
            {
                if (myChar[i] < 0x4e00 || myChar[i] > 0x9fbb)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
        //判断是否安装office
        public bool panduan()
        {
            // As written m_bool starts true and is not changed, so true is returned and the
            // download prompt does not appear.
            bool m_bool = true;
            if (!m_bool)
            {
                if (MessageBox.Show("您的电脑没有安装office办公软件!安装后可正常使用,是否下载安装?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    if (Environment.Is64BitOperatingSystem)
                    {
                        System.Diagnostics.Process.Start("http://download.example/office/x64");
                    }
                    else
                    {
                        System.Diagnostics.Process.Start("http://download.example/office/x86");
                    }
                }
            }
            return m_bool;
        }

        

        /// <summary>
        /// 压缩accessdb数据库
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="mdwfilename"></param>
        private static void CompactAccessDB(string connectionString, string mdwfilename)
        {
            //实例化JRO(Jet and Replication Objects)
            object jroProvObj = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));
            //压缩令数据库到临时文件
            object[] oParams = new object[] { connectionString, @"Provider=Microsoft.Jet.OLEDB.4.0;Data;Source=C:\temp.mdb;Jet OLEDB:Engine Type=5" };
            // Calls JRO's CompactDatabase by late binding, so no JRO reference is needed at build
            // time but the COM class must be registered on the machine.
            jroProvObj.GetType().InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, jroProvObj, oParams);
            //删除原mdb文件而用新压缩了的临时文件替换它
            System.IO.File.Delete(mdwfilename);
            // The original is deleted before the compacted copy is moved in; if the compaction
            // throws, that happens before the delete and the original is kept.
            System.IO.File.Move("C:\\temp.mdb", mdwfilename);
            //释放
            Marshal.ReleaseComObject(jroProvObj);
            // Releasing the COM object frees the Jet engine instance the reflection calls used.
            jroProvObj = null;
        }

        //是否含有汉子
        public static bool HasChinese(string str)
        {
            // True when at least one character lies in U+4E00 to U+9FA5, unlike IsChinese, which
            // needs every character in range.
            return Regex.IsMatch(str, @"[\u4e00-\u9fa5]");
        }

        #region 获取当前URL的地址
        /// <summary>
        /// Downloads the whole response and decodes it as UTF-8; any failure returns "".
        /// </summary>
        public static string GetHtmlContent(string strurl)
        {
            try
            {
                WebClient wc = new WebClient();
                byte[] result = wc.DownloadData(strurl);
                return System.Text.Encoding.UTF8.GetString(result);
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Looks up the machine's public IP, then a place name for it, and returns a timestamp,
        /// place name and IP followed by a newline; returns "未知" if the first lookup fails and ""
        /// if no place name is found.
        /// </summary>
        public static string GetCS()
        {
            string htmlContent = GetHtmlContent("http://pv.sohu.com/cityjson?ie=utf-8");
            if (string.IsNullOrEmpty(htmlContent))
            {
                return "未知";
            }
            // The match starts with the quoted key text, whose first 8 characters are dropped by
            // Substring(8) to leave just the IP.
            Match m = Regex.Match(htmlContent, "\"cip\": \"[0-9.]{7,15}");
            if (m.Success)
            {
                htmlContent = GetHtmlContent("http://api.map.baidu.com/location/ip?ak=YOUR_BAIDU_AK&ip=" + m.Value.Substring(8));//百度地图坐标

                

                Match m2 = Regex.Match(htmlContent, @"(\\u[a-zA-Z0-9]{4}){4,10}");

                if (m2.Success)
                {
                    // Gives for example "24-05-01 09:30" followed by the place name and the IP,
                    // with no separator between the parts.
                    return System.DateTime.Now.ToString("yy-MM-dd HH:mm")+UnicodeToString(m2.Value) + m.Value.Substring(8) + System.Environment.NewLine;
                }
                else return ""; ;
            }
            else return "未知"; ;
        }
        #endregion



        /// <summary>
        /// string类型字符串转为Unicode编码字符串
        /// </summary>
        /// <param name="source">string类型字符</param>
        /// <returns>Unicode编码字符</returns>
        public static string String2Unicode(string source)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(source);
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < bytes.Length; i += 2)
            {
                stringBuilder.AppendFormat("\\u{0:x2}{1:x2}", bytes[i + 1], bytes[i]);//"\u60c5";
            }
            return stringBuilder.ToString();
        }


        /// <summary>
        /// 将字符串转换成Unicode
        /// </summary>
        /// <param name="s">The string need to convert to Unicode</param>
        /// <returns>将字符串转换成Unicode</returns>
        public static string StringToUnicode(string s)
        {
            char[] charbuffers = s.ToCharArray();
            byte[] buffer;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < charbuffers.Length; i++)
            {
                buffer = Encoding.Unicode.GetBytes(charbuffers[i].ToString());
                sb.Append(String.Format("\\u{0:X2}{1:X2}", buffer[1], buffer[0]));
            }
            return sb.ToString();
        }
        #region 反编码

        ///<summary>ascii转换成中文(两个字节)</summary>
        public static string UnicodeToString(string srcText)
        {
            string dst = "";
            string src = srcText;
            int len = srcText.Length / 6;
            for (int i = 0; i <= len - 1; i++)
            {
                string str = "";
                // Drops the two leading characters of each group, leaving the four hex digits.
                str = src.Substring(0, 6).Substring(2);

                src = src.Substring(6);
                byte[] bytes = new byte[2];
                bytes[1] = byte.Parse(int.Parse(str.Substring(0, 2), NumberStyles.HexNumber).ToString());
                bytes[0] = byte.Parse(int.Parse(str.Substring(2, 2), NumberStyles.HexNumber).ToString());
                dst += Encoding.Unicode.GetString(bytes);
            }
            return dst;
        }
        #endregion

        //获取当前计算机所有字体
        public static void GetFontString(ToolStripComboBox cobox)
        {
            try
            {
                // Lists every installed font family name; if enumerating fails, only one fallback
                // name is added instead.
                InstalledFontCollection installedFontCollection = new InstalledFontCollection();
                FontFamily[] fontFamilies = installedFontCollection.Families;
                int count = fontFamilies.Length;
                for (int j = 0; j < count; ++j)
                {
                    string fontName = fontFamilies[j].Name;
                    cobox.Items.Add(fontName);
                }
            }
            catch (Exception)
            {
                cobox.Items.Add("微软雅黑");
            }
           
           

        }

    }


}
