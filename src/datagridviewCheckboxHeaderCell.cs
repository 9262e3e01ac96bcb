using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// Carries the header checkbox state after a click.
    /// </summary>
    public class datagridviewCheckboxHeaderEventArgs : EventArgs
    {
        public bool CheckedState { get; set; }
    }

    /// <summary>
    /// 列头中画出的复选框，点击该列头时切换选中并触发 OnCheckBoxClicked
    /// </summary>
    public class datagridviewCheckboxHeaderCell : DataGridViewColumnHeaderCell
    {
        public delegate void HeaderEventHander(object sender, datagridviewCheckboxHeaderEventArgs e);
        public event HeaderEventHander OnCheckBoxClicked;
        private bool _checked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            // A 13 px box 4 px from the left, centred vertically: a 23 px high header puts it 5 px
            // down.
            Point p = new Point(cellBounds.X + 4, cellBounds.Y + (cellBounds.Height - 13) / 2);
            ControlPaint.DrawCheckBox(graphics, p.X, p.Y, 13, 13, _checked ? ButtonState.Checked : ButtonState.Normal);
        }

        private DataGridView grid;

        /// <summary>
        /// 列头的点击由所在表格的 ColumnHeaderMouseClick 事件得知
        /// </summary>
        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            // The handler is removed from the old grid so that moving the column does not leave
            // the cell reacting to its previous grid.
            if (grid != null)
                grid.ColumnHeaderMouseClick -= Grid_ColumnHeaderMouseClick;
            grid = DataGridView;
            if (grid != null)
                grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every click on this header toggles the box, not only clicks on the drawn square.
            // Clicks on other columns are ignored.
            if (e.ColumnIndex != ColumnIndex)
                return;
            _checked = !_checked;
            if (OnCheckBoxClicked != null)
                OnCheckBoxClicked(this, new datagridviewCheckboxHeaderEventArgs { CheckedState = _checked });
            grid.InvalidateCell(this);
        }
    }
}
