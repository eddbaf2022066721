/*
 * Licence dialog built in code with no event handlers: the buttons' DialogResult values close it.
 * Enter agrees and Escape declines through AcceptButton and CancelButton.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SiteScan.Dialogs
{
    /// <summary>
    /// Shows the licence agreement; OK when the user agrees, Cancel when not.
    /// </summary>
    internal partial class dlgEULA : XtraForm
    {
        private LabelControl lblEULA;
        private MemoEdit txtEULA;
        private SimpleButton cmdAgree;
        private SimpleButton cmdDisagree;

        public dlgEULA()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblEULA = new LabelControl();
            this.txtEULA = new MemoEdit();
            this.cmdAgree = new SimpleButton();
            this.cmdDisagree = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblEULA
            // 
            this.lblEULA.Location = new System.Drawing.Point(12, 12);
            this.lblEULA.Name = "lblEULA";
            this.lblEULA.Text = "Please read the following licence agreement. You must agree to it to use SiteScan.";
            // 
            // txtEULA
            // 
            this.txtEULA.Location = new System.Drawing.Point(12, 36);
            this.txtEULA.Name = "txtEULA";
            this.txtEULA.ReadOnly = true;
            this.txtEULA.Size = new System.Drawing.Size(520, 260);
            this.txtEULA.Text = "SITESCAN END USER LICENCE AGREEMENT\r\n\r\n" +
                "1. This agreement is between you and the publisher of SiteScan. By clicking \"I Agree\" you accept its terms.\r\n\r\n" +
                "2. You may install and use SiteScan on your own computers. The Free and Trial editions may be used for evaluation; the other editions need a licence key bought for them.\r\n\r\n" +
                "3. You may not copy, sell, rent, modify, decompile or reverse engineer SiteScan, nor remove or pass its licence and trial checks.\r\n\r\n" +
                "4. Scan only websites that you own or are allowed to scan.\r\n\r\n" +
                "5. SiteScan is provided \"as is\", without warranty of any kind. The publisher is not liable for any loss or damage arising from its use.";
            // 
            // cmdAgree
            // 
            this.cmdAgree.DialogResult = DialogResult.OK;
            this.cmdAgree.Location = new System.Drawing.Point(326, 308);
            this.cmdAgree.Name = "cmdAgree";
            this.cmdAgree.Size = new System.Drawing.Size(100, 23);
            this.cmdAgree.Text = "I Agree";
            // 
            // cmdDisagree
            // 
            this.cmdDisagree.DialogResult = DialogResult.Cancel;
            this.cmdDisagree.Location = new System.Drawing.Point(432, 308);
            this.cmdDisagree.Name = "cmdDisagree";
            this.cmdDisagree.Size = new System.Drawing.Size(100, 23);
            this.cmdDisagree.Text = "I Do Not Agree";
            // 
            // dlgEULA
            // 
            this.AcceptButton = this.cmdAgree;
            this.CancelButton = this.cmdDisagree;
            this.ClientSize = new System.Drawing.Size(544, 343);
            this.Controls.Add(this.lblEULA);
            this.Controls.Add(this.txtEULA);
            this.Controls.Add(this.cmdAgree);
            this.Controls.Add(this.cmdDisagree);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgEULA";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SiteScan - Licence Agreement";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
