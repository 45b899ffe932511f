using System;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib.Controls
{
    /// <summary>
    /// 程序中所有列表使用的表格。保留 DataGridView 的默认值（包括新行占位行），只开启双缓冲减少闪烁。
    /// </summary>
    public class BaseGridView : DataGridView
    {
        /// <summary>
        /// Mono's DataGridView never raises RowValidating and RowValidated, and keeps a cell's
        /// edit open while rows are cleared and refilled, so that committing it later writes the
        /// editor's stale text over the new value.
        /// </summary>
        private static readonly bool isMono = Type.GetType("Mono.Runtime") != null;

        private bool keyMove;
        private bool validatingRow;

        public BaseGridView()
        {
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// An edit the user has not changed is dropped, not committed (on Mono, see isMono).
        /// </summary>
        private bool EndOrDropEdit()
        {
            if (this.IsCurrentCellInEditMode && !this.IsCurrentCellDirty)
            {
                return this.CancelEdit();
            }
            return this.EndEdit();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (isMono)
            {
                this.EndOrDropEdit();
            }
            base.OnLeave(e);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            this.keyMove = true;
            try
            {
                return base.ProcessDataGridViewKey(e);
            }
            finally
            {
                this.keyMove = false;
            }
        }

        /// <summary>
        /// On Mono, when the user moves by mouse or keyboard, the cell edit is ended; leaving the row
        /// raises RowValidating; a handler's Cancel keeps the current cell, otherwise RowValidated
        /// follows, as in .NET. The grid's own moves (binding, removing rows) raise nothing.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            DataGridViewCell cell = this.CurrentCell;
            if (!isMono || this.validatingRow || !(throughMouseClick || this.keyMove) || cell == null || rowIndex < 0)
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            this.validatingRow = true;
            try
            {
                if (!this.EndOrDropEdit())
                {
                    return false;
                }
                if (rowIndex == cell.RowIndex)
                {
                    return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
                }
                DataGridViewCellCancelEventArgs e = new DataGridViewCellCancelEventArgs(cell.ColumnIndex, cell.RowIndex);
                this.OnRowValidating(e);
                if (e.Cancel || !base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick))
                {
                    return false;
                }
                this.OnRowValidated(new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
                return true;
            }
            finally
            {
                this.validatingRow = false;
            }
        }
    }
}
