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
        /// Mono's DataGridView never raises RowValidating and RowValidated, raises CellValidated
        /// before it stores an edited value, opens an edit (EditOnEnter) when its window is
        /// created, which turns the new-row placeholder into an empty row, and keeps a cell's
        /// edit open while rows are cleared and refilled, so that committing it later writes the
        /// editor's stale text over the new value.
        /// </summary>
        private static readonly bool isMono = Type.GetType("Mono.Runtime") != null;

        private bool userMove;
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
            IDataGridViewEditingControl editor = this.EditingControl as IDataGridViewEditingControl;
            if (this.IsCurrentCellInEditMode && editor != null && !editor.EditingControlValueChanged)
            {
                return this.CancelEdit();
            }
            return this.EndEdit();
        }

        /// <summary>
        /// On Mono, no edit opens by itself (not by mouse or keyboard) in the new-row placeholder
        /// of a grid that does not have the focus.
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (isMono && !this.ContainsFocus && !this.userMove && e.RowIndex == this.NewRowIndex)
            {
                e.Cancel = true;
            }
            base.OnCellBeginEdit(e);
        }

        /// <summary>
        /// On Mono, CellValidated of a committed edit sees the edited value, as in .NET; in the
        /// new row it is raised once the row has been added.
        /// </summary>
        protected override void OnCellValidated(DataGridViewCellEventArgs e)
        {
            if (isMono && this.IsCurrentCellInEditMode && e.RowIndex != this.NewRowIndex)
            {
                DataGridViewCell cell = this.CurrentCell;
                cell.Value = cell.ParseFormattedValue(cell.EditedFormattedValue, cell.InheritedStyle, null, null);
            }
            else if (isMono && this.IsCurrentCellInEditMode && this.IsHandleCreated)
            {
                this.BeginInvoke((Action)delegate
                {
                    if (!this.IsDisposed)
                    {
                        base.OnCellValidated(e);
                    }
                });
                return;
            }
            base.OnCellValidated(e);
        }

        /// <summary>
        /// On Mono, an open edit the user has not changed shows the value the program has just
        /// put in its cell.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            IDataGridViewEditingControl editor = this.EditingControl as IDataGridViewEditingControl;
            if (isMono && editor != null && !editor.EditingControlValueChanged && this.IsCurrentCellInEditMode && this.CurrentCell.RowIndex == e.RowIndex && this.CurrentCell.ColumnIndex == e.ColumnIndex)
            {
                this.RefreshEdit();
                editor.EditingControlValueChanged = false;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            if (isMono)
            {
                this.EndOrDropEdit();
            }
            base.OnLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.userMove = true;
            try
            {
                base.OnMouseDown(e);
            }
            finally
            {
                this.userMove = false;
            }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            this.userMove = true;
            try
            {
                return base.ProcessDataGridViewKey(e);
            }
            finally
            {
                this.userMove = false;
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
            if (!isMono || this.validatingRow || !(throughMouseClick || this.userMove) || cell == null || rowIndex < 0)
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
