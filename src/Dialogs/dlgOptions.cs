/*
 * Shows and edits a shared options object in a tabbed dialog whose tab headers are hidden, so
 * SetSelectedOptionsGroup and the group check buttons decide which page is visible. On load the
 * dialog picks the starting page, copies the stored options into its editors while an initialising
 * flag is raised, and then enables or disables dependent controls. SaveOptions writes the editor
 * values back into the same options object, converting timeouts between the editors' whole numbers
 * and the stored values by a factor of 1000. ApplyOptions pushes browser changes out only when the
 * matching dirty flags are set, and two scheme checkboxes cannot be checked on editions below 2.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using SiteScan.Classes;
using DevExpress.XtraEditors;
using SiteScan.Classes.Helpers;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace SiteScan.Dialogs
{
    internal partial class dlgOptions : XtraForm
    {
        #region Private Members

        /// <summary>
        /// Options object handed in by the caller and edited in place: the loading code reads from
        /// it, SaveOptions writes back into it, and ApplyOptions reads its dirty flags.
        /// </summary>
        private bsOptions mr_objOptions;
        /// <summary>
        /// True only while IntialiseOptions is filling the editors, so the edition-restriction
        /// handlers can cancel a stored value without showing the feature-unavailable message
        /// during load.
        /// </summary>
        private bool m_blnInitialising;
        /// <summary>
        /// Fixed when the dialog is constructed; ApplyOptionRules uses it to lock the
        /// response-timing resource and priority editors while a scan is running.
        /// </summary>
        private bool m_blnScanInProgress;
        /// <summary>
        /// Options group whose page is shown first; it becomes a tab index in
        /// SetSelectedOptionsGroup.
        /// </summary>
        private readonly bsUtilities.OptionsGroup m_objDefaultOptionsGroup;

        #endregion

        #region Controls

        private IContainer components;
        private PanelControl panelControl1;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private CheckButton cmdGroup_Export;
        private CheckButton cmdGroup_Scanning;
        private CheckButton cmdGroup_General;
        private XtraTabControl tabPreferences;
        private XtraTabPage tabpGeneral;
        private XtraTabPage tabpScanning;
        private Panel panel1;
        private SimpleButton cmdCancel;
        private SimpleButton cmdOK;
        private FlowLayoutPanel flpScanning;
        private CheckEdit chkPerformance_PageFullLoad;
        private LabelControl labelControl2;
        private XtraTabPage tabpExport;
        private CheckEdit chkSettings_UniquePagesOnly;
        private CheckEdit chkSettings_UseDefaultProxy;
        private LabelControl labelControl8;
        private SpinEdit txtSettings_ResponseTimingTimeout;
        private FlowLayoutPanel flpGeneral;
        private OpenFileDialog dlgOpenFile;
        private DXValidationProvider dxValidation;
        private Panel panel5;
        private LabelControl labelControl13;
        private CheckEdit chkPerformance_PageResponse;
        private CheckEdit chkPerformance_PageBodyLoad;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private SpinEdit txtPerformance_LoadTimingTimeout;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tabchild_Performance_PageFullLoad_05;
        private TableLayoutPanel tableLayoutPanel10;
        private LabelControl labelControl5;
        private LabelControl labelControl3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel9;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private TableLayoutPanel tableLayoutPanel11;
        private LabelControl labelControl20;
        private TableLayoutPanel tableLayoutPanel12;
        private RadioGroup radScope_ResponseTimingDepth;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private TableLayoutPanel tabchild_Performance_PageFullLoad_02;
        private RadioGroup radPerformance_LoadTimingDepth;
        private TableLayoutPanel tableLayoutPanel13;
        private LabelControl labelControl4;
        private LabelControl labelControl24;
        private TableLayoutPanel tableLayoutPanel14;
        private LabelControl labelControl25;
        private TableLayoutPanel tableLayoutPanel15;
        private CheckEdit chkBrowser_JavaScriptDisabled;
        private LabelControl labelControl1;
        private LabelControl labelControl27;
        private TableLayoutPanel tableLayoutPanel18;
        private CheckEdit chkScope_ResponseTimingScheme_HTTP;
        private LabelControl labelControl26;
        private CheckEdit chkScope_ResponseTimingScheme_FILE;
        private TableLayoutPanel tableLayoutPanel19;
        private LabelControl labelControl28;
        private MemoEdit txtScope_ResponseTimingExcludedExtensions;
        private TableLayoutPanel tabchild_Performance_PageFullLoad_01;
        private TableLayoutPanel tableLayoutPanel22;
        private TableLayoutPanel tableLayoutPanel23;
        private CheckEdit chkScope_ResponseTimingScheme_HTTPS;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        private TableLayoutPanel tabchild_Performance_PageFullLoad_03;
        private LabelControl labelControl32;
        private LabelControl labelControl33;
        private TableLayoutPanel tabchild_Performance_PageFullLoad_04;
        private MemoEdit txtPerformance_LoadTimingExcludedExtensions;
        private TableLayoutPanel tableLayoutPanel20;
        private LabelControl labelControl34;
        private LabelControl labelControl14;
        private CheckEdit chkScope_ResponseTimingScheme_MAILTO;
        private CheckEdit chkScope_ResponseTimingScheme_JAVASCRIPT;
        private TableLayoutPanel tableLayoutPanel21;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        private LabelControl labelControl35;
        private SpinEdit txtSettings_MaxSourcePagesToScan;
        private TableLayoutPanel tableLayoutPanel24;
        private LabelControl labelControl38;
        private LabelControl labelControl39;
        private SpinEdit txtSettings_MaxTargetPagesToScan;
        private LabelControl labelControl40;
        private TableLayoutPanel tableLayoutPanel26;
        private LabelControl labelControl41;
        private LabelControl labelControl42;
        private TableLayoutPanel tableLayoutPanel25;
        private RadioGroup radBrowser_EmulationVersion;
        private LabelControl labelControl43;
        private LabelControl labelControl45;
        private LabelControl labelControl44;
        private LabelControl labelControl46;
        private TableLayoutPanel tableLayoutPanel27;
        private CheckEdit chkBrowser_BlockPopups;
        private LabelControl labelControl48;
        private FlowLayoutPanel flowLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel7;
        private LabelControl labelControl21;
        private LabelControl labelControl29;
        private TableLayoutPanel tableLayoutPanel28;
        private LabelControl labelControl50;
        private TableLayoutPanel tableLayoutPanel31;
        private CheckEdit chkResults_IncludeHyperlinks;
        private LabelControl labelControl56;
        private Panel panel2;
        private CheckButton cmdGroup_Licensing;
        private XtraTabPage tabpLicensing;
        private FlowLayoutPanel flowLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel32;
        private LabelControl labelControl51;
        private LabelControl labelControl52;
        private TableLayoutPanel tableLayoutPanel33;
        private LabelControl labelControl53;
        private TableLayoutPanel tableLayoutPanel34;
        private LabelControl labelControl54;
        private TableLayoutPanel tableLayoutPanel35;
        private TextEdit txtLicence_RP7;
        private SimpleButton cmdLicenceRP7;
        private TableLayoutPanel tableLayoutPanel37;
        private LabelControl labelControl57;
        private TableLayoutPanel tableLayoutPanel36;
        private LabelControl lblLicence_Activated;
        private LabelControl labelControl55;
        private TableLayoutPanel tableLayoutPanel38;
        private LabelControl lblLicence_ActivationDate;
        private LabelControl labelControl60;
        private TableLayoutPanel tableLayoutPanel39;
        private LabelControl lblLicence_ProductEdition;
        private LabelControl labelControl62;
        private TableLayoutPanel tableLayoutPanel40;
        private LabelControl lblLicence_ProductVersion;
        private LabelControl labelControl64;
        private MarqueeProgressBarControl prbLicenceRP7;
        private FlowLayoutPanel flowLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel42;
        private CheckEdit chkResults_IncludeRefererData;
        private LabelControl labelControl59;
        private TableLayoutPanel tableLayoutPanel41;
        private LabelControl labelControl58;
        private TableLayoutPanel tableLayoutPanel43;
        private LabelControl lblLicence_ProductEditionPageLimit;
        private LabelControl labelControl63;
        private TableLayoutPanel tableLayoutPanel44;
        private LabelControl labelControl61;
        private LabelControl labelControl66;
        private TrackBarControl trkSettings_ResponseTimingMaxResourceUtilization;
        private TableLayoutPanel tableLayoutPanel45;
        private SpinEdit txtSettings_ResponseTimingMaxResourceUtilization;
        private TableLayoutPanel tableLayoutPanel46;
        private LabelControl labelControl65;
        private LabelControl labelControl67;
        private SpinEdit txtSettings_ResponseTimingBodyLoadTimeout;
        private LabelControl labelControl68;
        private TableLayoutPanel tableLayoutPanel47;
        private TableLayoutPanel tableLayoutPanel49;
        private RadioGroup radSettings_ResponseTimingPriority;
        private LabelControl labelControl70;
        private LabelControl labelControl71;
        private TableLayoutPanel tableLayoutPanel51;
        private CheckEdit chkSettings_DuplicatePageCopy;
        private LabelControl labelControl69;
        private TableLayoutPanel tableLayoutPanel50;
        private TableLayoutPanel tabchild_Performance_PageFullLoad_06;
        private SpinEdit txtPerformance_LoadTimingMaxResourceUtilization;
        private LabelControl labelControl72;
        private LabelControl labelControl73;
        private TrackBarControl trkPerformance_LoadTimingMaxResourceUtilization;
        private TableLayoutPanel tableLayoutPanel53;
        private LabelControl labelControl75;
        private SpinEdit txtSettings_ResponseTimingMaximumRedirections;
        private LabelControl labelControl76;
        private TableLayoutPanel tableLayoutPanel52;
        private CheckEdit chkResults_OpenFileAfterExport;
        private LabelControl labelControl74;
        private TableLayoutPanel tableLayoutPanel54;
        private LabelControl labelControl77;
        private LabelControl labelControl78;
        private SpinEdit txtBrowser_LoadTimeout;
        private LabelControl labelControl79;
        private TableLayoutPanel tableLayoutPanel16;
        private TableLayoutPanel tableLayoutPanel17;
        private LabelControl labelControl9;

        #endregion

        /// <summary>
        /// Stores the caller's options object, the scan state and the starting group for use in the
        /// Load event. The tab header is hidden because page switching is driven by the group
        /// buttons through SetSelectedOptionsGroup rather than by tab clicks.
        /// </summary>
        public dlgOptions(ref bsOptions r_objOptions, bool blnScanInProgress, bsUtilities.OptionsGroup objDefaultOptionGroup = bsUtilities.OptionsGroup.General)
        {
            InitializeComponent();

            mr_objOptions = r_objOptions;
            m_blnScanInProgress = blnScanInProgress;
            m_objDefaultOptionsGroup = objDefaultOptionGroup;
            //
            tabPreferences.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        #region Form Events

        private void dlgOptions_Load(object sender, EventArgs e)
        {
            // Order matters here: the page is chosen first, the editors are then filled from the
            // options, and only after that are the enable rules applied, because ApplyOptionRules
            // reads checkbox states that IntialiseOptions has just set.
            SetSelectedOptionsGroup(m_objDefaultOptionsGroup);
            //
            IntialiseOptions();
            ApplyOptionRules();
        }

        #endregion

        #region Load / Save Functions

        private void IntialiseOptions()
        {
            try
            {
                // Raised before any editor is assigned so the EditValueChanging handlers know the
                // change comes from loading; the finally block lowers it again even if an
                // exception ends the loading early.
                m_blnInitialising = true;
                //
                mr_objOptions.RestartRequired = false;
                //
                mr_objOptions.General.Browser_JavaScriptDisabled_DIRTY = false;
                // Both dirty flags are cleared on every load, so ApplyOptions acts only on a flag
                // that becomes true after this point.
                mr_objOptions.General.Browser_EmulationVersion_DIRTY = false;
                //
                radBrowser_EmulationVersion.EditValue = (int)mr_objOptions.General.Browser_EmulationVersion;
                // A null JavaScript setting leaves the checkbox at its designer state and disables
                // it, so the user cannot change a value that was not read.
                if (!mr_objOptions.General.Browser_JavaScriptDisabled.HasValue)
                {
                    chkBrowser_JavaScriptDisabled.Enabled = false;
                }
                else
                {
                    chkBrowser_JavaScriptDisabled.Checked = mr_objOptions.General.Browser_JavaScriptDisabled.Value;
                }
                chkBrowser_BlockPopups.Checked = mr_objOptions.General.Browser_BlockPopups;
                // Timeout values are divided by 1000 for the editor and multiplied back in
                // SaveOptions; for example a stored 30000 shows as 30 and is saved again as 30000.
                txtBrowser_LoadTimeout.Value = mr_objOptions.General.Browser_LoadTimeout / 1000;
                //
                InitialiseLimits();
                //
                txtSettings_MaxSourcePagesToScan.Value = mr_objOptions.Scanning.Settings_MaxSourcePagesToScan;
                // Written after InitialiseLimits, so the source-page editor already carries the
                // edition's maximum when its stored value is assigned.
                txtSettings_MaxTargetPagesToScan.Value = mr_objOptions.Scanning.Settings_MaxTargetPagesToScan;
                txtSettings_ResponseTimingMaxResourceUtilization.Value = mr_objOptions.Scanning.Settings_ResponseTimingMaxResourceUtilization;
                radSettings_ResponseTimingPriority.EditValue = (int)mr_objOptions.Scanning.Settings_ResponseTimingPriority;
                chkSettings_UniquePagesOnly.Checked = mr_objOptions.Scanning.Settings_UniquePagesOnly;
                chkSettings_UseDefaultProxy.Checked = mr_objOptions.Scanning.Settings_UseDefaultProxy;
                txtSettings_ResponseTimingTimeout.Value = mr_objOptions.Scanning.Settings_ResponseTimingTimeout / 1000;
                txtSettings_ResponseTimingBodyLoadTimeout.Value = mr_objOptions.Scanning.Settings_ResponseTimingBodyLoadTimeout / 1000;
                chkSettings_DuplicatePageCopy.Checked = mr_objOptions.Scanning.Settings_DuplicatePageCopy;
                txtSettings_ResponseTimingMaximumRedirections.Value = mr_objOptions.Scanning.Settings_ResponseTimingMaximumRedirections;
                //
                chkScope_ResponseTimingScheme_HTTP.Checked = mr_objOptions.Scanning.Scope_ResponseTimingScheme_HTTP;
                chkScope_ResponseTimingScheme_HTTPS.Checked = mr_objOptions.Scanning.Scope_ResponseTimingScheme_HTTPS;
                chkScope_ResponseTimingScheme_FILE.Checked = mr_objOptions.Scanning.Scope_ResponseTimingScheme_FILE;
                // When the active edition is below 2 and the stored value is true, this assignment
                // raises EditValueChanging, which cancels it silently because the initialising
                // flag is set, leaving the box unchecked.
                chkScope_ResponseTimingScheme_MAILTO.Checked = mr_objOptions.Scanning.Scope_ResponseTimingScheme_MAILTO;
                // Handled in the same way as the MAILTO scheme, through its own EditValueChanging
                // handler.
                chkScope_ResponseTimingScheme_JAVASCRIPT.Checked = mr_objOptions.Scanning.Scope_ResponseTimingScheme_JAVASCRIPT;
                // Enum values are cast to int because the radio groups hold integer edit values;
                // SaveOptions casts them back to the enum types.
                radScope_ResponseTimingDepth.EditValue = (int)mr_objOptions.Scanning.Scope_ResponseTimingDepth;
                txtScope_ResponseTimingExcludedExtensions.Text = mr_objOptions.Scanning.Scope_ResponseTimingExcludedExtensions;
                //
                chkPerformance_PageResponse.Checked = mr_objOptions.Scanning.Performance_PageResponse;
                chkPerformance_PageBodyLoad.Checked = mr_objOptions.Scanning.Performance_PageBodyLoad;
                chkPerformance_PageFullLoad.Checked = mr_objOptions.Scanning.Performance_PageFullLoad;
                radPerformance_LoadTimingDepth.EditValue = (int)mr_objOptions.Scanning.Performance_LoadTimingDepth;
                txtPerformance_LoadTimingExcludedExtensions.Text = mr_objOptions.Scanning.Performance_LoadTimingExcludedExtensions;
                txtPerformance_LoadTimingTimeout.Value = mr_objOptions.Scanning.Performance_LoadTimingTimeout / 1000;
                txtPerformance_LoadTimingMaxResourceUtilization.Value = mr_objOptions.Scanning.Performance_LoadTimingMaxResourceUtilization;
                //
                chkResults_IncludeRefererData.Checked = mr_objOptions.Export.Results_IncludeRefererData;
                chkResults_IncludeHyperlinks.Checked = mr_objOptions.Export.Results_IncludeHyperlinks;
                chkResults_OpenFileAfterExport.Checked = mr_objOptions.Export.Results_OpenFileAfterExport;
                //
                txtLicence_RP7.Text = mr_objOptions.Licence.Licence_Key;
                // The licence key text is looked up again to get its edition information, which
                // DisplayRP7Info then shows on the licensing page.
                bsUtilities.RP7 objLicence = bsUtilities.GetApplicationRP7(mr_objOptions.Licence.Licence_Key);
                DisplayRP7Info(objLicence);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the dialog still opens; any editor not
                // reached before the exception keeps its designer value.
                bsErrorHelper.LogError(ex);
            }
            finally
            {
                m_blnInitialising = false;
            }
        }

        /// <summary>
        /// Caps the source-page editor at the page limit that bsUtilities returns for the active
        /// edition; an exception is logged and the editor keeps its previous maximum.
        /// </summary>
        private void InitialiseLimits()
        {
            try
            {
                // ActiveEdition is cast to the RP7 type that GetApplicationEditionMaxSourcePages
                // expects.
                bsUtilities.RP7 objLicence = (bsUtilities.RP7)mr_objOptions.ActiveEdition;
                //
                txtSettings_MaxSourcePagesToScan.Properties.MaxValue = bsUtilities.GetApplicationEditionMaxSourcePages(objLicence);
            }
            catch (Exception ex)
            {
                bsErrorHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Copies each editor back into the options object in the same groups the loader reads them
        /// from; nothing here validates values beyond what the editors themselves allow.
        /// </summary>
        private void SaveOptions()
        {
            mr_objOptions.General.Browser_EmulationVersion = (bsUtilities.BrowserEmulation)radBrowser_EmulationVersion.EditValue;
            // The checkbox state is written as a plain bool into the nullable JavaScript setting.
            mr_objOptions.General.Browser_JavaScriptDisabled = chkBrowser_JavaScriptDisabled.Checked; //Internet Explorer option
            mr_objOptions.General.Browser_BlockPopups = chkBrowser_BlockPopups.Checked;
            // The cast binds to the editor value before the multiplication, so a fractional 2.5
            // becomes 2 and is stored as 2000.
            mr_objOptions.General.Browser_LoadTimeout = (int)txtBrowser_LoadTimeout.Value * 1000;
            mr_objOptions.Scanning.Settings_MaxSourcePagesToScan = (int)txtSettings_MaxSourcePagesToScan.Value;
            mr_objOptions.Scanning.Settings_MaxTargetPagesToScan = (int)txtSettings_MaxTargetPagesToScan.Value;
            mr_objOptions.Scanning.Settings_ResponseTimingMaxResourceUtilization = (int)txtSettings_ResponseTimingMaxResourceUtilization.Value;
            mr_objOptions.Scanning.Settings_ResponseTimingPriority = (bsOptions.OptionsScanningPriority)radSettings_ResponseTimingPriority.EditValue;
            mr_objOptions.Scanning.Settings_UniquePagesOnly = chkSettings_UniquePagesOnly.Checked;
            mr_objOptions.Scanning.Settings_UseDefaultProxy = chkSettings_UseDefaultProxy.Checked;
            mr_objOptions.Scanning.Settings_ResponseTimingTimeout = (int)txtSettings_ResponseTimingTimeout.Value * 1000;
            mr_objOptions.Scanning.Settings_ResponseTimingBodyLoadTimeout = (int)txtSettings_ResponseTimingBodyLoadTimeout.Value * 1000;
            mr_objOptions.Scanning.Settings_DuplicatePageCopy = chkSettings_DuplicatePageCopy.Checked;
            mr_objOptions.Scanning.Settings_ResponseTimingMaximumRedirections = (int)txtSettings_ResponseTimingMaximumRedirections.Value;
            mr_objOptions.Scanning.Scope_ResponseTimingScheme_HTTP = chkScope_ResponseTimingScheme_HTTP.Checked;
            mr_objOptions.Scanning.Scope_ResponseTimingScheme_HTTPS = chkScope_ResponseTimingScheme_HTTPS.Checked;
            mr_objOptions.Scanning.Scope_ResponseTimingScheme_FILE = chkScope_ResponseTimingScheme_FILE.Checked;
            mr_objOptions.Scanning.Scope_ResponseTimingScheme_MAILTO = chkScope_ResponseTimingScheme_MAILTO.Checked;
            mr_objOptions.Scanning.Scope_ResponseTimingScheme_JAVASCRIPT = chkScope_ResponseTimingScheme_JAVASCRIPT.Checked;
            // Casting the radio group's edit value straight to the enum assumes it holds an
            // integer that matches a member, as set by the loader.
            mr_objOptions.Scanning.Scope_ResponseTimingDepth = (bsOptions.OptionsScanningScanDepth)radScope_ResponseTimingDepth.EditValue;
            mr_objOptions.Scanning.Scope_ResponseTimingExcludedExtensions = txtScope_ResponseTimingExcludedExtensions.Text;
            mr_objOptions.Scanning.Performance_PageResponse = chkPerformance_PageResponse.Checked;
            mr_objOptions.Scanning.Performance_PageBodyLoad = chkPerformance_PageBodyLoad.Checked;
            mr_objOptions.Scanning.Performance_PageFullLoad = chkPerformance_PageFullLoad.Checked;
            mr_objOptions.Scanning.Performance_LoadTimingDepth = (bsOptions.OptionsScanningScanDepth)radPerformance_LoadTimingDepth.EditValue;
            mr_objOptions.Scanning.Performance_LoadTimingExcludedExtensions = txtPerformance_LoadTimingExcludedExtensions.Text;
            mr_objOptions.Scanning.Performance_LoadTimingTimeout = (int)txtPerformance_LoadTimingTimeout.Value * 1000;
            mr_objOptions.Scanning.Performance_LoadTimingMaxResourceUtilization = (int)txtPerformance_LoadTimingMaxResourceUtilization.Value;
            mr_objOptions.Export.Results_IncludeRefererData = chkResults_IncludeRefererData.Checked;
            mr_objOptions.Export.Results_IncludeHyperlinks = chkResults_IncludeHyperlinks.Checked;
            mr_objOptions.Export.Results_OpenFileAfterExport = chkResults_OpenFileAfterExport.Checked;
            // The licence key is saved as typed; the edition shown for it comes from the lookup
            // performed when the dialog loads.
            mr_objOptions.Licence.Licence_Key = txtLicence_RP7.Text;
        }

        /// <summary>
        /// Re-evaluated on load and from CheckBox_CheckedChanged, so dependent controls follow
        /// their checkbox without separate handlers per control.
        /// </summary>
        private void ApplyOptionRules()
        {
            //
            // Performance
            //
            tabchild_Performance_PageFullLoad_01.Enabled = chkPerformance_PageFullLoad.Checked;
            // All six full-load child panels share the full-load checkbox, so unchecking it greys
            // out every setting that applies only to full page load timing.
            tabchild_Performance_PageFullLoad_02.Enabled = chkPerformance_PageFullLoad.Checked;
            tabchild_Performance_PageFullLoad_03.Enabled = chkPerformance_PageFullLoad.Checked;
            tabchild_Performance_PageFullLoad_04.Enabled = chkPerformance_PageFullLoad.Checked;
            tabchild_Performance_PageFullLoad_05.Enabled = chkPerformance_PageFullLoad.Checked;
            tabchild_Performance_PageFullLoad_06.Enabled = chkPerformance_PageFullLoad.Checked;
            //
            // Settings
            //
            trkSettings_ResponseTimingMaxResourceUtilization.Enabled = (!m_blnScanInProgress);
            // The response-timing trackbar, its spin editor and the priority radio group stay
            // disabled for the whole life of the dialog when it was opened during a scan.
            txtSettings_ResponseTimingMaxResourceUtilization.Enabled = (!m_blnScanInProgress);
            radSettings_ResponseTimingPriority.Enabled = (!m_blnScanInProgress);
        }

        /// <summary>
        /// Pushes browser changes out to the system through bsUtilities, but only for settings
        /// whose dirty flag is true; clean settings are left untouched.
        /// </summary>
        public void ApplyOptions()
        {
            //
            // Internet Explorer
            //
            if (mr_objOptions.General.Browser_JavaScriptDisabled_DIRTY)
            {
                // Comparisons on the nullable value mean a null setting matches neither branch, so
                // a dirty flag with no value changes nothing.
                if (mr_objOptions.General.Browser_JavaScriptDisabled == false)
                {
                    bsUtilities.EnableJavaScript();
                }
                else if (mr_objOptions.General.Browser_JavaScriptDisabled == true)
                {
                    bsUtilities.DisableJavaScript();
                }
            }
            //
            if (mr_objOptions.General.Browser_EmulationVersion_DIRTY)
            {
                // Set emulation
                bsUtilities.SetIEVersion(mr_objOptions.General.Browser_EmulationVersion);
            }
        }

        #endregion // Load / Save Functions

        #region Commands
        
        /// <summary>
        /// Checks the group button for the requested group and shows the matching page; an enum
        /// value without a case still selects a page but checks no button.
        /// </summary>
        private void SetSelectedOptionsGroup(bsUtilities.OptionsGroup objOptionsGroup)
        {
            switch (objOptionsGroup)
            {
                case bsUtilities.OptionsGroup.General:
                    cmdGroup_General.Checked = true;
                    break;

                case bsUtilities.OptionsGroup.Scanning:
                    cmdGroup_Scanning.Checked = true;
                    break;

                case bsUtilities.OptionsGroup.Export:
                    cmdGroup_Export.Checked = true;
                    break;

                case bsUtilities.OptionsGroup.Licensing:
                    cmdGroup_Licensing.Checked = true;
                    break;
            }
            // The enum's integer value is used directly as the tab page index, so the order of the
            // tab pages must match the order of the OptionsGroup values.
            tabPreferences.SelectedTabPageIndex = Convert.ToInt32(objOptionsGroup);
        }

        #endregion

        #region Events

        /// <summary>
        /// Shared handler for the checkboxes whose state drives ApplyOptionRules; it reapplies
        /// every rule instead of working out which one changed.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ApplyOptionRules();
        }

        #endregion // Events

        #region Edition Restrictions

        /// <summary>
        /// Allows unchecking at any time and allows checking from edition 2 upward; otherwise the
        /// change is cancelled, and the feature-unavailable message appears only for user actions
        /// and not while the dialog is loading.
        /// </summary>
        private void chkScope_ResponseTimingScheme_MAILTO_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // NewValue is cast to bool without a check, which assumes the checkbox edit value is
            // always a boolean.
            if (!((bool)e.NewValue))
            {
                return;
            }
            //
            if (mr_objOptions.ActiveEdition >= 2)
            {
                return;
            }
            //
            if (!m_blnInitialising)
            {
                bsUtilities.DisplayFeatureUnavailable(dlgFeature.FeatureType.EMAIL);
            }
            // Cancelling here keeps the checkbox unchecked, so SaveOptions later writes false for
            // this scheme on lower editions.
            e.Cancel = true;
        }

        /// <summary>
        /// Same rule as the MAILTO handler, applied to the JAVASCRIPT scheme and shown with the
        /// SCRIPT feature message.
        /// </summary>
        private void chkScope_ResponseTimingScheme_JAVASCRIPT_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!((bool)e.NewValue))
            {
                return;
            }
            //
            if (mr_objOptions.ActiveEdition >= 2)
            {
                return;
            }
            //
            if (!m_blnInitialising)
            {
                bsUtilities.DisplayFeatureUnavailable(dlgFeature.FeatureType.SCRIPT);
            }
            // Because the change is cancelled, the checkbox stays false, including when a stored
            // true is loaded on an edition below 2.
            e.Cancel = true;
        }

        #endregion
    }
}
