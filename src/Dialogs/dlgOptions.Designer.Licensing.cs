/*
 * Builds the Licensing page of the options dialog and then finishes setting up the dialog as a
 * whole. The page is a stack of blocks. A white header shows an icon and the title. A grey
 * "Licence Activation" bar sits above an instruction line and a masked key box, with an Activate
 * button and a thin hidden progress bar stacked beside it. A grey "Licence Status" bar sits above
 * caption/value rows whose values start as "Pending...". The method also configures the left
 * navigation button, the validation provider, the tooltip controller and the form, then closes the
 * initialization and layout batches of every tab. It has to run after all other pages' controls
 * are configured.
 */
namespace SiteScan.Dialogs
{
    partial class dlgOptions
    {
        /// <summary>
        /// Only sets properties on controls that already exist as fields of the dialog. Nothing is
        /// constructed here except the resource manager and value objects such as fonts, points,
        /// paddings and styles. Every field it touches must already be assigned when it runs, or
        /// the first property access throws NullReferenceException.
        /// </summary>
        private void InitializeLicensingPage()
        {
            // Reads the resources embedded for dlgOptions. It is used once, to load the header
            // icon under the key "labelControl51.Appearance.Image". If that entry is renamed or
            // removed, GetObject returns null and the label shows no image instead of failing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOptions));
            // Default leaves HTML formatting of tooltips on this panel to the controller's own
            // setting rather than forcing it on or off. The same call is made for every container
            // below and for the form itself, so a single change on the controller governs them
            // all.
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel32, DevExpress.Utils.DefaultBoolean.Default);
            // The white background sets the header apart from the grey section bars below, which
            // use SystemColors.Control.
            this.tableLayoutPanel32.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel32.ColumnCount = 2;
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42f));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 596f));
            // Controls.Add with column and row places each control in a fixed cell: the icon goes
            // in (0,0) and the title in (1,0). The cell is given explicitly, so the order of these
            // two calls does not matter.
            this.tableLayoutPanel32.Controls.Add(this.labelControl51, 0, 0);
            this.tableLayoutPanel32.Controls.Add(this.labelControl52, 1, 0);
            // The Location values match a top-to-bottom stack of blocks. Each block starts at the
            // previous block's top plus its height, plus the previous bottom margin and its own
            // top margin. Worked example: this header sits at y 10 with height 46 and bottom
            // margin 3, and the next bar's top margin is 6, so 10 + 46 + 3 + 6 = 65, which is
            // tableLayoutPanel33's y.
            this.tableLayoutPanel32.Location = new System.Drawing.Point(13, 10);
            this.tableLayoutPanel32.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            this.tableLayoutPanel32.RowCount = 1;
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46f));
            this.tableLayoutPanel32.Size = new System.Drawing.Size(442, 46);
            this.tableLayoutPanel32.TabIndex = 62;
            // 
            // labelControl51
            // 
            this.labelControl51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl51.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            // The explicit cast means that a resource under this key which is not an Image throws
            // InvalidCastException while the dialog is being set up.
            this.labelControl51.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl51.Appearance.Image")));
            this.labelControl51.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // LeftCenter places any image to the left of the text, vertically centred on it.
            this.labelControl51.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl51.Location = new System.Drawing.Point(3, 6);
            this.labelControl51.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(37, 36);
            this.labelControl51.TabIndex = 21;
            // 
            // labelControl52
            // 
            this.labelControl52.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl52.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl52.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            // x 52 is the 42 px icon column plus this label's 10 px left margin. The margin puts a
            // gap between icon and title.
            this.labelControl52.Location = new System.Drawing.Point(52, 11);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(10, 6, 3, 6);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(201, 23);
            this.labelControl52.TabIndex = 20;
            // A single ampersand in label text marks a mnemonic. The doubled one makes the title
            // show one literal "&".
            this.labelControl52.Text = "Licensing && Registration";
            // 
            // tableLayoutPanel33
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel33, DevExpress.Utils.DefaultBoolean.Default);
            // SystemColors.Control gives the grey heading bar. It follows the Windows colour
            // scheme, unlike the fixed white of the header.
            this.tableLayoutPanel33.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel33.ColumnCount = 1;
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 648f));
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            // The heading is the panel's only child, in cell (0,0). ColumnCount is 1, so the label
            // lies in the first, 648 px column, which equals the panel's width.
            this.tableLayoutPanel33.Controls.Add(this.labelControl53, 0, 0);
            this.tableLayoutPanel33.Location = new System.Drawing.Point(13, 65);
            // The top margin of 6 is what separates this bar from the header above, as in the y 65
            // worked out at the header.
            this.tableLayoutPanel33.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel33.Name = "tableLayoutPanel33";
            this.tableLayoutPanel33.RowCount = 1;
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel33.Size = new System.Drawing.Size(648, 23);
            this.tableLayoutPanel33.TabIndex = 61;
            // 
            // labelControl53
            // 
            this.labelControl53.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            // Section headings use 8 pt bold Tahoma. The row captions further down use 8.25 pt
            // bold, so the two kinds of bold text are a quarter point apart.
            this.labelControl53.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            // y 5 follows from the Left-only anchor centring a 13 px label in the 23 px row: (23 -
            // 13) / 2 = 5. x 6 is the label's own left margin.
            this.labelControl53.Location = new System.Drawing.Point(6, 5);
            this.labelControl53.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(103, 13);
            this.labelControl53.TabIndex = 20;
            this.labelControl53.Text = "Licence Activation";
            // 
            // tableLayoutPanel34
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel34, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel34.ColumnCount = 1;
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 432f));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tableLayoutPanel34.Controls.Add(this.labelControl54, 0, 0);
            // x 23 is 10 px further right than the headings at x 13, because the left margin here
            // is 13 instead of 3. This indents the content under its heading. The y of 92 is 65 +
            // 23 + 3 + 1: the heading's top, height and bottom margin plus this block's top
            // margin.
            this.tableLayoutPanel34.Location = new System.Drawing.Point(23, 92);
            this.tableLayoutPanel34.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel34.Name = "tableLayoutPanel34";
            this.tableLayoutPanel34.RowCount = 1;
            this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel34.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel34.TabIndex = 63;
            // 
            // labelControl54
            // 
            this.labelControl54.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            // This label keeps the default font and margin, so it reads as plain body text under
            // the bold heading.
            this.labelControl54.Location = new System.Drawing.Point(3, 5);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(254, 13);
            this.labelControl54.TabIndex = 27;
            this.labelControl54.Text = "Enter or paste the licence key below and click Active:";
            // 
            // tableLayoutPanel35
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel35, DevExpress.Utils.DefaultBoolean.Default);
            // Three columns are declared, but only the first two cells are filled: the key box in
            // column 0 and the button-and-progress stack in column 1. The third cell stays empty.
            this.tableLayoutPanel35.ColumnCount = 3;
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 234f));
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96f));
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 159f));
            this.tableLayoutPanel35.Controls.Add(this.txtLicence_RP7, 0, 0);
            this.tableLayoutPanel35.Controls.Add(this.flowLayoutPanel3, 1, 0);
            // y 117 continues the stack: 92 + 23 + 1 + 1 from the instruction row above.
            this.tableLayoutPanel35.Location = new System.Drawing.Point(23, 117);
            this.tableLayoutPanel35.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            this.tableLayoutPanel35.RowCount = 1;
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38f));
            this.tableLayoutPanel35.Size = new System.Drawing.Size(432, 38);
            this.tableLayoutPanel35.TabIndex = 64;
            // 
            // txtLicence_RP7
            // 
            this.txtLicence_RP7.Location = new System.Drawing.Point(3, 3);
            // MenuManager links the editor's context menu to barManager1, so that menu is drawn by
            // the bar manager rather than the plain Windows menu.
            this.txtLicence_RP7.MenuManager = this.barManager1;
            this.txtLicence_RP7.Name = "txtLicence_RP7";
            // AllowNullInput True lets the user clear the editor to a null value. As a result the
            // box can hold no key at all, not only a fully or partly filled mask.
            this.txtLicence_RP7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLicence_RP7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            // Optimistic auto-completion is the DevExpress mask completion mode chosen here. Which
            // characters it completes depends on the mask library, not on this code.
            this.txtLicence_RP7.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            // With a Simple mask, each 0 is a required digit and each hyphen is a literal the user
            // does not type. The key is therefore entered as five groups of five digits.
            this.txtLicence_RP7.Properties.Mask.EditMask = "00000-00000-00000-00000-00000";
            this.txtLicence_RP7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            // 29 is the mask's full display length: 5 groups of 5 digits is 25, plus 4 separating
            // hyphens gives 29. The mask and MaxLength need to change together if the key format
            // changes.
            this.txtLicence_RP7.Properties.MaxLength = 29;
            // UseSystemPasswordChar draws every character as the system password glyph, so the key
            // is not readable on screen while typed or pasted.
            this.txtLicence_RP7.Properties.UseSystemPasswordChar = true;
            // The box is 226 px wide plus a 3 px margin on each side, 232 in all, which fits
            // inside the 234 px first column.
            this.txtLicence_RP7.Size = new System.Drawing.Size(226, 22);
            this.txtLicence_RP7.TabIndex = 26;
            // Enter and Leave fire as focus moves into and out of the box. What happens then is
            // decided by txtLicence_RP7_Enter and txtLicence_RP7_Leave.
            this.txtLicence_RP7.Enter += new System.EventHandler(this.txtLicence_RP7_Enter);
            this.txtLicence_RP7.Leave += new System.EventHandler(this.txtLicence_RP7_Leave);
            // 
            // flowLayoutPanel3
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.flowLayoutPanel3, DevExpress.Utils.DefaultBoolean.Default);
            // A FlowLayoutPanel places its children left to right and wraps when the next one does
            // not fit. The button takes 82 px plus 3 px margins on each side, which is 88 px and
            // exactly the panel's width. The progress bar therefore wraps onto a second line
            // directly under the button.
            this.flowLayoutPanel3.Controls.Add(this.cmdLicenceRP7);
            this.flowLayoutPanel3.Controls.Add(this.prbLicenceRP7);
            // x 234 equals the width of column 0, and the panel's margin is 0, so the stack starts
            // flush at the column edge.
            this.flowLayoutPanel3.Location = new System.Drawing.Point(234, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(88, 33);
            this.flowLayoutPanel3.TabIndex = 29;
            // 
            // cmdLicenceRP7
            // 
            this.cmdLicenceRP7.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.cmdLicenceRP7.Location = new System.Drawing.Point(3, 3);
            // The button's bottom margin of 0 and the progress bar's top margin of 0 let the bar
            // touch the button. The button runs from y 3 to 3 + 22 = 25, and the bar starts at y
            // 25.
            this.cmdLicenceRP7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cmdLicenceRP7.Name = "cmdLicenceRP7";
            // Hiding the focus rectangle keeps the dotted outline off the button when it has
            // keyboard focus. The button can still be focused and pressed with the keyboard.
            this.cmdLicenceRP7.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cmdLicenceRP7.Size = new System.Drawing.Size(82, 22);
            this.cmdLicenceRP7.TabIndex = 27;
            this.cmdLicenceRP7.Text = "Activate";
            // Pressing Activate runs cmdLicenceRP7_Click. That handler decides how the key in
            // txtLicence_RP7 is used.
            this.cmdLicenceRP7.Click += new System.EventHandler(this.cmdLicenceRP7_Click);
            // 
            // prbLicenceRP7
            // 
            this.prbLicenceRP7.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            // The bar starts at position 0. EditValue is boxed as an object because DevExpress
            // editors store their value as object.
            this.prbLicenceRP7.EditValue = ((object)(0));
            this.prbLicenceRP7.Location = new System.Drawing.Point(3, 25);
            this.prbLicenceRP7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prbLicenceRP7.MenuManager = this.barManager1;
            this.prbLicenceRP7.Name = "prbLicenceRP7";
            // A transparent back colour and no border make the 4 px tall bar read as a thin line
            // under the button rather than a framed control.
            this.prbLicenceRP7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prbLicenceRP7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The 82 px width matches the button above, so the bar lines up exactly under it.
            this.prbLicenceRP7.Size = new System.Drawing.Size(82, 4);
            this.prbLicenceRP7.TabIndex = 28;
            // The bar is hidden when the dialog opens and takes no part in the visible layout
            // until something sets Visible to true.
            this.prbLicenceRP7.Visible = false;
            // 
            // tableLayoutPanel37
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel37, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel37.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel37.ColumnCount = 1;
            // Like the first heading bar, this is a one-column grey band. Only its first column
            // style applies, because ColumnCount is 1.
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 638f));
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tableLayoutPanel37.Controls.Add(this.labelControl57, 0, 0);
            this.tableLayoutPanel37.Location = new System.Drawing.Point(13, 172);
            // A top margin of 16, instead of 6 for the first heading, opens a wider gap between
            // the activation controls and the status section. The y of 172 is 117 + 38 + 1 + 16.
            this.tableLayoutPanel37.Margin = new System.Windows.Forms.Padding(3, 16, 3, 3);
            this.tableLayoutPanel37.Name = "tableLayoutPanel37";
            this.tableLayoutPanel37.RowCount = 1;
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23f));
            this.tableLayoutPanel37.Size = new System.Drawing.Size(638, 23);
            this.tableLayoutPanel37.TabIndex = 66;
            // 
            // labelControl57
            // 
            this.labelControl57.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            // Same 8 pt bold styling and centring as the "Licence Activation" heading, so both
            // section titles match.
            this.labelControl57.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl57.Location = new System.Drawing.Point(6, 5);
            this.labelControl57.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(82, 13);
            this.labelControl57.TabIndex = 20;
            this.labelControl57.Text = "Licence Status";
            // 
            // tableLayoutPanel36
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel36, DevExpress.Utils.DefaultBoolean.Default);
            // Each status row is a two-column table: a 104 px caption column and a 328 px value
            // column. They add up to the 432 px width of the panel, so no column is clipped. The
            // four rows below repeat this layout exactly.
            this.tableLayoutPanel36.ColumnCount = 2;
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104f));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 328f));
            // The value label is added before the caption. Both calls name their cell explicitly,
            // so the caption still lands in column 0 and the value in column 1.
            this.tableLayoutPanel36.Controls.Add(this.lblLicence_Activated, 1, 0);
            this.tableLayoutPanel36.Controls.Add(this.labelControl55, 0, 0);
            // The status rows sit 25 px apart, at y 199, 224, 249, 274 and 299. Each step is the
            // 23 px row height plus 1 px bottom margin and 1 px top margin.
            this.tableLayoutPanel36.Location = new System.Drawing.Point(23, 199);
            this.tableLayoutPanel36.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel36.Name = "tableLayoutPanel36";
            this.tableLayoutPanel36.RowCount = 1;
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel36.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel36.TabIndex = 67;
            // 
            // lblLicence_Activated
            // 
            this.lblLicence_Activated.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            // x 107 is the 104 px caption column plus the value label's default 3 px left margin.
            // y 5 is the vertical centring of a 13 px label in a 23 px row.
            this.lblLicence_Activated.Location = new System.Drawing.Point(107, 5);
            this.lblLicence_Activated.Name = "lblLicence_Activated";
            this.lblLicence_Activated.Size = new System.Drawing.Size(50, 13);
            // The captions and values in every row reuse TabIndex 27 and 28. Tab order is counted
            // within each parent container, so the repeats in different row panels do not clash.
            this.lblLicence_Activated.TabIndex = 28;
            // "Pending..." is a placeholder shown until the status is written at run time. The
            // same placeholder starts in all five value labels.
            this.lblLicence_Activated.Text = "Pending...";
            // 
            // labelControl55
            // 
            this.labelControl55.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            // Captions are bold at 8.25 pt, so they stand out from the plain values beside them.
            this.labelControl55.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl55.Location = new System.Drawing.Point(3, 5);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(58, 13);
            this.labelControl55.TabIndex = 27;
            this.labelControl55.Text = "Activated:";
            // 
            // tableLayoutPanel38
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel38, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel38.ColumnCount = 2;
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104f));
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 328f));
            // Activation Date row: same caption/value layout as the Activated row, one step lower
            // at y 224.
            this.tableLayoutPanel38.Controls.Add(this.lblLicence_ActivationDate, 1, 0);
            this.tableLayoutPanel38.Controls.Add(this.labelControl60, 0, 0);
            this.tableLayoutPanel38.Location = new System.Drawing.Point(23, 224);
            this.tableLayoutPanel38.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel38.Name = "tableLayoutPanel38";
            this.tableLayoutPanel38.RowCount = 1;
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel38.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel38.TabIndex = 68;
            // 
            // lblLicence_ActivationDate
            // 
            this.lblLicence_ActivationDate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblLicence_ActivationDate.Location = new System.Drawing.Point(107, 5);
            this.lblLicence_ActivationDate.Name = "lblLicence_ActivationDate";
            this.lblLicence_ActivationDate.Size = new System.Drawing.Size(50, 13);
            this.lblLicence_ActivationDate.TabIndex = 28;
            this.lblLicence_ActivationDate.Text = "Pending...";
            // 
            // labelControl60
            // 
            this.labelControl60.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelControl60.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl60.Location = new System.Drawing.Point(3, 5);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(91, 13);
            this.labelControl60.TabIndex = 27;
            this.labelControl60.Text = "Activation Date:";
            // 
            // tableLayoutPanel39
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel39, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel39.ColumnCount = 2;
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104f));
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 328f));
            // Edition row: the caption text uses the product name, and the value label starts as
            // "Pending...". It sits at y 249.
            this.tableLayoutPanel39.Controls.Add(this.lblLicence_ProductEdition, 1, 0);
            this.tableLayoutPanel39.Controls.Add(this.labelControl62, 0, 0);
            this.tableLayoutPanel39.Location = new System.Drawing.Point(23, 249);
            this.tableLayoutPanel39.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            this.tableLayoutPanel39.RowCount = 1;
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel39.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel39.TabIndex = 69;
            // 
            // lblLicence_ProductEdition
            // 
            this.lblLicence_ProductEdition.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblLicence_ProductEdition.Location = new System.Drawing.Point(107, 5);
            this.lblLicence_ProductEdition.Name = "lblLicence_ProductEdition";
            this.lblLicence_ProductEdition.Size = new System.Drawing.Size(50, 13);
            this.lblLicence_ProductEdition.TabIndex = 28;
            this.lblLicence_ProductEdition.Text = "Pending...";
            // 
            // labelControl62
            // 
            this.labelControl62.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelControl62.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl62.Location = new System.Drawing.Point(3, 5);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(93, 13);
            this.labelControl62.TabIndex = 27;
            this.labelControl62.Text = "SiteScan Edition:";
            // 
            // tableLayoutPanel40
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel40, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel40.ColumnCount = 2;
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104f));
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 328f));
            // Version row at y 274. It follows the same two-column layout and uses the same
            // TabIndex pair as the rows above.
            this.tableLayoutPanel40.Controls.Add(this.lblLicence_ProductVersion, 1, 0);
            this.tableLayoutPanel40.Controls.Add(this.labelControl64, 0, 0);
            this.tableLayoutPanel40.Location = new System.Drawing.Point(23, 274);
            this.tableLayoutPanel40.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel40.Name = "tableLayoutPanel40";
            this.tableLayoutPanel40.RowCount = 1;
            this.tableLayoutPanel40.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel40.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel40.TabIndex = 70;
            // 
            // lblLicence_ProductVersion
            // 
            this.lblLicence_ProductVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblLicence_ProductVersion.Location = new System.Drawing.Point(107, 5);
            this.lblLicence_ProductVersion.Name = "lblLicence_ProductVersion";
            this.lblLicence_ProductVersion.Size = new System.Drawing.Size(50, 13);
            this.lblLicence_ProductVersion.TabIndex = 28;
            this.lblLicence_ProductVersion.Text = "Pending...";
            // 
            // labelControl64
            // 
            this.labelControl64.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelControl64.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl64.Location = new System.Drawing.Point(3, 5);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(97, 13);
            this.labelControl64.TabIndex = 27;
            this.labelControl64.Text = "SiteScan Version:";
            // 
            // tableLayoutPanel43
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel43, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel43.ColumnCount = 2;
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104f));
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 328f));
            // Page Limit row at y 299. It is the last block on the page.
            this.tableLayoutPanel43.Controls.Add(this.lblLicence_ProductEditionPageLimit, 1, 0);
            this.tableLayoutPanel43.Controls.Add(this.labelControl63, 0, 0);
            this.tableLayoutPanel43.Location = new System.Drawing.Point(23, 299);
            this.tableLayoutPanel43.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel43.Name = "tableLayoutPanel43";
            this.tableLayoutPanel43.RowCount = 1;
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel43.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel43.TabIndex = 71;
            // 
            // lblLicence_ProductEditionPageLimit
            // 
            this.lblLicence_ProductEditionPageLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblLicence_ProductEditionPageLimit.Location = new System.Drawing.Point(107, 5);
            this.lblLicence_ProductEditionPageLimit.Name = "lblLicence_ProductEditionPageLimit";
            this.lblLicence_ProductEditionPageLimit.Size = new System.Drawing.Size(50, 13);
            this.lblLicence_ProductEditionPageLimit.TabIndex = 28;
            this.lblLicence_ProductEditionPageLimit.Text = "Pending...";
            // 
            // labelControl63
            // 
            this.labelControl63.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelControl63.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl63.Location = new System.Drawing.Point(3, 5);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(62, 13);
            this.labelControl63.TabIndex = 27;
            this.labelControl63.Text = "Page Limit:";
            // 
            // panel1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
            // panel1 is the white navigation strip on the left of the dialog, with a single-line
            // border. It holds one button per options group.
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // The buttons are added Licensing, Export, General, Scanning. Each has its own
            // Location, so this order does not decide where they appear.
            this.panel1.Controls.Add(this.cmdGroup_Licensing);
            this.panel1.Controls.Add(this.cmdGroup_Export);
            this.panel1.Controls.Add(this.cmdGroup_General);
            this.panel1.Controls.Add(this.cmdGroup_Scanning);
            // Docking Left overrides Location when the strip is laid out: it keeps its 135 px
            // width and stretches to the height left by controls docked before it. Its Location of
            // (6,6) matches the form's 6 px padding.
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(135, 445);
            this.panel1.TabIndex = 0;
            // 
            // cmdGroup_Licensing
            // 
            this.cmdGroup_Licensing.AllowFocus = false;
            this.cmdGroup_Licensing.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmdGroup_Licensing.Appearance.BorderColor = System.Drawing.Color.Transparent;
            // UseBackColor and UseBorderColor have to be true for the transparent colours above to
            // override the skin's own colours.
            this.cmdGroup_Licensing.Appearance.Options.UseBackColor = true;
            this.cmdGroup_Licensing.Appearance.Options.UseBorderColor = true;
            this.cmdGroup_Licensing.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            // In DevExpress, buttons that share a GroupIndex act as a radio group: checking one
            // clears the others in the same group. Any navigation button meant to join this group
            // must also use index 1.
            this.cmdGroup_Licensing.GroupIndex = 1;
            this.cmdGroup_Licensing.Location = new System.Drawing.Point(5, 63);
            // "Pumpkin" names a DevExpress skin for this button's look. The skin setting is
            // separate from the transparent appearance colours set above.
            this.cmdGroup_Licensing.LookAndFeel.SkinName = "Pumpkin";
            this.cmdGroup_Licensing.Name = "cmdGroup_Licensing";
            this.cmdGroup_Licensing.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cmdGroup_Licensing.Size = new System.Drawing.Size(125, 23);
            this.cmdGroup_Licensing.TabIndex = 6;
            this.cmdGroup_Licensing.TabStop = false;
            // The tag is stored as the string "3", not a number, so code that reads it has to
            // compare or parse it as text.
            this.cmdGroup_Licensing.Tag = "3";
            this.cmdGroup_Licensing.Text = "Licensing";
            // Despite its name, cmdOptionGroup_CheckedChanged is wired to the Click event here,
            // not CheckedChanged. It runs on each click, even if the checked state does not
            // change.
            this.cmdGroup_Licensing.Click += new System.EventHandler(this.cmdOptionGroup_CheckedChanged);
            // 
            // dxValidation
            // 
            this.dxValidation.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            // 
            // defaultToolTipController1.DefaultController
            // 
            this.defaultToolTipController1.DefaultController.AutoPopDelay = 10000;
            // The AutoPopDelay just above keeps a tooltip on screen for 10000 ms, which is 10 s.
            // SuperTip lets tooltips carry a title and several formatted lines, and applies to
            // every control that uses the default controller.
            this.defaultToolTipController1.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // dlgOptions
            // 
            this.AcceptButton = this.cmdOK;
            // Applies the same Default HTML setting to the form itself, so the form's own tooltips
            // follow the controller as well.
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            // With AutoScaleMode.Font, the form is scaled at run time by the ratio of the current
            // font's average character size to these 6 x 13 dimensions. Worked example: a font
            // measuring 7 x 15 would scale widths by 7/6 and heights by 15/13.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // cmdOK is the AcceptButton and cmdCancel the CancelButton, so pressing Enter clicks
            // OK and pressing Esc clicks Cancel.
            this.CancelButton = this.cmdCancel;
            // ClientSize is the interior area, excluding the title bar and borders. The 6 px
            // padding and docked controls are laid out inside it.
            this.ClientSize = new System.Drawing.Size(839, 491);
            // Add order sets z-order, and docked controls are laid out from the last added to the
            // first. The bar dock controls therefore claim the outer edges first, then
            // panelControl1, then panel1's left strip, and tabPreferences is placed last in
            // whatever space remains.
            this.Controls.Add(this.tabPreferences);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            // FixedDialog stops the user from resizing the form by dragging its border.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            // Windows shows the caption-bar help button only when both the minimize and maximize
            // boxes are off, so the two lines below are what make it appear.
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgOptions";
            // The 6 px padding keeps docked children 6 px in from each edge. This is why panel1
            // starts at (6,6).
            this.Padding = new System.Windows.Forms.Padding(6);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            // The dialog opens centred on the screen rather than relative to its owner window.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SiteScan Options";
            // The help button raises HelpButtonClicked with CancelEventArgs. Setting Cancel to
            // true in dlgOptions_HelpButtonClicked stops Windows from entering its default
            // help-cursor mode.
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.dlgOptions_HelpButtonClicked);
            // dlgOptions_Load runs once, before the dialog is first shown.
            this.Load += new System.EventHandler(this.dlgOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            // From here, every initialization and layout batch for the dialog is closed. EndInit
            // on an ISupportInitialize component lets it apply the properties set during setup
            // together. ResumeLayout(false) re-enables layout logic without running a layout pass
            // at once. Each container is resumed after the containers that hold it.
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPreferences)).EndInit();
            // The tabs are resumed in turn: General, Scanning, Export and Licensing. Each tab is
            // followed by its flow panel, then its row tables and their editors.
            this.tabPreferences.ResumeLayout(false);
            this.tabpGeneral.ResumeLayout(false);
            this.flpGeneral.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            // PerformLayout, right after ResumeLayout(false), makes the table place its cells
            // immediately. Tables resumed without it, such as tableLayoutPanel25, are laid out on
            // the next layout pass instead.
            this.tableLayoutPanel13.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radBrowser_EmulationVersion.Properties)).EndInit();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrowser_JavaScriptDisabled.Properties)).EndInit();
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tableLayoutPanel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrowser_BlockPopups.Properties)).EndInit();
            this.tableLayoutPanel54.ResumeLayout(false);
            this.tableLayoutPanel54.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrowser_LoadTimeout.Properties)).EndInit();
            // Scanning tab: its tables are resumed and its numeric, check and radio editors have
            // their Properties ended, as on the General tab.
            this.tabpScanning.ResumeLayout(false);
            this.flpScanning.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettings_MaxSourcePagesToScan.Properties)).EndInit();
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettings_MaxTargetPagesToScan.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSettings_UniquePagesOnly.Properties)).EndInit();
            this.tableLayoutPanel51.ResumeLayout(false);
            this.tableLayoutPanel51.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSettings_DuplicatePageCopy.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettings_ResponseTimingTimeout.Properties)).EndInit();
            this.tableLayoutPanel46.ResumeLayout(false);
            this.tableLayoutPanel46.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettings_ResponseTimingBodyLoadTimeout.Properties)).EndInit();
            this.tableLayoutPanel53.ResumeLayout(false);
            this.tableLayoutPanel53.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettings_ResponseTimingMaximumRedirections.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSettings_UseDefaultProxy.Properties)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkScope_ResponseTimingScheme_HTTPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScope_ResponseTimingScheme_HTTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScope_ResponseTimingScheme_FILE.Properties)).EndInit();
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkScope_ResponseTimingScheme_MAILTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScope_ResponseTimingScheme_JAVASCRIPT.Properties)).EndInit();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radScope_ResponseTimingDepth.Properties)).EndInit();
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            this.tableLayoutPanel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtScope_ResponseTimingExcludedExtensions.Properties)).EndInit();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.tableLayoutPanel44.ResumeLayout(false);
            this.tableLayoutPanel44.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettings_ResponseTimingMaxResourceUtilization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSettings_ResponseTimingMaxResourceUtilization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSettings_ResponseTimingMaxResourceUtilization)).EndInit();
            this.tableLayoutPanel49.ResumeLayout(false);
            this.tableLayoutPanel49.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSettings_ResponseTimingPriority.Properties)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPerformance_PageResponse.Properties)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPerformance_PageBodyLoad.Properties)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPerformance_PageFullLoad.Properties)).EndInit();
            this.tabchild_Performance_PageFullLoad_01.ResumeLayout(false);
            this.tabchild_Performance_PageFullLoad_01.PerformLayout();
            this.tabchild_Performance_PageFullLoad_02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPerformance_LoadTimingDepth.Properties)).EndInit();
            this.tabchild_Performance_PageFullLoad_03.ResumeLayout(false);
            this.tabchild_Performance_PageFullLoad_03.PerformLayout();
            this.tabchild_Performance_PageFullLoad_04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPerformance_LoadTimingExcludedExtensions.Properties)).EndInit();
            this.tabchild_Performance_PageFullLoad_06.ResumeLayout(false);
            this.tabchild_Performance_PageFullLoad_06.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerformance_LoadTimingMaxResourceUtilization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkPerformance_LoadTimingMaxResourceUtilization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkPerformance_LoadTimingMaxResourceUtilization)).EndInit();
            this.tabchild_Performance_PageFullLoad_05.ResumeLayout(false);
            this.tabchild_Performance_PageFullLoad_05.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerformance_LoadTimingTimeout.Properties)).EndInit();
            // Export tab: same pattern for its tables and check editors.
            this.tabpExport.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel28.ResumeLayout(false);
            this.tableLayoutPanel28.PerformLayout();
            this.tableLayoutPanel42.ResumeLayout(false);
            this.tableLayoutPanel42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkResults_IncludeRefererData.Properties)).EndInit();
            this.tableLayoutPanel41.ResumeLayout(false);
            this.tableLayoutPanel41.PerformLayout();
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkResults_IncludeHyperlinks.Properties)).EndInit();
            this.tableLayoutPanel52.ResumeLayout(false);
            this.tableLayoutPanel52.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkResults_OpenFileAfterExport.Properties)).EndInit();
            // Licensing tab: the panels configured above are resumed in the same top-to-bottom
            // order in which they are stacked on the page.
            this.tabpLicensing.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout();
            this.tableLayoutPanel33.ResumeLayout(false);
            this.tableLayoutPanel33.PerformLayout();
            this.tableLayoutPanel34.ResumeLayout(false);
            this.tableLayoutPanel34.PerformLayout();
            // tableLayoutPanel35 is resumed without PerformLayout. The key box's
            // Properties.EndInit then applies the mask, MaxLength and password settings together.
            this.tableLayoutPanel35.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLicence_RP7.Properties)).EndInit();
            // The button stack is resumed before the progress bar's Properties are ended. The bar
            // stays hidden either way, because Visible is false.
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prbLicenceRP7.Properties)).EndInit();
            // The status heading and the five caption/value rows are resumed with an immediate
            // layout each, so their labels are placed before the form resumes.
            this.tableLayoutPanel37.ResumeLayout(false);
            this.tableLayoutPanel37.PerformLayout();
            this.tableLayoutPanel36.ResumeLayout(false);
            this.tableLayoutPanel36.PerformLayout();
            this.tableLayoutPanel38.ResumeLayout(false);
            this.tableLayoutPanel38.PerformLayout();
            this.tableLayoutPanel39.ResumeLayout(false);
            this.tableLayoutPanel39.PerformLayout();
            this.tableLayoutPanel40.ResumeLayout(false);
            this.tableLayoutPanel40.PerformLayout();
            this.tableLayoutPanel43.ResumeLayout(false);
            this.tableLayoutPanel43.PerformLayout();
            // The navigation strip is resumed without an immediate layout. It is placed when the
            // form itself lays out.
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidation)).EndInit();
            // The form's own ResumeLayout(false) comes last, after all its children. The layout of
            // the whole dialog then runs on the first layout pass, when the form is shown, rather
            // than here.
            this.ResumeLayout(false);
        }
    }
}
