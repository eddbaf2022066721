/*
 * Modal notice that names a feature the active edition lacks. The constructor builds the form,
 * then fills the label from the feature type. OK, Enter and Escape all close it with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SiteScan.Dialogs
{
    /// <summary>
    /// Tells that a feature is not available in the active edition.
    /// </summary>
    internal partial class dlgFeature : XtraForm
    {
        public enum FeatureType
        {
            EMAIL,
            SCRIPT,
            FILE,
            LOADTIMING
        }

        private LabelControl lblFeature;
        private SimpleButton cmdOK;

        public dlgFeature(FeatureType objFeatureType)
        {
            InitializeComponent();

            // The text must be set after InitializeComponent, which creates lblFeature; before
            // that the field is null.
            lblFeature.Text = GetFeatureName(objFeatureType) + " is not available in this edition of SiteScan." + Environment.NewLine + Environment.NewLine +
                              "Please upgrade your licence to use this feature.";
        }

        private static string GetFeatureName(FeatureType objFeatureType)
        {
            switch (objFeatureType)
            {
                case FeatureType.EMAIL:
                    return "Testing of mailto (email) links";
                case FeatureType.SCRIPT:
                    return "Testing of javascript links";
                case FeatureType.FILE:
                    return "Scanning of local files";
                // LOADTIMING and any undeclared value both read "Full load timing".
                default:
                    return "Full load timing";
            }
        }

        private void InitializeComponent()
        {
            this.lblFeature = new LabelControl();
            this.cmdOK = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblFeature
            // 
            this.lblFeature.Location = new System.Drawing.Point(12, 12);
            this.lblFeature.Name = "lblFeature";
            this.lblFeature.MaximumSize = new System.Drawing.Size(360, 0);
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(297, 90);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.Text = "OK";
            // 
            // dlgFeature
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdOK;
            this.ClientSize = new System.Drawing.Size(384, 125);
            this.Controls.Add(this.lblFeature);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgFeature";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SiteScan - Feature Unavailable";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
