using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyProject
{
    public class datagridviewCheckboxHeaderEventArgs : EventArgs
    {
        public bool CheckedState { get; set; }
    }

    /// <summary>
    /// 列头中画出的复选框，点击列头时切换选中并触发 OnCheckBoxClicked
    /// </summary>
    public class datagridviewCheckboxHeaderCell : DataGridViewColumnHeaderCell
    {
        public delegate void HeaderEventHander(object sender, datagridviewCheckboxHeaderEventArgs e);
        public event HeaderEventHander OnCheckBoxClicked;
        private bool _checked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            Point p = new Point(cellBounds.X + 4, cellBounds.Y + (cellBounds.Height - 13) / 2);
            ControlPaint.DrawCheckBox(graphics, p.X, p.Y, 13, 13, _checked ? ButtonState.Checked : ButtonState.Normal);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            _checked = !_checked;
            if (OnCheckBoxClicked != null)
                OnCheckBoxClicked(this, new datagridviewCheckboxHeaderEventArgs { CheckedState = _checked });
            if (DataGridView != null)
                DataGridView.InvalidateCell(this);
            base.OnMouseClick(e);
        }
    }
}
