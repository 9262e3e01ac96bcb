/*
 * Shows the question bank table 题库 in a grid 100 rows per page, fills the 序号/分值/答案 boxes from the
 * selected row, and charts how many rows in table data gave each 答案 for that question's 序号. The
 * full query result lives in dt; LoadData copies one page of it into dtTemp, which the grid is
 * bound to, and selection, update and delete all index dtTemp by grid row number. The add and
 * update toolbar buttons switch the control into an edit state through jingyong, record in biaoshi
 * which save to run, and 保存 calls updatasql or addsql before switching back. Search filters dt in
 * memory after a full reload, and the import dialogs and batch form reload the grid when they
 * close.
 */
using Paway.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace MyProject
{
	public partial class TitleManage : UserControl
	{
		public delegate void BtnClickHandle(object sender, EventArgs e);
		public delegate void datagridviewcheckboxHeaderEventHander(object sender, datagridviewCheckboxHeaderEventArgs e);
		/// <summary>
		/// Every row the current load or search returned; paging, search and export read from it,
		/// while the grid only sees the dtTemp page copy.
		/// </summary>
		private DataTable dt;
		/// <summary>
		/// id of the last selected row, set in xuanzhong; updatasql and deletesql build their where
		/// clause from it.
		/// </summary>
		private int id_timu;
		/// <summary>
		/// True while an add or update is in progress (set by jingyong); it blocks row changes and
		/// the context menu actions.
		/// </summary>
		public bool bj;
		private int flag;
		/// <summary>
		/// Row index into dtTemp of the current selection, taken from the grid's current cell, so
		/// it is only valid while grid rows and dtTemp rows stay in the same order.
		/// </summary>
		private int rowIndex;
		private string sqlstr;
		private MyModule MyMc = new MyModule();
		/// <summary>
		/// Save mode chosen by the toolbar: 1 runs updatasql, 2 runs addsql; bt_keep_Click ignores
		/// any other value.
		/// </summary>
		public int biaoshi;
		private string str;
		/// <summary>
		/// Paging state: pageCurrent is 1-based, and nCurrent is the dt index of the next row
		/// LoadData will copy.
		/// </summary>
		private int pageSize;
		private int nMax;
		private int pageCount;
		private int pageCurrent;
		private int nCurrent;
		private DataTable dtTemp;
		private QQTabControl tabControl2;
		private Panel panel7;
		private Panel panel9;
		private TextBox txt_timu;
		private Panel panel8;
		private ContextMenuStrip contextMenuStrip2;
		private ToolStripMenuItem tl_xiugai;
		private ToolStripMenuItem tl_del;
		private QQButton btn_last;
		private QQButton btn_first;
		private QQButton btn_down;
		private QQButton btn_up;
		private QQButton btn_confirm;
		private TextBox txtCurrentPage;
		private Label lblPageCount;
		private Panel panel1;
		private QQButton btn_search;
		private TextBox txt_search;
		private Label label1;
		private QQButton btn_all;
		private GroupBox gb_timu;
		private Panel panel2;
		private GroupBox groupBox1;
		private TextBox txt_daan;
		public DataGridView dataGridView2;
		private Panel panel11;
		private TextBox txt_num;
		private Label label4;
		private QQButton btn_edit;
		private QQButton qqButton1;
		private ToolStrip toolStrip1;
		private ToolStripButton toolbtn_add;
		private ToolStripButton toolbtn_updata;
		private ToolStripButton toolbtn_keep;
		private ToolStripButton toolbtn_cancel;
		private ToolStripButton toolbtn_del;
		private ToolStripButton toolbtn_excel;
		private ToolStripButton toolbtn_word;
		private ToolStripButton toolbtn_alldel;
		private ToolStripButton toolbtn_txt;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private ToolStripButton toolStripButton1;
		private Panel panel3;
		private DataGridViewCheckBoxColumn 是否选择;
		private DataGridViewTextBoxColumn Col_xuhao;
		private DataGridViewTextBoxColumn Col_timu;
		private DataGridViewTextBoxColumn Col_daan;
		private Chart chart1;
		public TitleManage()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Ticks or clears column 0 of every grid row, which covers the rows of the current page
		/// only.
		/// </summary>
		private void ch_OnCheckBoxClicked(object sender, datagridviewCheckboxHeaderEventArgs e)
		{
			foreach (DataGridViewRow dataGridViewRow in this.dataGridView2.Rows)
			{
				if (e.CheckedState)
				{
					dataGridViewRow.Cells[0].Value = true;
				}
				else
				{
					dataGridViewRow.Cells[0].Value = false;
				}
			}
		}
		public event TitleManage.BtnClickHandle UserControlBtnClicked;
		/// <summary>
		/// Forwards the click to whoever subscribed to UserControlBtnClicked, keeping the original
		/// sender; with no subscriber nothing happens.
		/// </summary>
		private void btn_edit_Click(object sender, EventArgs e)
		{
			if (this.UserControlBtnClicked != null)
			{
				this.UserControlBtnClicked(sender, new EventArgs());
			}
		}
		public void InitDataGrid()
		{
			try
			{
				// The constant 'False' gives each row a selection column that is not stored in 题库;
				// ordering by 序号 fixes which page a question lands on.
				string cmdText = "select 'False' as 是否选择, id,序号, 题目,答案 from 题库  order by 序号";
				this.dt = this.MyMc.getDataTable(cmdText);
				this.InitData();
				// The id field has no designer column, so the grid generates one from the data; it
				// is hidden but still read by toolStripButton1_Click.
				this.dataGridView2.Columns["ID"].Visible = false;
				this.dataGridView2.AllowUserToAddRows = false;
				// The header cell replaces the plain header so one click in it ticks or clears
				// every row through ch_OnCheckBoxClicked.
				datagridviewCheckboxHeaderCell datagridviewCheckboxHeaderCell = new datagridviewCheckboxHeaderCell();
				datagridviewCheckboxHeaderCell.OnCheckBoxClicked += new datagridviewCheckboxHeaderCell.HeaderEventHander(this.ch_OnCheckBoxClicked);
				(this.dataGridView2.Columns["是否选择"] as DataGridViewCheckBoxColumn).HeaderCell = datagridviewCheckboxHeaderCell;
				(this.dataGridView2.Columns["是否选择"] as DataGridViewCheckBoxColumn).HeaderText = "全选";
				this.dataGridView2.Columns["是否选择"].ReadOnly = false;
				this.dataGridView2.Columns["Col_xuhao"].ReadOnly = true;
				this.dataGridView2.Columns["Col_daan"].ReadOnly = true;
				this.dataGridView2.Columns["Col_timu"].ReadOnly = true;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
			}
		}
		private void InitData()
		{
			// pageCount rounds up: 250 rows gives 250 / 100 = 2 with remainder 50, so 3 pages; 0
			// rows gives 0 pages and hides the pager.
			this.pageSize = 100;
			this.nMax = this.dt.Rows.Count;
			this.pageCount = this.nMax / this.pageSize;
			if (this.nMax % this.pageSize > 0)
			{
				this.pageCount++;
			}
			if (this.pageCount <= 1)
			{
				this.panel8.Visible = false;
			}
			else
			{
				this.panel8.Visible = true;
			}
			this.pageCurrent = 1;
			this.nCurrent = 0;
			this.LoadData();
			// Sorting is turned off because a sorted view would change grid row order while
			// xuanzhong, updatasql and deletesql still index dtTemp.Rows by grid row number.
			for (int i = 0; i < this.dataGridView2.Columns.Count; i++)
			{
				this.dataGridView2.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
		}
		private void LoadData()
		{
			int start = 0;
			int end = 0;
			// Clone copies only the schema, so the page table starts empty and can still take the
			// column type change below.
			this.dtTemp = this.dt.Clone();
			// The page copy holds 是否选择 as a boolean, so the check box column shows it checked.
			this.dtTemp.Columns["是否选择"].DataType = typeof(bool);
			// The last page ends at nMax instead of a full page: with 250 rows, page 3 copies
			// indexes 200 to 249.
			if (this.pageCurrent == this.pageCount)
			{
				end = this.nMax;
			}
			else
			{
				end = this.pageSize * this.pageCurrent;
			}
			start = this.nCurrent;
			this.lblPageCount.Text = this.pageCount.ToString();
			this.txtCurrentPage.Text = System.Convert.ToString(this.pageCurrent);
			// With dt empty, pageCount is 0, so end would be 100 and the loop would read past the
			// table; this returns early with an empty page instead.
			if (this.dt.Rows.Count <= 0)
			{
				this.dataGridView2.DataSource = this.dtTemp;
				this.empty();
				return;
			}
			for (int i = start; i < end; i++)
			{
				this.dtTemp.ImportRow(this.dt.Rows[i]);
				// nCurrent advances with each row, so callers that move to another page must set
				// it to pageSize * (pageCurrent - 1) before calling LoadData.
				this.nCurrent++;
			}
			this.dataGridView2.DataSource = this.dtTemp;
		}
		private void btn_up_Click(object sender, EventArgs e)
		{
			// Going below page 1 restores page 1, shows a message and keeps the page shown.
			this.pageCurrent--;
			if (this.pageCurrent <= 0)
			{
				this.pageCurrent = 1;
				Frm_msg.show("提示", "已经是第一页，请点击“下一页”查看！", 1);
				return;
			}
			this.nCurrent = this.pageSize * (this.pageCurrent - 1);
			this.LoadData();
		}
		private void btn_down_Click(object sender, EventArgs e)
		{
			this.pageCurrent++;
			if (this.pageCurrent > this.pageCount)
			{
				this.pageCurrent = this.pageCount;
				Frm_msg.show("提示", "已经是最后一页，请点击“上一页”查看！", 1);
				return;
			}
			this.nCurrent = this.pageSize * (this.pageCurrent - 1);
			this.LoadData();
		}
		private void btn_first_Click(object sender, EventArgs e)
		{
			// Returning to page 1 goes through InitData, which also recounts the pages from dt.
			if (this.pageCurrent != 1)
			{
				this.InitData();
			}
		}
		private void btn_last_Click(object sender, EventArgs e)
		{
			// On the last page already, nothing reloads; otherwise page 3 of 250 rows starts at
			// nCurrent = 100 * 2 = 200.
			if (this.pageCurrent != this.pageCount)
			{
				this.pageCurrent = this.pageCount;
				this.nCurrent = this.pageSize * (this.pageCurrent - 1);
				this.LoadData();
			}
		}
		private void btn_confirm_Click(object sender, EventArgs e)
		{
			int page;
			// Only whole numbers from 1 to pageCount are accepted: with 3 pages, "0", "4" and
			// "abc" are all rejected.
			if (!int.TryParse(this.txtCurrentPage.Text.Trim(), out page) || page > this.pageCount || page <= 0)
			{
				Frm_msg.show("提示", "页码填写错误！", 1, new Size(280, 160));
				return;
			}
			this.pageCurrent = page;
			this.nCurrent = this.pageSize * (this.pageCurrent - 1);
			this.LoadData();
		}
		private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// While editing, the grid is moved back to the row being edited so the text boxes keep
			// matching id_timu.
			if (this.bj)
			{
				Frm_msg.show("提示！", "正在编辑题目，不能选择其它题目！", 1);
				this.dataGridView2.Rows[this.rowIndex].Selected = true;
				return;
			}
			this.xuanzhong(this.dataGridView2);
		}
		private void xuanzhong(DataGridView nn)
		{
			try
			{
				// An empty page clears the text boxes and the chart instead of reading a row.
				if (this.dtTemp.Rows.Count <= 0)
				{
					this.chart1.Series[0].Points.Clear();
					this.empty();
				}
				else
				{
					this.rowIndex = nn.CurrentCell.RowIndex;
					if (this.rowIndex < 0)
					{
						return;
					}
					if (this.dtTemp.Rows[this.rowIndex].RowState == DataRowState.Deleted)
					{
						return;
					}
					// Both id_timu and rowIndex are updated here, so the next update or delete
					// acts on this row.
					this.id_timu = int.Parse(this.dtTemp.Rows[this.rowIndex]["ID"].ToString());
					this.txt_timu.Text = this.dtTemp.Rows[this.rowIndex]["题目"].ToString();
					this.txt_daan.Text = this.dtTemp.Rows[this.rowIndex]["答案"].ToString();
					this.txt_num.Text = this.dtTemp.Rows[this.rowIndex]["序号"].ToString();
					// The chart groups table data by 答案 for this question's 序号; int.Parse throws
					// on a non-numeric 序号, and the catch below shows that message.
					DataTable dataTable = this.MyMc.getDataTable("select 题目序号,答案,count(答案) as 数量 from data where 题目序号=" + int.Parse(this.txt_num.Text) + "  group by 答案,题目序号");
					if (dataTable == null || dataTable.Rows.Count <= 0)
					{
						this.chart1.Series[0].Points.Clear();
					}
					else
					{
						this.chart1.Series[0].XValueMember = "答案";
						this.chart1.Series[0].YValueMembers = "数量";
						this.chart1.DataSource = dataTable;
						this.chart1.DataBind();
					}
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
			}
		}
		public void empty()
		{
			this.txt_num.Text = "";
			this.txt_timu.Text = "";
			this.txt_daan.Text = "";
		}
		/// <summary>
		/// whether = true is the browsing state (boxes read-only, edit toolbar buttons on, save and
		/// cancel off); false is the editing state with the opposite settings.
		/// </summary>
		private void jingyong(bool whether)
		{
			this.txt_num.ReadOnly = whether;
			this.txt_timu.ReadOnly = whether;
			this.txt_daan.ReadOnly = whether;
			foreach (System.Windows.Forms.Control control in this.panel7.Controls)
			{
				control.Enabled = whether;
			}
			this.toolbtn_keep.Enabled = !whether;
			this.toolbtn_cancel.Enabled = !whether;
			this.toolbtn_add.Enabled = whether;
			this.toolbtn_updata.Enabled = whether;
			this.toolbtn_alldel.Enabled = whether;
			this.toolbtn_word.Enabled = whether;
			this.toolbtn_del.Enabled = whether;
			this.toolbtn_excel.Enabled = whether;
			this.bj = !whether;
		}
		private void btn_updata_Click(object sender, EventArgs e)
		{
			// Update needs a row to edit, so an empty grid leaves the control in browsing state.
			if (this.dataGridView2.Rows.Count <= 0)
			{
				return;
			}
			this.jingyong(false);
			this.biaoshi = 1;
			this.txt_timu.Focus();
		}
		private void bt_add_Click(object sender, EventArgs e)
		{
			// Adding starts from blank boxes, so nothing from the selected row carries into the
			// new question.
			this.empty();
			this.jingyong(false);
			this.biaoshi = 2;
			this.txt_num.Focus();
		}
		private void bt_keep_Click(object sender, EventArgs e)
		{
			bool flag = false;
			if (this.biaoshi == 1)
			{
				flag = this.updatasql();
			}
			if (this.biaoshi == 2)
			{
				flag = this.addsql();
			}
			// On failure the control stays in edit state so the user can correct the input and
			// save again.
			if (flag)
			{
				this.jingyong(true);
				if (this.biaoshi == 2)
				{
					// After an add the whole table is reloaded so the new row appears, then the
					// grid moves to the last page; when there is only one page btn_last_Click does
					// nothing.
					this.InitDataGrid();
					this.btn_last_Click(sender, e);
				}
			}
			else
			{
				if (this.biaoshi == 1)
				{
					Frm_msg.show("提示", "更新失败！", 1, new Size(280, 160));
				}
				if (this.biaoshi == 2)
				{
					Frm_msg.show("提示", "添加失败！", 1, new Size(280, 160));
				}
			}
		}
		private void deletesql(object sender, EventArgs e)
		{
			try
			{
				if (this.dataGridView2.Rows.Count <= 0)
				{
					return;
				}
				// rowIndex starts at 0 and is only set from a grid cell, so in most cases the row
				// that gets deleted is the last one selected.
				if (this.rowIndex == -1)
				{
					Frm_msg.show("提示", "请选择一条记录！", 1, new Size(280, 160));
				}
				else
				{
					string cmdText = "delete from 题库  where id =" + this.id_timu;
					this.MyMc.getsqlcom(cmdText);
					// The row is removed from the page copy only; dt keeps it until the next
					// InitDataGrid.
					this.dtTemp.Rows[this.rowIndex].Delete();
					this.dtTemp.AcceptChanges();
					if (this.dtTemp.Rows.Count <= 0)
					{
						this.empty();
					}
					Frm_msg.show("提示", "删除成功！", 1, new Size(280, 160));
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
			}
		}
		private bool updatasql()
		{
			string cmdText = "";
			bool result;
			try
			{
				// The row the fields were read from; while editing, the grid's current row can move.
				int index = this.rowIndex;
				// OleDb binds ? parameters by position, so the AddWithValue calls below must stay
				// in the same order as the placeholders: 题目类型, 分类, 序号, 题目, 答案.
				cmdText = " update 题库 set 题目类型=?,分类=?,序号=?, 题目=?, 答案=?  where id =" + this.id_timu;
				OleDbConnection oleDbConnection = MyModule.getcon();
				OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
				oleDbCommand.Parameters.AddWithValue("?", MyModule.Str_huanjiename ?? "");
				oleDbCommand.Parameters.AddWithValue("?", MyModule.Str_childhuanjiename ?? "");
				oleDbCommand.Parameters.AddWithValue("?", this.txt_num.Text);
				oleDbCommand.Parameters.AddWithValue("?", this.txt_timu.Text.ToString());
				oleDbCommand.Parameters.AddWithValue("?", this.txt_daan.Text.ToString());
				oleDbCommand.ExecuteNonQuery();
				MyModule.con_close();
				// The page row is updated in place so the grid shows the new values without
				// reloading from the database.
				this.dtTemp.Rows[index]["序号"] = this.txt_num.Text.ToString();
				this.dtTemp.Rows[index]["题目"] = this.txt_timu.Text.ToString();
				this.dtTemp.Rows[index]["答案"] = this.txt_daan.Text.ToString();
				Frm_msg.show("提示!", "更新成功!", 1);
				result = true;
			}
			catch (System.Exception)
			{
				MyModule.con_close();
				result = false;
			}
			return result;
		}
		private bool addsql()
		{
			bool result;
			try
			{
				// 题目 is checked before 序号, so with both empty only the 题目 prompt is shown.
				if (this.txt_timu.Text.Trim() == "")
				{
					System.Windows.Forms.MessageBox.Show("请输入题目!", "提示");
					this.txt_timu.Focus();
					result = false;
				}
				else if (this.txt_num.Text.Trim() == "")
				{
					System.Windows.Forms.MessageBox.Show("请输入题目序号!", "提示");
					this.txt_num.Focus();
					result = false;
				}
				else
				{
					// Column order here is 序号, 题目类型, 分类, 题目, 答案, and the parameters below are
					// added in that same order.
					string cmdText = " insert into 题库 (序号,题目类型,分类,题目,答案) values (?,?,?,?,?)";
					OleDbConnection oleDbConnection = MyModule.getcon();
					OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
					oleDbCommand.Parameters.AddWithValue("?", this.txt_num.Text);
					oleDbCommand.Parameters.AddWithValue("?", MyModule.Str_huanjiename ?? "");
					oleDbCommand.Parameters.AddWithValue("?", MyModule.Str_childhuanjiename ?? "");
					oleDbCommand.Parameters.AddWithValue("?", this.txt_timu.Text.ToString());
					oleDbCommand.Parameters.AddWithValue("?", this.txt_daan.Text.ToString());
					oleDbCommand.ExecuteNonQuery();
					MyModule.con_close();
					Frm_msg.show("提示!", "添加成功!", 1);
					result = true;
				}
			}
			catch (System.Exception ex)
			{
				MyModule.con_close();
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
				result = false;
			}
			return result;
		}
		private void bt_data_Click(object sender, EventArgs e)
		{
			if (this.dataGridView2.Rows.Count <= 0)
			{
				return;
			}
			// Every row of 题库 is deleted only after Frm_msg.show in mode 2 returns true.
			if (Frm_msg.show("提示！", "您确定要清空所有数据吗？", 2))
			{
				this.MyMc.getsqlcom("delete from 题库 ");
				Frm_msg.show("提示！", "数据删除完成！", 1);
				// The bound page table and dt are emptied in place, so the grid, the paging and
				// the export clear without a new query.
				DataTable dataTable = (DataTable)this.dataGridView2.DataSource;
				dataTable.Rows.Clear();
				this.dataGridView2.DataSource = dataTable;
				this.empty();
				this.dt.Rows.Clear();
				// With dt now empty, InitData gives 0 pages, hides the pager and shows the empty
				// page.
				this.InitData();
			}
		}
		private void bt_excel_Click(object sender, EventArgs e)
		{
			ImportExcelFrm importExcelFrm = new ImportExcelFrm();
			// ShowDialog blocks until the import form closes, so the reload below sees the
			// imported rows.
			importExcelFrm.ShowDialog();
			this.InitDataGrid();
		}
		private void bt_word_Click(object sender, EventArgs e)
		{
			// Word and text import both need a child section name and stop with a message when it
			// is empty.
			if (MyModule.Str_childhuanjiename == "")
			{
				Frm_msg.show("提示！", "请添加子环节！", 1);
				return;
			}
			ImportWordFrm importWordFrm = new ImportWordFrm(MyModule.Str_huanjiename, MyModule.Str_childhuanjiename);
			importWordFrm.ShowDialog();
			this.InitDataGrid();
		}
		private void dataGridView2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Delete acts on the last selected row through deletesql, the same path as the toolbar
			// delete button.
			if (e.KeyData == System.Windows.Forms.Keys.Delete)
			{
				this.deletesql(sender, e);
			}
		}
		private void tl_xiugai_Click(object sender, EventArgs e)
		{
			// Context menu actions do nothing while an edit is in progress.
			if (!this.bj)
			{
				this.btn_updata_Click(sender, e);
			}
		}
		private void tl_del_Click(object sender, EventArgs e)
		{
			if (!this.bj)
			{
				this.deletesql(sender, e);
			}
		}
		private void btn_search_Click(object sender, EventArgs e)
		{
			string text = this.txt_search.Text.Trim();
			if (string.IsNullOrEmpty(text))
			{
				Frm_msg.show("提示!", "请输入查询条件!", 1);
				return;
			}
			// The full table is reloaded first, so each search covers all questions and not only
			// the previous result.
			this.InitDataGrid();
			// Single quotes are doubled for the DataTable filter syntax; the match is a substring
			// test on 题目.
			DataRow[] rows = this.dt.Select("题目 like '%" + text.Replace("'", "''") + "%'");
			if (rows.Length <= 0)
			{
				Frm_msg.show("提示", "没有查到有关这个题目的任何信息!", 1);
				return;
			}
			// dt is replaced by the matches, so paging and export then work on the search result
			// until btn_all_Click reloads everything.
			this.dt = this.dt.Clone();
			foreach (DataRow dataRow in rows)
			{
				this.dt.ImportRow(dataRow);
			}
			this.InitData();
			this.dataGridView2.Focus();
			if (this.dataGridView2.Rows.Count > 0)
			{
				this.dataGridView2.Rows[0].Selected = true;
			}
		}
		private void btn_all_Click(object sender, EventArgs e)
		{
			this.InitDataGrid();
		}
		private void txt_search_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.btn_search_Click(sender, e);
			}
		}
		private void txt_num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Class_Function.Bool_Dec(this.txt_num, e);
		}
		private void qqButton1_Click(object sender, EventArgs e)
		{
			// Exports dt, meaning every loaded or searched row across all pages and not only the
			// page in the grid.
			this.MyMc.ExportExcel(this.dt);
		}
		private void toolbtn_cancel_Click(object sender, EventArgs e)
		{
			// Cancel reloads the boxes from the selected row, discarding typed changes without
			// writing to the database.
			this.jingyong(true);
			this.xuanzhong(this.dataGridView2);
		}
		private void toolbtn_txt_Click(object sender, EventArgs e)
		{
			if (MyModule.Str_childhuanjiename == "")
			{
				Frm_msg.show("提示！", "请添加子环节！", 1);
				return;
			}
			ImportTextFrm importTextFrm = new ImportTextFrm(MyModule.Str_huanjiename, MyModule.Str_childhuanjiename);
			importTextFrm.ShowDialog();
			this.InitDataGrid();
		}
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			List<int> list = new List<int>();
			// Only rows in the grid count, so ticked rows are collected from the current page; an
			// empty list opens no form.
			foreach (DataGridViewRow dataGridViewRow in this.dataGridView2.Rows)
			{
				int id;
				int.TryParse(dataGridViewRow.Cells["ID"].Value.ToString(), out id);
				bool selected;
				if (bool.TryParse(dataGridViewRow.Cells[0].Value.ToString(), out selected) && selected)
				{
					list.Add(id);
				}
			}
			if (list.Count <= 0)
			{
				return;
			}
			new FormBatchProcess(list).ShowDialog();
			this.InitDataGrid();
		}
		private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex != -1)
			{
				if (e.ColumnIndex == 0)
				{
					// A check box click is committed at once so the cell value read by
					// toolStripButton1_Click matches what the user sees.
					this.dataGridView2.EndEdit();
				}
			}
		}
		private void txt_timu_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Class_Function.Bool_Dec(this.txt_timu, e);
		}
	}
}
