/*
 * Sets up the browser preview row and the Scanning and Performance tab page of dlgOptions. Each
 * setting is a one-row TableLayoutPanel holding a caption, an editor, sometimes a unit or note,
 * and a 16-pixel help icon whose SuperToolTip explains the setting. The rows are stacked in order
 * inside flpScanning, a top-down flow panel docked in tabpScanning, with thin separator rows
 * between groups. Numeric editors take whole numbers with a start value, bounds and their own
 * IsNotBlank rule registered with dxValidation. Every control touched here is a field that must
 * already be constructed, since the method only sets properties and never creates controls.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace SiteScan.Dialogs
{
    partial class dlgOptions
    {
        /// <summary>
        /// Timeouts accept 1 to 600 seconds; page and link limits treat 0 as unlimited.
        /// </summary>
        private void InitializeBrowserAndScanSettings()
        {
            // Reads the images and long tooltip texts kept in the dlgOptions resources; every
            // GetObject and GetString call below looks up its entry by a plain key string, which
            // must match a resource entry exactly.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOptions));
            // Tooltips and validation rules are plain locals: each is built empty here, filled
            // further down, and then handed to the control that shows or checks it.
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            // One rule object per numeric editor: rule 1 goes to the browser load timeout, 2 and 3
            // to the two page limits, and 4 and 5 to the server response and body load timeouts.
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            
            // The fixed 23-pixel row equals the panel's height, so its one row takes the whole
            // panel.
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel27.Size = new System.Drawing.Size(432, 23);
            // TabIndex only orders focus among siblings of the same container, which is why values
            // such as 29 and 30 repeat across the rows of this page.
            this.tableLayoutPanel27.TabIndex = 73;
            // 
            // chkBrowser_BlockPopups
            // 
            this.chkBrowser_BlockPopups.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkBrowser_BlockPopups.Location = new System.Drawing.Point(3, 3);
            this.chkBrowser_BlockPopups.Name = "chkBrowser_BlockPopups";
            this.chkBrowser_BlockPopups.Properties.Caption = "Block pop-ups in browser?";
            // The check box's 19-pixel height leaves 4 pixels of the 23-pixel row for centring.
            this.chkBrowser_BlockPopups.Size = new System.Drawing.Size(144, 19);
            this.chkBrowser_BlockPopups.TabIndex = 26;

            // 
            // labelControl48
            // 
            this.labelControl48.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Help icon: a 16 by 16 label with an image and no text, whose SuperTip pops up on
            // hover. Every help icon on this page shares the 10-point font, the image from
            // resources and the bottom-left alignment.
            this.labelControl48.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            // The resource key is the control name followed by ".Appearance.Image", and the object
            // read is cast to Image.
            this.labelControl48.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl48.Appearance.Image")));
            this.labelControl48.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl48.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl48.Location = new System.Drawing.Point(151, 2);
            // Margins of 1, 1, 3, 3 place a 16-pixel icon at Y 2 in a 23-pixel row: 23 − 1 − 3
            // leaves 19, centring gives 1.5 rounded down to 1, and the top margin of 1 makes 2.
            // With 1, 3, 3, 3, as on labelControl6, the space is 17 and the icon lands at Y 3.
            this.labelControl48.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Block pop-ups in browser";
            // LeftIndent 6 shifts the body text 6 pixels to the right of the title line.
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Select this option to block pop-up windows in the browser preview panel.";
            // The title is added before the body, so it shows first in the tooltip.
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem3);
            this.labelControl48.SuperTip = superToolTip1;
            this.labelControl48.TabIndex = 29;


            // 
            // tableLayoutPanel54
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel54, DevExpress.Utils.DefaultBoolean.Default);
            // The row reads caption, editor, "seconds." and help icon in columns 0 to 3. Cell X
            // values follow from the widths: the editor at 121 + 3 = 124, the unit at 121 + 63 + 3
            // = 187 and the icon at 121 + 63 + 49 + 1 = 234.
            this.tableLayoutPanel54.ColumnCount = 4;
            this.tableLayoutPanel54.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 121F));
            this.tableLayoutPanel54.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tableLayoutPanel54.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel54.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 355F));
            this.tableLayoutPanel54.Controls.Add(this.labelControl77, 0, 0);
            this.tableLayoutPanel54.Controls.Add(this.labelControl78, 2, 0);
            this.tableLayoutPanel54.Controls.Add(this.txtBrowser_LoadTimeout, 1, 0);
            this.tableLayoutPanel54.Controls.Add(this.labelControl79, 3, 0);
            this.tableLayoutPanel54.Location = new System.Drawing.Point(23, 348);
            // A left margin of 13 indents this row like the setting rows under the section
            // headers.
            this.tableLayoutPanel54.Margin = new System.Windows.Forms.Padding(13, 1, 3, 3);
            this.tableLayoutPanel54.Name = "tableLayoutPanel54";
            this.tableLayoutPanel54.RowCount = 1;
            this.tableLayoutPanel54.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel54.Size = new System.Drawing.Size(432, 27);
            this.tableLayoutPanel54.TabIndex = 77;
            // 
            // labelControl77
            // 
            this.labelControl77.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // With a 27-pixel row, a 13-pixel caption centres at Y 7, since (27 − 13) / 2 = 7.
            this.labelControl77.Location = new System.Drawing.Point(3, 7);
            this.labelControl77.Name = "labelControl77";
            // The caption width of 105 plus its 3-pixel side margins is 111, inside the 121-pixel
            // column.
            this.labelControl77.Size = new System.Drawing.Size(105, 13);
            this.labelControl77.TabIndex = 30;
            this.labelControl77.Text = "Browser load timeout:";
            // 
            // labelControl78
            // 
            this.labelControl78.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl78.Location = new System.Drawing.Point(187, 7);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(43, 13);
            this.labelControl78.TabIndex = 31;
            this.labelControl78.Text = "seconds.";
            // 
            // txtBrowser_LoadTimeout
            // 
            this.txtBrowser_LoadTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // The decimal(int[]) constructor takes the low, middle and high 32 bits of the value
            // and a flags word. {1, 0, 0, 0} has flags 0, meaning scale 0 and positive, so the
            // start value is 1, the lowest value allowed below.
            this.txtBrowser_LoadTimeout.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBrowser_LoadTimeout.Location = new System.Drawing.Point(124, 3);
            // MenuManager makes barManager1 supply the editor's context menu.
            this.txtBrowser_LoadTimeout.MenuManager = this.barManager1;
            this.txtBrowser_LoadTimeout.Name = "txtBrowser_LoadTimeout";
            this.txtBrowser_LoadTimeout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtBrowser_LoadTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // EditFormat Numeric treats the text being edited as a number. With IsFloatValue
            // false, the value stays a whole number of seconds.
            this.txtBrowser_LoadTimeout.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBrowser_LoadTimeout.Properties.IsFloatValue = false;
            this.txtBrowser_LoadTimeout.Properties.Mask.EditMask = "N00";
            // MaxValue and MinValue are built the same way, with the value in the low word, giving
            // the inclusive range 1 to 600 that the "seconds." caption counts in.
            this.txtBrowser_LoadTimeout.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.txtBrowser_LoadTimeout.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // Width 57 plus the default 3-pixel side margins is 63, the exact width of column 1.
            this.txtBrowser_LoadTimeout.Size = new System.Drawing.Size(57, 22);
            this.txtBrowser_LoadTimeout.TabIndex = 29;
            // The bounds say nothing about an empty box. The IsNotBlank rule makes dxValidation
            // mark this editor with the ErrorText when it is blank at validation.
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This is a required field";
            this.dxValidation.SetValidationRule(this.txtBrowser_LoadTimeout, conditionValidationRule1);
            // 
            // labelControl79
            // 
            this.labelControl79.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Same help-icon setup as labelControl48, but its margins of 1, 3, 3, 3 sit in a
            // 27-pixel row: 27 − 6 = 21, (21 − 16) / 2 = 2.5 rounds down to 2, and the top margin
            // of 3 gives Y 5.
            this.labelControl79.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl79.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl79.Appearance.Image")));
            this.labelControl79.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl79.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl79.Location = new System.Drawing.Point(234, 5);
            this.labelControl79.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Browser load timeout";
            toolTipItem5.LeftIndent = 6;
            // The two literals are joined into one string at compile time; the split falls
            // mid-word and does not show in the tooltip.
            toolTipItem5.Text = "The length of time in seconds to wait for a page to fully load in the preview bro" +
    "wser terminating navigation.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem5);
            this.labelControl79.SuperTip = superToolTip3;
            this.labelControl79.TabIndex = 32;
            // 
            // panel2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            // A 442 by 44 panel that gets only position, name, size and tab index here, so it
            // shows as blank space.
            this.panel2.Location = new System.Drawing.Point(13, 381);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(442, 44);
            this.panel2.TabIndex = 74;
            // 
            // tabpScanning
            // 
            this.tabpScanning.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabpScanning.Appearance.PageClient.Options.UseBackColor = true;
            this.tabpScanning.AutoScroll = true;
            this.tabpScanning.Controls.Add(this.flpScanning);
            this.tabpScanning.Name = "tabpScanning";
            // The page size of 683 by 421 matches flpScanning, which fills it by docking.
            this.tabpScanning.Size = new System.Drawing.Size(683, 421);
            this.tabpScanning.Text = "tabpScanning";
            // 
            // flpScanning
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.flpScanning, DevExpress.Utils.DefaultBoolean.Default);
            // Docked to fill the tab and flowing top-down, the rows form one column. When their
            // total height passes 421 pixels, AutoScroll adds a vertical scroll bar.
            this.flpScanning.AutoScroll = true;
            // Rows appear top to bottom in the order they are added here, so reordering these
            // calls reorders the page. The _06 row is added before _05 and therefore shows above
            // it.
            this.flpScanning.Controls.Add(this.tableLayoutPanel10);
            this.flpScanning.Controls.Add(this.tableLayoutPanel4);
            this.flpScanning.Controls.Add(this.tableLayoutPanel21);
            this.flpScanning.Controls.Add(this.tableLayoutPanel24);
            this.flpScanning.Controls.Add(this.tableLayoutPanel45);
            this.flpScanning.Controls.Add(this.tableLayoutPanel1);
            this.flpScanning.Controls.Add(this.tableLayoutPanel51);
            this.flpScanning.Controls.Add(this.tableLayoutPanel47);
            this.flpScanning.Controls.Add(this.tableLayoutPanel3);
            this.flpScanning.Controls.Add(this.tableLayoutPanel46);
            this.flpScanning.Controls.Add(this.tableLayoutPanel50);
            this.flpScanning.Controls.Add(this.tableLayoutPanel53);
            this.flpScanning.Controls.Add(this.tableLayoutPanel2);
            this.flpScanning.Controls.Add(this.tableLayoutPanel11);
            this.flpScanning.Controls.Add(this.tableLayoutPanel18);
            this.flpScanning.Controls.Add(this.tableLayoutPanel20);
            this.flpScanning.Controls.Add(this.tableLayoutPanel16);
            this.flpScanning.Controls.Add(this.tableLayoutPanel19);
            this.flpScanning.Controls.Add(this.tableLayoutPanel12);
            this.flpScanning.Controls.Add(this.tableLayoutPanel23);
            this.flpScanning.Controls.Add(this.tableLayoutPanel22);
            this.flpScanning.Controls.Add(this.tableLayoutPanel17);
            this.flpScanning.Controls.Add(this.tableLayoutPanel44);
            this.flpScanning.Controls.Add(this.tableLayoutPanel49);
            this.flpScanning.Controls.Add(this.tableLayoutPanel9);
            this.flpScanning.Controls.Add(this.tableLayoutPanel5);
            this.flpScanning.Controls.Add(this.tableLayoutPanel6);
            this.flpScanning.Controls.Add(this.tableLayoutPanel8);
            this.flpScanning.Controls.Add(this.tabchild_Performance_PageFullLoad_01);
            this.flpScanning.Controls.Add(this.tabchild_Performance_PageFullLoad_02);
            this.flpScanning.Controls.Add(this.tabchild_Performance_PageFullLoad_03);
            this.flpScanning.Controls.Add(this.tabchild_Performance_PageFullLoad_04);
            this.flpScanning.Controls.Add(this.tabchild_Performance_PageFullLoad_06);
            this.flpScanning.Controls.Add(this.tabchild_Performance_PageFullLoad_05);
            this.flpScanning.Controls.Add(this.panel5);
            this.flpScanning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpScanning.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpScanning.Location = new System.Drawing.Point(0, 0);
            this.flpScanning.Name = "flpScanning";
            // The 10-pixel left padding plus each row's left margin gives its X: 10 + 3 = 13 for
            // the heading rows and 10 + 13 = 23 for the indented setting rows.
            this.flpScanning.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flpScanning.Size = new System.Drawing.Size(683, 421);
            this.flpScanning.TabIndex = 0;
            // WrapContents false keeps every row in the one column; otherwise rows past the
            // visible height would start a new column to the right.
            this.flpScanning.WrapContents = false;
            // Click is raised for presses on the panel's own background, not for presses on the
            // rows, which are child controls that receive their own clicks.
            this.flpScanning.Click += new System.EventHandler(this.FlowLayoutPanel_Click);
            this.flpScanning.MouseEnter += new System.EventHandler(this.FlowLayoutPanel_MouseEnter);
            // 
            // tableLayoutPanel10
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel10, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel10.ColumnCount = 2;
            // Column 0, 42 pixels wide, holds the section icon, and column 1 holds the page title.
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 596F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel10.Controls.Add(this.labelControl5, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.labelControl3, 1, 0);
            // Flow children take the positions the top-down flow computes. Each row's Y is the
            // previous row's Y plus its height and bottom margin, plus the row's own top margin.
            // For example, tableLayoutPanel4 sits at 10 + 46 + 3 + 6 = 65.
            this.tableLayoutPanel10.Location = new System.Drawing.Point(13, 10);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(442, 46);
            this.tableLayoutPanel10.TabIndex = 60;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            // Unlike the help icons, this image is aligned middle-left, with LeftCenter placement
            // beside any text.
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl5.Location = new System.Drawing.Point(3, 6);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 36);
            this.labelControl5.TabIndex = 21;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 14-point Tahoma makes this the page heading, larger than the 8-point bold group
            // header below.
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl3.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            // X 52 is the 42-pixel icon column plus the label's 10-pixel left margin. Y 11 centres
            // the 23-pixel label in the 46-pixel row: (46 − 23) / 2 = 11.5, rounded down.
            this.labelControl3.Location = new System.Drawing.Point(52, 11);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(10, 6, 3, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(228, 23);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "Scanning and Performance";
            // 
            // tableLayoutPanel4
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel4, DevExpress.Utils.DefaultBoolean.Default);
            // SystemColors.Control gives the group header a shaded bar that stands out from the
            // white page. Its 638-pixel width spans the page, wider than the 432-pixel setting
            // rows.
            this.tableLayoutPanel4.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 638F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.labelControl2, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(13, 65);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(638, 23);
            this.tableLayoutPanel4.TabIndex = 58;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            // The left margin of 6 puts the text at X 6, and Y 5 centres 13 pixels of text in the
            // 23-pixel bar.
            this.labelControl2.Location = new System.Drawing.Point(6, 5);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(94, 13);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "General Settings";
            // 
            // tableLayoutPanel21
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel21, DevExpress.Utils.DefaultBoolean.Default);
            // Four columns: 222 for the caption, 96 for the editor, 77 for the "(0 = unlimited)"
            // note and the rest for the help icon. This puts the editor at 222 + 3 = 225, the note
            // at 222 + 96 + 3 = 321 and the icon at 222 + 96 + 77 + 1 = 396.
            this.tableLayoutPanel21.ColumnCount = 4;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 222F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 233F));
            // The column and row arguments, not the order of these Add calls, fix each control's
            // cell. tableLayoutPanel24 adds the same kinds of control in another order with the
            // same layout.
            this.tableLayoutPanel21.Controls.Add(this.labelControl36, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.labelControl37, 3, 0);
            this.tableLayoutPanel21.Controls.Add(this.labelControl35, 2, 0);
            this.tableLayoutPanel21.Controls.Add(this.txtSettings_MaxSourcePagesToScan, 1, 0);
            // Y 92 is tableLayoutPanel4's 65 + 23 + 3 bottom margin + 1 top margin. The 1-pixel
            // top and bottom margins then space the 23-pixel rows 25 pixels apart: 92, 117, 142.
            this.tableLayoutPanel21.Location = new System.Drawing.Point(23, 92);
            this.tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel21.TabIndex = 77;
            // 
            // labelControl36
            // 
            this.labelControl36.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Y 5 centres a 13-pixel caption in a 23-pixel row, (23 − 13) / 2 = 5, as for every
            // one-line caption on these rows.
            this.labelControl36.Location = new System.Drawing.Point(3, 5);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(217, 13);
            this.labelControl36.TabIndex = 30;
            this.labelControl36.Text = "Maximum number of pages to spider for links:";
            // 
            // labelControl37
            // 
            this.labelControl37.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl37.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl37.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl37.Appearance.Image")));
            this.labelControl37.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl37.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl37.Location = new System.Drawing.Point(396, 2);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Maximum number of pages to spider for links";
            toolTipItem6.LeftIndent = 6;
            // The tooltip body comes from the dlgOptions resources under the key
            // "toolTipItem5.Text", so changing the text means editing that resource entry, not
            // this line.
            toolTipItem6.Text = resources.GetString("toolTipItem5.Text");
            superToolTip2.Items.Add(toolTipTitleItem4);
            superToolTip2.Items.Add(toolTipItem6);
            this.labelControl37.SuperTip = superToolTip2;
            this.labelControl37.TabIndex = 30;
            // 
            // labelControl35
            // 
            this.labelControl35.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl35.Location = new System.Drawing.Point(321, 5);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(70, 13);
            this.labelControl35.TabIndex = 32;
            this.labelControl35.Text = "(0 = unlimited)";
            // 
            // txtSettings_MaxSourcePagesToScan
            // 
            this.txtSettings_MaxSourcePagesToScan.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Starts at 0, with all four bit words zero, which the note in column 2 names
            // unlimited.
            this.txtSettings_MaxSourcePagesToScan.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSettings_MaxSourcePagesToScan.Location = new System.Drawing.Point(225, 0);
            // Zero top and bottom margins let the 22-pixel editor sit at Y 0 inside the 23-pixel
            // row, and the 3-pixel left margin puts it at X 225.
            this.txtSettings_MaxSourcePagesToScan.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSettings_MaxSourcePagesToScan.MenuManager = this.barManager1;
            this.txtSettings_MaxSourcePagesToScan.Name = "txtSettings_MaxSourcePagesToScan";
            this.txtSettings_MaxSourcePagesToScan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtSettings_MaxSourcePagesToScan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // When the box is not being edited, the value shows in the standard N0 format, with
            // group separators and no decimals: 2147483647 shows as 2,147,483,647 under an English
            // culture.
            this.txtSettings_MaxSourcePagesToScan.Properties.DisplayFormat.FormatString = "N0";
            this.txtSettings_MaxSourcePagesToScan.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // EditFormat governs the text while the box is being edited, and DisplayFormat governs
            // it otherwise.
            this.txtSettings_MaxSourcePagesToScan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSettings_MaxSourcePagesToScan.Properties.IsFloatValue = false;
            this.txtSettings_MaxSourcePagesToScan.Properties.Mask.EditMask = "N00";
            // The ceiling is 2147483647, the largest value a 32-bit int can hold.
            this.txtSettings_MaxSourcePagesToScan.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            // Width 86 plus 3-pixel side margins is 92, inside the 96-pixel column.
            this.txtSettings_MaxSourcePagesToScan.Size = new System.Drawing.Size(86, 22);
            this.txtSettings_MaxSourcePagesToScan.TabIndex = 29;
            // Blank and 0 differ here: 0 is an allowed entry that the note calls unlimited, while
            // a blank box fails this rule when dxValidation validates.
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This is a required field";
            this.dxValidation.SetValidationRule(this.txtSettings_MaxSourcePagesToScan, conditionValidationRule2);
            // 
            // tableLayoutPanel24
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel24, DevExpress.Utils.DefaultBoolean.Default);
            // Same column widths as tableLayoutPanel21, so the caption, editor, note and icon of
            // the two limit rows line up.
            this.tableLayoutPanel24.ColumnCount = 4;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 222F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 233F));
            this.tableLayoutPanel24.Controls.Add(this.labelControl38, 2, 0);
            this.tableLayoutPanel24.Controls.Add(this.labelControl39, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.txtSettings_MaxTargetPagesToScan, 1, 0);
            this.tableLayoutPanel24.Controls.Add(this.labelControl40, 3, 0);
            // Y 117 = 92 + 23 + 1 + 1.
            this.tableLayoutPanel24.Location = new System.Drawing.Point(23, 117);
            this.tableLayoutPanel24.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 1;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel24.TabIndex = 78;
            // 
            // labelControl38
            // 
            this.labelControl38.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl38.Location = new System.Drawing.Point(321, 5);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(70, 13);
            this.labelControl38.TabIndex = 31;
            this.labelControl38.Text = "(0 = unlimited)";
            // 
            // labelControl39
            // 
            this.labelControl39.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl39.Location = new System.Drawing.Point(3, 5);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(199, 13);
            this.labelControl39.TabIndex = 30;
            // The doubled ampersand shows as one &, since a single & in label text marks a
            // mnemonic key.
            this.labelControl39.Text = "Maximum number of links to test && follow:";
            // 
            // txtSettings_MaxTargetPagesToScan
            // 
            this.txtSettings_MaxTargetPagesToScan.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSettings_MaxTargetPagesToScan.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // Same X 225 as the editor in tableLayoutPanel21, so both limit boxes align.
            this.txtSettings_MaxTargetPagesToScan.Location = new System.Drawing.Point(225, 0);
            this.txtSettings_MaxTargetPagesToScan.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSettings_MaxTargetPagesToScan.MenuManager = this.barManager1;
            this.txtSettings_MaxTargetPagesToScan.Name = "txtSettings_MaxTargetPagesToScan";
            this.txtSettings_MaxTargetPagesToScan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtSettings_MaxTargetPagesToScan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSettings_MaxTargetPagesToScan.Properties.DisplayFormat.FormatString = "N0";
            this.txtSettings_MaxTargetPagesToScan.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSettings_MaxTargetPagesToScan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSettings_MaxTargetPagesToScan.Properties.IsFloatValue = false;
            this.txtSettings_MaxTargetPagesToScan.Properties.Mask.EditMask = "N00";
            // Same 32-bit int ceiling as the source-page limit.
            this.txtSettings_MaxTargetPagesToScan.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.txtSettings_MaxTargetPagesToScan.Size = new System.Drawing.Size(86, 22);
            this.txtSettings_MaxTargetPagesToScan.TabIndex = 29;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "This is a required field";
            this.dxValidation.SetValidationRule(this.txtSettings_MaxTargetPagesToScan, conditionValidationRule3);
            // 
            // labelControl40
            // 
            this.labelControl40.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl40.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl40.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl40.Appearance.Image")));
            this.labelControl40.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl40.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl40.Location = new System.Drawing.Point(396, 2);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Maximum number of links to test && follow";
            toolTipItem7.LeftIndent = 6;
            // The body text again comes from resources, this time under the key
            // "toolTipItem6.Text".
            toolTipItem7.Text = resources.GetString("toolTipItem6.Text");
            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem7);
            this.labelControl40.SuperTip = superToolTip4;
            this.labelControl40.TabIndex = 30;
            // 
            // tableLayoutPanel45
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel45, DevExpress.Utils.DefaultBoolean.Default);
            // Separator row: an empty 12-pixel row whose centred background image draws a divider
            // between groups of settings.
            this.tableLayoutPanel45.BackgroundImage = global::SiteScan.Properties.Resources.options_separator_425x1;
            this.tableLayoutPanel45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tableLayoutPanel45.ColumnCount = 1;
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 432F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel45.Location = new System.Drawing.Point(23, 142);
            this.tableLayoutPanel45.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel45.Name = "tableLayoutPanel45";
            this.tableLayoutPanel45.RowCount = 1;
            this.tableLayoutPanel45.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // Height 12 with 1-pixel margins moves the next row down by 14: 142 + 14 = 156.
            this.tableLayoutPanel45.Size = new System.Drawing.Size(432, 12);
            this.tableLayoutPanel45.TabIndex = 80;
            // 
            // tableLayoutPanel1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel1, DevExpress.Utils.DefaultBoolean.Default);
            // The check box sits in a 236-pixel column, and its help icon sits right after it at
            // 236 + 1 = 237.
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 236F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 368F));
            this.tableLayoutPanel1.Controls.Add(this.chkSettings_UniquePagesOnly, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl6, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(23, 156);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel1.TabIndex = 49;
            // 
            // chkSettings_UniquePagesOnly
            // 
            this.chkSettings_UniquePagesOnly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSettings_UniquePagesOnly.Location = new System.Drawing.Point(3, 3);
            this.chkSettings_UniquePagesOnly.Name = "chkSettings_UniquePagesOnly";
            this.chkSettings_UniquePagesOnly.Properties.Caption = "Only scan the first occurence of each link?";
            // The width of 230 plus 3-pixel side margins is 236, the full width of column 0, so
            // the icon's column starts where the check box's margin ends.
            this.chkSettings_UniquePagesOnly.Size = new System.Drawing.Size(230, 19);
            this.chkSettings_UniquePagesOnly.TabIndex = 26;

            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.Appearance.Image")));
            this.labelControl6.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl6.Location = new System.Drawing.Point(237, 3);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Only scan the first occurrence of each page.";
            toolTipItem8.LeftIndent = 6;
            // The tooltip body is read from resources under the key "toolTipItem7.Text".
            toolTipItem8.Text = resources.GetString("toolTipItem7.Text");
            superToolTip5.Items.Add(toolTipTitleItem6);
            superToolTip5.Items.Add(toolTipItem8);
            this.labelControl6.SuperTip = superToolTip5;
            this.labelControl6.TabIndex = 29;
            // 
            // tableLayoutPanel51
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel51, DevExpress.Utils.DefaultBoolean.Default);
            // A wider 388-pixel first column fits the long caption, and the icon sits at 388 + 1 =
            // 389.
            this.tableLayoutPanel51.ColumnCount = 2;
            this.tableLayoutPanel51.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 388F));
            this.tableLayoutPanel51.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanel51.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel51.Controls.Add(this.chkSettings_DuplicatePageCopy, 0, 0);
            this.tableLayoutPanel51.Controls.Add(this.labelControl69, 1, 0);
            // Y 181 = 156 + 23 + 1 + 1.
            this.tableLayoutPanel51.Location = new System.Drawing.Point(23, 181);
            this.tableLayoutPanel51.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel51.Name = "tableLayoutPanel51";
            this.tableLayoutPanel51.RowCount = 1;
            this.tableLayoutPanel51.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel51.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel51.TabIndex = 86;
            // 
            // chkSettings_DuplicatePageCopy
            // 
            this.chkSettings_DuplicatePageCopy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSettings_DuplicatePageCopy.Location = new System.Drawing.Point(3, 3);
            this.chkSettings_DuplicatePageCopy.Name = "chkSettings_DuplicatePageCopy";
            this.chkSettings_DuplicatePageCopy.Properties.Caption = "Use intelligent data copying where identical links are found (recommended)?";
            // 382 + 3 + 3 = 388, again the full width of the first column.
            this.chkSettings_DuplicatePageCopy.Size = new System.Drawing.Size(382, 19);
            this.chkSettings_DuplicatePageCopy.TabIndex = 26;
            // 
            // labelControl69
            // 
            this.labelControl69.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl69.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl69.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl69.Appearance.Image")));
            this.labelControl69.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl69.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl69.Location = new System.Drawing.Point(389, 3);
            this.labelControl69.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Use intelligent data copying ";
            toolTipItem9.LeftIndent = 6;
            // The tooltip body is read from resources under the key "toolTipItem8.Text".
            toolTipItem9.Text = resources.GetString("toolTipItem8.Text");
            superToolTip6.Items.Add(toolTipTitleItem7);
            superToolTip6.Items.Add(toolTipItem9);
            this.labelControl69.SuperTip = superToolTip6;
            this.labelControl69.TabIndex = 29;
            // 
            // tableLayoutPanel47
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel47, DevExpress.Utils.DefaultBoolean.Default);
            // Second separator, between the page-handling options and the timeouts; same image and
            // height as tableLayoutPanel45, at Y 181 + 25 = 206.
            this.tableLayoutPanel47.BackgroundImage = global::SiteScan.Properties.Resources.options_separator_425x1;
            this.tableLayoutPanel47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tableLayoutPanel47.ColumnCount = 1;
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 432F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel47.Location = new System.Drawing.Point(23, 206);
            this.tableLayoutPanel47.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel47.Name = "tableLayoutPanel47";
            this.tableLayoutPanel47.RowCount = 1;
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel47.Size = new System.Drawing.Size(432, 12);
            this.tableLayoutPanel47.TabIndex = 82;

            // 
            // tableLayoutPanel3
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel3, DevExpress.Utils.DefaultBoolean.Default);
            // Timeout row columns: caption 127, editor 66, "seconds." 47, then the icon. This puts
            // the editor at 127 + 3 = 130, the unit at 127 + 66 + 3 = 196 and the icon at 127 + 66
            // + 47 + 1 = 241.
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 388F));
            this.tableLayoutPanel3.Controls.Add(this.labelControl15, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl8, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtSettings_ResponseTimingTimeout, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl7, 3, 0);
            // Y 220 = 206 + 12 + 1 + 1, below the separator.
            this.tableLayoutPanel3.Location = new System.Drawing.Point(23, 220);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel3.TabIndex = 51;
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl15.Location = new System.Drawing.Point(196, 5);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(43, 13);
            this.labelControl15.TabIndex = 31;
            this.labelControl15.Text = "seconds.";
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl8.Location = new System.Drawing.Point(3, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(122, 13);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "Server response timeout:";
            // 
            // txtSettings_ResponseTimingTimeout
            // 
            this.txtSettings_ResponseTimingTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // The start value 1 is built as for the browser timeout and equals the MinValue below.
            this.txtSettings_ResponseTimingTimeout.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // Margins of 3, 0, 3, 0 put the box at X 130 and Y 0, so the 22-pixel editor fits the
            // 23-pixel row.
            this.txtSettings_ResponseTimingTimeout.Location = new System.Drawing.Point(130, 0);
            this.txtSettings_ResponseTimingTimeout.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSettings_ResponseTimingTimeout.MenuManager = this.barManager1;
            this.txtSettings_ResponseTimingTimeout.Name = "txtSettings_ResponseTimingTimeout";
            this.txtSettings_ResponseTimingTimeout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtSettings_ResponseTimingTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSettings_ResponseTimingTimeout.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSettings_ResponseTimingTimeout.Properties.IsFloatValue = false;
            this.txtSettings_ResponseTimingTimeout.Properties.Mask.EditMask = "N00";
            // Same 1 to 600 range and whole-number setup as the browser load timeout.
            this.txtSettings_ResponseTimingTimeout.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.txtSettings_ResponseTimingTimeout.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // Width 58 plus 3-pixel side margins is 64, inside the 66-pixel column.
            this.txtSettings_ResponseTimingTimeout.Size = new System.Drawing.Size(58, 22);
            this.txtSettings_ResponseTimingTimeout.TabIndex = 29;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "This is a required field";
            this.dxValidation.SetValidationRule(this.txtSettings_ResponseTimingTimeout, conditionValidationRule4);
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.Appearance.Image")));
            this.labelControl7.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl7.Location = new System.Drawing.Point(241, 2);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(16, 16);
            // The title and body go into superToolTip7, so these tooltip locals are not used in
            // the order of their numbers; match them by name when editing.
            toolTipTitleItem2.Text = "Server response timeout";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "The length of time in seconds to wait for a response from the web server before s" +
    "kipping.";
            superToolTip7.Items.Add(toolTipTitleItem2);
            superToolTip7.Items.Add(toolTipItem4);
            this.labelControl7.SuperTip = superToolTip7;
            this.labelControl7.TabIndex = 30;

            // 
            // tableLayoutPanel46
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel46, DevExpress.Utils.DefaultBoolean.Default);
            // Body load timeout row with the same column widths as tableLayoutPanel3 above it, so
            // both timeout rows share column positions.
            this.tableLayoutPanel46.ColumnCount = 4;
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 388F));
            this.tableLayoutPanel46.Controls.Add(this.labelControl65, 2, 0);
            this.tableLayoutPanel46.Controls.Add(this.labelControl67, 0, 0);
            this.tableLayoutPanel46.Controls.Add(this.txtSettings_ResponseTimingBodyLoadTimeout, 1, 0);
            this.tableLayoutPanel46.Controls.Add(this.labelControl68, 3, 0);
            // Y 245 = 220 + 23 + 1 + 1.
            this.tableLayoutPanel46.Location = new System.Drawing.Point(23, 245);
            this.tableLayoutPanel46.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel46.Name = "tableLayoutPanel46";
            this.tableLayoutPanel46.RowCount = 1;
            this.tableLayoutPanel46.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel46.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel46.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel46.TabIndex = 81;
            // 
            // labelControl65
            // 
            this.labelControl65.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl65.Location = new System.Drawing.Point(196, 5);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(43, 13);
            this.labelControl65.TabIndex = 31;
            this.labelControl65.Text = "seconds.";
            // 
            // labelControl67
            // 
            this.labelControl67.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl67.Location = new System.Drawing.Point(3, 5);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(90, 13);
            this.labelControl67.TabIndex = 30;
            this.labelControl67.Text = "Body load timeout:";
            // 
            // txtSettings_ResponseTimingBodyLoadTimeout
            // 
            this.txtSettings_ResponseTimingBodyLoadTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Start value 1 within the same 1 to 600 bounds as the other timeouts.
            this.txtSettings_ResponseTimingBodyLoadTimeout.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // Same X 130 as the server response editor above, so the two timeout boxes align.
            this.txtSettings_ResponseTimingBodyLoadTimeout.Location = new System.Drawing.Point(130, 0);
            this.txtSettings_ResponseTimingBodyLoadTimeout.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSettings_ResponseTimingBodyLoadTimeout.MenuManager = this.barManager1;
            this.txtSettings_ResponseTimingBodyLoadTimeout.Name = "txtSettings_ResponseTimingBodyLoadTimeout";
            this.txtSettings_ResponseTimingBodyLoadTimeout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtSettings_ResponseTimingBodyLoadTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSettings_ResponseTimingBodyLoadTimeout.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSettings_ResponseTimingBodyLoadTimeout.Properties.IsFloatValue = false;
            this.txtSettings_ResponseTimingBodyLoadTimeout.Properties.Mask.EditMask = "N00";
            this.txtSettings_ResponseTimingBodyLoadTimeout.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.txtSettings_ResponseTimingBodyLoadTimeout.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSettings_ResponseTimingBodyLoadTimeout.Size = new System.Drawing.Size(58, 22);
            this.txtSettings_ResponseTimingBodyLoadTimeout.TabIndex = 29;
            // The fifth rule object. Each numeric editor on this page has its own IsNotBlank rule,
            // so a blank box fails when dxValidation validates.
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "This is a required field";
            this.dxValidation.SetValidationRule(this.txtSettings_ResponseTimingBodyLoadTimeout, conditionValidationRule5);
            // 
            // labelControl68
            // 
            this.labelControl68.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Help icon for the body load timeout row, set up like labelControl7 and placed at X
            // 241, Y 2 by the same column and margin arithmetic.
            this.labelControl68.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl68.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl68.Appearance.Image")));
            this.labelControl68.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl68.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl68.Location = new System.Drawing.Point(241, 2);
            this.labelControl68.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.labelControl68.Name = "labelControl68";
            // The 16 by 16 size matches the other image-only help icons, so the image fills the
            // label exactly.
            this.labelControl68.Size = new System.Drawing.Size(16, 16);
        }
    }
}
