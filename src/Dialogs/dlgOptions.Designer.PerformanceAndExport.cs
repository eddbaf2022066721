/*
 * Lays out part of the options dialog in code. It builds the end of a performance section, which
 * has two load-time checkboxes and the indented detail rows under the full-load one. It also
 * builds the whole saving-and-exporting page and the container for the licensing page.
 * InitializePerformanceAndExport sets positions, sizes, captions, numeric ranges, validation
 * rules, help tooltips and event hookups on controls held as fields of the partial dlgOptions
 * class, so those fields must already exist when it runs. Some help-icon images and tooltip bodies
 * are read from the form's resources, and the rest of the text is inline. Reactions to user input
 * run in the handlers wired here, such as CheckBox_CheckedChanged and the two EditValueChanged
 * handlers of the resource-utilization controls.
 */
namespace SiteScan.Dialogs {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Linq;
    using DevExpress.Data.Linq.Helpers;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// dlgOptions dialog.
    /// </summary>
    internal partial class dlgOptions: DevExpress.XtraEditors.XtraForm {
        
        /// <summary>
        /// The method only assigns properties and subscribes handlers. It creates its own tooltip,
        /// validation-rule and resource-manager objects, but every this.* control it touches must
        /// already be constructed, or the first dereference throws NullReferenceException. Calling
        /// it a second time would append the column and row styles again and subscribe each handler
        /// again, so each handler would then run twice per change.
        /// </summary>
        private void InitializePerformanceAndExport() {
            // ComponentResourceManager keyed on typeof(dlgOptions) reads the dialog's resource
            // set. GetObject supplies the help-icon images and GetString the longer tooltip
            // bodies. A key missing from the resources gives null rather than throwing, so a
            // renamed key shows up as a blank icon or an empty tooltip body rather than an error
            // at startup.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOptions));
            // All SuperToolTip, title and body objects are created up front and filled in later,
            // next to the help label they belong to. Each help label gets its own SuperToolTip
            // with one title line and one indented body item. The local names are numbered
            // independently of the resource keys they later read, so toolTipItem2 reads
            // "toolTipItem18.Text"; look keys up exactly as written in each GetString call.
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            // Two separate ConditionValidationRule objects are created here. Each is attached
            // later to one numeric editor, one rule per editor.
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            // The decimal(int[]) constructor takes the low, middle and high 32-bit words of the
            // value plus a flags word. With the middle, high and flags words all zero, the result
            // is simply the low word as a positive whole number, so this array gives 1. It becomes
            // the starting EditValue of the resource-utilization editor.
            int[] spinEditItemValue1 = new int[] {
            1,
            0,
            0,
            0};
            // Same layout with a low word of 4, so decimal 4. It is the resource-utilization
            // editor's MaxValue, equal to the track bar's Maximum of 4.
            int[] spinEditItemValue3 = new int[] {
            4,
            0,
            0,
            0};
            // Decimal 1, the resource-utilization editor's MinValue, equal to the track bar's
            // Minimum of 1.
            int[] spinEditItemValue4 = new int[] {
            1,
            0,
            0,
            0};
            // Decimal 1, the starting EditValue of the full-load timeout editor, which is also the
            // lowest value its range allows.
            int[] spinEditItemValue5 = new int[] {
            1,
            0,
            0,
            0};
            // Decimal 600, the timeout editor's MaxValue. Read in seconds, as the "seconds." label
            // beside the editor says, this caps the timeout at ten minutes.
            int[] spinEditItemValue7 = new int[] {
            600,
            0,
            0,
            0};
            // Decimal 1, the timeout editor's MinValue, so the range starts at one second rather
            // than zero.
            int[] spinEditItemValue8 = new int[] {
            1,
            0,
            0,
            0};
            // Row for the html document load-time option: a checkbox in the first column and a
            // help icon in the second, in one 23-pixel row.
            tableLayoutPanel6.ColumnCount = 3;
            // Absolute column widths stay fixed when the panel resizes. The checkbox's 185-pixel
            // width plus its 3-pixel left margin fits the 191-pixel first column, and the icon,
            // with its 1-pixel left margin, starts at x = 192 just past it.
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 191F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 163F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 254F));
            // Controls.Add(control, column, row) puts the checkbox in column 0 and its help icon
            // in column 1 of the single row.
            tableLayoutPanel6.Controls.Add(this.chkPerformance_PageBodyLoad, 0, 0);
            tableLayoutPanel6.Controls.Add(this.labelControl12, 1, 0);
            // A left margin of 13 marks a first-level option row. The deeper rows below use
            // margins of 33 and 53, and their stored x positions of 23, 43 and 63 step by the same
            // 20 pixels.
            tableLayoutPanel6.Location = new System.Drawing.Point(23, 763);
            tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            // One row sized at 100 percent fills the panel's 23-pixel height. The checkbox and
            // icon are anchored left only, so the table centres them vertically in that row.
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel6.Size = new System.Drawing.Size(412, 23);
            // TabIndex orders focus only among siblings in the same container, so numbers such as
            // 54 here need not be unique across panels.
            tableLayoutPanel6.TabIndex = 54;
            // 
            // chkPerformance_PageBodyLoad
            // 
            this.chkPerformance_PageBodyLoad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkPerformance_PageBodyLoad.Location = new System.Drawing.Point(3, 3);
            this.chkPerformance_PageBodyLoad.Name = "chkPerformance_PageBodyLoad";
            // The caption is the control's only text. This method attaches no handler to this
            // checkbox, unlike the full-load checkbox below.
            this.chkPerformance_PageBodyLoad.Properties.Caption = "Measure html document load time?";
            this.chkPerformance_PageBodyLoad.Size = new System.Drawing.Size(185, 19);
            this.chkPerformance_PageBodyLoad.TabIndex = 41;
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // labelControl12 is a 16 by 16 help icon, and hovering over it shows superToolTip1.
            // The 10-point font and bottom-left image alignment are repeated on every help icon in
            // this method.
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            // The icon image is read from resources under "labelControl12.Appearance.Image". With
            // no text set, the image alone fills the label's 16 by 16 size.
            this.labelControl12.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.Appearance.Image")));
            this.labelControl12.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl12.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl12.Location = new System.Drawing.Point(192, 3);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(16, 16);
            // The tooltip title repeats the checkbox caption without its question mark. The body,
            // indented 6 pixels, is read from the resource key "toolTipItem18.Text".
            toolTipTitleItem1.Text = "Measure html document load time";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = resources.GetString("toolTipItem18.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem2);
            // Assigning SuperTip to the label is what makes this title and body appear when the
            // pointer rests on the icon.
            this.labelControl12.SuperTip = superToolTip1;
            this.labelControl12.TabIndex = 42;
            // 
            // tableLayoutPanel8
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel8, DevExpress.Utils.DefaultBoolean.Default);
            // Row for the full-load-in-browser option. It is laid out like the html row, but its
            // columns are 187, 168 and 253 pixels wide.
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 187F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            // Both controls are added at cell (0, 0). The recorded Locations put the checkbox at x
            // = 3 and the icon at x = 188, just past the 187-pixel first column, so the icon
            // appears in the second column.
            this.tableLayoutPanel8.Controls.Add(this.labelControl18, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.chkPerformance_PageFullLoad, 0, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(23, 788);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(412, 23);
            this.tableLayoutPanel8.TabIndex = 56;
            // This whole row starts hidden, and so do all the tabchild_Performance_PageFullLoad
            // rows below it. Nothing in this method makes them visible, so their Visible state
            // must be changed at run time before the full-load option can be reached.
            this.tableLayoutPanel8.Visible = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Help icon for the full-load option, built the same way as labelControl12. Its body
            // text comes from the resource key "toolTipItem19.Text".
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl18.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl18.Appearance.Image")));
            this.labelControl18.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl18.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl18.Location = new System.Drawing.Point(188, 3);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl18.Name = "labelControl18";
            // Every help icon keeps this 16 by 16 size. With the 1-pixel left margin, x = 188 is
            // exactly one pixel past the 187-pixel first column.
            this.labelControl18.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Measure full load time in browser";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = resources.GetString("toolTipItem19.Text");
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem3);
            this.labelControl18.SuperTip = superToolTip2;
            this.labelControl18.TabIndex = 43;
            // 
            // chkPerformance_PageFullLoad
            // 
            this.chkPerformance_PageFullLoad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkPerformance_PageFullLoad.Location = new System.Drawing.Point(3, 3);
            this.chkPerformance_PageFullLoad.Name = "chkPerformance_PageFullLoad";
            // The 181-pixel width plus the 3-pixel left margin ends at 184, inside the 187-pixel
            // first column.
            this.chkPerformance_PageFullLoad.Properties.Caption = "Measure full load time in browser?";
            this.chkPerformance_PageFullLoad.Size = new System.Drawing.Size(181, 19);
            this.chkPerformance_PageFullLoad.TabIndex = 14;
            // Two handlers react to this checkbox. EditValueChanging runs
            // chkPerformance_PageFullLoad_EditValueChanging before a new value is committed, and
            // its ChangingEventArgs carries a Cancel flag that can reject the change, in which
            // case the value stays as it was. CheckedChanged runs CheckBox_CheckedChanged after
            // the state has actually changed.
            this.chkPerformance_PageFullLoad.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            this.chkPerformance_PageFullLoad.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkPerformance_PageFullLoad_EditValueChanging);
            // 
            // tabchild_Performance_PageFullLoad_01
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tabchild_Performance_PageFullLoad_01, DevExpress.Utils.DefaultBoolean.Default);
            // First detail row under the full-load option. A single 588-pixel column holds the
            // label that introduces the radio group below, and the left margin of 33 indents it
            // one level deeper than the checkbox row.
            this.tabchild_Performance_PageFullLoad_01.ColumnCount = 1;
            this.tabchild_Performance_PageFullLoad_01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 588F));
            this.tabchild_Performance_PageFullLoad_01.Controls.Add(this.labelControl23, 0, 0);
            // The bottom margin of 0 here and the top margin of 0 on the next row butt the two
            // rows together: 813 plus this row's 23-pixel height gives 836, exactly the next row's
            // y.
            this.tabchild_Performance_PageFullLoad_01.Location = new System.Drawing.Point(43, 813);
            this.tabchild_Performance_PageFullLoad_01.Margin = new System.Windows.Forms.Padding(33, 1, 3, 0);
            this.tabchild_Performance_PageFullLoad_01.Name = "tabchild_Performance_PageFullLoad_01";
            this.tabchild_Performance_PageFullLoad_01.RowCount = 1;
            this.tabchild_Performance_PageFullLoad_01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabchild_Performance_PageFullLoad_01.Size = new System.Drawing.Size(392, 23);
            this.tabchild_Performance_PageFullLoad_01.TabIndex = 71;
            this.tabchild_Performance_PageFullLoad_01.Visible = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // A plain caption with no image or tooltip. y = 5 centres its 13-pixel text in the
            // 23-pixel row: (23 − 13) / 2 = 5.
            this.labelControl23.Location = new System.Drawing.Point(3, 5);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(277, 13);
            this.labelControl23.TabIndex = 67;
            this.labelControl23.Text = "Perform full load timing for pages or files which are found:";
            // 
            // tabchild_Performance_PageFullLoad_02
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tabchild_Performance_PageFullLoad_02, DevExpress.Utils.DefaultBoolean.Default);
            // Second detail row, indented to 53 pixels. It holds the radio group that chooses
            // which found pages or files get full-load timing.
            this.tabchild_Performance_PageFullLoad_02.ColumnCount = 1;
            this.tabchild_Performance_PageFullLoad_02.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 372F));
            this.tabchild_Performance_PageFullLoad_02.Controls.Add(this.radPerformance_LoadTimingDepth, 0, 0);
            this.tabchild_Performance_PageFullLoad_02.Location = new System.Drawing.Point(63, 836);
            // The row ends at 836 + 60 + 1 bottom margin = 897, and the next row adds its own
            // 1-pixel top margin to start at y = 898.
            this.tabchild_Performance_PageFullLoad_02.Margin = new System.Windows.Forms.Padding(53, 0, 3, 1);
            this.tabchild_Performance_PageFullLoad_02.Name = "tabchild_Performance_PageFullLoad_02";
            this.tabchild_Performance_PageFullLoad_02.RowCount = 1;
            this.tabchild_Performance_PageFullLoad_02.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabchild_Performance_PageFullLoad_02.Size = new System.Drawing.Size(372, 60);
            this.tabchild_Performance_PageFullLoad_02.TabIndex = 68;
            this.tabchild_Performance_PageFullLoad_02.Visible = false;
            // 
            // radPerformance_LoadTimingDepth
            // 
            this.radPerformance_LoadTimingDepth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radPerformance_LoadTimingDepth.Location = new System.Drawing.Point(3, 1);
            this.radPerformance_LoadTimingDepth.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            // MenuManager gives this editor's context menu to barManager1, as for the other
            // editors in this method.
            this.radPerformance_LoadTimingDepth.MenuManager = this.barManager1;
            this.radPerformance_LoadTimingDepth.Name = "radPerformance_LoadTimingDepth";
            this.radPerformance_LoadTimingDepth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The items carry the integer values 1, 2 and 3, so the group's EditValue is one of
            // those ints, not the caption text. Reordering the items keeps each caption's number,
            // but changing a value changes what that caption means to any code that reads it. No
            // EditValue is set here, so no item is selected until one is assigned.
            this.radPerformance_LoadTimingDepth.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "On the same level or beneath the Starting URL"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "On the same sub-domain as the Starting URL"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "On the same sub-domain as the Starting URL or any sub-domain")});
            this.radPerformance_LoadTimingDepth.Size = new System.Drawing.Size(348, 58);
            this.radPerformance_LoadTimingDepth.TabIndex = 0;
            // 
            // tabchild_Performance_PageFullLoad_03
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tabchild_Performance_PageFullLoad_03, DevExpress.Utils.DefaultBoolean.Default);
            // Header row for the excluded-extensions setting: a caption and a help icon, in
            // columns 325 and 323 pixels wide.
            this.tabchild_Performance_PageFullLoad_03.ColumnCount = 2;
            this.tabchild_Performance_PageFullLoad_03.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 325F));
            this.tabchild_Performance_PageFullLoad_03.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 323F));
            // As in the full-load row, both labels are added at cell (0, 0). The recorded
            // Locations put the caption labelControl33 at x = 3 and the icon labelControl32 at x =
            // 326, one pixel past the 325-pixel first column.
            this.tabchild_Performance_PageFullLoad_03.Controls.Add(this.labelControl32, 0, 0);
            this.tabchild_Performance_PageFullLoad_03.Controls.Add(this.labelControl33, 0, 0);
            this.tabchild_Performance_PageFullLoad_03.Location = new System.Drawing.Point(43, 898);
            this.tabchild_Performance_PageFullLoad_03.Margin = new System.Windows.Forms.Padding(33, 1, 3, 0);
            this.tabchild_Performance_PageFullLoad_03.Name = "tabchild_Performance_PageFullLoad_03";
            this.tabchild_Performance_PageFullLoad_03.RowCount = 1;
            this.tabchild_Performance_PageFullLoad_03.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabchild_Performance_PageFullLoad_03.Size = new System.Drawing.Size(401, 23);
            this.tabchild_Performance_PageFullLoad_03.TabIndex = 74;
            this.tabchild_Performance_PageFullLoad_03.Visible = false;
            // 
            // labelControl32
            // 
            this.labelControl32.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl32.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl32.Appearance.Image")));
            this.labelControl32.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl32.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            // The icon's top margin is 0 and its y is 2, while the caption next to it sits at y =
            // 5.
            this.labelControl32.Location = new System.Drawing.Point(326, 2);
            this.labelControl32.Margin = new System.Windows.Forms.Padding(1, 0, 3, 3);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(16, 16);
            // The title restates the caption without its colon. The body comes from the resource
            // key "toolTipItem20.Text".
            toolTipTitleItem3.Text = "Skip full load timing for pages or files with the following extensions";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = resources.GetString("toolTipItem20.Text");
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem4);
            this.labelControl32.SuperTip = superToolTip3;
            this.labelControl32.TabIndex = 65;
            // 
            // labelControl33
            // 
            this.labelControl33.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // At x = 3 and 320 pixels wide, the caption ends at 323, inside the 325-pixel first
            // column, before the icon at 326.
            this.labelControl33.Location = new System.Drawing.Point(3, 5);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(320, 13);
            this.labelControl33.TabIndex = 64;
            this.labelControl33.Text = "Skip full load timing for pages or files with the following extensions:";
            // 
            // tabchild_Performance_PageFullLoad_04
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tabchild_Performance_PageFullLoad_04, DevExpress.Utils.DefaultBoolean.Default);
            // Holds the extension-list editor, indented 53 pixels like the radio group so both sit
            // under their caption rows. Its y of 921 is 898 + 23, because the caption row's bottom
            // margin and this row's top margin are both 0.
            this.tabchild_Performance_PageFullLoad_04.ColumnCount = 1;
            this.tabchild_Performance_PageFullLoad_04.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 496F));
            this.tabchild_Performance_PageFullLoad_04.Controls.Add(this.txtPerformance_LoadTimingExcludedExtensions, 0, 0);
            this.tabchild_Performance_PageFullLoad_04.Location = new System.Drawing.Point(63, 921);
            this.tabchild_Performance_PageFullLoad_04.Margin = new System.Windows.Forms.Padding(53, 0, 3, 3);
            this.tabchild_Performance_PageFullLoad_04.Name = "tabchild_Performance_PageFullLoad_04";
            this.tabchild_Performance_PageFullLoad_04.RowCount = 1;
            this.tabchild_Performance_PageFullLoad_04.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabchild_Performance_PageFullLoad_04.Size = new System.Drawing.Size(372, 48);
            this.tabchild_Performance_PageFullLoad_04.TabIndex = 75;
            this.tabchild_Performance_PageFullLoad_04.Visible = false;
            // 
            // txtPerformance_LoadTimingExcludedExtensions
            // 
            this.txtPerformance_LoadTimingExcludedExtensions.EditValue = "";
            this.txtPerformance_LoadTimingExcludedExtensions.Location = new System.Drawing.Point(3, 3);
            this.txtPerformance_LoadTimingExcludedExtensions.MenuManager = this.barManager1;
            this.txtPerformance_LoadTimingExcludedExtensions.Name = "txtPerformance_LoadTimingExcludedExtensions";
            this.txtPerformance_LoadTimingExcludedExtensions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            // MaxLength caps the text at 1024 characters. The editor applies no other check, so
            // the comma-separated format named in the prompt is not enforced by this control.
            this.txtPerformance_LoadTimingExcludedExtensions.Properties.MaxLength = 1024;
            this.txtPerformance_LoadTimingExcludedExtensions.Properties.NullValuePrompt = "Enter a comma separated list of file extensions";
            this.txtPerformance_LoadTimingExcludedExtensions.Properties.NullValuePromptShowForEmptyValue = true;
            // The 42-pixel height plus the 3-pixel top and bottom margins fills the 48-pixel row
            // exactly: 3 + 42 + 3 = 48.
            this.txtPerformance_LoadTimingExcludedExtensions.Size = new System.Drawing.Size(356, 42);
            this.txtPerformance_LoadTimingExcludedExtensions.TabIndex = 1;
            // 
            // tabchild_Performance_PageFullLoad_06
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tabchild_Performance_PageFullLoad_06, DevExpress.Utils.DefaultBoolean.Default);
            // Resource-utilization row: caption, track bar, numeric editor and help icon, in
            // columns 159, 146, 60 and 236 pixels wide.
            this.tabchild_Performance_PageFullLoad_06.ColumnCount = 4;
            this.tabchild_Performance_PageFullLoad_06.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 159F));
            this.tabchild_Performance_PageFullLoad_06.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tabchild_Performance_PageFullLoad_06.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tabchild_Performance_PageFullLoad_06.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 236F));
            this.tabchild_Performance_PageFullLoad_06.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            // The add order differs from the cell indexes: the editor goes to column 2, the
            // caption to 0, the icon to 3 and the track bar to 1. Read left to right, the row is
            // caption, track bar, number, icon.
            this.tabchild_Performance_PageFullLoad_06.Controls.Add(this.txtPerformance_LoadTimingMaxResourceUtilization, 2, 0);
            this.tabchild_Performance_PageFullLoad_06.Controls.Add(this.labelControl72, 0, 0);
            this.tabchild_Performance_PageFullLoad_06.Controls.Add(this.labelControl73, 3, 0);
            this.tabchild_Performance_PageFullLoad_06.Controls.Add(this.trkPerformance_LoadTimingMaxResourceUtilization, 1, 0);
            // y = 973 is 921 + 48 + the extension row's 3-pixel bottom margin, plus this row's
            // 1-pixel top margin.
            this.tabchild_Performance_PageFullLoad_06.Location = new System.Drawing.Point(43, 973);
            this.tabchild_Performance_PageFullLoad_06.Margin = new System.Windows.Forms.Padding(33, 1, 3, 1);
            this.tabchild_Performance_PageFullLoad_06.Name = "tabchild_Performance_PageFullLoad_06";
            this.tabchild_Performance_PageFullLoad_06.RowCount = 1;
            this.tabchild_Performance_PageFullLoad_06.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabchild_Performance_PageFullLoad_06.Size = new System.Drawing.Size(392, 23);
            this.tabchild_Performance_PageFullLoad_06.TabIndex = 87;
            this.tabchild_Performance_PageFullLoad_06.Visible = false;
            // 
            // txtPerformance_LoadTimingMaxResourceUtilization
            // 
            this.txtPerformance_LoadTimingMaxResourceUtilization.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // The editor starts at 1, the lowest allowed value, which matches the track bar's
            // starting value, so both controls agree when the dialog first shows.
            this.txtPerformance_LoadTimingMaxResourceUtilization.EditValue = new decimal(spinEditItemValue1);
            this.txtPerformance_LoadTimingMaxResourceUtilization.Location = new System.Drawing.Point(308, 0);
            this.txtPerformance_LoadTimingMaxResourceUtilization.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPerformance_LoadTimingMaxResourceUtilization.MenuManager = this.barManager1;
            this.txtPerformance_LoadTimingMaxResourceUtilization.Name = "txtPerformance_LoadTimingMaxResourceUtilization";
            this.txtPerformance_LoadTimingMaxResourceUtilization.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            // Adds a single Combo-style button to the editor's button collection.
            this.txtPerformance_LoadTimingMaxResourceUtilization.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // DisplayFormat N0 shows the value as a whole number when not editing. The N00 edit
            // mask and IsFloatValue = false limit typed input to whole numbers as well.
            this.txtPerformance_LoadTimingMaxResourceUtilization.Properties.DisplayFormat.FormatString = "N0";
            this.txtPerformance_LoadTimingMaxResourceUtilization.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPerformance_LoadTimingMaxResourceUtilization.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPerformance_LoadTimingMaxResourceUtilization.Properties.IsFloatValue = false;
            this.txtPerformance_LoadTimingMaxResourceUtilization.Properties.Mask.EditMask = "N00";
            // A MinValue of 1 and MaxValue of 4 are the same as the track bar's Minimum and
            // Maximum. Changing one range without the other would let one control hold a value the
            // other cannot show.
            this.txtPerformance_LoadTimingMaxResourceUtilization.Properties.MaxValue = new decimal(spinEditItemValue3);
            this.txtPerformance_LoadTimingMaxResourceUtilization.Properties.MinValue = new decimal(spinEditItemValue4);
            this.txtPerformance_LoadTimingMaxResourceUtilization.Size = new System.Drawing.Size(54, 22);
            this.txtPerformance_LoadTimingMaxResourceUtilization.TabIndex = 33;
            // IsNotBlank makes dxValidation report "This is a required field" when this editor is
            // empty, whenever the provider validates it. The rule does not test the 1 to 4 range;
            // MinValue and MaxValue cover that.
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This is a required field";
            dxValidation.SetValidationRule(this.txtPerformance_LoadTimingMaxResourceUtilization, conditionValidationRule1);
            // txtPerformance_LoadTimingMaxResourceUtilization_EditValueChanged runs after each
            // accepted change. The track bar below has its own handler for the same event, and
            // these two handlers are the only connection between the controls set up here.
            this.txtPerformance_LoadTimingMaxResourceUtilization.EditValueChanged += new System.EventHandler(this.txtPerformance_LoadTimingMaxResourceUtilization_EditValueChanged);
            // 
            // labelControl72
            // 
            this.labelControl72.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Caption text only, centred at y = 5 in the 23-pixel row.
            this.labelControl72.Location = new System.Drawing.Point(3, 5);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(151, 13);
            this.labelControl72.TabIndex = 32;
            this.labelControl72.Text = "Load timing resource utilization:";
            // 
            // labelControl73
            // 
            this.labelControl73.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl73.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl73.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl73.Appearance.Image")));
            this.labelControl73.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl73.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl73.Location = new System.Drawing.Point(366, 2);
            this.labelControl73.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(16, 16);
            // Help-icon title for the utilization setting. The body comes from the resource key
            // "toolTipItem21.Text".
            toolTipTitleItem4.Text = "Load timing resource utilization";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = resources.GetString("toolTipItem21.Text");
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem5);
            this.labelControl73.SuperTip = superToolTip4;
            this.labelControl73.TabIndex = 30;
            // 
            // trkPerformance_LoadTimingMaxResourceUtilization
            // 
            this.trkPerformance_LoadTimingMaxResourceUtilization.Dock = System.Windows.Forms.DockStyle.Fill;
            // EditValue and Value are both 1. Value is assigned last, after Minimum and Maximum
            // are set, so 1 already lies inside the 1 to 4 range when it is applied.
            this.trkPerformance_LoadTimingMaxResourceUtilization.EditValue = 1;
            this.trkPerformance_LoadTimingMaxResourceUtilization.Location = new System.Drawing.Point(160, 1);
            this.trkPerformance_LoadTimingMaxResourceUtilization.Margin = new System.Windows.Forms.Padding(1);
            this.trkPerformance_LoadTimingMaxResourceUtilization.MenuManager = this.barManager1;
            this.trkPerformance_LoadTimingMaxResourceUtilization.Name = "trkPerformance_LoadTimingMaxResourceUtilization";
            // UseTextOptions must be true for the centred HAlignment of the labels to take effect.
            // ShowValueToolTip shows the current value in a tooltip on the track bar.
            this.trkPerformance_LoadTimingMaxResourceUtilization.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trkPerformance_LoadTimingMaxResourceUtilization.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Minimum 1 and Maximum 4 give the track bar four positions.
            this.trkPerformance_LoadTimingMaxResourceUtilization.Properties.Maximum = 4;
            this.trkPerformance_LoadTimingMaxResourceUtilization.Properties.Minimum = 1;
            this.trkPerformance_LoadTimingMaxResourceUtilization.Properties.ShowValueToolTip = true;
            this.trkPerformance_LoadTimingMaxResourceUtilization.Size = new System.Drawing.Size(144, 21);
            this.trkPerformance_LoadTimingMaxResourceUtilization.TabIndex = 31;
            this.trkPerformance_LoadTimingMaxResourceUtilization.Value = 1;
            // trkPerformance_LoadTimingMaxResourceUtilization_EditValueChanged runs whenever the
            // track bar's value changes.
            this.trkPerformance_LoadTimingMaxResourceUtilization.EditValueChanged += new System.EventHandler(this.trkPerformance_LoadTimingMaxResourceUtilization_EditValueChanged);
            // 
            // tabchild_Performance_PageFullLoad_05
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tabchild_Performance_PageFullLoad_05, DevExpress.Utils.DefaultBoolean.Default);
            // Timeout row: caption, number editor, the word "seconds." and a help icon, in columns
            // 121, 63, 49 and 355 pixels wide.
            this.tabchild_Performance_PageFullLoad_05.ColumnCount = 4;
            this.tabchild_Performance_PageFullLoad_05.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 121F));
            this.tabchild_Performance_PageFullLoad_05.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tabchild_Performance_PageFullLoad_05.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tabchild_Performance_PageFullLoad_05.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 355F));
            // The cell indexes set the visual order: caption in column 0, editor in 1, "seconds."
            // in 2, icon in 3.
            this.tabchild_Performance_PageFullLoad_05.Controls.Add(this.labelControl17, 0, 0);
            this.tabchild_Performance_PageFullLoad_05.Controls.Add(this.labelControl16, 2, 0);
            this.tabchild_Performance_PageFullLoad_05.Controls.Add(this.txtPerformance_LoadTimingTimeout, 1, 0);
            this.tabchild_Performance_PageFullLoad_05.Controls.Add(this.labelControl19, 3, 0);
            // The row starts both disabled and hidden. Enabled = false greys out and blocks every
            // child, including the timeout editor, until the row is enabled. Its y of 998 follows
            // the utilization row: 973 + 23 + 1 + 1.
            this.tabchild_Performance_PageFullLoad_05.Enabled = false;
            this.tabchild_Performance_PageFullLoad_05.Location = new System.Drawing.Point(43, 998);
            this.tabchild_Performance_PageFullLoad_05.Margin = new System.Windows.Forms.Padding(33, 1, 3, 3);
            this.tabchild_Performance_PageFullLoad_05.Name = "tabchild_Performance_PageFullLoad_05";
            this.tabchild_Performance_PageFullLoad_05.RowCount = 1;
            this.tabchild_Performance_PageFullLoad_05.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabchild_Performance_PageFullLoad_05.Size = new System.Drawing.Size(392, 27);
            this.tabchild_Performance_PageFullLoad_05.TabIndex = 57;
            this.tabchild_Performance_PageFullLoad_05.Visible = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // y = 7 centres the 13-pixel caption in the 27-pixel row: (27 − 13) / 2 = 7.
            this.labelControl17.Location = new System.Drawing.Point(3, 7);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(113, 13);
            this.labelControl17.TabIndex = 30;
            this.labelControl17.Text = "Full load timing timeout:";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // x = 187 follows the editor's column: 121 + 63 = 184, plus this label's default
            // 3-pixel left margin.
            this.labelControl16.Location = new System.Drawing.Point(187, 7);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(43, 13);
            this.labelControl16.TabIndex = 31;
            this.labelControl16.Text = "seconds.";
            // 
            // txtPerformance_LoadTimingTimeout
            // 
            this.txtPerformance_LoadTimingTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // The timeout starts at 1 second, the bottom of its 1 to 600 range.
            this.txtPerformance_LoadTimingTimeout.EditValue = new decimal(spinEditItemValue5);
            this.txtPerformance_LoadTimingTimeout.Location = new System.Drawing.Point(124, 3);
            this.txtPerformance_LoadTimingTimeout.MenuManager = this.barManager1;
            this.txtPerformance_LoadTimingTimeout.Name = "txtPerformance_LoadTimingTimeout";
            this.txtPerformance_LoadTimingTimeout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtPerformance_LoadTimingTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Unlike the utilization editor, no DisplayFormat is set here. The Numeric EditFormat,
            // the N00 mask and IsFloatValue = false still limit entry to whole seconds.
            this.txtPerformance_LoadTimingTimeout.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPerformance_LoadTimingTimeout.Properties.IsFloatValue = false;
            this.txtPerformance_LoadTimingTimeout.Properties.Mask.EditMask = "N00";
            // The spinner stops at these two limits, 600 at the top and 1 at the bottom.
            this.txtPerformance_LoadTimingTimeout.Properties.MaxValue = new decimal(spinEditItemValue7);
            this.txtPerformance_LoadTimingTimeout.Properties.MinValue = new decimal(spinEditItemValue8);
            this.txtPerformance_LoadTimingTimeout.Size = new System.Drawing.Size(57, 22);
            this.txtPerformance_LoadTimingTimeout.TabIndex = 29;
            // The same required-field rule as the utilization editor, registered separately. This
            // method attaches no EditValueChanged handler to the timeout editor.
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This is a required field";
            dxValidation.SetValidationRule(this.txtPerformance_LoadTimingTimeout, conditionValidationRule2);
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Help icon whose body text is inline rather than read from resources.
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl19.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl19.Appearance.Image")));
            this.labelControl19.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl19.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl19.Location = new System.Drawing.Point(234, 5);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Full load timing timeout";
            toolTipItem6.LeftIndent = 6;
            // The two string pieces are joined into one sentence at compile time. The break falls
            // inside a word, so search across the break when editing the wording.
            toolTipItem6.Text = "The length of time in seconds to wait for a page (or file) and any linked resour" +
    "ces to fully load before skipping it.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem6);
            this.labelControl19.SuperTip = superToolTip5;
            this.labelControl19.TabIndex = 32;
            // 
            // panel5
            // 
            defaultToolTipController1.SetAllowHtmlText(this.panel5, DevExpress.Utils.DefaultBoolean.Default);
            // panel5 sits below the timeout row: 998 + 27 + 3 bottom margin + 3 top margin gives y
            // = 1031. This method adds no controls or handlers to it, so here it only takes up 442
            // by 44 pixels.
            this.panel5.Location = new System.Drawing.Point(13, 1031);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(442, 44);
            this.panel5.TabIndex = 35;
            // 
            // tabpExport
            // 
            this.tabpExport.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabpExport.Appearance.PageClient.Options.UseBackColor = true;
            // The export page holds one flow panel, which carries all of its rows.
            this.tabpExport.Controls.Add(this.flowLayoutPanel1);
            this.tabpExport.Name = "tabpExport";
            this.tabpExport.Size = new System.Drawing.Size(683, 421);
            this.tabpExport.Text = "tabpExport";
            // 
            // flowLayoutPanel1
            // 
            defaultToolTipController1.SetAllowHtmlText(this.flowLayoutPanel1, DevExpress.Utils.DefaultBoolean.Default);
            // AutoScroll, TopDown flow and WrapContents = false together stack the rows in one
            // column. A scroll bar appears when the rows outgrow the 683 by 421 page, instead of
            // the rows starting a second column.
            this.flowLayoutPanel1.AutoScroll = true;
            // Rows appear top to bottom in the order they are added: page heading, "Saving
            // Results" heading, referrer checkbox, "Exporting Results" heading, hyperlinks
            // checkbox, open-after-export checkbox. Moving an Add call moves its row on screen.
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel7);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel28);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel42);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel41);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel31);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel52);
            // Dock Fill sizes the flow panel to the whole page. Its 10-pixel left padding adds to
            // each row's left margin: a margin of 3 gives x = 13 for headings, and 13 gives x = 23
            // for option rows.
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(683, 421);
            this.flowLayoutPanel1.TabIndex = 2;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // tableLayoutPanel7
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel7, DevExpress.Utils.DefaultBoolean.Default);
            // Page heading row: a large icon in a 42-pixel column, with the title in the 596-pixel
            // column beside it.
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 596F));
            this.tableLayoutPanel7.Controls.Add(this.labelControl21, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.labelControl29, 1, 0);
            // y = 10 comes from the 10-pixel top margin at the start of the flow. The next row
            // starts at 10 + 46 + 3 bottom margin + 6 top margin = 65.
            this.tableLayoutPanel7.Location = new System.Drawing.Point(13, 10);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(442, 46);
            this.tableLayoutPanel7.TabIndex = 62;
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl21.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl21.Appearance.Image")));
            this.labelControl21.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl21.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl21.Location = new System.Drawing.Point(3, 6);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(37, 36);
            this.labelControl21.TabIndex = 21;
            // 
            // labelControl29
            // 
            this.labelControl29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 14-point Tahoma makes this the largest text on the page. The 10-pixel left margin
            // after the 42-pixel icon column gives x = 52.
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl29.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl29.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl29.Location = new System.Drawing.Point(52, 11);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(10, 6, 3, 6);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(180, 23);
            this.labelControl29.TabIndex = 20;
            this.labelControl29.Text = "Saving and Exporting";
            // 
            // tableLayoutPanel28
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel28, DevExpress.Utils.DefaultBoolean.Default);
            // Section heading bar with a SystemColors.Control background and one bold label. At
            // 648 pixels it is wider than the 432-pixel option rows, so the shaded band reaches
            // further across the page.
            this.tableLayoutPanel28.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel28.ColumnCount = 1;
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 648F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel28.Controls.Add(this.labelControl50, 0, 0);
            this.tableLayoutPanel28.Location = new System.Drawing.Point(13, 65);
            // A top margin of 6 adds space before each section heading, while option rows use 1.
            this.tableLayoutPanel28.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            this.tableLayoutPanel28.RowCount = 1;
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel28.Size = new System.Drawing.Size(648, 23);
            this.tableLayoutPanel28.TabIndex = 61;
            // 
            // labelControl50
            // 
            this.labelControl50.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Bold 8-point Tahoma sets section headings apart from option captions.
            this.labelControl50.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl50.Location = new System.Drawing.Point(6, 5);
            this.labelControl50.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(83, 13);
            this.labelControl50.TabIndex = 20;
            this.labelControl50.Text = "Saving Results";
            // 
            // tableLayoutPanel42
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel42, DevExpress.Utils.DefaultBoolean.Default);
            // Option row for saving referrer data: checkbox in the 224-pixel first column, help
            // icon in the 208-pixel second.
            this.tableLayoutPanel42.ColumnCount = 2;
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 224F));
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 208F));
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel42.Controls.Add(this.chkResults_IncludeRefererData, 0, 0);
            this.tableLayoutPanel42.Controls.Add(this.labelControl59, 1, 0);
            // y = 92 is 65 + 23 + 3 + 1: the heading's height and bottom margin plus this row's
            // top margin.
            this.tableLayoutPanel42.Location = new System.Drawing.Point(23, 92);
            this.tableLayoutPanel42.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel42.Name = "tableLayoutPanel42";
            this.tableLayoutPanel42.RowCount = 1;
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel42.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel42.TabIndex = 65;
            // 
            // chkResults_IncludeRefererData
            // 
            this.chkResults_IncludeRefererData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkResults_IncludeRefererData.Location = new System.Drawing.Point(3, 3);
            this.chkResults_IncludeRefererData.Name = "chkResults_IncludeRefererData";
            // This method attaches no event handler to this checkbox; only its caption and size
            // are set.
            this.chkResults_IncludeRefererData.Properties.Caption = "Save referrer data when saving results?";
            this.chkResults_IncludeRefererData.Size = new System.Drawing.Size(218, 19);
            this.chkResults_IncludeRefererData.TabIndex = 26;
            // 
            // labelControl59
            // 
            this.labelControl59.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Help icon for the referrer option. x = 225 places it one pixel past the 224-pixel
            // checkbox column.
            this.labelControl59.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl59.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl59.Appearance.Image")));
            this.labelControl59.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl59.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl59.Location = new System.Drawing.Point(225, 2);
            this.labelControl59.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(16, 16);
            // The title repeats the caption. The body comes from the resource key
            // "toolTipItem23.Text".
            toolTipTitleItem6.Text = "Save referrer data when saving results";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = resources.GetString("toolTipItem23.Text");
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem7);
            this.labelControl59.SuperTip = superToolTip6;
            this.labelControl59.TabIndex = 29;
            // 
            // tableLayoutPanel41
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel41, DevExpress.Utils.DefaultBoolean.Default);
            // Second section heading, built like the "Saving Results" bar. Its y of 122 is 92 + 23
            // + 1 + 6.
            this.tableLayoutPanel41.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel41.ColumnCount = 1;
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 648F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel41.Controls.Add(this.labelControl58, 0, 0);
            this.tableLayoutPanel41.Location = new System.Drawing.Point(13, 122);
            this.tableLayoutPanel41.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel41.Name = "tableLayoutPanel41";
            this.tableLayoutPanel41.RowCount = 1;
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel41.Size = new System.Drawing.Size(648, 23);
            this.tableLayoutPanel41.TabIndex = 64;
            // 
            // labelControl58
            // 
            this.labelControl58.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl58.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl58.Location = new System.Drawing.Point(6, 5);
            this.labelControl58.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(99, 13);
            this.labelControl58.TabIndex = 20;
            this.labelControl58.Text = "Exporting Results";
            // 
            // tableLayoutPanel31
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel31, DevExpress.Utils.DefaultBoolean.Default);
            // Row for the Excel hyperlink option, with a 236-pixel checkbox column. Its y of 149
            // is 122 + 23 + 3 + 1.
            this.tableLayoutPanel31.ColumnCount = 2;
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 236F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 196F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel31.Controls.Add(this.chkResults_IncludeHyperlinks, 0, 0);
            this.tableLayoutPanel31.Controls.Add(this.labelControl56, 1, 0);
            this.tableLayoutPanel31.Location = new System.Drawing.Point(23, 149);
            this.tableLayoutPanel31.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            this.tableLayoutPanel31.RowCount = 1;
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel31.TabIndex = 63;
            // 
            // chkResults_IncludeHyperlinks
            // 
            this.chkResults_IncludeHyperlinks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkResults_IncludeHyperlinks.Location = new System.Drawing.Point(3, 3);
            this.chkResults_IncludeHyperlinks.Name = "chkResults_IncludeHyperlinks";
            // The caption and its inline tooltip describe a choice between working links and plain
            // text in the exported file. No handler is attached here.
            this.chkResults_IncludeHyperlinks.Properties.Caption = "Include hyperlinks when exporting to Excel?";
            this.chkResults_IncludeHyperlinks.Size = new System.Drawing.Size(230, 19);
            this.chkResults_IncludeHyperlinks.TabIndex = 26;
            // 
            // labelControl56
            // 
            this.labelControl56.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl56.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl56.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl56.Appearance.Image")));
            this.labelControl56.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl56.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            // x = 237 is one pixel past the 236-pixel checkbox column, matching the 1-pixel left
            // margin every help icon uses.
            this.labelControl56.Location = new System.Drawing.Point(237, 2);
            this.labelControl56.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Include hyperlinks when exporting to Excel";
            toolTipItem8.LeftIndent = 6;
            // The pieces form one string with a blank line (\r\n\r\n) between its two sentences;
            // the trailing empty string adds nothing.
            toolTipItem8.Text = "Select this option to create functioning hyperlinks when exporting results to Ex" +
    "cel.\r\n\r\nDe-select this option to export hyperlinks as plain text (faster)." +
    "";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem8);
            this.labelControl56.SuperTip = superToolTip7;
            this.labelControl56.TabIndex = 29;
            // 
            // tableLayoutPanel52
            // 
            defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel52, DevExpress.Utils.DefaultBoolean.Default);
            // Row for opening the file after export. The checkbox column is only 140 pixels wide
            // to fit the short caption, and y = 174 is 149 + 23 + 1 + 1.
            this.tableLayoutPanel52.ColumnCount = 2;
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 292F));
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel52.Controls.Add(this.chkResults_OpenFileAfterExport, 0, 0);
            this.tableLayoutPanel52.Controls.Add(this.labelControl74, 1, 0);
            this.tableLayoutPanel52.Location = new System.Drawing.Point(23, 174);
            this.tableLayoutPanel52.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel52.Name = "tableLayoutPanel52";
            this.tableLayoutPanel52.RowCount = 1;
            this.tableLayoutPanel52.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel52.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel52.TabIndex = 66;
            // 
            // chkResults_OpenFileAfterExport
            // 
            this.chkResults_OpenFileAfterExport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkResults_OpenFileAfterExport.Location = new System.Drawing.Point(3, 3);
            this.chkResults_OpenFileAfterExport.Name = "chkResults_OpenFileAfterExport";
            this.chkResults_OpenFileAfterExport.Properties.Caption = "Open file after export?";
            this.chkResults_OpenFileAfterExport.Size = new System.Drawing.Size(134, 19);
            this.chkResults_OpenFileAfterExport.TabIndex = 26;
            // 
            // labelControl74
            // 
            this.labelControl74.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl74.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl74.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl74.Appearance.Image")));
            this.labelControl74.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl74.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            // x = 141 puts the icon one pixel past the 140-pixel checkbox column.
            this.labelControl74.Location = new System.Drawing.Point(141, 2);
            this.labelControl74.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Open file after export";
            toolTipItem9.LeftIndent = 6;
            // Inline tooltip text, split across two string pieces that are joined at compile time.
            toolTipItem9.Text = "Select this option to launch the newly exported file in Excel (or other native a" +
    "pplication) when the export has completed.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem9);
            this.labelControl74.SuperTip = superToolTip8;
            this.labelControl74.TabIndex = 29;
            // 
            // tabpLicensing
            // 
            this.tabpLicensing.Controls.Add(this.flowLayoutPanel2);
            this.tabpLicensing.Name = "tabpLicensing";
            this.tabpLicensing.Size = new System.Drawing.Size(683, 421);
            this.tabpLicensing.Text = "tabpLicensing";
            // 
            // flowLayoutPanel2
            // 
            defaultToolTipController1.SetAllowHtmlText(this.flowLayoutPanel2, DevExpress.Utils.DefaultBoolean.Default);
            // The same single-column scrolling flow as the export page, but here BackColor white
            // is set on the panel itself.
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.White;
            // Ten rows are stacked in add order, not in numeric order: tableLayoutPanel37 is added
            // before tableLayoutPanel36, so 37 appears above 36. This method configures none of
            // these rows' contents.
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel32);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel33);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel34);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel35);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel37);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel36);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel38);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel39);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel40);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel43);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            // As on the export page, TopDown flow with WrapContents off keeps the rows in one
            // column, and AutoScroll handles overflow beyond the 421-pixel page height.
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(683, 421);
            this.flowLayoutPanel2.TabIndex = 3;
            this.flowLayoutPanel2.WrapContents = false;
        }
    }
}
