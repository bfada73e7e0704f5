// Stand-in for DevExpress (grid, tab, editors, utils, printing export), the outside control suite,
// which cannot be had. A working replacement over WinForms controls: the grid is a DataGridView
// whose format rules colour the cells they match and whose events fire; the tab control shows one
// page at a time; the editors hold and return their values. Export to .xls hands on to NPOI.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>
    /// Font and colours; Changed tells the owning control to take them on.
    /// </summary>
    public class AppearanceObject
    {
        private Font _Font;
        private Color _ForeColor = Color.Empty;
        private Color _BackColor = Color.Empty;
        public event EventHandler Changed = delegate { };
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return _Font; } set { _Font = value; Options.UseFont = true; Changed(this, EventArgs.Empty); } }
        public Color ForeColor { get { return _ForeColor; } set { _ForeColor = value; Options.UseForeColor = true; Changed(this, EventArgs.Empty); } }
        public Color BackColor { get { return _BackColor; } set { _BackColor = value; Options.UseBackColor = true; Changed(this, EventArgs.Empty); } }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys pKey) { Key = pKey; }
        public Keys Key { get; }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        /// <summary>
        /// SkinName is only stored in this stub, and nothing reads it; DevExpress paints the
        /// control with the named skin.
        /// </summary>
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum ExportTarget { Xls, Xlsx, Csv }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Ellipsis, Glyph, Plus, Minus, Close }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, Style3D, UltraFlat, Office2003 }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines pKind) { Kind = pKind; }
        public EditorButton(ButtonPredefines pKind, string pCaption, int pWidth, bool pEnabled, bool pVisible, bool pIsLeft, ImageLocation pImageLocation, Image pImage, Utils.KeyShortcut pShortcut, Utils.SerializableAppearanceObject pAppearance, string pToolTip, object pTag, object pSuperTip, bool pEnableImageTransparency)
        {
            // Only the kind is kept in this stub, and every other argument is dropped;
            // DevExpress's EditorButton also keeps the caption, width, image, shortcut and
            // tooltip.
            Kind = pKind;
        }
        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;

    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public string NullText { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemColorEdit : RepositoryItem
    {
        public bool StoreColorAsInteger { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        public bool IsFloatValue { get; set; }
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public DefaultBoolean AllowNullInput { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public RepositoryItem CalendarTimeProperties { get; } = new RepositoryItem();
        public DateTime MinValue { get; set; } = DateTimePicker.MinimumDateTime;
        public DateTime MaxValue { get; set; } = DateTimePicker.MaximumDateTime;
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Maximum { get; set; } = 100;
        public Color EndColor { get; set; }
        public bool FlowAnimationEnabled { get; set; }
        public bool AllowFocused { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;

    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class FormatConditionRuleValue
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }

        /// <summary>
        /// Numbers (and booleans as 1/0) compare as numbers, anything else as text.
        /// </summary>
        public bool IsFit(object pValue)
        {
            int _Compare;
            decimal _Left, _Right;
            if (ToNumber(pValue, out _Left) && ToNumber(Value1, out _Right)) _Compare = _Left.CompareTo(_Right);
            else _Compare = string.Compare(Convert.ToString(pValue), Convert.ToString(Value1), StringComparison.Ordinal);
            switch (Condition)
            {
                case FormatCondition.Equal: return _Compare == 0;
                case FormatCondition.NotEqual: return _Compare != 0;
                case FormatCondition.Less: return _Compare < 0;
                case FormatCondition.LessOrEqual: return _Compare <= 0;
                case FormatCondition.Greater: return _Compare > 0;
                case FormatCondition.GreaterOrEqual: return _Compare >= 0;
            }
            // Between, NotBetween and Expression never fit in this stub, and Value2 is never read;
            // DevExpress evaluates those conditions.
            return false;
        }

        private static bool ToNumber(object pValue, out decimal pNumber)
        {
            pNumber = 0;
            if (pValue is bool) { pNumber = (bool)pValue ? 1 : 0; return true; }
            if (pValue == null || pValue is DBNull || pValue is string) return false;
            try { pNumber = Convert.ToDecimal(pValue); return true; }
            catch (Exception) { return false; }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (sender, e) =>
            {
                if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
                if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
                if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        /// <summary>
        /// A button that does not take focus leaves it on the control that had it.
        /// </summary>
        public bool AllowFocus
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy/MM/dd";
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public DateTime DateTime
        {
            get { return Value; }
            set { EditValue = value; }
        }

        /// <summary>
        /// Null (with AllowNullInput) when the box is unchecked.
        /// </summary>
        public object EditValue
        {
            get { return ShowCheckBox && !Checked ? null : (object)Value; }
            set
            {
                if (value == null || value is DBNull)
                {
                    ShowCheckBox = true;
                    Checked = false;
                }
                else
                {
                    DateTime _Date = Convert.ToDateTime(value);
                    if (_Date < Properties.MinValue) _Date = Properties.MinValue;
                    Value = _Date;
                    if (ShowCheckBox) Checked = true;
                }
            }
        }

        public event EventHandler EditValueChanged
        {
            add { ValueChanged += value; }
            remove { ValueChanged -= value; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (Value < Properties.MinValue) Value = Properties.MinValue;
            else base.OnValueChanged(eventargs);
        }

        protected override void OnCreateControl()
        {
            if (Properties.AllowNullInput == DefaultBoolean.False) ShowCheckBox = false;
            base.OnCreateControl();
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        public object EditValue
        {
            get { return Position; }
            set { Position = Convert.ToInt32(value); }
        }

        public int Position
        {
            get { return Value; }
            set
            {
                // Properties.Maximum reaches the bar only here, when a position is set, so
                // changing it alone leaves the bar as it was; DevExpress applies a changed Maximum
                // at once.
                Maximum = Properties.Maximum;
                Value = Math.Max(Minimum, Math.Min(Maximum, value));
            }
        }
    }

    public class SplitGroupPanel : Panel
    {
        public bool ShowCaption { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new Controls.BorderStyles BorderStyle { get; set; }
    }

    /// <summary>
    /// Two panels side by side (or stacked when Horizontal is false).
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public new void BeginInit() { }
        public new void EndInit() { }

        public SplitContainerControl()
        {
            Panel1Group.Dock = DockStyle.Fill;
            Panel2Group.Dock = DockStyle.Fill;
            base.Panel1.Controls.Add(Panel1Group);
            base.Panel2.Controls.Add(Panel2Group);
        }

        private readonly SplitGroupPanel Panel1Group = new SplitGroupPanel();
        private readonly SplitGroupPanel Panel2Group = new SplitGroupPanel();
        public new SplitGroupPanel Panel1 { get { return Panel1Group; } }
        public new SplitGroupPanel Panel2 { get { return Panel2Group; } }
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { try { SplitterDistance = value; } catch (Exception) { } }
        }
        /// <summary>
        /// FixedPanel is only stored in this stub and does not reach the SplitContainer's own
        /// FixedPanel, so both panels resize. DevExpress keeps the fixed panel's size when the
        /// control resizes.
        /// </summary>
        public new SplitFixedPanel FixedPanel { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A colour box: a click opens the colour dialog.
    /// </summary>
    public class ColorPickEdit : Panel
    {
        public ColorPickEdit()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Height = 24;
        }

        public RepositoryItemColorEdit Properties { get; } = new RepositoryItemColorEdit();
        public Color Color
        {
            get { return BackColor; }
            set { BackColor = value; EditValueChanged(this, EventArgs.Empty); }
        }
        public object EditValue
        {
            get { return Color; }
            set { Color = value is Color ? (Color)value : Color.FromArgb(Convert.ToInt32(value)); }
        }
        public event EventHandler EditValueChanged = delegate { };

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog _Dialog = new ColorDialog { Color = Color })
            {
                if (_Dialog.ShowDialog(this) == DialogResult.OK) Color = _Dialog.Color;
            }
        }
    }

    public class TimeSpanEdit : DateTimePicker
    {
        public TimeSpanEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "HH:mm";
            ShowUpDown = true;
        }

        public RepositoryItemTimeSpanEdit Properties { get; } = new RepositoryItemTimeSpanEdit();
        public TimeSpan TimeSpan
        {
            get { return Value.TimeOfDay; }
            set { Value = Value.Date + value; }
        }
        public object EditValue
        {
            get { return TimeSpan; }
            set { TimeSpan = value is TimeSpan ? (TimeSpan)value : TimeSpan.Parse(Convert.ToString(value)); }
        }
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemDateEdit
    {
        public bool AllowEditDays { get; set; }
        public bool AllowEditSeconds { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    using DevExpress.Utils;

    public interface IXtraTabPage
    {
        string Text { get; }
    }

    public class XtraTabPage : Panel, IXtraTabPage
    {
        public XtraTabAppearance Appearance { get; } = new XtraTabAppearance();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage pPrevPage, XtraTabPage pPage)
        {
            PrevPage = pPrevPage;
            Page = pPage;
        }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Shows the selected page only; the header row of page buttons can be hidden.
    /// </summary>
    public class XtraTabControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        private readonly FlowLayoutPanel aHeader = new FlowLayoutPanel();
        private XtraTabPage _Selected;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            aHeader.Dock = DockStyle.Top;
            aHeader.AutoSize = true;
            Controls.Add(aHeader);
        }

        public XtraTabPageCollection TabPages { get; }
        public XtraTabAppearance Appearance { get; } = new XtraTabAppearance();
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public string PaintStyleName { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged = delegate { };

        public DefaultBoolean ShowTabHeader
        {
            get { return aHeader.Visible ? DefaultBoolean.True : DefaultBoolean.False; }
            set { aHeader.Visible = value != DefaultBoolean.False; }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return _Selected; }
            set
            {
                if (value == _Selected) return;
                XtraTabPage _Previous = _Selected;
                _Selected = value;
                foreach (XtraTabPage _Page in TabPages) _Page.Visible = _Page == value;
                if (value != null) value.BringToFront();
                SelectedPageChanged(this, new TabPageChangedEventArgs(_Previous, value));
            }
        }

        internal void PageAdded(XtraTabPage pPage)
        {
            pPage.Dock = DockStyle.Fill;
            if (_Selected == null) _Selected = pPage;
            pPage.Visible = _Selected == pPage;
            Controls.Add(pPage);
            pPage.BringToFront();
            Button _Header = new Button { AutoSize = true, Text = pPage.Text };
            pPage.TextChanged += (sender, e) => _Header.Text = pPage.Text;
            _Header.Click += (sender, e) => SelectedTabPage = pPage;
            aHeader.Controls.Add(_Header);
        }
    }

    public class XtraTabPageCollection : List<XtraTabPage>
    {
        private readonly XtraTabControl _Owner;
        internal XtraTabPageCollection(XtraTabControl pOwner) { _Owner = pOwner; }

        public new void Add(XtraTabPage pPage)
        {
            base.Add(pPage);
            _Owner.PageAdded(pPage);
        }

        public void AddRange(XtraTabPage[] pPages)
        {
            foreach (XtraTabPage _Page in pPages) Add(_Page);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    using DevExpress.Utils;

    public class OptionsColumn
    {
        public bool FixedWidth { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class GridColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        internal event EventHandler Changed = delegate { };

        public GridColumn this[string pFieldName]
        {
            get { return Find(_Column => _Column.FieldName == pFieldName || _Column.Name == pFieldName); }
        }

        public new void Add(GridColumn pColumn)
        {
            base.Add(pColumn);
            Changed(this, EventArgs.Empty);
        }

        public GridColumn AddField(string pFieldName)
        {
            GridColumn _Column = new GridColumn { FieldName = pFieldName, Name = pFieldName, Caption = pFieldName, VisibleIndex = Count };
            Add(_Column);
            return _Column;
        }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    public class GridFormatRule
    {
        public string Name { get; set; }
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public XtraEditors.FormatConditionRuleValue Rule { get; set; }
    }

    public class GridFormatRuleCollection : List<GridFormatRule>
    {
        public GridFormatRule this[string pName]
        {
            get { return Find(_Rule => _Rule.Name == pName); }
        }
    }

    /// <summary>
    /// Hosts the main view's DataGridView and hands the data source on to it.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        private object _DataSource;
        private GridView _MainView;

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<XtraEditors.Repository.RepositoryItem>();

        public BaseView MainView
        {
            get { return _MainView; }
            set
            {
                // A view that is not a GridView leaves no main view in this stub; DevExpress
                // accepts any BaseView. Setting the view does not bind it, so data shows only if
                // DataSource is set after MainView.
                _MainView = value as GridView;
                if (_MainView != null) _MainView.GridControl = this;
            }
        }

        public object DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;
                if (_MainView != null) _MainView.Bind();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public Columns.GridColumn Column { get; set; }
        public object Value { get; set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public Columns.GridColumn Column { get; set; }
        public int RowHandle { get; set; }
        public object CellValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs pMouse, int pRowHandle, GridColumn pColumn, object pCellValue)
            : base(pMouse.Button, pMouse.Clicks, pMouse.X, pMouse.Y, pMouse.Delta)
        {
            RowHandle = pRowHandle;
            Column = pColumn;
            CellValue = pCellValue;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public int PrevFocusedRowHandle { get; set; }
        public int FocusedRowHandle { get; set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class GridOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    /// <summary>
    /// The grid's columns, rules, options and events over a DataGridView; row handles are the
    /// DataGridView's row indexes.
    /// </summary>
    public class GridView : BaseView
    {
        public const int InvalidRowHandle = -2147483648;
        private GridControl _GridControl;
        private readonly DataGridView aGrid = new EditGrid();
        /// <summary>
        /// A look-up column's values, offered under the cell that was clicked.
        /// </summary>
        private readonly ContextMenuStrip aPickMenu = new ContextMenuStrip();
        private readonly ToolTip aErrorTip = new ToolTip();

        /// <summary>
        /// Mono's grid ends an edit cancelled with Esc without CellEndEdit, and leaves the focus on
        /// the editor it takes away: a refused value's error goes with the edit, and the focus
        /// comes back to the grid, so the form's keys reach it again.
        /// </summary>
        private class EditGrid : DataGridView
        {
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyCode != Keys.Escape || !IsCurrentCellInEditMode) return base.ProcessDataGridViewKey(e);
                CurrentCell.ErrorText = "";
                bool _Processed = base.ProcessDataGridViewKey(e);
                Focus();
                return _Processed;
            }

            /// <summary>
            /// Mono scrolls sideways by whole columns, from the one under the bar's value, and sets
            /// the bar on each paint; the bar is made to end within the first column that leaves the
            /// rest in view, so the last column can be scrolled into view whole.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                int _Rest = 0;
                foreach (DataGridViewColumn _Column in Columns) if (_Column.Visible) _Rest += _Column.Width;
                int _View = ClientSize.Width - (RowHeadersVisible ? RowHeadersWidth : 0) - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0);
                int _Start = 0;
                foreach (DataGridViewColumn _Column in Columns)
                {
                    if (_Rest <= _View)
                    {
                        if (_Start > 0 && HorizontalScrollBar.Visible) HorizontalScrollBar.Maximum = _Start + _Column.Width / 2 + HorizontalScrollBar.LargeChange - 1;
                        break;
                    }
                    _Start += _Column.Width;
                    if (_Column.Visible) _Rest -= _Column.Width;
                }
            }
        }

        public GridView()
        {
            aGrid.Dock = DockStyle.Fill;
            aGrid.AutoGenerateColumns = false;
            aGrid.AllowUserToAddRows = false;
            aGrid.AllowUserToDeleteRows = false;
            aGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            aGrid.MultiSelect = false;
            aGrid.BackgroundColor = SystemColors.Window;
            aGrid.RowHeadersWidth = 24;
            aGrid.EnableHeadersVisualStyles = false;
            Columns.Changed += (sender, e) => BuildColumns();
            aGrid.CellFormatting += AGrid_CellFormatting;
            aGrid.CellPainting += AGrid_CellPainting;
            aGrid.CellMouseClick += (sender, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                GridColumn _Column = ColumnAt(e.ColumnIndex);
                XtraEditors.Repository.RepositoryItemCheckEdit _Check = _Column.ColumnEdit as XtraEditors.Repository.RepositoryItemCheckEdit;
                if (_Check != null && OptionsBehavior.Editable && _Column.OptionsColumn.AllowEdit)
                {
                    bool _Checked = IsChecked(e.RowIndex, _Column, _Check);
                    SetRowCellValue(e.RowIndex, _Column, _Checked ? _Check.ValueUnchecked : _Check.ValueChecked);
                    CellValueChanged(this, new CellValueChangedEventArgs { RowHandle = e.RowIndex, Column = _Column, Value = GetRowCellValue(e.RowIndex, _Column) });
                }
                XtraEditors.Repository.RepositoryItemLookUpEdit _LookUp = _Column.ColumnEdit as XtraEditors.Repository.RepositoryItemLookUpEdit;
                if (_LookUp != null && _LookUp.DataSource is DataTable && OptionsBehavior.Editable && _Column.OptionsColumn.AllowEdit)
                {
                    int _RowHandle = e.RowIndex;
                    aPickMenu.Items.Clear();
                    foreach (DataRow _Item in ((DataTable)_LookUp.DataSource).Rows)
                    {
                        object _Value = _Item[_LookUp.ValueMember];
                        aPickMenu.Items.Add(_Item[_LookUp.DisplayMember].ToString(), null, (s, a) =>
                        {
                            SetRowCellValue(_RowHandle, _Column, _Value);
                            CellValueChanged(this, new CellValueChangedEventArgs { RowHandle = _RowHandle, Column = _Column, Value = _Value });
                        });
                    }
                    Rectangle _Cell = aGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    aPickMenu.Show(aGrid, new Point(_Cell.Left, _Cell.Bottom));
                }
                RowCellClick(this, new RowCellClickEventArgs(e, e.RowIndex, _Column, aGrid[e.ColumnIndex, e.RowIndex].Value ?? ""));
            };
            aGrid.CellDoubleClick += AGrid_CellDoubleClick;
            aGrid.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return) e.Handled = true;
                KeyDown(this, e);
            };
            aGrid.CellValueChanged += (sender, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0) CellValueChanged(this, new CellValueChangedEventArgs { RowHandle = e.RowIndex, Column = ColumnAt(e.ColumnIndex), Value = aGrid[e.ColumnIndex, e.RowIndex].Value });
            };
            // A value that the column cannot take is refused: the cell stays in edit and shows why.
            aGrid.DataError += (sender, e) =>
            {
                e.ThrowException = false;
                e.Cancel = true;
                aGrid[e.ColumnIndex, e.RowIndex].ErrorText = e.Exception.Message.Split('\n')[0];
                Rectangle _Cell = aGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                aErrorTip.Show(aGrid[e.ColumnIndex, e.RowIndex].ErrorText, aGrid, _Cell.Left, _Cell.Bottom, 3000);
            };
            aGrid.CellEndEdit += (sender, e) => aGrid[e.ColumnIndex, e.RowIndex].ErrorText = "";
            aGrid.Validating += (sender, e) => e.Cancel = aGrid.IsCurrentCellInEditMode && !aGrid.EndEdit();
            // The focused row is followed by its number and its data row: a delete can change the
            // row under the same number, or move the current row as the grid's row is removed.
            int _Focused = InvalidRowHandle;
            DataRow _FocusedRow = null;
            EventHandler _FollowFocus = (sender, e) =>
            {
                if (FocusedRowHandle == _Focused && GetFocusedDataRow() == _FocusedRow) return;
                FocusedRowChangedEventArgs _Args = new FocusedRowChangedEventArgs { PrevFocusedRowHandle = _Focused, FocusedRowHandle = FocusedRowHandle };
                _Focused = FocusedRowHandle;
                _FocusedRow = GetFocusedDataRow();
                FocusedRowChanged(this, _Args);
            };
            aGrid.CurrentCellChanged += _FollowFocus;
            aGrid.RowsRemoved += (sender, e) => _FollowFocus(sender, e);

            aGrid.ColumnWidthChanged += (sender, e) => { if (e.Column.Tag is GridColumn && !_Fitting) ((GridColumn)e.Column.Tag).Width = e.Column.Width; };
            aGrid.SizeChanged += (sender, e) => FitColumns();
            foreach (Control _Bar in aGrid.Controls) if (_Bar is VScrollBar) _Bar.VisibleChanged += (sender, e) => FitColumns();
            Appearance.Row.Changed += (sender, e) => ApplyAppearance();
            Appearance.HeaderPanel.Changed += (sender, e) => ApplyAppearance();
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event RowCellClickEventHandler RowCellClick = delegate { };
        public event EventHandler DoubleClick = delegate { };
        public event KeyEventHandler KeyDown = delegate { };
        public event CellValueChangedEventHandler CellValueChanged = delegate { };
        public event FocusedRowChangedEventHandler FocusedRowChanged = delegate { };
        public event RowCellCustomDrawEventHandler CustomDrawCell = delegate { };

        public GridControl GridControl
        {
            get { return _GridControl; }
            set
            {
                _GridControl = value;
                if (!value.Controls.Contains(aGrid)) value.Controls.Add(aGrid);
            }
        }

        private int _RowHeight;

        /// <summary>
        /// A row is never lower than a line of its font: a lower height is raised to it.
        /// </summary>
        public int RowHeight
        {
            get { return aGrid.RowTemplate.Height; }
            set
            {
                _RowHeight = value;
                ApplyAppearance();
            }
        }

        public int RowCount
        {
            get { return aGrid.Rows.Count; }
        }

        public int FocusedRowHandle
        {
            get { return aGrid.CurrentCell == null ? InvalidRowHandle : aGrid.CurrentCell.RowIndex; }
            set
            {
                if (value < 0 || value >= aGrid.Rows.Count) return;
                foreach (DataGridViewColumn _Column in aGrid.Columns)
                {
                    if (_Column.Visible) { aGrid.CurrentCell = aGrid[_Column.Index, value]; break; }
                }
            }
        }

        public int TopRowIndex
        {
            get { return aGrid.FirstDisplayedScrollingRowIndex; }
            set { if (value >= 0 && value < aGrid.Rows.Count) aGrid.FirstDisplayedScrollingRowIndex = value; }
        }

        public DataRow GetDataRow(int pRowHandle)
        {
            if (pRowHandle < 0 || pRowHandle >= aGrid.Rows.Count) return null;
            DataRowView _View = aGrid.Rows[pRowHandle].DataBoundItem as DataRowView;
            return _View == null ? null : _View.Row;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(FocusedRowHandle);
        }

        public object GetRowCellValue(int pRowHandle, GridColumn pColumn)
        {
            DataRow _Row = GetDataRow(pRowHandle);
            if (_Row == null || !_Row.Table.Columns.Contains(pColumn.FieldName)) return null;
            return _Row[pColumn.FieldName];
        }

        public void SetRowCellValue(int pRowHandle, GridColumn pColumn, object pValue)
        {
            DataRow _Row = GetDataRow(pRowHandle);
            if (_Row != null) _Row[pColumn.FieldName] = pValue ?? DBNull.Value;
            aGrid.InvalidateRow(pRowHandle);
        }

        public void BeginDataUpdate()
        {
            aGrid.SuspendLayout();
        }

        public void EndDataUpdate()
        {
            aGrid.ResumeLayout();
            aGrid.Invalidate();
        }

        public void CloseEditor()
        {
            aGrid.EndEdit();
        }

        /// <summary>
        /// Closes the cell's editor; what was typed into it is dropped.
        /// </summary>
        public void HideEditor()
        {
            aGrid.CancelEdit();
            aGrid.EndEdit();
        }

        private bool _UpdatingRow;

        /// <summary>
        /// Commits the row being edited; false while its cell holds a value that the column
        /// refused. A call made while that commit runs (from a CellValueChanged handler) does
        /// not commit it again.
        /// </summary>
        public bool UpdateCurrentRow()
        {
            if (_UpdatingRow) return true;
            _UpdatingRow = true;
            try
            {
                if (aGrid.IsCurrentCellInEditMode && !aGrid.EndEdit()) return false;
                if (aGrid.CurrentRow != null && aGrid.CurrentRow.DataBoundItem is DataRowView) ((DataRowView)aGrid.CurrentRow.DataBoundItem).EndEdit();
                return true;
            }
            finally
            {
                _UpdatingRow = false;
            }
        }

        public void AddNewRow()
        {
            DataView _View = _GridControl == null ? null : _GridControl.DataSource as DataView;
            if (_View == null) return;
            // The new row goes straight into the table in this stub, with no InitNewRow event;
            // DevExpress raises InitNewRow and keeps the row in its new-item row until it is
            // committed.
            _View.Table.Rows.Add(_View.Table.NewRow());
            FocusedRowHandle = aGrid.Rows.Count - 1;
        }

        /// <summary>
        /// Writes the visible columns and the rows as shown to an .xls workbook (NPOI).
        /// </summary>
        public void Export(XtraPrinting.ExportTarget pTarget, string pFileName)
        {
            // pTarget is ignored in this stub: the file is always an .xls workbook with one sheet
            // named Sheet1. DevExpress writes the format that the target names.
            NPOI.HSSF.UserModel.HSSFWorkbook _Book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet _Sheet = _Book.CreateSheet("Sheet1");
            List<DataGridViewColumn> _Columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn _Column in aGrid.Columns) if (_Column.Visible) _Columns.Add(_Column);
            _Columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            NPOI.SS.UserModel.IRow _Header = _Sheet.CreateRow(0);
            for (int c = 0; c < _Columns.Count; c++) _Header.CreateCell(c).SetCellValue(_Columns[c].HeaderText);
            for (int r = 0; r < aGrid.Rows.Count; r++)
            {
                NPOI.SS.UserModel.IRow _Row = _Sheet.CreateRow(r + 1);
                for (int c = 0; c < _Columns.Count; c++)
                {
                    object _Value = aGrid[_Columns[c].Index, r].Value;
                    NPOI.SS.UserModel.ICell _Cell = _Row.CreateCell(c);
                    if (_Value == null || _Value is DBNull) continue;
                    if (_Value is DateTime || _Value is string || _Value is bool) _Cell.SetCellValue(aGrid[_Columns[c].Index, r].FormattedValue.ToString());
                    else _Cell.SetCellValue(Convert.ToDouble(_Value));
                }
            }
            using (FileStream _File = new FileStream(pFileName, FileMode.Create, FileAccess.Write)) _Book.Write(_File);
        }

        private bool IsChecked(int pRowHandle, GridColumn pColumn, XtraEditors.Repository.RepositoryItemCheckEdit pCheck)
        {
            return string.Equals(Convert.ToString(GetRowCellValue(pRowHandle, pColumn)), Convert.ToString(pCheck.ValueChecked));
        }

        private GridColumn ColumnAt(int pIndex)
        {
            return aGrid.Columns[pIndex].Tag as GridColumn;
        }

        internal void Bind()
        {
            BuildColumns();
            aGrid.DataSource = _GridControl.DataSource;
        }

        private void ApplyAppearance()
        {
            if (Appearance.Row.Font != null) aGrid.DefaultCellStyle.Font = Appearance.Row.Font;
            aGrid.RowTemplate.Height = Math.Max(_RowHeight, (Appearance.Row.Font ?? aGrid.Font).Height + 8);
            if (Appearance.HeaderPanel.Font != null)
            {
                aGrid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
                aGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                aGrid.ColumnHeadersHeight = Appearance.HeaderPanel.Font.Height + 12;
            }
        }

        /// <summary>
        /// Makes a grid column for each view column once (a reload keeps them: Mono's grid keeps its
        /// scroll position over them) and lays the view's settings on them.
        /// </summary>
        private void BuildColumns()
        {
            if (aGrid.Columns.Count != Columns.Count)
            {
                aGrid.Columns.Clear();
                foreach (GridColumn _Column in Columns) aGrid.Columns.Add(new DataGridViewTextBoxColumn { Tag = _Column, Name = _Column.FieldName });
            }
            aGrid.RowHeadersVisible = OptionsView.ShowIndicator;
            aGrid.ReadOnly = !OptionsBehavior.Editable;
            aGrid.AllowUserToResizeRows = false;
            DataView _Source = _GridControl == null ? null : _GridControl.DataSource as DataView;
            foreach (DataGridViewColumn _Text in aGrid.Columns)
            {
                GridColumn _Column = (GridColumn)_Text.Tag;
                XtraEditors.Repository.RepositoryItemCheckEdit _Check = _Column.ColumnEdit as XtraEditors.Repository.RepositoryItemCheckEdit;
                string _Property = _Source != null && _Source.Table.Columns.Contains(_Column.FieldName) ? _Column.FieldName : "";
                if (_Text.DataPropertyName != _Property) _Text.DataPropertyName = _Property;
                _Text.HeaderText = _Column.Caption;
                _Text.Width = Math.Max(_Column.Width, 5);
                _Text.Visible = _Column.Visible;
                _Text.ReadOnly = !_Column.OptionsColumn.AllowEdit || _Column.OptionsColumn.ReadOnly || _Column.ColumnEdit is XtraEditors.Repository.RepositoryItemColorEdit || _Check != null || _Column.ColumnEdit is XtraEditors.Repository.RepositoryItemLookUpEdit;
                _Text.SortMode = OptionsCustomization.AllowSort && _Column.OptionsColumn.AllowSort != DefaultBoolean.False ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                _Text.DefaultCellStyle.Format = _Column.DisplayFormat.FormatString;
                _Text.DefaultCellStyle.Alignment = ToAlignment(_Column.AppearanceCell.TextOptions.HAlignment);
                if (_Column.AppearanceHeader.Options.UseForeColor) _Text.HeaderCell.Style.ForeColor = _Column.AppearanceHeader.ForeColor;
            }
            FitColumns();
        }

        private bool _Fitting;

        /// <summary>
        /// With ColumnAutoWidth a column of OptionsColumn.FixedWidth keeps its width, and the other
        /// visible columns share what is left of the view's width in proportion to their widths, the
        /// last taking what rounding leaves (none below 20); their widths stay the shares. Where the
        /// fixed ones leave no room, the others keep their widths and the grid scrolls sideways.
        /// </summary>
        private void FitColumns()
        {
            if (!OptionsView.ColumnAutoWidth || _Fitting) return;
            List<DataGridViewColumn> _Free = new List<DataGridViewColumn>();
            int _Space = aGrid.ClientSize.Width - 2 - (aGrid.RowHeadersVisible ? aGrid.RowHeadersWidth : 0);
            foreach (Control _Bar in aGrid.Controls) if (_Bar is VScrollBar && _Bar.Visible) _Space -= _Bar.Width;
            double _Share = 0;
            foreach (DataGridViewColumn _Text in aGrid.Columns)
            {
                if (!_Text.Visible) continue;
                GridColumn _Column = (GridColumn)_Text.Tag;
                if (_Column.OptionsColumn.FixedWidth) _Space -= _Text.Width;
                else
                {
                    _Free.Add(_Text);
                    _Share += _Column.Width;
                }
            }
            if (_Free.Count == 0) return;
            bool _Room = _Space > 0;
            _Share = _Room ? _Space / _Share : 1;
            _Fitting = true;
            for (int i = 0; i < _Free.Count; i++)
            {
                int _Width = _Room && i == _Free.Count - 1 ? _Space : (int)(((GridColumn)_Free[i].Tag).Width * _Share);
                _Free[i].Width = Math.Max(_Width, 20);
                _Space -= _Free[i].Width;
            }
            _Fitting = false;
        }

        private static DataGridViewContentAlignment ToAlignment(HorzAlignment pAlignment)
        {
            if (pAlignment == HorzAlignment.Center) return DataGridViewContentAlignment.MiddleCenter;
            if (pAlignment == HorzAlignment.Far) return DataGridViewContentAlignment.MiddleRight;
            return DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Formats the cell's text from its column, then lays on every format rule that fits.
        /// </summary>
        private void AGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn _Column = ColumnAt(e.ColumnIndex);
            DataRow _Row = GetDataRow(e.RowIndex);
            if (_Column == null || _Row == null) return;
            if (_Column.DisplayFormat.FormatType == FormatType.DateTime && e.Value is string && ((string)e.Value).Length > 0)
            {
                DateTime _Date;
                if (DateTime.TryParse((string)e.Value, out _Date)) { e.Value = _Date.ToString(_Column.DisplayFormat.FormatString); e.FormattingApplied = true; }
            }
            XtraEditors.Repository.RepositoryItemLookUpEdit _LookUp = _Column.ColumnEdit as XtraEditors.Repository.RepositoryItemLookUpEdit;
            object _Value = _Row.Table.Columns.Contains(_Column.FieldName) ? _Row[_Column.FieldName] : null;
            if (_LookUp != null && _LookUp.DataSource is DataTable)
            {
                foreach (DataRow _Item in ((DataTable)_LookUp.DataSource).Rows)
                {
                    if (string.Equals(Convert.ToString(_Item[_LookUp.ValueMember]), Convert.ToString(_Value))) { e.Value = _Item[_LookUp.DisplayMember]; e.FormattingApplied = true; }
                }
            }
            if (_Column.ColumnEdit is XtraEditors.Repository.RepositoryItemColorEdit && e.Value != null && !(e.Value is DBNull))
            {
                Color _Color = Color.FromArgb(Convert.ToInt32(e.Value));
                e.CellStyle.BackColor = _Color;
                e.Value = ColorTranslator.ToHtml(_Color);
                e.FormattingApplied = true;
            }
            foreach (GridFormatRule _Rule in FormatRules)
            {
                if (_Rule.Column == null || _Rule.Rule == null || !_Row.Table.Columns.Contains(_Rule.Column.FieldName)) continue;
                GridColumn _Target = _Rule.ColumnApplyTo ?? _Rule.Column;
                if (!_Rule.ApplyToRow && _Target != _Column) continue;
                if (!_Rule.Rule.IsFit(_Row[_Rule.Column.FieldName])) continue;
                AppearanceObject _Appearance = _Rule.Rule.Appearance;
                if (_Appearance.Options.UseBackColor && _Appearance.BackColor != Color.Empty) e.CellStyle.BackColor = _Appearance.BackColor;
                if (_Appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = _Appearance.ForeColor;
                if (_Appearance.Options.UseFont && _Appearance.Font != null) e.CellStyle.Font = _Appearance.Font;
            }
            if (!OptionsSelection.EnableAppearanceFocusedRow)
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor.IsEmpty ? aGrid.DefaultCellStyle.BackColor : e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor.IsEmpty ? aGrid.DefaultCellStyle.ForeColor : e.CellStyle.ForeColor;
            }
        }

        private void AGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            XtraEditors.Repository.RepositoryItemCheckEdit _Check = ColumnAt(e.ColumnIndex).ColumnEdit as XtraEditors.Repository.RepositoryItemCheckEdit;
            if (_Check != null)
            {
                e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                bool _Checked = IsChecked(e.RowIndex, ColumnAt(e.ColumnIndex), _Check);
                Rectangle _Box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 14) / 2, e.CellBounds.Y + (e.CellBounds.Height - 14) / 2, 14, 14);
                ControlPaint.DrawCheckBox(e.Graphics, _Box, _Checked ? ButtonState.Checked : ButtonState.Normal);
                e.Handled = true;
                return;
            }
            RowCellCustomDrawEventArgs _Args = new RowCellCustomDrawEventArgs { Graphics = e.Graphics, Bounds = e.CellBounds, Column = ColumnAt(e.ColumnIndex), RowHandle = e.RowIndex, CellValue = e.Value };
            CustomDrawCell(this, _Args);
            e.Handled = _Args.Handled;
        }

        /// <summary>
        /// A double click raises DoubleClick; on a colour column it opens the colour dialog.
        /// </summary>
        private void AGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && OptionsBehavior.Editable)
            {
                GridColumn _Column = ColumnAt(e.ColumnIndex);
                if (_Column != null && _Column.OptionsColumn.AllowEdit && _Column.ColumnEdit is XtraEditors.Repository.RepositoryItemColorEdit)
                {
                    object _Value = GetRowCellValue(e.RowIndex, _Column);
                    using (ColorDialog _Dialog = new ColorDialog())
                    {
                        if (_Value != null && !(_Value is DBNull)) _Dialog.Color = Color.FromArgb(Convert.ToInt32(_Value));
                        if (_Dialog.ShowDialog() == DialogResult.OK)
                        {
                            SetRowCellValue(e.RowIndex, _Column, _Dialog.Color.ToArgb());
                            CellValueChanged(this, new CellValueChangedEventArgs { RowHandle = e.RowIndex, Column = _Column, Value = _Dialog.Color.ToArgb() });
                        }
                    }
                }
            }
            DoubleClick(this, e);
        }
    }
}
