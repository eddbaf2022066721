// Stand-in for DevExpress (DevExpress.XtraTab and DevExpress.XtraEditors.DXErrorProvider): a page
// control and a validation provider built on Windows Forms, holding only the types and members that
// SiteScan uses. It is not DevExpress code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : Panel
    {
        public XtraTabPage()
        {
            Appearance.PageClient.Changed += (s, e) => Appearance.PageClient.ApplyTo(this);
        }

        public PageAppearance Appearance { get; } = new PageAppearance();
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl m_objOwner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            m_objOwner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage objPage in pages) Add(objPage);
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.Dock = DockStyle.Fill;
            m_objOwner.Controls.Add(item);
            m_objOwner.SelectedTabPageIndex = m_objOwner.SelectedTabPageIndex;
        }
    }

    /// <summary>
    /// Shows one page at a time. The dialog hides the headers (ShowTabHeader False) and picks the page
    /// itself, so no header strip is drawn.
    /// </summary>
    public class XtraTabControl : Panel, ISupportInitialize
    {
        private int m_intSelectedTabPageIndex;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public XtraTabPageCollection TabPages { get; }
        public DefaultBoolean ShowTabHeader { get; set; }

        public int SelectedTabPageIndex
        {
            get { return m_intSelectedTabPageIndex; }
            set
            {
                if (value < 0 || value >= TabPages.Count) return;
                m_intSelectedTabPageIndex = value;
                for (int i = 0; i < TabPages.Count; i++) TabPages[i].Visible = (i == value);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Default, Auto, Manual }

    public enum ConditionOperator { None, IsBlank, IsNotBlank }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }

        public abstract bool Validate(Control control, object value);
    }

    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }

        public override bool Validate(Control control, object value)
        {
            bool blnBlank = value == null || (value is string && string.IsNullOrWhiteSpace((string)value));
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return blnBlank;
                case ConditionOperator.IsNotBlank: return !blnBlank;
                default: return true;
            }
        }
    }

    /// <summary>
    /// With ValidationMode.Auto, a control whose rule fails when it loses focus shows the rule's
    /// ErrorText at it, cleared again once its value passes. The failures are shown in a tooltip, not an
    /// ErrorProvider, whose icon window would take a cell of the control's TableLayoutPanel under Mono.
    /// </summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly ToolTip m_objErrorTip = new ToolTip();
        private readonly Dictionary<Control, ValidationRuleBase> m_objRules = new Dictionary<Control, ValidationRuleBase>();
        private readonly HashSet<Control> m_objFailedControls = new HashSet<Control>();

        public DXValidationProvider(IContainer container)
        {
            container.Add(this);
        }

        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (!m_objRules.ContainsKey(control))
            {
                control.Validating += (s, e) => { if (ValidationMode == ValidationMode.Auto) ValidateControl(control); };
                control.TextChanged += (s, e) => { if (m_objFailedControls.Contains(control)) ValidateControl(control); };
            }
            m_objRules[control] = rule;
        }

        private void ValidateControl(Control control)
        {
            ValidationRuleBase objRule = m_objRules[control];
            object objValue = control is DevExpress.XtraEditors.TextEdit ? ((DevExpress.XtraEditors.TextEdit)control).EditValue : control.Text;
            if (!objRule.Validate(control, objValue))
            {
                m_objFailedControls.Add(control);
                m_objErrorTip.SetToolTip(control, objRule.ErrorText);
                m_objErrorTip.Show(objRule.ErrorText, control, 0, control.Height);
            }
            else if (m_objFailedControls.Remove(control))
            {
                m_objErrorTip.SetToolTip(control, null);
                m_objErrorTip.Hide(control);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_objErrorTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
