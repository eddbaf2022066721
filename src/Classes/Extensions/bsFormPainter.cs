/*
 * Overrides the DevExpress skinned form painters for plain and ribbon forms so that the title bar
 * shows a help button exactly when the form's own HelpButton property is set.
 */
using DevExpress.Skins.XtraForm;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;
using System.Windows.Forms;

namespace SiteScan.Classes.Extensions
{
    public class bsFormPainter : FormPainter
    {
        public bsFormPainter(Control owner, ISkinProvider provider)
            : base(owner, provider)
        {
        }

        /// <summary>
        /// The ribbon painter below applies the same rule.
        /// </summary>
        protected override bool ShouldAddHelpButton(Form form)
        {
            return form.HelpButton;
        }        
    }

    public class bsRibbonFormPainter : RibbonFormPainter
    {        
        public bsRibbonFormPainter(RibbonForm owner, ISkinProvider provider) : base(owner, provider)
        { }

        protected override bool ShouldAddHelpButton(Form form)
        {
            return form.HelpButton;            
        }        
    }
}
