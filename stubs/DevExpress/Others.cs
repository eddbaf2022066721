// Stand-in for DevExpress (skins, ribbon, bars, grids, data and export namespaces): a small working
// replacement built on Windows Forms, holding only the types and members that SiteScan uses, and one
// small type in each namespace that SiteScan only names in a using directive. It is not DevExpress code.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
        string SkinName { get; }
    }
}

namespace DevExpress.Skins.XtraForm
{
    /// <summary>
    /// Paints a skinned window's caption; the stand-in paints nothing itself.
    /// </summary>
    public class FormPainter
    {
        public FormPainter(Control owner, DevExpress.Skins.ISkinProvider provider) { }

        protected virtual bool ShouldAddHelpButton(Form form)
        {
            return false;
        }
    }
}

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public Control Form { get; set; }
        public System.Collections.Generic.List<BarDockControl> DockControls { get; } = new System.Collections.Generic.List<BarDockControl>();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// An edge of the form where bars dock; with no bars it stays empty.
    /// </summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : DevExpress.XtraEditors.XtraForm { }

    public class RibbonFormPainter : DevExpress.Skins.XtraForm.FormPainter
    {
        public RibbonFormPainter(RibbonForm owner, DevExpress.Skins.ISkinProvider provider) : base(owner, provider) { }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView
    {
        public GridView(DevExpress.XtraGrid.GridControl gridControl)
        {
            GridControl = gridControl;
        }

        public DevExpress.XtraGrid.GridControl GridControl { get; }

        /// <summary>
        /// Tells what lies under a point of the grid control.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            DataGridView.HitTestInfo objHit = GridControl.HitTest(pt.X, pt.Y);
            return new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo(objHit.Type == DataGridViewHitTestType.Cell || objHit.Type == DataGridViewHitTestType.RowHeader, objHit.Type == DataGridViewHitTestType.Cell);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(bool inRow, bool inRowCell)
        {
            InRow = inRow;
            InRowCell = inRowCell;
        }

        public bool InRow { get; }
        public bool InRowCell { get; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : DataGridViewTextBoxColumn { }
}

namespace DevExpress.XtraGrid.Export
{
    public enum ExportTarget { Xls, Xlsx, Csv, Pdf, Text }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class EditorRow { }
}

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Filtering
{
    public class CriteriaOperator { }
}

namespace DevExpress.Data.Linq
{
    public class LinqServerModeSource { }
}

namespace DevExpress.Data.Linq.Helpers
{
    public class ExpressionEvaluator { }
}
