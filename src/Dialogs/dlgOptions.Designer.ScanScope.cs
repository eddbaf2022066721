/*
 * Builds the Scanning page of the options dialog as a vertical run of one-row table panels. The
 * rows are a separator, the redirection limit, the proxy toggle, then the Scanning Scope,
 * Resources and Priority and Performance sections, each opened by a grey header strip. Every
 * setting row pairs a caption or editor with a 16 by 16 help icon, and each icon's rich tooltip is
 * built from a title item and an indented body item. The numeric editors are bounded and also
 * marked required through dxValidation. Several scheme check boxes and the utilization pair are
 * wired to the class's own change handlers. The method only sets properties, so every field it
 * touches must already be constructed before it runs, or the first dereference throws.
 */
namespace SiteScan.Dialogs
{
    partial class dlgOptions
    {
        /// <summary>
        /// Sets up the Scanning page from the maximum redirections row to the response time row. Resource utilization accepts 1 to 100.
        /// </summary>
        private void InitializeScanScope()
        {
            // The resource manager reads from the resources tied to dlgOptions. Each help icon's
            // picture is fetched by a key of the form "labelControlNN.Appearance.Image". If a
            // control is renamed without renaming its resource entry, GetObject returns null and
            // that icon draws with no picture, without any error.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOptions));
            // Two validation rules are declared here, one per required numeric editor. Rule 1 goes
            // to the maximum redirections editor and rule 2 to the utilization editor, and neither
            // rule is shared between the two.
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            // Each numbered triplet of SuperToolTip, title item and body item feeds exactly one
            // help icon. In row order they are: 4 redirections, 5 proxy, 6 link schemes, 7 scan
            // depth, 8 skipped extensions, 9 resource utilization, 10 priority and 11 response
            // time. Keep the numbers matched when moving rows, or a tip ends up on the wrong icon.
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            // 
            // tableLayoutPanel50
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel50, DevExpress.Utils.DefaultBoolean.Default);
            // This row is a pure separator. It holds no controls and only paints the centred
            // background image across a 12 pixel high strip to divide the page visually.
            this.tableLayoutPanel50.BackgroundImage = global::SiteScan.Properties.Resources.options_separator_425x1;
            this.tableLayoutPanel50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // A single absolute column of 432 equals the panel's width, so the centred background
            // image is centred across the whole row.
            this.tableLayoutPanel50.ColumnCount = 1;
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 432F));
            // Setting rows use a left margin of 13, while section headers use 3. That indents
            // every setting row 10 pixels past its header.
            this.tableLayoutPanel50.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel50.Name = "tableLayoutPanel50";
            this.tableLayoutPanel50.RowCount = 1;
            this.tableLayoutPanel50.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel50.Size = new System.Drawing.Size(432, 12);
            this.tableLayoutPanel50.TabIndex = 220;
            // 
            // tableLayoutPanel53
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel53, DevExpress.Utils.DefaultBoolean.Default);
            // The four column widths, 127 + 66 + 24 + 215, add up to 432, the panel width. Only
            // three cells are filled: the caption, the editor and the help icon. The 215 pixel
            // last column stays empty as filler.
            this.tableLayoutPanel53.ColumnCount = 4;
            this.tableLayoutPanel53.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.tableLayoutPanel53.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel53.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel53.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 215F));
            // Controls.Add takes the control, then the column, then the row, so the caption sits
            // in column 0 of the only row.
            this.tableLayoutPanel53.Controls.Add(this.labelControl75, 0, 0);
            this.tableLayoutPanel53.Controls.Add(this.txtSettings_ResponseTimingMaximumRedirections, 1, 0);
            this.tableLayoutPanel53.Controls.Add(this.labelControl76, 2, 0);
            this.tableLayoutPanel53.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel53.Name = "tableLayoutPanel53";
            this.tableLayoutPanel53.RowCount = 1;
            this.tableLayoutPanel53.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel53.Size = new System.Drawing.Size(432, 27);
            this.tableLayoutPanel53.TabIndex = 221;
            // 
            // labelControl75
            // 
            this.labelControl75.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.TabIndex = 222;
            this.labelControl75.Text = "Maximum redirections:";
            // 
            // txtSettings_ResponseTimingMaximumRedirections
            // 
            this.txtSettings_ResponseTimingMaximumRedirections.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // The decimal(int[]) constructor takes the four bits words lo, mid, hi and flags. With
            // {1, 0, 0, 0} the value is 1 with scale 0, so the editor opens at the bottom of its
            // allowed range.
            this.txtSettings_ResponseTimingMaximumRedirections.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // Pointing MenuManager at barManager1 lets the editor's context menu be drawn by the
            // same bar manager as the rest of the dialog. Every editor on this page repeats this
            // assignment.
            this.txtSettings_ResponseTimingMaximumRedirections.MenuManager = this.barManager1;
            this.txtSettings_ResponseTimingMaximumRedirections.Name = "txtSettings_ResponseTimingMaximumRedirections";
            this.txtSettings_ResponseTimingMaximumRedirections.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            // A single predefined Combo button is added to the editor. It is the only button this
            // editor shows.
            this.txtSettings_ResponseTimingMaximumRedirections.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSettings_ResponseTimingMaximumRedirections.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // IsFloatValue false, together with the "N00" mask (the N pattern with zero decimal
            // places), keeps the editor to whole numbers. Typing 2.5 therefore cannot produce a
            // fractional redirection count.
            this.txtSettings_ResponseTimingMaximumRedirections.Properties.IsFloatValue = false;
            this.txtSettings_ResponseTimingMaximumRedirections.Properties.Mask.EditMask = "N00";
            // {50, 0, 0, 0} decodes the same way as above to 50. Together with the minimum below,
            // the editor accepts 1 through 50 redirections.
            this.txtSettings_ResponseTimingMaximumRedirections.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtSettings_ResponseTimingMaximumRedirections.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // The 57 pixel wide editor fits inside its 66 pixel column.
            this.txtSettings_ResponseTimingMaximumRedirections.Size = new System.Drawing.Size(57, 22);
            this.txtSettings_ResponseTimingMaximumRedirections.TabIndex = 223;
            // MinValue and MaxValue do not stop the user from clearing the box. The IsNotBlank
            // rule catches that case and shows "This is a required field" against an empty editor
            // when dxValidation checks it.
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This is a required field";
            this.dxValidation.SetValidationRule(this.txtSettings_ResponseTimingMaximumRedirections, conditionValidationRule1);
            // 
            // labelControl76
            // 
            this.labelControl76.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // This is the help icon pattern repeated on every row. It uses Tahoma 10, a resource
            // image anchored bottom-left, a left margin of only 1 so it sits close to the control
            // before it, and a fixed 16 by 16 size. With margins 1 + 3 it needs 20 pixels, which
            // fits the 24 pixel columns reserved for icons throughout the page.
            this.labelControl76.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl76.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl76.Appearance.Image")));
            this.labelControl76.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl76.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl76.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(16, 16);
            // Items appear in the order they are added: the title first, then the body. LeftIndent
            // 6 shifts the body text right so it reads as subordinate to the title.
            toolTipTitleItem4.Text = "Maximum redirections";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "The number of redirections followed for a page or file before it is reported as an error.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.labelControl76.SuperTip = superToolTip4;
            this.labelControl76.TabIndex = 224;
            // 
            // tableLayoutPanel2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel2, DevExpress.Utils.DefaultBoolean.Default);
            // The columns 300 + 24 + 108 add up to 432. The 294 pixel check box plus its default 3
            // pixel side margins fills the 300 pixel first column exactly. The 108 pixel last
            // column is left empty.
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel2.Controls.Add(this.chkSettings_UseDefaultProxy, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl9, 1, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel2.TabIndex = 225;
            // 
            // chkSettings_UseDefaultProxy
            // 
            this.chkSettings_UseDefaultProxy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // No initial checked state is set here, so the check box starts from its control
            // default until a value is loaded into it.
            this.chkSettings_UseDefaultProxy.MenuManager = this.barManager1;
            this.chkSettings_UseDefaultProxy.Name = "chkSettings_UseDefaultProxy";
            this.chkSettings_UseDefaultProxy.Properties.Caption = "Use the default proxy server?";
            this.chkSettings_UseDefaultProxy.Size = new System.Drawing.Size(294, 19);
            this.chkSettings_UseDefaultProxy.TabIndex = 226;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl9.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.Appearance.Image")));
            this.labelControl9.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl9.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Use the default proxy server";
            toolTipItem5.LeftIndent = 6;
            // The tooltip's wording ties this option to the computer's own proxy and the user's
            // credentials. Only the text is set in this method; no connection logic lives here.
            toolTipItem5.Text = "Select this option to send requests through the proxy server set for this computer, with your own credentials.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.labelControl9.SuperTip = superToolTip5;
            this.labelControl9.TabIndex = 227;
            // 
            // tableLayoutPanel11
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel11, DevExpress.Utils.DefaultBoolean.Default);
            // This is a section header strip. BackColor Control and a top margin of 6 set it apart
            // from the rows above. It is 638 wide and starts at left margin 3, which makes it
            // wider than the 432 pixel setting rows below it.
            this.tableLayoutPanel11.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel11.ColumnCount = 1;
            // A single 638 pixel column holds only the caption, so the header text starts at the
            // strip's left edge.
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 638F));
            this.tableLayoutPanel11.Controls.Add(this.labelControl20, 0, 0);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(638, 23);
            this.tableLayoutPanel11.TabIndex = 228;
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.TabIndex = 229;
            this.labelControl20.Text = "Scanning Scope";
            // 
            // tableLayoutPanel18
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel18, DevExpress.Utils.DefaultBoolean.Default);
            // The five columns 170 + 64 + 70 + 64 + 24 add up to exactly 392, which is why this
            // panel is 392 wide rather than the usual 432. All five cells are filled, leaving no
            // filler column.
            this.tableLayoutPanel18.ColumnCount = 5;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel18.Controls.Add(this.labelControl26, 0, 0);
            // The scheme check boxes run left to right as http, https, file, with the shared help
            // icon in the last column. The 58 and 64 pixel boxes each fit their column with
            // margins to spare.
            this.tableLayoutPanel18.Controls.Add(this.chkScope_ResponseTimingScheme_HTTP, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.chkScope_ResponseTimingScheme_HTTPS, 2, 0);
            this.tableLayoutPanel18.Controls.Add(this.chkScope_ResponseTimingScheme_FILE, 3, 0);
            this.tableLayoutPanel18.Controls.Add(this.labelControl14, 4, 0);
            this.tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(392, 23);
            this.tableLayoutPanel18.TabIndex = 230;
            // 
            // labelControl26
            // 
            this.labelControl26.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.TabIndex = 231;
            this.labelControl26.Text = "Test links with the schemes:";
            // 
            // chkScope_ResponseTimingScheme_HTTP
            // 
            this.chkScope_ResponseTimingScheme_HTTP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // The http and https boxes have no change handler attached, unlike the file, mailto
            // and javascript boxes.
            this.chkScope_ResponseTimingScheme_HTTP.MenuManager = this.barManager1;
            this.chkScope_ResponseTimingScheme_HTTP.Name = "chkScope_ResponseTimingScheme_HTTP";
            this.chkScope_ResponseTimingScheme_HTTP.Properties.Caption = "http";
            this.chkScope_ResponseTimingScheme_HTTP.Size = new System.Drawing.Size(58, 19);
            this.chkScope_ResponseTimingScheme_HTTP.TabIndex = 232;
            // 
            // chkScope_ResponseTimingScheme_HTTPS
            // 
            this.chkScope_ResponseTimingScheme_HTTPS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkScope_ResponseTimingScheme_HTTPS.MenuManager = this.barManager1;
            this.chkScope_ResponseTimingScheme_HTTPS.Name = "chkScope_ResponseTimingScheme_HTTPS";
            this.chkScope_ResponseTimingScheme_HTTPS.Properties.Caption = "https";
            this.chkScope_ResponseTimingScheme_HTTPS.Size = new System.Drawing.Size(64, 19);
            this.chkScope_ResponseTimingScheme_HTTPS.TabIndex = 233;
            // 
            // chkScope_ResponseTimingScheme_FILE
            // 
            this.chkScope_ResponseTimingScheme_FILE.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkScope_ResponseTimingScheme_FILE.MenuManager = this.barManager1;
            this.chkScope_ResponseTimingScheme_FILE.Name = "chkScope_ResponseTimingScheme_FILE";
            this.chkScope_ResponseTimingScheme_FILE.Properties.Caption = "file";
            this.chkScope_ResponseTimingScheme_FILE.Size = new System.Drawing.Size(58, 19);
            this.chkScope_ResponseTimingScheme_FILE.TabIndex = 234;
            // EditValueChanging is raised before the new checked state is committed. A handler can
            // therefore set the event's Cancel flag and keep the old value, which EditValueChanged
            // could not do.
            this.chkScope_ResponseTimingScheme_FILE.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkScope_ResponseTimingScheme_FILE_EditValueChanging);
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl14.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.Appearance.Image")));
            this.labelControl14.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl14.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl14.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Link schemes";
            toolTipItem6.LeftIndent = 6;
            // The \r\n\r\n pair leaves a blank line between the two sentences inside the tooltip
            // body. The text claims that mailto and javascript links are listed, not requested;
            // this method only displays that claim.
            toolTipItem6.Text = "Only links whose scheme is ticked are tested and followed.\r\n\r\nmailto and javascript links are listed without being requested.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.labelControl14.SuperTip = superToolTip6;
            this.labelControl14.TabIndex = 235;
            // 
            // tableLayoutPanel20
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel20, DevExpress.Utils.DefaultBoolean.Default);
            // The columns 170 + 64 + 96 + 102 add up to 432. The first two widths repeat the 170
            // and 64 of the row above, so the mailto box lines up under the http box. The third
            // cell holds javascript and the fourth stays empty, and this row has no help icon of
            // its own.
            this.tableLayoutPanel20.ColumnCount = 4;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel20.Controls.Add(this.labelControl34, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.chkScope_ResponseTimingScheme_MAILTO, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.chkScope_ResponseTimingScheme_JAVASCRIPT, 2, 0);
            this.tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel20.TabIndex = 236;
            // 
            // labelControl34
            // 
            this.labelControl34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.TabIndex = 237;
            // This caption and the one on the row above share the 170 pixel first column, so both
            // caption texts wrap or clip at the same width.
            this.labelControl34.Text = "List links with the schemes:";
            // 
            // chkScope_ResponseTimingScheme_MAILTO
            // 
            this.chkScope_ResponseTimingScheme_MAILTO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkScope_ResponseTimingScheme_MAILTO.MenuManager = this.barManager1;
            this.chkScope_ResponseTimingScheme_MAILTO.Name = "chkScope_ResponseTimingScheme_MAILTO";
            this.chkScope_ResponseTimingScheme_MAILTO.Properties.Caption = "mailto";
            this.chkScope_ResponseTimingScheme_MAILTO.Size = new System.Drawing.Size(58, 19);
            this.chkScope_ResponseTimingScheme_MAILTO.TabIndex = 238;
            // Mailto gets the same pre-commit EditValueChanging hook as the file box, so toggling
            // it can be vetoed before the value changes.
            this.chkScope_ResponseTimingScheme_MAILTO.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkScope_ResponseTimingScheme_MAILTO_EditValueChanging);
            // 
            // chkScope_ResponseTimingScheme_JAVASCRIPT
            // 
            this.chkScope_ResponseTimingScheme_JAVASCRIPT.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // The javascript box is 90 wide, the widest of the scheme boxes, and sits in a 96
            // pixel column.
            this.chkScope_ResponseTimingScheme_JAVASCRIPT.MenuManager = this.barManager1;
            this.chkScope_ResponseTimingScheme_JAVASCRIPT.Name = "chkScope_ResponseTimingScheme_JAVASCRIPT";
            this.chkScope_ResponseTimingScheme_JAVASCRIPT.Properties.Caption = "javascript";
            this.chkScope_ResponseTimingScheme_JAVASCRIPT.Size = new System.Drawing.Size(90, 19);
            this.chkScope_ResponseTimingScheme_JAVASCRIPT.TabIndex = 239;
            // Javascript also routes through its own EditValueChanging handler. It shares the
            // pre-commit hook with the file and mailto boxes.
            this.chkScope_ResponseTimingScheme_JAVASCRIPT.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkScope_ResponseTimingScheme_JAVASCRIPT_EditValueChanging);
            // 
            // tableLayoutPanel16
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel16, DevExpress.Utils.DefaultBoolean.Default);
            // This is the second plain separator. It is identical to the first one and divides the
            // scheme rows from the depth rows.
            this.tableLayoutPanel16.BackgroundImage = global::SiteScan.Properties.Resources.options_separator_425x1;
            this.tableLayoutPanel16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tableLayoutPanel16.ColumnCount = 1;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 432F));
            this.tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(432, 12);
            this.tableLayoutPanel16.TabIndex = 240;
            // 
            // tableLayoutPanel19
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel19, DevExpress.Utils.DefaultBoolean.Default);
            // The columns 340 + 24 + 68 add up to 432. The wide first column holds the long
            // caption, the icon sits in the 24 pixel cell, and the 68 pixel cell stays empty.
            this.tableLayoutPanel19.ColumnCount = 3;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 340F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel19.Controls.Add(this.labelControl28, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.labelControl22, 1, 0);
            this.tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel19.TabIndex = 241;
            // 
            // labelControl28
            // 
            this.labelControl28.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.TabIndex = 242;
            this.labelControl28.Text = "Test and follow links to pages or files which are found:";
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl22.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl22.Appearance.Image")));
            this.labelControl22.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl22.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl22.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Scan depth";
            toolTipItem7.LeftIndent = 6;
            // The tooltip text distinguishes testing a link from following the links on its
            // target. That distinction is described only in this text; the radio group below just
            // stores the chosen value.
            toolTipItem7.Text = "Links to pages or files outside this depth are tested, but the links on them are not followed.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.labelControl22.SuperTip = superToolTip7;
            this.labelControl22.TabIndex = 243;
            // 
            // tableLayoutPanel12
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel12, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 432F));
            // The depth radio group takes the whole single cell. The 70 pixel row leaves 4 pixels
            // around the 66 pixel high group of three items.
            this.tableLayoutPanel12.Controls.Add(this.radScope_ResponseTimingDepth, 0, 0);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(432, 70);
            this.tableLayoutPanel12.TabIndex = 244;
            // 
            // radScope_ResponseTimingDepth
            // 
            this.radScope_ResponseTimingDepth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radScope_ResponseTimingDepth.MenuManager = this.barManager1;
            this.radScope_ResponseTimingDepth.Name = "radScope_ResponseTimingDepth";
            // NoBorder drops the editor frame so the radio items read as part of the page rather
            // than a boxed control.
            this.radScope_ResponseTimingDepth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Each RadioGroupItem pairs a stored value with its caption, and the values here are
            // 1, 2 and 3. Setting EditValue to one of these selects the matching item, while any
            // other value, such as 0, leaves no item selected.
            this.radScope_ResponseTimingDepth.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "On the same level or beneath the Starting URL"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "On the same sub-domain as the Starting URL"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "On the same sub-domain as the Starting URL or any sub-domain")});
            this.radScope_ResponseTimingDepth.Size = new System.Drawing.Size(420, 66);
            this.radScope_ResponseTimingDepth.TabIndex = 245;
            // 
            // tableLayoutPanel23
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel23, DevExpress.Utils.DefaultBoolean.Default);
            // This uses the same 340 + 24 + 68 column split as the depth caption row, so both long
            // captions and their icons line up vertically.
            this.tableLayoutPanel23.ColumnCount = 3;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 340F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel23.Controls.Add(this.labelControl30, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.labelControl31, 1, 0);
            this.tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel23.TabIndex = 246;
            // 
            // labelControl30
            // 
            this.labelControl30.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.TabIndex = 247;
            this.labelControl30.Text = "Skip pages or files with the following extensions:";
            // 
            // labelControl31
            // 
            this.labelControl31.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl31.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl31.Appearance.Image")));
            this.labelControl31.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl31.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl31.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Skip pages or files with the following extensions";
            toolTipItem8.LeftIndent = 6;
            // The tooltip gives ".pdf, .zip" as the expected input format. This method does no
            // parsing of the list itself.
            toolTipItem8.Text = "A comma separated list of file extensions (for example .pdf, .zip) whose links are neither tested nor followed.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.labelControl31.SuperTip = superToolTip8;
            this.labelControl31.TabIndex = 248;
            // 
            // tableLayoutPanel22
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel22, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel22.ColumnCount = 1;
            // The single 432 pixel column holds only the extensions editor. The 48 pixel high row
            // leaves 3 pixels above and below the 42 pixel editor.
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 432F));
            this.tableLayoutPanel22.Controls.Add(this.txtScope_ResponseTimingExcludedExtensions, 0, 0);
            this.tableLayoutPanel22.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 1;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(432, 48);
            this.tableLayoutPanel22.TabIndex = 249;
            // 
            // txtScope_ResponseTimingExcludedExtensions
            // 
            this.txtScope_ResponseTimingExcludedExtensions.EditValue = "";
            this.txtScope_ResponseTimingExcludedExtensions.MenuManager = this.barManager1;
            this.txtScope_ResponseTimingExcludedExtensions.Name = "txtScope_ResponseTimingExcludedExtensions";
            this.txtScope_ResponseTimingExcludedExtensions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            // MaxLength 1024 caps how many characters can be typed into the extensions list.
            this.txtScope_ResponseTimingExcludedExtensions.Properties.MaxLength = 1024;
            this.txtScope_ResponseTimingExcludedExtensions.Properties.NullValuePrompt = "Enter a comma separated list of file extensions";
            // Without this flag the prompt would appear only for a null value, not for the empty
            // string assigned above.
            this.txtScope_ResponseTimingExcludedExtensions.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtScope_ResponseTimingExcludedExtensions.Size = new System.Drawing.Size(356, 42);
            this.txtScope_ResponseTimingExcludedExtensions.TabIndex = 250;
            // 
            // tableLayoutPanel17
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel17, DevExpress.Utils.DefaultBoolean.Default);
            // This header strip repeats the Scanning Scope header settings: BackColor Control, 638
            // wide and a top margin of 6.
            this.tableLayoutPanel17.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 638F));
            this.tableLayoutPanel17.Controls.Add(this.labelControl27, 0, 0);
            this.tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(638, 23);
            this.tableLayoutPanel17.TabIndex = 251;
            // 
            // labelControl27
            // 
            this.labelControl27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.TabIndex = 252;
            this.labelControl27.Text = "Resources and Priority";
            // 
            // tableLayoutPanel44
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel44, DevExpress.Utils.DefaultBoolean.Default);
            // The five columns 159 + 146 + 60 + 24 + 43 add up to 432. The track bar, spin editor
            // and icon fill columns 1 to 3, and the 43 pixel last column is left empty. The row is
            // 45 pixels high so the track bar has room for its scale below the thumb.
            this.tableLayoutPanel44.ColumnCount = 5;
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 159F));
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel44.Controls.Add(this.labelControl61, 0, 0);
            this.tableLayoutPanel44.Controls.Add(this.trkSettings_ResponseTimingMaxResourceUtilization, 1, 0);
            this.tableLayoutPanel44.Controls.Add(this.txtSettings_ResponseTimingMaxResourceUtilization, 2, 0);
            this.tableLayoutPanel44.Controls.Add(this.labelControl66, 3, 0);
            this.tableLayoutPanel44.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel44.Name = "tableLayoutPanel44";
            this.tableLayoutPanel44.RowCount = 1;
            this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel44.Size = new System.Drawing.Size(432, 45);
            this.tableLayoutPanel44.TabIndex = 253;
            // 
            // labelControl61
            // 
            this.labelControl61.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.TabIndex = 254;
            this.labelControl61.Text = "Spider resource utilization:";
            // 
            // trkSettings_ResponseTimingMaxResourceUtilization
            // 
            this.trkSettings_ResponseTimingMaxResourceUtilization.Dock = System.Windows.Forms.DockStyle.Fill;
            // EditValue and Value are both given 1 here, so the two settings agree on the starting
            // position at the minimum.
            this.trkSettings_ResponseTimingMaxResourceUtilization.EditValue = 1;
            this.trkSettings_ResponseTimingMaxResourceUtilization.MenuManager = this.barManager1;
            this.trkSettings_ResponseTimingMaxResourceUtilization.Name = "trkSettings_ResponseTimingMaxResourceUtilization";
            this.trkSettings_ResponseTimingMaxResourceUtilization.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trkSettings_ResponseTimingMaxResourceUtilization.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The range 1 to 100 matches the MinValue and MaxValue of the spin editor beside it. A
            // value taken from either control therefore always lies inside the other's range.
            this.trkSettings_ResponseTimingMaxResourceUtilization.Properties.Maximum = 100;
            this.trkSettings_ResponseTimingMaxResourceUtilization.Properties.Minimum = 1;
            // ShowValueToolTip shows the current number while the thumb is dragged, since the
            // track bar itself prints no value.
            this.trkSettings_ResponseTimingMaxResourceUtilization.Properties.ShowValueToolTip = true;
            this.trkSettings_ResponseTimingMaxResourceUtilization.TabIndex = 255;
            this.trkSettings_ResponseTimingMaxResourceUtilization.Value = 1;
            // Any change of the track bar's value raises this handler, including changes made from
            // code after the page is built.
            this.trkSettings_ResponseTimingMaxResourceUtilization.EditValueChanged += new System.EventHandler(this.trkSettings_MaxResourceUtilization_EditValueChanged);
            // 
            // txtSettings_ResponseTimingMaxResourceUtilization
            // 
            this.txtSettings_ResponseTimingMaxResourceUtilization.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // {1, 0, 0, 0} decodes to 1, the same starting value as the track bar.
            this.txtSettings_ResponseTimingMaxResourceUtilization.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSettings_ResponseTimingMaxResourceUtilization.MenuManager = this.barManager1;
            this.txtSettings_ResponseTimingMaxResourceUtilization.Name = "txtSettings_ResponseTimingMaxResourceUtilization";
            this.txtSettings_ResponseTimingMaxResourceUtilization.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtSettings_ResponseTimingMaxResourceUtilization.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSettings_ResponseTimingMaxResourceUtilization.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Whole numbers only, for the same reason as the redirections editor. This matters
            // here because the track bar can only take integer positions.
            this.txtSettings_ResponseTimingMaxResourceUtilization.Properties.IsFloatValue = false;
            this.txtSettings_ResponseTimingMaxResourceUtilization.Properties.Mask.EditMask = "N00";
            // {100, 0, 0, 0} decodes to 100, the upper bound shared with the track bar.
            this.txtSettings_ResponseTimingMaxResourceUtilization.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtSettings_ResponseTimingMaxResourceUtilization.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSettings_ResponseTimingMaxResourceUtilization.Size = new System.Drawing.Size(57, 22);
            this.txtSettings_ResponseTimingMaxResourceUtilization.TabIndex = 256;
            // Clearing this box passes the 1 to 100 bounds unchecked, so this second IsNotBlank
            // rule is what reports the empty field.
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This is a required field";
            this.dxValidation.SetValidationRule(this.txtSettings_ResponseTimingMaxResourceUtilization, conditionValidationRule2);
            // The spin editor raises its own EditValueChanged handler, separate from the track
            // bar's handler, so each of the pair reports its own changes.
            this.txtSettings_ResponseTimingMaxResourceUtilization.EditValueChanged += new System.EventHandler(this.txtSettings_MaxResourceUtilization_EditValueChanged);
            // 
            // labelControl66
            // 
            this.labelControl66.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl66.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl66.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl66.Appearance.Image")));
            this.labelControl66.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl66.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl66.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Spider resource utilization";
            toolTipItem9.LeftIndent = 6;
            // The tooltip describes utilization as the number of simultaneous page requests. The
            // value set here is only the bounded 1 to 100 number; nothing in this method turns it
            // into requests.
            toolTipItem9.Text = "The number of pages requested at the same time while spidering.\r\n\r\nHigher values finish sooner but put more load on this computer and on the web server.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.labelControl66.SuperTip = superToolTip9;
            this.labelControl66.TabIndex = 257;
            // 
            // tableLayoutPanel49
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel49, DevExpress.Utils.DefaultBoolean.Default);
            // The columns 127 + 280 + 24 add up to 431, matching this panel's 431 pixel width. The
            // first column repeats the 127 of the redirections row, so the "Give priority to:"
            // caption and the "Maximum redirections:" caption share the same width.
            this.tableLayoutPanel49.ColumnCount = 3;
            this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel49.Controls.Add(this.labelControl70, 0, 0);
            this.tableLayoutPanel49.Controls.Add(this.radSettings_ResponseTimingPriority, 1, 0);
            this.tableLayoutPanel49.Controls.Add(this.labelControl71, 2, 0);
            this.tableLayoutPanel49.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel49.Name = "tableLayoutPanel49";
            this.tableLayoutPanel49.RowCount = 1;
            this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel49.Size = new System.Drawing.Size(431, 48);
            this.tableLayoutPanel49.TabIndex = 258;
            // 
            // labelControl70
            // 
            this.labelControl70.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.TabIndex = 259;
            this.labelControl70.Text = "Give priority to:";
            // 
            // radSettings_ResponseTimingPriority
            // 
            this.radSettings_ResponseTimingPriority.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radSettings_ResponseTimingPriority.MenuManager = this.barManager1;
            this.radSettings_ResponseTimingPriority.Name = "radSettings_ResponseTimingPriority";
            this.radSettings_ResponseTimingPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The priority items store 0 for spidering and 1 for timing. These numbers start at 0,
            // unlike the depth group, which starts at 1.
            this.radSettings_ResponseTimingPriority.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Spidering (find new links first)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Timing (test the links found first)")});
            this.radSettings_ResponseTimingPriority.Size = new System.Drawing.Size(420, 44);
            this.radSettings_ResponseTimingPriority.TabIndex = 260;
            this.radSettings_ResponseTimingPriority.Size = new System.Drawing.Size(274, 44);
            // 
            // labelControl71
            // 
            this.labelControl71.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl71.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl71.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl71.Appearance.Image")));
            this.labelControl71.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl71.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl71.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Give priority to";
            toolTipItem10.LeftIndent = 6;
            // The tooltip text describes how the two priority modes differ. The radio group only
            // records which of the two is chosen.
            toolTipItem10.Text = "Spidering queues every link found at once. Timing holds back the spidering while many found links still wait to be tested.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.labelControl71.SuperTip = superToolTip10;
            this.labelControl71.TabIndex = 261;
            // 
            // tableLayoutPanel9
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel9, DevExpress.Utils.DefaultBoolean.Default);
            // This third header strip repeats the same header settings as the other two: BackColor
            // Control, 638 wide and a top margin of 6.
            this.tableLayoutPanel9.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 638F));
            this.tableLayoutPanel9.Controls.Add(this.labelControl11, 0, 0);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(638, 23);
            this.tableLayoutPanel9.TabIndex = 262;
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 263;
            this.labelControl11.Text = "Performance";
            // 
            // tableLayoutPanel5
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel5, DevExpress.Utils.DefaultBoolean.Default);
            // The columns 236 + 24 + 368 add up to 628, matching this panel's width, which makes
            // this row wider than the 432 pixel rows of the earlier sections. The 368 pixel last
            // column stays empty.
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 236F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 368F));
            this.tableLayoutPanel5.Controls.Add(this.chkPerformance_PageResponse, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl13, 1, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(628, 23);
            this.tableLayoutPanel5.TabIndex = 264;
            // 
            // chkPerformance_PageResponse
            // 
            this.chkPerformance_PageResponse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkPerformance_PageResponse.MenuManager = this.barManager1;
            this.chkPerformance_PageResponse.Name = "chkPerformance_PageResponse";
            this.chkPerformance_PageResponse.Properties.Caption = "Measure server response time?";
            // The 230 pixel check box plus its 3 pixel side margins fills the 236 pixel first
            // column exactly.
            this.chkPerformance_PageResponse.Size = new System.Drawing.Size(230, 19);
            this.chkPerformance_PageResponse.TabIndex = 265;
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl13.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.Appearance.Image")));
            this.labelControl13.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl13.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl13.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "Measure server response time";
            toolTipItem11.LeftIndent = 6;
            // This tooltip describes the measured time as the server's answer time for each page
            // or file. The check box itself only holds the on or off choice.
            toolTipItem11.Text = "Select this option to measure the time taken for the web server to answer the request for each page or file.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.labelControl13.SuperTip = superToolTip11;
            this.labelControl13.TabIndex = 266;
            // 
            // tableLayoutPanel6
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel6, DevExpress.Utils.DefaultBoolean.Default);
        }
    }
}
