// Stand-in for the DevExpress WinForms controls (XtraEditors, XtraTab, XtraGrid, XtraLayout, Utils),
// which are not to be had here: the types and members that the program uses, on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}

namespace DevExpress.XtraEditors
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the standard Windows Forms message box in this stub, whereas DevExpress shows its
        /// own skinned XtraMessageBox dialog.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public DevExpress.XtraEditors.AppearanceObject Appearance { get; } = new DevExpress.XtraEditors.AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItem { }
}

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage { }
}

namespace DevExpress.XtraGrid
{
    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }

    public class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }

    /// <summary>
    /// Shows the rows of DataSource in the columns of its view, MainView.
    /// </summary>
    public class GridControl : DataGridView
    {
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }
        public BaseView MainView { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            DataTable table = DataSource as DataTable;
            if (table != null)
            {
                table.Columns.CollectionChanged -= TableColumnsChanged;
                table.Columns.CollectionChanged += TableColumnsChanged;
            }
        }

        // Binds again, so that a column added to the table shows in the grid column of its name.
        void TableColumnsChanged(object sender, CollectionChangeEventArgs e)
        {
            object source = DataSource;
            DataSource = null;
            DataSource = source;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
    }

    public class GridColumnCollection : List<GridColumn>
    {
        /// <summary>
        /// The column bound to the field, or null.
        /// </summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(column => column.FieldName == fieldName); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool CopyToClipboardWithColumnHeaders { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    public class GridView : BaseView, ISupportInitialize
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public void BeginInit() { }

        /// <summary>
        /// Gives the grid a column for each visible one of the view's, in VisibleIndex order.
        /// </summary>
        public void EndInit()
        {
            GridControl.ReadOnly = !OptionsBehavior.Editable;
            GridControl.MultiSelect = OptionsSelection.MultiSelect;
            GridControl.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            // Every column becomes a plain text column, and ColumnEdit is ignored, whereas
            // DevExpress draws and edits a column with its ColumnEdit item, such as a hyperlink
            // editor.
            foreach (GridColumn column in Columns.Where(column => column.Visible).OrderBy(column => column.VisibleIndex))
                GridControl.Columns.Add(new DataGridViewTextBoxColumn { Name = column.FieldName, DataPropertyName = column.FieldName, HeaderText = column.Caption, Width = column.Width });
        }

        /// <summary>
        /// The index of the current row, or a negative number when there is none.
        /// </summary>
        public int FocusedRowHandle
        {
            // With no current cell this gives -1, whereas DevExpress gives
            // GridControl.InvalidRowHandle, which is int.MinValue.
            get { return GridControl.CurrentCell == null ? -1 : GridControl.CurrentCell.RowIndex; }
        }

        public GridColumn FocusedColumn
        {
            get { return GridControl.CurrentCell == null ? null : Columns[GridControl.CurrentCell.OwningColumn.DataPropertyName]; }
        }

        public object GetRow(int rowHandle)
        {
            return GridControl.Rows[rowHandle].DataBoundItem;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return ((DataRowView)GetRow(rowHandle))[column.FieldName];
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public int Left, Top, Right, Bottom;

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }
    }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
    }

    /// <summary>
    /// Lays out the controls of its Root group's items: each fills the control inside the group's
    /// padding.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        public string LayoutVersion { get; set; }
        public LayoutControlGroup Root { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            base.Padding = new System.Windows.Forms.Padding(Root.Padding.Left, Root.Padding.Top, Root.Padding.Right, Root.Padding.Bottom);
            // The items' Location, Size and captions and the group's Spacing are ignored. Each
            // item's control is docked to fill, so several items overlap, whereas DevExpress
            // places each item at its own position with its caption beside it.
            foreach (LayoutControlItem item in Root.Items.OfType<LayoutControlItem>())
                item.Control.Dock = DockStyle.Fill;
        }
    }
}
