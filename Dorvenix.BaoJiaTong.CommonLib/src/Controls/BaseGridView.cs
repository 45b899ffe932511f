using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib.Controls
{
    /// <summary>
    /// 程序中所有列表使用的表格。保留 DataGridView 的默认值（包括新行占位行），开启双缓冲减少闪烁；
    /// 在 Mono 上补上 .NET 的编辑与验证顺序（见 m_isMono）。
    /// </summary>
    public class BaseGridView : DataGridView
    {
        /// <summary>
        /// Mono's DataGridView never raises RowValidating and RowValidated, raises CellValidated
        /// before it stores an edited value, opens an edit (EditOnEnter) when its window is
        /// created, which turns the new-row placeholder into an empty row, and keeps a cell's
        /// edit open while rows are cleared and refilled, so that committing it later writes the
        /// editor's stale text over the new value. Its combo box cells open no working editor. It
        /// parses an edited text into the type of the cell's value, raises CellClick before it moves
        /// the selection and opens no editor on a click into the new row.
        /// </summary>
        private static readonly bool m_isMono = Type.GetType("Mono.Runtime") != null;

        private bool m_userMove;
        private bool m_mouseDown;
        private DataGridViewCellEventArgs m_heldClick;
        private bool m_validatingRow;
        private ContextMenuStrip m_comboList;

        public BaseGridView()
        {
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// An edit the user has not changed is dropped, not committed (on Mono, see m_isMono).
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
        /// The value a combo box item gives for member (the item itself when there is no such member).
        /// </summary>
        private static object ItemMember(object item, string member)
        {
            PropertyDescriptor property = string.IsNullOrEmpty(member) ? null : TypeDescriptor.GetProperties(item).Find(member, true);
            return property == null ? item : property.GetValue(item);
        }

        /// <summary>
        /// On Mono, a combo box cell that can be edited shows its items (DisplayMember texts) in a
        /// list under the cell; the item chosen sets the cell's value (per ValueMember, else
        /// DisplayMember), in the new-row placeholder in a row added for it.
        /// </summary>
        private bool ShowComboList(DataGridViewCell current)
        {
            DataGridViewComboBoxCell cell = current as DataGridViewComboBoxCell;
            if (!m_isMono || cell == null || cell.RowIndex < 0 || cell.ReadOnly)
            {
                return false;
            }
            if (this.m_comboList == null)
            {
                this.m_comboList = new ContextMenuStrip();
                this.m_comboList.ItemClicked += delegate(object sender, ToolStripItemClickedEventArgs e)
                {
                    DataGridViewCell target = (DataGridViewCell)this.m_comboList.Tag;
                    if (target.DataGridView == this && target.RowIndex == this.NewRowIndex)
                    {
                        target = this.Rows[this.Rows.Add()].Cells[target.ColumnIndex];
                        this.CurrentCell = target;
                    }
                    if (target.DataGridView == this)
                    {
                        target.Value = e.ClickedItem.Tag;
                    }
                };
            }
            this.m_comboList.Items.Clear();
            this.m_comboList.Tag = cell;
            // Mono gives the rows it adds for the user none of the column's items.
            DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)cell.OwningColumn;
            bool own = cell.DataSource != null || cell.Items.Count > 0;
            object dataSource = own ? cell.DataSource : column.DataSource;
            string displayMember = own ? cell.DisplayMember : column.DisplayMember;
            string valueMember = own ? cell.ValueMember : column.ValueMember;
            foreach (object item in dataSource == null ? (own ? cell.Items : column.Items) : (IEnumerable)ListBindingHelper.GetList(dataSource))
            {
                this.m_comboList.Items.Add(Convert.ToString(ItemMember(item, displayMember))).Tag = ItemMember(item, string.IsNullOrEmpty(valueMember) ? displayMember : valueMember);
            }
            Rectangle bounds = this.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            this.m_comboList.MinimumSize = new Size(bounds.Width, 0);
            this.m_comboList.Show(this, bounds.Left, bounds.Bottom);
            return true;
        }

        /// <summary>
        /// On Mono, no edit opens by itself (not by mouse or keyboard) in the new-row placeholder
        /// of a grid that does not have the focus, and none in a combo box cell (ShowComboList
        /// stands in for its editor). A text cell of a column without a ValueType that holds a
        /// number is edited as text: Mono parses the edited text into the type of the cell's
        /// value, while .NET keeps it as the string typed.
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (m_isMono && ((!this.ContainsFocus && !this.m_userMove && e.RowIndex == this.NewRowIndex) || this.CurrentCell is DataGridViewComboBoxCell))
            {
                e.Cancel = true;
            }
            base.OnCellBeginEdit(e);
            DataGridViewCell cell = this.CurrentCell;
            if (m_isMono && !e.Cancel && cell is DataGridViewTextBoxCell && cell.OwningColumn.ValueType == null && cell.Value != null && !(cell.Value is string))
            {
                cell.Value = Convert.ToString(cell.Value);
            }
        }

        /// <summary>
        /// On Mono, CellValidated of a committed edit sees the edited value, as in .NET; in the
        /// new row it is raised once the row has been added.
        /// </summary>
        protected override void OnCellValidated(DataGridViewCellEventArgs e)
        {
            if (m_isMono && this.IsCurrentCellInEditMode && e.RowIndex != this.NewRowIndex)
            {
                DataGridViewCell cell = this.CurrentCell;
                cell.Value = cell.ParseFormattedValue(cell.EditedFormattedValue, cell.InheritedStyle, null, null);
            }
            else if (m_isMono && this.IsCurrentCellInEditMode && this.IsHandleCreated)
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
            if (m_isMono && editor != null && !editor.EditingControlValueChanged && this.IsCurrentCellInEditMode && this.CurrentCell.RowIndex == e.RowIndex && this.CurrentCell.ColumnIndex == e.ColumnIndex)
            {
                this.RefreshEdit();
                editor.EditingControlValueChanged = false;
            }
        }

        /// <summary>
        /// Mono raises CellClick in OnMouseDown before it moves the selection; it is held until
        /// the selection has moved, as in .NET.
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            if (m_isMono && this.m_mouseDown)
            {
                this.m_heldClick = e;
                return;
            }
            base.OnCellClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.ShowComboList(this.Rows[e.RowIndex].Cells[e.ColumnIndex]);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            if (m_isMono)
            {
                this.EndOrDropEdit();
            }
            base.OnLeave(e);
        }

        /// <summary>
        /// On Mono, a click into the new row, or into a grid that did not have the focus, opens no
        /// editor: with EditOnEnter the clicked cell, once current, is edited as in .NET.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.m_userMove = true;
            this.m_mouseDown = true;
            try
            {
                base.OnMouseDown(e);
                HitTestInfo hit = this.HitTest(e.X, e.Y);
                if (m_isMono && this.EditMode == DataGridViewEditMode.EditOnEnter && !this.IsCurrentCellInEditMode && this.CurrentCell != null && this.CurrentCell.RowIndex == hit.RowIndex && this.CurrentCell.ColumnIndex == hit.ColumnIndex)
                {
                    this.BeginEdit(true);
                }
            }
            finally
            {
                this.m_userMove = false;
                this.m_mouseDown = false;
            }
            DataGridViewCellEventArgs click = this.m_heldClick;
            this.m_heldClick = null;
            if (click != null)
            {
                this.OnCellClick(click);
            }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F2 || e.KeyCode == Keys.F4 || e.KeyData == (Keys.Alt | Keys.Down)) && this.ShowComboList(this.CurrentCell))
            {
                return true;
            }
            this.m_userMove = true;
            try
            {
                return base.ProcessDataGridViewKey(e);
            }
            finally
            {
                this.m_userMove = false;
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
            if (!m_isMono || this.m_validatingRow || !(throughMouseClick || this.m_userMove) || cell == null || rowIndex < 0)
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            this.m_validatingRow = true;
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
                this.m_validatingRow = false;
            }
        }
    }
}
