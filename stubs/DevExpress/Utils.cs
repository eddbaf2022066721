// Stand-in for DevExpress (DevExpress.Utils): a small working replacement built on Windows Forms,
// holding only the types and members that SiteScan uses. It is not DevExpress code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum ToolTipType { Default, Standard, SuperTip }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>
    /// Colours, font and image of a control; every change is handed to the owner so that it shows.
    /// </summary>
    public class AppearanceObject
    {
        private Font m_objFont;
        private Color m_objForeColor, m_objBackColor;
        private Image m_objImage;
        private ContentAlignment m_objImageAlign = ContentAlignment.MiddleLeft;

        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BorderColor { get; set; }
        public Font Font { get { return m_objFont; } set { m_objFont = value; OnChanged(); } }
        public Color ForeColor { get { return m_objForeColor; } set { m_objForeColor = value; OnChanged(); } }
        public Color BackColor { get { return m_objBackColor; } set { m_objBackColor = value; OnChanged(); } }
        public Image Image { get { return m_objImage; } set { m_objImage = value; OnChanged(); } }
        public ContentAlignment ImageAlign { get { return m_objImageAlign; } set { m_objImageAlign = value; OnChanged(); } }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the set font and colours on a control.
        /// </summary>
        public void ApplyTo(Control objControl)
        {
            if (m_objFont != null) objControl.Font = m_objFont;
            if (!m_objForeColor.IsEmpty) objControl.ForeColor = m_objForeColor;
            if (!m_objBackColor.IsEmpty && m_objBackColor != Color.Transparent) objControl.BackColor = m_objBackColor;
        }
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem { }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class SuperToolTip
    {
        public System.Collections.Generic.List<BaseToolTipItem> Items { get; } = new System.Collections.Generic.List<BaseToolTipItem>();

        /// <summary>
        /// The title and text lines as a plain tooltip shows them ("&&" is a literal ampersand).
        /// </summary>
        public override string ToString()
        {
            return string.Join(Environment.NewLine + Environment.NewLine, Items.ConvertAll(i => (i.Text ?? string.Empty).Replace("&&", "&")));
        }
    }

    public class ToolTipController
    {
        public static ToolTipController DefaultController { get; } = new ToolTipController();

        public int AutoPopDelay { get; set; } = 5000;
        public ToolTipType ToolTipType { get; set; }
    }

    /// <summary>
    /// Keeps the tooltip settings; each LabelControl shows its own super tip.
    /// </summary>
    public class DefaultToolTipController : Component
    {
        private readonly System.Collections.Generic.Dictionary<Control, DefaultBoolean> m_objAllowHtmlText = new System.Collections.Generic.Dictionary<Control, DefaultBoolean>();

        public DefaultToolTipController(IContainer container)
        {
            container.Add(this);
        }

        public ToolTipController DefaultController
        {
            get { return ToolTipController.DefaultController; }
        }

        public void SetAllowHtmlText(Control control, DefaultBoolean value)
        {
            m_objAllowHtmlText[control] = value;
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal, Hot, Pressed, Disabled, Selected }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }
}
