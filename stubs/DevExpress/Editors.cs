// Stand-in for DevExpress (DevExpress.XtraEditors): editors and buttons built on the matching Windows
// Forms controls, holding only the types and members that SiteScan uses. It is not DevExpress code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }

    /// <summary>
    /// XtraForm adds nothing to Form here, so a form built on it is drawn with the standard Windows
    /// Forms frame and no DevExpress skin, unlike the real XtraForm.
    /// </summary>
    public class XtraForm : Form
    {
    }

    /// <summary>
    /// A label whose appearance image is drawn beside its text, and whose super tip shows on hover.
    /// </summary>
    public class LabelControl : Label
    {
        private ToolTip m_objToolTip;
        private SuperToolTip m_objSuperTip;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageAlignToText ImageAlignToText { get; set; }

        /// <summary>
        /// The super tip is shown as the ToString text of the value through a plain Windows Forms
        /// ToolTip, so its title, images and separate items are not drawn as DevExpress would draw
        /// them through its ToolTipController.
        /// </summary>
        public SuperToolTip SuperTip
        {
            get { return m_objSuperTip; }
            set
            {
                m_objSuperTip = value;
                if (m_objToolTip == null) m_objToolTip = new ToolTip();
                m_objToolTip.AutoPopDelay = ToolTipController.DefaultController.AutoPopDelay;
                m_objToolTip.SetToolTip(this, value == null ? null : value.ToString());
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size objSize = string.IsNullOrEmpty(Text) ? Size.Empty : base.GetPreferredSize(proposedSize);
            if (Appearance.Image == null) return objSize;
            return new Size(objSize.Width + Appearance.Image.Width + 2, Math.Max(objSize.Height, Appearance.Image.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image objImage = Appearance.Image;
            if (objImage == null)
            {
                base.OnPaint(e);
                return;
            }
            bool blnRight = ImageAlignToText >= ImageAlignToText.RightTop;
            int intImageX = blnRight ? ClientSize.Width - objImage.Width : 0;
            int intImageY = (ImageAlignToText == ImageAlignToText.LeftTop || ImageAlignToText == ImageAlignToText.RightTop) ? 0
                          : (ImageAlignToText == ImageAlignToText.LeftBottom || ImageAlignToText == ImageAlignToText.RightBottom) ? ClientSize.Height - objImage.Height
                          : (ClientSize.Height - objImage.Height) / 2;
            e.Graphics.DrawImage(objImage, intImageX, intImageY, objImage.Width, objImage.Height);
            Rectangle objTextBounds = new Rectangle(blnRight ? 0 : objImage.Width + 2, 0, ClientSize.Width - objImage.Width - 2, ClientSize.Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, objTextBounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_objToolTip != null) m_objToolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A check box that asks EditValueChanging before every change; a cancelled change leaves it as
    /// it was.
    /// </summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            AutoCheck = false;
            AutoSize = true;
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
        public object MenuManager { get; set; }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        public new bool Checked
        {
            get { return base.Checked; }
            set
            {
                if (value == base.Checked) return;
                ChangingEventArgs objArgs = new ChangingEventArgs(base.Checked, value);
                EditValueChanging?.Invoke(this, objArgs);
                if (objArgs.Cancel) return;
                base.Checked = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = Convert.ToBoolean(value); }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = CreateProperties();
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }
        public object MenuManager { get; set; }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemMemoEdit(this);
        }
    }

    /// <summary>
    /// A numeric box: Value is kept within MinValue and MaxValue (both 0: no bound), and a blank box
    /// reads back as a null EditValue.
    /// </summary>
    public class SpinEdit : TextEdit
    {
        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemSpinEdit(this);
        }

        public decimal Value
        {
            get
            {
                decimal decValue;
                return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decValue) ? decValue : 0m;
            }
            set
            {
                if (Properties.MinValue != 0 || Properties.MaxValue != 0)
                {
                    value = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, value));
                }
                if (!Properties.IsFloatValue)
                {
                    value = decimal.Truncate(value);
                }
                Text = value.ToString(CultureInfo.CurrentCulture);
            }
        }

        public override object EditValue
        {
            get { return string.IsNullOrWhiteSpace(Text) ? null : (object)Value; }
            set
            {
                if (value == null) Text = string.Empty;
                else Value = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Text)) Value = Value;
            base.OnValidated(e);
        }
    }

    /// <summary>
    /// A column of radio buttons, one for each item; EditValue is the checked item's value.
    /// </summary>
    public class RadioGroup : Panel
    {
        private object m_objEditValue;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup(this);
            Properties.Items.Changed += (s, e) => BuildButtons();
        }

        public RepositoryItemRadioGroup Properties { get; }
        public object MenuManager { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return m_objEditValue; }
            set
            {
                if (Equals(m_objEditValue, value)) return;
                m_objEditValue = value;
                foreach (RadioButton objButton in Controls)
                {
                    objButton.Checked = Equals(((RadioGroupItem)objButton.Tag).Value, value);
                }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void BuildButtons()
        {
            Controls.Clear();
            int intTop = 0;
            foreach (RadioGroupItem objItem in Properties.Items)
            {
                RadioButton objButton = new RadioButton { Text = objItem.Description, Tag = objItem, AutoSize = true, Location = new Point(0, intTop) };
                objButton.Checked = Equals(objItem.Value, m_objEditValue);
                objButton.CheckedChanged += (s, e) => { if (objButton.Checked) EditValue = objItem.Value; };
                Controls.Add(objButton);
                intTop += 22;
            }
        }
    }

    public class TrackBarControl : TrackBar
    {
        public TrackBarControl()
        {
            Properties = new RepositoryItemTrackBar(this);
            ValueChanged += (s, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public RepositoryItemTrackBar Properties { get; }
        public object MenuManager { get; set; }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// A value outside Minimum and Maximum is moved to the nearest end.
        /// </summary>
        public new int Value
        {
            get { return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToInt32(value, CultureInfo.CurrentCulture); }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        /// <summary>
        /// Only Appearance is applied to the button. LookAndFeel, ShowFocusRectangle and
        /// ButtonStyle are stored and never read, so they do not change how the button looks, as
        /// they do in DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        /// <summary>
        /// AllowFocus is only stored, so a button set to false still takes focus on click or Tab,
        /// unlike DevExpress, where false keeps focus off the button.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
    }

    /// <summary>
    /// A button that stays pressed; buttons of one GroupIndex (other than -1) uncheck each other.
    /// </summary>
    public class CheckButton : SimpleButton
    {
        private bool m_blnChecked;

        public CheckButton()
        {
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
        }

        public int GroupIndex { get; set; } = -1;

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return m_blnChecked; }
            set
            {
                if (m_blnChecked == value) return;
                m_blnChecked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                if (value && GroupIndex != -1 && Parent != null)
                {
                    foreach (Control objControl in Parent.Controls)
                    {
                        CheckButton objButton = objControl as CheckButton;
                        if (objButton != null && objButton != this && objButton.GroupIndex == GroupIndex) objButton.Checked = false;
                    }
                }
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = GroupIndex != -1 || !Checked;
            base.OnClick(e);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so layout is not held back between them,
        /// unlike DevExpress, which defers initialization work until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            Properties = new RepositoryItemMarqueeProgressBar(this);
        }

        public RepositoryItemMarqueeProgressBar Properties { get; }
        public object MenuManager { get; set; }
        /// <summary>
        /// EditValue is a plain stored property here and has no effect on the marquee bar.
        /// </summary>
        public object EditValue { get; set; }
    }
}
