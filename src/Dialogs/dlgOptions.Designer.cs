namespace SiteScan.Dialogs
{
    partial class dlgOptions
    {
        /// <summary>
        /// Builds the dialog: the designer code is split by page, in parts run in order.
        /// </summary>
        private void InitializeComponent()
        {
            InitializeFrameAndGeneralPage();
            InitializeBrowserAndScanSettings();
            InitializeScanScope();
            InitializePerformanceAndExport();
            InitializeLicensingPage();
        }

        /// <summary>
        /// Creates every control, then sets up the bottom strip, the group buttons and the General page up to the pop-up row.
        /// </summary>
        private void InitializeFrameAndGeneralPage()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOptions));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.cmdGroup_Export = new DevExpress.XtraEditors.CheckButton();
            this.cmdGroup_Scanning = new DevExpress.XtraEditors.CheckButton();
            this.cmdGroup_General = new DevExpress.XtraEditors.CheckButton();
            this.tabPreferences = new DevExpress.XtraTab.XtraTabControl();
            this.tabpGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.tabpScanning = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.flpScanning = new System.Windows.Forms.FlowLayoutPanel();
            this.chkPerformance_PageFullLoad = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tabpExport = new DevExpress.XtraTab.XtraTabPage();
            this.chkSettings_UniquePagesOnly = new DevExpress.XtraEditors.CheckEdit();
            this.chkSettings_UseDefaultProxy = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtSettings_ResponseTimingTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.flpGeneral = new System.Windows.Forms.FlowLayoutPanel();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dxValidation = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.chkPerformance_PageResponse = new DevExpress.XtraEditors.CheckEdit();
            this.chkPerformance_PageBodyLoad = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtPerformance_LoadTimingTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tabchild_Performance_PageFullLoad_05 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.radScope_ResponseTimingDepth = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.tabchild_Performance_PageFullLoad_02 = new System.Windows.Forms.TableLayoutPanel();
            this.radPerformance_LoadTimingDepth = new DevExpress.XtraEditors.RadioGroup();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.chkBrowser_JavaScriptDisabled = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.chkScope_ResponseTimingScheme_HTTP = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.chkScope_ResponseTimingScheme_FILE = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtScope_ResponseTimingExcludedExtensions = new DevExpress.XtraEditors.MemoEdit();
            this.tabchild_Performance_PageFullLoad_01 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            this.chkScope_ResponseTimingScheme_HTTPS = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.tabchild_Performance_PageFullLoad_03 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.tabchild_Performance_PageFullLoad_04 = new System.Windows.Forms.TableLayoutPanel();
            this.txtPerformance_LoadTimingExcludedExtensions = new DevExpress.XtraEditors.MemoEdit();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.chkScope_ResponseTimingScheme_MAILTO = new DevExpress.XtraEditors.CheckEdit();
            this.chkScope_ResponseTimingScheme_JAVASCRIPT = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txtSettings_MaxSourcePagesToScan = new DevExpress.XtraEditors.SpinEdit();
            this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.txtSettings_MaxTargetPagesToScan = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.radBrowser_EmulationVersion = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel27 = new System.Windows.Forms.TableLayoutPanel();
            this.chkBrowser_BlockPopups = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel28 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel31 = new System.Windows.Forms.TableLayoutPanel();
            this.chkResults_IncludeHyperlinks = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdGroup_Licensing = new DevExpress.XtraEditors.CheckButton();
            this.tabpLicensing = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel32 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel33 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel34 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel35 = new System.Windows.Forms.TableLayoutPanel();
            this.txtLicence_RP7 = new DevExpress.XtraEditors.TextEdit();
            this.cmdLicenceRP7 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel37 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel36 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLicence_Activated = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel38 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLicence_ActivationDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel39 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLicence_ProductEdition = new DevExpress.XtraEditors.LabelControl();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel40 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLicence_ProductVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.prbLicenceRP7 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel42 = new System.Windows.Forms.TableLayoutPanel();
            this.chkResults_IncludeRefererData = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel41 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel43 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLicence_ProductEditionPageLimit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel44 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.trkSettings_ResponseTimingMaxResourceUtilization = new DevExpress.XtraEditors.TrackBarControl();
            this.tableLayoutPanel45 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSettings_ResponseTimingMaxResourceUtilization = new DevExpress.XtraEditors.SpinEdit();
            this.tableLayoutPanel46 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.txtSettings_ResponseTimingBodyLoadTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel47 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel49 = new System.Windows.Forms.TableLayoutPanel();
            this.radSettings_ResponseTimingPriority = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel51 = new System.Windows.Forms.TableLayoutPanel();
            this.chkSettings_DuplicatePageCopy = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel50 = new System.Windows.Forms.TableLayoutPanel();
            this.tabchild_Performance_PageFullLoad_06 = new System.Windows.Forms.TableLayoutPanel();
            this.txtPerformance_LoadTimingMaxResourceUtilization = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.trkPerformance_LoadTimingMaxResourceUtilization = new DevExpress.XtraEditors.TrackBarControl();
            this.tableLayoutPanel53 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.txtSettings_ResponseTimingMaximumRedirections = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel52 = new System.Windows.Forms.TableLayoutPanel();
            this.chkResults_OpenFileAfterExport = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel54 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.txtBrowser_LoadTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPreferences)).BeginInit();
            this.tabPreferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radBrowser_EmulationVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrowser_JavaScriptDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrowser_BlockPopups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrowser_LoadTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettings_MaxSourcePagesToScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettings_MaxTargetPagesToScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSettings_UniquePagesOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSettings_DuplicatePageCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettings_ResponseTimingTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettings_ResponseTimingBodyLoadTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettings_ResponseTimingMaximumRedirections.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSettings_UseDefaultProxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScope_ResponseTimingScheme_HTTPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScope_ResponseTimingScheme_HTTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScope_ResponseTimingScheme_FILE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScope_ResponseTimingScheme_MAILTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScope_ResponseTimingScheme_JAVASCRIPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radScope_ResponseTimingDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScope_ResponseTimingExcludedExtensions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettings_ResponseTimingMaxResourceUtilization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSettings_ResponseTimingMaxResourceUtilization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSettings_ResponseTimingMaxResourceUtilization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSettings_ResponseTimingPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPerformance_PageResponse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPerformance_PageBodyLoad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPerformance_PageFullLoad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPerformance_LoadTimingDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerformance_LoadTimingExcludedExtensions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerformance_LoadTimingMaxResourceUtilization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkPerformance_LoadTimingMaxResourceUtilization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkPerformance_LoadTimingMaxResourceUtilization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerformance_LoadTimingTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResults_IncludeRefererData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResults_IncludeHyperlinks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResults_OpenFileAfterExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicence_RP7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prbLicenceRP7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidation)).BeginInit();
            this.tabpGeneral.SuspendLayout();
            this.flpGeneral.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel26.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tableLayoutPanel27.SuspendLayout();
            this.tableLayoutPanel54.SuspendLayout();
            this.tabpScanning.SuspendLayout();
            this.flpScanning.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel51.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel46.SuspendLayout();
            this.tableLayoutPanel53.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel44.SuspendLayout();
            this.tableLayoutPanel49.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tabchild_Performance_PageFullLoad_01.SuspendLayout();
            this.tabchild_Performance_PageFullLoad_02.SuspendLayout();
            this.tabchild_Performance_PageFullLoad_03.SuspendLayout();
            this.tabchild_Performance_PageFullLoad_04.SuspendLayout();
            this.tabchild_Performance_PageFullLoad_06.SuspendLayout();
            this.tabchild_Performance_PageFullLoad_05.SuspendLayout();
            this.tabpExport.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel28.SuspendLayout();
            this.tableLayoutPanel42.SuspendLayout();
            this.tableLayoutPanel41.SuspendLayout();
            this.tableLayoutPanel31.SuspendLayout();
            this.tableLayoutPanel52.SuspendLayout();
            this.tabpLicensing.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel32.SuspendLayout();
            this.tableLayoutPanel33.SuspendLayout();
            this.tableLayoutPanel34.SuspendLayout();
            this.tableLayoutPanel35.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel37.SuspendLayout();
            this.tableLayoutPanel36.SuspendLayout();
            this.tableLayoutPanel38.SuspendLayout();
            this.tableLayoutPanel39.SuspendLayout();
            this.tableLayoutPanel40.SuspendLayout();
            this.tableLayoutPanel43.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(845, 497);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl46);
            this.panelControl1.Controls.Add(this.cmdOK);
            this.panelControl1.Controls.Add(this.cmdCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(833, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl46
            // 
            this.labelControl46.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.TabIndex = 201;
            this.labelControl46.Text = "Point at an information icon for help on the option beside it.";
            this.labelControl46.Location = new System.Drawing.Point(140, 13);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdOK.Location = new System.Drawing.Point(664, 9);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 202;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdCancel.Location = new System.Drawing.Point(750, 9);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 203;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 0);
            // 
            // cmdGroup_General
            // 
            this.cmdGroup_General.AllowFocus = false;
            this.cmdGroup_General.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmdGroup_General.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.cmdGroup_General.Appearance.Options.UseBackColor = true;
            this.cmdGroup_General.Appearance.Options.UseBorderColor = true;
            this.cmdGroup_General.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdGroup_General.GroupIndex = 1;
            this.cmdGroup_General.Location = new System.Drawing.Point(5, 3);
            this.cmdGroup_General.LookAndFeel.SkinName = "Pumpkin";
            this.cmdGroup_General.Name = "cmdGroup_General";
            this.cmdGroup_General.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cmdGroup_General.Size = new System.Drawing.Size(125, 20);
            this.cmdGroup_General.TabStop = false;
            this.cmdGroup_General.Tag = "0";
            this.cmdGroup_General.Text = "General";
            this.cmdGroup_General.Click += new System.EventHandler(this.cmdOptionGroup_CheckedChanged);
            this.cmdGroup_General.DoubleClick += new System.EventHandler(this.cmdGroup_General_DoubleClick);
            // 
            // cmdGroup_Scanning
            // 
            this.cmdGroup_Scanning.AllowFocus = false;
            this.cmdGroup_Scanning.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmdGroup_Scanning.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.cmdGroup_Scanning.Appearance.Options.UseBackColor = true;
            this.cmdGroup_Scanning.Appearance.Options.UseBorderColor = true;
            this.cmdGroup_Scanning.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdGroup_Scanning.GroupIndex = 1;
            this.cmdGroup_Scanning.Location = new System.Drawing.Point(5, 23);
            this.cmdGroup_Scanning.LookAndFeel.SkinName = "Pumpkin";
            this.cmdGroup_Scanning.Name = "cmdGroup_Scanning";
            this.cmdGroup_Scanning.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cmdGroup_Scanning.Size = new System.Drawing.Size(125, 20);
            this.cmdGroup_Scanning.TabStop = false;
            this.cmdGroup_Scanning.Tag = "1";
            this.cmdGroup_Scanning.Text = "Scanning";
            this.cmdGroup_Scanning.Click += new System.EventHandler(this.cmdOptionGroup_CheckedChanged);
            // 
            // cmdGroup_Export
            // 
            this.cmdGroup_Export.AllowFocus = false;
            this.cmdGroup_Export.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmdGroup_Export.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.cmdGroup_Export.Appearance.Options.UseBackColor = true;
            this.cmdGroup_Export.Appearance.Options.UseBorderColor = true;
            this.cmdGroup_Export.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdGroup_Export.GroupIndex = 1;
            this.cmdGroup_Export.Location = new System.Drawing.Point(5, 43);
            this.cmdGroup_Export.LookAndFeel.SkinName = "Pumpkin";
            this.cmdGroup_Export.Name = "cmdGroup_Export";
            this.cmdGroup_Export.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cmdGroup_Export.Size = new System.Drawing.Size(125, 20);
            this.cmdGroup_Export.TabStop = false;
            this.cmdGroup_Export.Tag = "2";
            this.cmdGroup_Export.Text = "Export";
            this.cmdGroup_Export.Click += new System.EventHandler(this.cmdOptionGroup_CheckedChanged);
            // 
            // tabPreferences
            // 
            this.tabPreferences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPreferences.Name = "tabPreferences";
            this.tabPreferences.Size = new System.Drawing.Size(689, 445);
            this.tabPreferences.TabIndex = 1;
            this.tabPreferences.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpGeneral,
            this.tabpScanning,
            this.tabpExport,
            this.tabpLicensing});
            // 
            // tabpGeneral
            // 
            this.tabpGeneral.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabpGeneral.Appearance.PageClient.Options.UseBackColor = true;
            this.tabpGeneral.AutoScroll = true;
            this.tabpGeneral.Controls.Add(this.flpGeneral);
            this.tabpGeneral.Name = "tabpGeneral";
            this.tabpGeneral.Size = new System.Drawing.Size(683, 421);
            this.tabpGeneral.Text = "tabpGeneral";
            // 
            // flpGeneral
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.flpGeneral, DevExpress.Utils.DefaultBoolean.Default);
            this.flpGeneral.AutoScroll = true;
            this.flpGeneral.Controls.Add(this.tableLayoutPanel13);
            this.flpGeneral.Controls.Add(this.tableLayoutPanel14);
            this.flpGeneral.Controls.Add(this.tableLayoutPanel26);
            this.flpGeneral.Controls.Add(this.tableLayoutPanel25);
            this.flpGeneral.Controls.Add(this.tableLayoutPanel15);
            this.flpGeneral.Controls.Add(this.tableLayoutPanel27);
            this.flpGeneral.Controls.Add(this.tableLayoutPanel54);
            this.flpGeneral.Controls.Add(this.panel2);
            this.flpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpGeneral.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpGeneral.Name = "flpGeneral";
            this.flpGeneral.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flpGeneral.WrapContents = false;
            this.flpGeneral.Click += new System.EventHandler(this.FlowLayoutPanel_Click);
            this.flpGeneral.MouseEnter += new System.EventHandler(this.FlowLayoutPanel_MouseEnter);
            // 
            // tableLayoutPanel13
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel13, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 596F));
            this.tableLayoutPanel13.Controls.Add(this.labelControl4, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.labelControl24, 1, 0);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(638, 46);
            this.tableLayoutPanel13.TabIndex = 204;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl4.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 16);
            this.labelControl4.TabIndex = 205;
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(10, 6, 3, 6);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.TabIndex = 206;
            this.labelControl24.Text = "General Options";
            // 
            // tableLayoutPanel14
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel14, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel14.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel14.ColumnCount = 1;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 638F));
            this.tableLayoutPanel14.Controls.Add(this.labelControl25, 0, 0);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(638, 23);
            this.tableLayoutPanel14.TabIndex = 207;
            // 
            // labelControl25
            // 
            this.labelControl25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.TabIndex = 208;
            this.labelControl25.Text = "Browser Settings";
            // 
            // tableLayoutPanel26
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel26, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel26.ColumnCount = 3;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 248F));
            this.tableLayoutPanel26.Controls.Add(this.labelControl41, 0, 0);
            this.tableLayoutPanel26.Controls.Add(this.labelControl42, 1, 0);
            this.tableLayoutPanel26.Controls.Add(this.labelControl43, 2, 0);
            this.tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel26.TabIndex = 209;
            // 
            // labelControl41
            // 
            this.labelControl41.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.TabIndex = 210;
            this.labelControl41.Text = "Browser emulation version:";
            // 
            // labelControl42
            // 
            this.labelControl42.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl42.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl42.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl42.Appearance.Image")));
            this.labelControl42.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl42.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl42.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Browser emulation version";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "The version of Internet Explorer that the browser emulates when it loads pages for full load timing.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.labelControl42.SuperTip = superToolTip1;
            this.labelControl42.TabIndex = 211;
            // 
            // labelControl43
            // 
            this.labelControl43.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.TabIndex = 212;
            this.labelControl43.Text = "(applies after SiteScan restarts)";
            // 
            // tableLayoutPanel25
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel25, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel25.ColumnCount = 2;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel25.Controls.Add(this.radBrowser_EmulationVersion, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.labelControl45, 1, 0);
            this.tableLayoutPanel25.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 1;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(324, 202);
            this.tableLayoutPanel25.TabIndex = 213;
            // 
            // radBrowser_EmulationVersion
            // 
            this.radBrowser_EmulationVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radBrowser_EmulationVersion.MenuManager = this.barManager1;
            this.radBrowser_EmulationVersion.Name = "radBrowser_EmulationVersion";
            this.radBrowser_EmulationVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radBrowser_EmulationVersion.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11001, "Internet Explorer 11 (forced standards mode)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11000, "Internet Explorer 11"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10001, "Internet Explorer 10 (forced standards mode)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10000, "Internet Explorer 10"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9999, "Internet Explorer 9 (forced standards mode)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9000, "Internet Explorer 9"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8888, "Internet Explorer 8 (forced standards mode)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8000, "Internet Explorer 8"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7000, "Internet Explorer 7")});
            this.radBrowser_EmulationVersion.Size = new System.Drawing.Size(420, 198);
            this.radBrowser_EmulationVersion.TabIndex = 214;
            this.radBrowser_EmulationVersion.Size = new System.Drawing.Size(294, 198);
            // 
            // labelControl45
            // 
            this.labelControl45.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl45.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl45.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl45.Appearance.Image")));
            this.labelControl45.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl45.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl45.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Forced standards mode";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "A forced version shows every page in that version's standards mode, whatever the page's !DOCTYPE asks for.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.labelControl45.SuperTip = superToolTip2;
            this.labelControl45.TabIndex = 215;
            // 
            // tableLayoutPanel15
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel15, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel15.ColumnCount = 3;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 236F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 172F));
            this.tableLayoutPanel15.Controls.Add(this.chkBrowser_JavaScriptDisabled, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.labelControl1, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.labelControl44, 2, 0);
            this.tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(432, 23);
            this.tableLayoutPanel15.TabIndex = 216;
            // 
            // chkBrowser_JavaScriptDisabled
            // 
            this.chkBrowser_JavaScriptDisabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkBrowser_JavaScriptDisabled.MenuManager = this.barManager1;
            this.chkBrowser_JavaScriptDisabled.Name = "chkBrowser_JavaScriptDisabled";
            this.chkBrowser_JavaScriptDisabled.Properties.Caption = "Disable JavaScript in the browser?";
            this.chkBrowser_JavaScriptDisabled.Size = new System.Drawing.Size(230, 19);
            this.chkBrowser_JavaScriptDisabled.TabIndex = 217;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl1.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Disable JavaScript in the browser";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Select this option to stop scripts from running while pages load in the browser.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.labelControl1.SuperTip = superToolTip3;
            this.labelControl1.TabIndex = 218;
            // 
            // labelControl44
            // 
            this.labelControl44.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.TabIndex = 219;
            this.labelControl44.Text = "(applies after SiteScan restarts)";
            // 
            // tableLayoutPanel27
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tableLayoutPanel27, DevExpress.Utils.DefaultBoolean.Default);
            this.tableLayoutPanel27.ColumnCount = 2;
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 264F));
            this.tableLayoutPanel27.Controls.Add(this.chkBrowser_BlockPopups, 0, 0);
            this.tableLayoutPanel27.Controls.Add(this.labelControl48, 1, 0);
            this.tableLayoutPanel27.Margin = new System.Windows.Forms.Padding(13, 1, 3, 1);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.RowCount = 1;
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        }
    }
}
