// Stand-in for DevExpress.XtraEditors (not the real library), written from what Pridetro calls.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public enum ImageAlignToText { Default, LeftCenter, TopCenter }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum IndicatorDrawMode { Default, Full, Picture }

    public enum StepProgressBarItemState { Inactive, Active }

    /// <summary>
    /// Message boxes go through ShowHandler, so a test can answer them; by default it shows its own
    /// dialog, because Mono's MessageBox ends the program when "i" is typed in it.
    /// </summary>
    public static class XtraMessageBox
    {
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> ShowHandler { get; set; } = ShowDialog;

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            ShowHandler(text, caption, buttons, icon);

        private static DialogResult ShowDialog(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using var form = new Form
            {
                Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false,
                AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(12)
            };
            var image = icon switch
            {
                MessageBoxIcon.Error => SystemIcons.Error, MessageBoxIcon.Warning => SystemIcons.Warning,
                MessageBoxIcon.Question => SystemIcons.Question, _ => SystemIcons.Information
            };
            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Dock = DockStyle.Fill };
            layout.Controls.Add(new PictureBox { Image = image.ToBitmap(), Size = new Size(32, 32) }, 0, 0);
            layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(420, 0), Anchor = AnchorStyles.Left }, 1, 0);
            var row = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.None, WrapContents = false };
            // Only YesNo gets two buttons. Every other MessageBoxButtons value, such as OKCancel
            // or YesNoCancel, shows just OK, while DevExpress shows the buttons asked for. Escape
            // gives the last button's result.
            DialogResult[] results = buttons == MessageBoxButtons.YesNo ? [DialogResult.Yes, DialogResult.No] : [DialogResult.OK];
            foreach (var result in results)
                row.Controls.Add(new Button { Text = result == DialogResult.Yes ? "Sí" : result.ToString(), DialogResult = result });
            layout.Controls.Add(row, 0, 1);
            layout.SetColumnSpan(row, 2);
            form.Controls.Add(layout);
            form.AcceptButton = (IButtonControl)row.Controls[0];
            form.CancelButton = (IButtonControl)row.Controls[row.Controls.Count - 1];
            return form.ShowDialog();
        }
    }

    /// <summary>
    /// Base of the editors: hosts the real input control, keeps EditValue and raises
    /// EditValueChanged, and shows ErrorText as a red mark with a tooltip.
    /// </summary>
    public class BaseEdit : Control
    {
        private readonly Label _errorMark = new()
        {
            Text = "!",
            Width = 16,
            Dock = DockStyle.Right,
            TextAlign = ContentAlignment.MiddleCenter,
            ForeColor = Color.White,
            BackColor = Color.Red,
            Visible = false
        };
        private readonly ToolTip _errorTip = new();
        private string _errorText = "";
        private ErrorIconAlignment _errorIconAlignment = ErrorIconAlignment.MiddleRight;

        protected BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Controls.Add(_errorMark);
        }

        protected Control Editor { get; private set; }

        /// <summary>Adds the input control; it fills what the error mark leaves.</summary>
        protected void SetEditor(Control editor)
        {
            Editor = editor;
            editor.Dock = DockStyle.Fill;
            Controls.Add(editor);
            editor.BringToFront();
            Height = editor.PreferredSize.Height;
        }

        public object StyleController { get; set; }

        public virtual object EditValue { get; set; }

        public event EventHandler EditValueChanged;

        protected void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        public override string Text
        {
            get => Editor?.Text ?? "";
            set { if (Editor != null) Editor.Text = value; }
        }

        public new bool Focus() => Editor?.Focus() ?? base.Focus();

        public string ErrorText
        {
            get => _errorText;
            set
            {
                _errorText = value ?? "";
                _errorMark.Visible = _errorText.Length > 0;
                _errorTip.SetToolTip(_errorMark, _errorText);
            }
        }

        public ErrorIconAlignment ErrorIconAlignment
        {
            get => _errorIconAlignment;
            set
            {
                _errorIconAlignment = value;
                _errorMark.Dock = value is ErrorIconAlignment.MiddleLeft or ErrorIconAlignment.TopLeft or ErrorIconAlignment.BottomLeft
                    ? DockStyle.Left
                    : DockStyle.Right;
            }
        }
    }

    /// <summary>A text box; EditValue is null until text is typed or set.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBox _box = new();
        private object _editValue;
        private bool _settingValue;

        public TextEdit()
        {
            SetEditor(_box);
            _box.TextChanged += (s, e) =>
            {
                if (_settingValue) return;
                _editValue = _box.Text;
                OnEditValueChanged();
            };
            Properties.Changed += (s, e) =>
            {
                // A MaxLength of 0 or less becomes the TextBox default of 32767 characters.
                // DevExpress treats 0 as no limit.
                _box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                _box.CharacterCasing = Properties.CharacterCasing;
                _box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            };
        }

        public RepositoryItemTextEdit Properties { get; } = new();

        public override object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                _settingValue = true;
                _box.Text = value?.ToString() ?? "";
                _settingValue = false;
                OnEditValueChanged();
            }
        }
    }

    /// <summary>A date picker whose check box stands for "has a value": unchecked is a null EditValue.</summary>
    public class DateEdit : BaseEdit
    {
        /// <summary>
        /// DevExpress DateEdit has no check box and shows a null value as empty text. Here a null
        /// EditValue is only the picker unchecked, and a date still shows beside the box.
        /// </summary>
        private readonly DateTimePicker _picker = new() { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };

        public DateEdit()
        {
            SetEditor(_picker);
            _picker.ValueChanged += (s, e) => OnEditValueChanged();
        }

        public RepositoryItemDateEdit Properties { get; } = new();

        public override object EditValue
        {
            get => _picker.Checked ? _picker.Value.Date : null;
            set
            {
                if (value is DateTime date)
                {
                    _picker.Value = date;
                    _picker.Checked = true;
                }
                else
                {
                    _picker.Checked = false;
                }
            }
        }
    }

    /// <summary>A check box with Properties.Caption beside it; EditValue is its checked state.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _check = new();

        public CheckEdit()
        {
            SetEditor(_check);
            _check.CheckedChanged += (s, e) => OnEditValueChanged();
            Properties.Changed += (s, e) => _check.Text = Properties.Caption;
        }

        public RepositoryItemCheckEdit Properties { get; } = new();

        public bool Checked { get => _check.Checked; set => _check.Checked = value; }

        public override object EditValue { get => _check.Checked; set => _check.Checked = value is true; }
    }

    /// <summary>
    /// Common part of the lookups: rows come from Properties.DataSource, the text shown is
    /// DisplayMember and EditValue is ValueMember (or the row itself when they are not set).
    /// </summary>
    public abstract class LookUpEditBase : BaseEdit
    {
        private object _editValue;

        protected abstract RepositoryItemLookUpEditBase LookUpProperties { get; }

        protected IEnumerable<object> Rows =>
            LookUpProperties.DataSource is IEnumerable rows and not string ? rows.Cast<object>() : [];

        protected object ValueOf(object row) => FieldAccess.GetValue(row, LookUpProperties.ValueMember);

        protected string DisplayOf(object row) => FieldAccess.GetValue(row, LookUpProperties.DisplayMember)?.ToString() ?? "";

        public object GetSelectedDataRow() => _editValue == null ? null : Rows.FirstOrDefault(r => Equals(ValueOf(r), _editValue));

        public override object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                ShowSelection();
                OnEditValueChanged();
            }
        }

        protected void SelectRow(object row) => EditValue = row == null ? null : ValueOf(row);

        /// <summary>Brings the input control in line with EditValue and the rows.</summary>
        protected abstract void ShowSelection();
    }

    /// <summary>A drop-down list of the DataSource rows.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        private readonly ComboBox _combo = new() { DropDownStyle = ComboBoxStyle.DropDownList };
        private List<object> _rows = [];
        private bool _filling;

        public LookUpEdit()
        {
            SetEditor(_combo);
            _combo.SelectedIndexChanged += (s, e) =>
            {
                if (!_filling) SelectRow(_combo.SelectedIndex >= 0 ? _rows[_combo.SelectedIndex] : null);
            };
            // The rows are copied into the combo only when DataSource, DisplayMember or
            // ValueMember is set. Items added to or removed from the list afterwards do not
            // appear, while DevExpress follows the list's change notifications.
            Properties.Changed += (s, e) =>
            {
                _rows = Rows.ToList();
                _filling = true;
                _combo.Items.Clear();
                _combo.Items.AddRange(_rows.Select(DisplayOf).ToArray<object>());
                _filling = false;
                ShowSelection();
            };
        }

        public RepositoryItemLookUpEdit Properties { get; } = new();

        protected override RepositoryItemLookUpEditBase LookUpProperties => Properties;

        protected override void ShowSelection()
        {
            _filling = true;
            _combo.SelectedIndex = EditValue == null ? -1 : _rows.FindIndex(r => Equals(ValueOf(r), EditValue));
            _filling = false;
        }
    }

    /// <summary>
    /// Shows the chosen row's text; its button (or a click) opens a window listing the rows in
    /// Properties.PopupView's columns with a search box; double-click or Enter chooses.
    /// </summary>
    public class SearchLookUpEdit : LookUpEditBase
    {
        private readonly TextBox _box = new() { ReadOnly = true, BackColor = SystemColors.Window };

        public SearchLookUpEdit()
        {
            var button = new Button { Text = "▾", Width = 22, Dock = DockStyle.Right, TabStop = false };
            Controls.Add(button);
            SetEditor(_box);
            button.Click += (s, e) => ShowPopup();
            _box.Click += (s, e) => ShowPopup();
            _box.KeyDown += (s, e) => { if (e.KeyCode is Keys.F4 or Keys.Down) ShowPopup(); };
            Properties.Changed += (s, e) => ShowSelection();
        }

        public RepositoryItemSearchLookUpEdit Properties { get; } = new();

        protected override RepositoryItemLookUpEditBase LookUpProperties => Properties;

        protected override void ShowSelection()
        {
            var row = GetSelectedDataRow();
            _box.Text = row != null ? DisplayOf(row) : Properties.NullText ?? "";
        }

        private void ShowPopup()
        {
            var view = Properties.PopupView ?? new GridView();
            if (!view.Columns.Any(c => c.Visible))
                view.Columns.Add(new GridColumn { FieldName = Properties.DisplayMember, Caption = "", Visible = true });

            var rows = Rows.ToList();
            var search = new TextBox { Dock = DockStyle.Top };
            var grid = new GridControl { Dock = DockStyle.Fill, DataSource = rows, MainView = view };
            var popup = new PopupForm
            {
                Location = PointToScreen(new Point(0, Height)),
                Size = new Size(Math.Max(Width, 320), 260)
            };
            popup.Controls.Add(grid);
            popup.Controls.Add(search);

            search.TextChanged += (s, e) => grid.DataSource = rows
                .Where(r => view.Columns.Any(c => c.Visible && (FieldAccess.GetValue(r, c.FieldName)?.ToString() ?? "")
                    .IndexOf(search.Text, StringComparison.CurrentCultureIgnoreCase) >= 0))
                .ToList();
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) popup.Choose(); };
            popup.Chosen += () => { if (view.GetFocusedRow() is { } row) SelectRow(row); };
            popup.Show(FindForm());
            search.Focus();
        }

        /// <summary>Borderless list window: Enter chooses, Escape or clicking elsewhere closes.</summary>
        private sealed class PopupForm : Form
        {
            public PopupForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                Padding = new Padding(1);
                BackColor = SystemColors.ControlDark;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
            }

            public event Action Chosen;

            public void Choose()
            {
                Chosen?.Invoke();
                Close();
            }

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                if (keyData == Keys.Enter) Choose();
                else if (keyData == Keys.Escape) Close();
                else return base.ProcessCmdKey(ref msg, keyData);
                return true;
            }

            protected override void OnDeactivate(EventArgs e)
            {
                base.OnDeactivate(e);
                if (Visible) Close();
            }
        }
    }

    /// <summary>
    /// A list with a check box per DataSource row (DisplayMember shown); CheckedItems holds the
    /// ValueMember values of the checked rows.
    /// </summary>
    public class CheckedListBoxControl : CheckedListBox
    {
        public object StyleController { get; set; }

        public new List<object> CheckedItems =>
            base.CheckedItems.Cast<object>().Select(row => FieldAccess.GetValue(row, ValueMember)).ToList();
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class SimpleButton : Button
    {
        private bool _allowFocus = true;

        /// <summary>When false, clicking the button does not take focus from the editor in use.</summary>
        public bool AllowFocus
        {
            get => _allowFocus;
            set
            {
                _allowFocus = value;
                SetStyle(ControlStyles.Selectable, value);
                TabStop = value;
            }
        }

        /// <summary>
        /// Appearance and ImageOptions are stored but not applied. The button shows plain text,
        /// without the font, color or image DevExpress would draw from them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new();
        public SimpleButtonImageOptions ImageOptions { get; } = new();
        public object StyleController { get; set; }
    }

    /// <summary>A button that opens its DropDownControl (a popup menu) under itself.</summary>
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }

        /// <summary>
        /// Raises Click, then opens the menu on a click anywhere on the button. DevExpress splits
        /// the button so only its arrow part opens DropDownControl, unless ActAsDropDown is set. A
        /// DropDownControl that is not a PopupMenu never opens.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            (DropDownControl as PopupMenu)?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    /// <summary>A label; with AllowHtmlString its markup tags are not shown.</summary>
    public class LabelControl : Label
    {
        public bool AllowHtmlString { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public AppearanceObject Appearance { get; } = new();
        public object StyleController { get; set; }

        public override string Text
        {
            get => base.Text;
            // With AllowHtmlString the tags are stripped from the stored text, so "<b>Sum</b>"
            // reads back as "Sum" and shows unformatted. DevExpress keeps the markup in Text and
            // draws it as formatting.
            set => base.Text = AllowHtmlString && value != null ? Regex.Replace(value, "<[^>]*>", "") : value;
        }
    }

    public class StepProgressBarItemAppearance
    {
        public Color ActiveIndicatorColor { get; set; }
    }

    public class StepProgressBarItemContentBlock
    {
        public string Caption { get; set; }
        public string Description { get; set; }
    }

    public class StepProgressBarIndicatorOptions
    {
        public IndicatorDrawMode ActiveStateDrawMode { get; set; }
        public ImageOptions ActiveStateImageOptions { get; } = new();
        public ImageOptions InactiveStateImageOptions { get; } = new();
    }

    public class StepProgressBarItemOptions
    {
        public StepProgressBarIndicatorOptions Indicator { get; } = new();
    }

    public class StepProgressBarItem
    {
        public string Name { get; set; }
        public StepProgressBarItemState State { get; set; }
        public StepProgressBarItemAppearance Appearance { get; } = new();
        public StepProgressBarItemContentBlock ContentBlock2 { get; } = new();
        public StepProgressBarItemOptions Options { get; } = new();
    }

    /// <summary>Draws its steps side by side; steps up to SelectedItemIndex are filled in.</summary>
    public class StepProgressBar : Control, ISupportInitialize
    {
        private int _selectedItemIndex;

        public StepProgressBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public List<StepProgressBarItem> Items { get; } = [];
        /// <summary>
        /// Not read. Clicking a step changes nothing here, while DevExpress lets the user pick a
        /// step when this is True. The indicator image options are not drawn either.
        /// </summary>
        public DefaultBoolean AllowUserInteraction { get; set; }
        public int DistanceBetweenContentBlockElements { get; set; }
        public StepProgressBarItemOptions ItemOptions { get; } = new();

        public int SelectedItemIndex
        {
            get => _selectedItemIndex;
            set
            {
                _selectedItemIndex = value;
                for (var i = 0; i < Items.Count; i++)
                    Items[i].State = i <= value ? StepProgressBarItemState.Active : StepProgressBarItemState.Inactive;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Items.Count == 0) return;
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int slot = Width / Items.Count, radius = 12, centerY = 8 + radius;
            using (var line = new Pen(Color.Silver, 3))
                g.DrawLine(line, slot / 2, centerY, slot * (Items.Count - 1) + slot / 2, centerY);

            using var bold = new Font(Font, FontStyle.Bold);
            for (var i = 0; i < Items.Count; i++)
            {
                var item = Items[i];
                var color = i > SelectedItemIndex ? Color.Silver
                    : item.Appearance.ActiveIndicatorColor.IsEmpty ? Color.SteelBlue : item.Appearance.ActiveIndicatorColor;
                using (var brush = new SolidBrush(color))
                    g.FillEllipse(brush, slot * i + slot / 2 - radius, centerY - radius, 2 * radius, 2 * radius);

                var top = centerY + radius + 6;
                TextRenderer.DrawText(g, item.ContentBlock2.Caption, bold, new Rectangle(slot * i, top, slot, bold.Height + 2), ForeColor, TextFormatFlags.HorizontalCenter);
                TextRenderer.DrawText(g, item.ContentBlock2.Description, Font, new Rectangle(slot * i, top + bold.Height + 2 + DistanceBetweenContentBlockElements, slot, Font.Height + 2), SystemColors.GrayText, TextFormatFlags.HorizontalCenter);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButtonImageOptions : ImageOptions { }

    /// <summary>A button of a button editor; the lookups draw their own drop-down button.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) => Kind = kind;

        /// <summary>
        /// Keeps only kind, caption, toolTip and tag. Width, enabled, visible, isLeft, image,
        /// shortcut and the appearances are dropped, though DevExpress applies them.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            Caption = caption;
            ToolTip = toolTip;
            Tag = tag;
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; }
        public string ToolTip { get; }
        public object Tag { get; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>Mask settings as the designer writes them; stored, not enforced.</summary>
    public class MaskSettings
    {
        private readonly Dictionary<string, object> _values = [];

        public void Set(string name, object value) => _values[name] = value;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; Changed tells the owning editor to apply them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        internal event EventHandler Changed;

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private CharacterCasing _characterCasing;
        private bool _useSystemPasswordChar;

        public int MaxLength { get => _maxLength; set { _maxLength = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get => _characterCasing; set { _characterCasing = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get => _useSystemPasswordChar; set { _useSystemPasswordChar = value; OnChanged(); } }
        public Mask.MaskSettings MaskSettings { get; } = new();
    }

    public class ContextImageOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = [];
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public bool AutoHeight { get; set; } = true;
        public ContextImageOptions ContextImageOptions { get; } = new();
        /// <summary>
        /// Stored only. No editor here reads TextEditStyle, so DisableTextEditor and HideTextEditor
        /// do not lock or hide the text part as they do in DevExpress.
        /// </summary>
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption;

        public string Caption { get => _caption; set { _caption = value; OnChanged(); } }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new();
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _displayMember;
        private string _valueMember;

        public object DataSource { get => _dataSource; set { _dataSource = value; OnChanged(); } }
        public string DisplayMember { get => _displayMember; set { _displayMember = value; OnChanged(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value; OnChanged(); } }
        /// <summary>
        /// Only SearchLookUpEdit shows NullText here. LookUpEdit leaves its list blank for a null
        /// EditValue, while DevExpress shows NullText in both.
        /// </summary>
        public string NullText { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public bool PopupSizeable { get; set; } = true;
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        public GridView PopupView { get; set; }
    }
}
