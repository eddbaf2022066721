// Stand-in for DevExpress (DevExpress.XtraEditors.Controls, .Mask and .Repository): the editors'
// settings objects, built on Windows Forms, holding only the members that SiteScan uses. It is not
// DevExpress code.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Setting properties between BeginInit and EndInit takes effect at once, because both methods
    /// are empty here; DevExpress holds back change updates until EndInit.
    /// </summary>
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum ButtonPredefines { Glyph, Combo, SpinUp, SpinDown, Ellipsis }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton objButton in buttons) Add(objButton);
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        public string Description { get; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem objItem in items) Add(objItem);
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }
        public object NewValue { get; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Simple, Numeric, RegEx }

    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// An editor's settings; what Windows Forms can show is handed to the owning control.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        protected readonly Control m_objOwner;

        public RepositoryItem(Control owner)
        {
            m_objOwner = owner;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(m_objOwner);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public RepositoryItemCheckEdit(Control owner) : base(owner) { }

        public string Caption
        {
            get { return m_objOwner.Text; }
            set { m_objOwner.Text = value; }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit(Control owner) : base(owner) { }

        private TextBox TextBox
        {
            get { return (TextBox)m_objOwner; }
        }

        /// <summary>
        /// The mask, both formats, AllowNullInput and the null prompt are only stored and never
        /// passed to the TextBox, so typing is not restricted and text is not reformatted, unlike
        /// DevExpress, where the mask limits input.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public DefaultBoolean AllowNullInput { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }

        public int MaxLength
        {
            get { return TextBox.MaxLength; }
            set { TextBox.MaxLength = value; }
        }

        public bool UseSystemPasswordChar
        {
            get { return TextBox.UseSystemPasswordChar; }
            set { TextBox.UseSystemPasswordChar = value; }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public RepositoryItemMemoEdit(Control owner) : base(owner) { }
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        public RepositoryItemSpinEdit(Control owner) : base(owner) { }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        /// <summary>
        /// These and Buttons are only stored: nothing rounds to whole numbers or keeps the value
        /// inside MinValue and MaxValue, both of which DevExpress's spin editor does.
        /// </summary>
        public bool IsFloatValue { get; set; } = true;
        /// <summary>Both 0 means no bound.</summary>
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup(Control owner) : base(owner) { }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public RepositoryItemTrackBar(Control owner) : base(owner) { }

        private TrackBar TrackBar
        {
            get { return (TrackBar)m_objOwner; }
        }

        /// <summary>
        /// LabelAppearance and ShowValueToolTip are stored but have no effect on the TrackBar.
        /// </summary>
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public bool ShowValueToolTip { get; set; }

        public int Minimum
        {
            get { return TrackBar.Minimum; }
            set { TrackBar.Minimum = value; }
        }

        public int Maximum
        {
            get { return TrackBar.Maximum; }
            set { TrackBar.Maximum = value; }
        }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public RepositoryItemMarqueeProgressBar(Control owner) : base(owner) { }
    }
}
