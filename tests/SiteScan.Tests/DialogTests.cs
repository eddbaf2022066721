/*
 * Drives the options dialog and the licence-agreement prompt through their real controls. Each
 * test opens a dlgOptions non-modally, reaches its private controls by field name through
 * reflection, sets values as a user would and checks what ends up in the bsOptions object. Modal
 * message boxes that the dialog raises are closed by a timer that records their texts, so a test
 * can assert how many appeared and what they said. The cases cover writing back on OK and nothing
 * on Cancel, the group buttons that switch tab pages, paid features refused by the free edition,
 * dependent enabling, validation, licence activation and the agreement check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using SiteScan.Classes;
using SiteScan.Dialogs;
using Xunit;

namespace SiteScan.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so every test first requires
        /// TestScan.DataFolder to be set.
        /// </summary>
        public DialogTests()
        {
            Assert.NotNull(TestScan.DataFolder);
        }

        /// <summary>
        /// Show is non-modal, so control comes back to the test with the dialog open, and DoEvents
        /// then handles the window messages queued while it was shown. The ref points at this
        /// method's own parameter, so a replaced options object would never reach the caller; the
        /// callers' asserts therefore rely on the dialog writing into the object it was given.
        /// </summary>
        private static dlgOptions Open(bsOptions objOptions, bool blnScanInProgress = false)
        {
            dlgOptions objDialog = new dlgOptions(ref objOptions, blnScanInProgress);
            objDialog.Show();
            Application.DoEvents();
            return objDialog;
        }

        /// <summary>
        /// Reads a private instance field declared on the object's runtime type. A misspelt name
        /// makes GetField return null, so the GetValue call throws NullReferenceException; a field
        /// of another type fails the cast with InvalidCastException.
        /// </summary>
        private static T Get<T>(object objOwner, string strField)
        {
            return (T)objOwner.GetType().GetField(strField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objOwner);
        }

        /// <summary>
        /// Runs the action and answers every dialog that it shows; returns each dialog's texts.
        /// </summary>
        private static List<string> AnswerDialogs(Action objAction, DialogResult objAnswer = DialogResult.OK)
        {
            List<string> a_strSeen = new List<string>();
            // A Windows Forms timer ticks only while a message loop runs on this thread, which
            // here is the modal loop of a dialog that the action opens. If the action shows
            // nothing, it returns before any tick and the list stays empty, which the Assert.Empty
            // checks depend on.
            using (Timer objTimer = new Timer { Interval = 100 })
            {
                objTimer.Tick += (s, e) =>
                {
                    // The modal forms are copied to a list first because setting DialogResult
                    // closes a form and changes Application.OpenForms. Each entry is the caption
                    // and the texts of the form's top-level controls joined by bars, such as
                    // Caption|label text|OK.
                    foreach (Form objForm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        a_strSeen.Add(objForm.Text + "|" + string.Join("|", objForm.Controls.Cast<Control>().Select(c => c.Text)));
                        // Setting DialogResult on a modal form closes it, so ShowDialog hands this
                        // answer to the code under test and the action can continue.
                        objForm.DialogResult = objAnswer;
                    }
                };
                objTimer.Start();
                objAction();
            }
            return a_strSeen;
        }

        [Fact]
        public void Ok_WritesEveryControlBackAndCancelWritesNothing()
        {
            // Edition 9 lets the JavaScript scheme and full load timing be checked without the
            // refusal box that edition 0 raises in FreeEdition_RefusesAPaidFeatureAndNamesIt.
            bsOptions objOptions = new bsOptions { ActiveEdition = 9 };
            using (dlgOptions objDialog = Open(objOptions))
            {
                Get<SpinEdit>(objDialog, "txtBrowser_LoadTimeout").Value = 20;
                Get<RadioGroup>(objDialog, "radBrowser_EmulationVersion").EditValue = 11001;
                Get<CheckEdit>(objDialog, "chkBrowser_BlockPopups").Checked = false;
                Get<SpinEdit>(objDialog, "txtSettings_MaxTargetPagesToScan").Value = 7;
                Get<SpinEdit>(objDialog, "txtSettings_ResponseTimingTimeout").Value = 30;
                Get<SpinEdit>(objDialog, "txtSettings_ResponseTimingBodyLoadTimeout").Value = 12;
                Get<SpinEdit>(objDialog, "txtSettings_ResponseTimingMaximumRedirections").Value = 3;
                Get<TrackBarControl>(objDialog, "trkSettings_ResponseTimingMaxResourceUtilization").Value = 40;
                Get<RadioGroup>(objDialog, "radSettings_ResponseTimingPriority").EditValue = 1;
                Get<CheckEdit>(objDialog, "chkSettings_UniquePagesOnly").Checked = false;
                Get<CheckEdit>(objDialog, "chkSettings_UseDefaultProxy").Checked = true;
                Get<CheckEdit>(objDialog, "chkScope_ResponseTimingScheme_HTTPS").Checked = false;
                Get<CheckEdit>(objDialog, "chkScope_ResponseTimingScheme_JAVASCRIPT").Checked = true;
                Get<RadioGroup>(objDialog, "radScope_ResponseTimingDepth").EditValue = 3;
                Get<MemoEdit>(objDialog, "txtScope_ResponseTimingExcludedExtensions").Text = ".zip";
                Get<CheckEdit>(objDialog, "chkPerformance_PageFullLoad").Checked = true;
                Get<RadioGroup>(objDialog, "radPerformance_LoadTimingDepth").EditValue = 1;
                Get<SpinEdit>(objDialog, "txtPerformance_LoadTimingTimeout").Value = 7;
                Get<CheckEdit>(objDialog, "chkResults_IncludeHyperlinks").Checked = true;
                // PerformClick runs the OK handler, which copies every control into objOptions
                // before the using block disposes the dialog.
                Get<SimpleButton>(objDialog, "cmdOK").PerformClick();

                Assert.Equal(DialogResult.OK, objDialog.DialogResult);
            }
            // Times entered in seconds are stored in milliseconds: 20 becomes 20000, and the 30,
            // 12 and 7 below become 30000, 12000 and 7000. The radio values map onto enums: 11001
            // is IE11F, priority 1 is Timing, depth 3 is StartURLSubDomains and depth 1 is
            // StartURL.
            Assert.Equal(20000, objOptions.General.Browser_LoadTimeout);
            Assert.Equal(bsUtilities.BrowserEmulation.IE11F, objOptions.General.Browser_EmulationVersion);
            Assert.False(objOptions.General.Browser_BlockPopups);
            Assert.Equal(7, objOptions.Scanning.Settings_MaxTargetPagesToScan);
            Assert.Equal(30000, objOptions.Scanning.Settings_ResponseTimingTimeout);
            Assert.Equal(12000, objOptions.Scanning.Settings_ResponseTimingBodyLoadTimeout);
            Assert.Equal(3, objOptions.Scanning.Settings_ResponseTimingMaximumRedirections);
            Assert.Equal(40, objOptions.Scanning.Settings_ResponseTimingMaxResourceUtilization);
            Assert.Equal(bsOptions.OptionsScanningPriority.Timing, objOptions.Scanning.Settings_ResponseTimingPriority);
            Assert.False(objOptions.Scanning.Settings_UniquePagesOnly);
            Assert.True(objOptions.Scanning.Settings_UseDefaultProxy);
            // The list is built from the scheme boxes in a fixed order. HTTPS was cleared and
            // JavaScript set here, while file and mailto keep their default state.
            Assert.Equal(new[] { "http", "file", "mailto", "javascript" }, objOptions.Scanning.Scope_ResponseTimingSchemes_List);
            Assert.Equal(bsOptions.OptionsScanningScanDepth.StartURLSubDomains, objOptions.Scanning.Scope_ResponseTimingDepth);
            Assert.Equal(new[] { ".zip" }, objOptions.Scanning.Scope_ResponseTimingExcludedExtensions_List);
            Assert.True(objOptions.Scanning.Performance_PageFullLoad);
            Assert.Equal(bsOptions.OptionsScanningScanDepth.StartURL, objOptions.Scanning.Performance_LoadTimingDepth);
            Assert.Equal(7000, objOptions.Scanning.Performance_LoadTimingTimeout);
            Assert.True(objOptions.Export.Results_IncludeHyperlinks);

            using (dlgOptions objDialog = Open(objOptions))
            {
                // The value is changed and then cancelled. It must stay at the 7 written by the OK
                // above, which shows that Cancel writes nothing back.
                Get<SpinEdit>(objDialog, "txtSettings_MaxTargetPagesToScan").Value = 99;
                Get<SimpleButton>(objDialog, "cmdCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, objDialog.DialogResult);
            }
            Assert.Equal(7, objOptions.Scanning.Settings_MaxTargetPagesToScan);
        }

        [Fact]
        public void GroupButtons_EachShowTheirPage()
        {
            using (dlgOptions objDialog = Open(new bsOptions()))
            {
                XtraTabControl objTabs = Get<XtraTabControl>(objDialog, "tabPreferences");
                // The dialog opens on its first page, General.
                Assert.Equal(0, objTabs.SelectedTabPageIndex);
                string[] a_strPages = { "tabpGeneral", "tabpScanning", "tabpExport", "tabpLicensing" };
                string[] a_strButtons = { "cmdGroup_General", "cmdGroup_Scanning", "cmdGroup_Export", "cmdGroup_Licensing" };
                // The buttons are clicked out of order, so each check lands on a different page
                // and a selection left over from the previous step would fail.
                foreach (int i in new[] { 2, 1, 3, 0 })
                {
                    Get<CheckButton>(objDialog, a_strButtons[i]).PerformClick();
                    Application.DoEvents();

                    Assert.Same(Get<XtraTabPage>(objDialog, a_strPages[i]), objTabs.TabPages[objTabs.SelectedTabPageIndex]);
                    // Only the chosen page stays visible and only its group button stays checked,
                    // so the buttons act as one exclusive group.
                    Assert.Equal(new[] { a_strPages[i] }, objTabs.TabPages.Where(p => p.Visible).Select(p => p.Name));
                    Assert.Equal(new[] { a_strButtons[i] }, a_strButtons.Where(b => Get<CheckButton>(objDialog, b).Checked));
                }
            }
        }

        [Theory]
        [InlineData("chkScope_ResponseTimingScheme_MAILTO", "mailto")]
        [InlineData("chkScope_ResponseTimingScheme_JAVASCRIPT", "javascript")]
        [InlineData("chkScope_ResponseTimingScheme_FILE", "local files")]
        [InlineData("chkPerformance_PageFullLoad", "Full load timing")]
        public void FreeEdition_RefusesAPaidFeatureAndNamesIt(string strCheckBox, string strFeature)
        {
            // The free edition is edition 0.
            bsOptions objOptions = new bsOptions { ActiveEdition = 0 };
            // File and mailto are cleared so that setting Checked to true is a real change for
            // every box in the data.
            objOptions.Scanning.Scope_ResponseTimingScheme_FILE = false;
            objOptions.Scanning.Scope_ResponseTimingScheme_MAILTO = false;
            using (dlgOptions objDialog = Open(objOptions))
            {
                CheckEdit objBox = Get<CheckEdit>(objDialog, strCheckBox);
                List<string> a_strDialogs = AnswerDialogs(() => objBox.Checked = true);

                // The refused box is unchecked again, and exactly one message box appeared, naming
                // the feature.
                Assert.False(objBox.Checked);
                Assert.Contains(strFeature, Assert.Single(a_strDialogs));

                // The edition is raised on the same options object while the dialog is still open,
                // and the same box can then be checked without a prompt. This shows the dialog
                // reads the edition from that object when the box changes, not when the dialog
                // opened.
                objOptions.ActiveEdition = 9;
                Assert.Empty(AnswerDialogs(() => objBox.Checked = true));
                Assert.True(objBox.Checked);
            }
        }

        [Fact]
        public void OptionRules_FollowTheFullLoadBoxTheScanAndTheRequiredFields()
        {
            // Builds the six panel names, with the suffixes _01 to _06.
            string[] a_strFullLoadPanels = Enumerable.Range(1, 6).Select(i => "tabchild_Performance_PageFullLoad_0" + i).ToArray();
            using (dlgOptions objDialog = Open(new bsOptions { ActiveEdition = 9 }))
            {
                CheckEdit objFullLoad = Get<CheckEdit>(objDialog, "chkPerformance_PageFullLoad");
                // The full load box enables and disables all six panels that hold its settings.
                objFullLoad.Checked = true;
                Assert.All(a_strFullLoadPanels, p => Assert.True(Get<TableLayoutPanel>(objDialog, p).Enabled));
                objFullLoad.Checked = false;
                Assert.All(a_strFullLoadPanels, p => Assert.False(Get<TableLayoutPanel>(objDialog, p).Enabled));

                SpinEdit objUtilization = Get<SpinEdit>(objDialog, "txtSettings_ResponseTimingMaxResourceUtilization");
                TrackBarControl objSlider = Get<TrackBarControl>(objDialog, "trkSettings_ResponseTimingMaxResourceUtilization");
                // The spin edit and the slider mirror each other in both directions.
                // SpinEdit.Value is a decimal, hence 12m.
                objUtilization.Value = 35;
                Assert.Equal(35, objSlider.Value);
                objSlider.Value = 12;
                Assert.Equal(12m, objUtilization.Value);
                Assert.True(objSlider.Enabled);

                SpinEdit objTimeout = Get<SpinEdit>(objDialog, "txtSettings_ResponseTimingTimeout");
                // The validation helper's error tip is read through its private m_objErrorTip
                // field. The tip text set for a control is the error shown for it.
                ToolTip objErrors = Get<ToolTip>(Get<object>(objDialog, "dxValidation"), "m_objErrorTip");
                objTimeout.Text = string.Empty;
                objDialog.ValidateChildren();
                // An empty required spin edit gets the error text after ValidateChildren, and
                // typing 5 clears it without another validation pass.
                Assert.Equal("This is a required field", objErrors.GetToolTip(objTimeout));
                objTimeout.Text = "5";
                Assert.Equal(string.Empty, objErrors.GetToolTip(objTimeout));
            }
            // While a scan is in progress, the resource utilization slider, its spin edit and the
            // response timing priority are disabled.
            using (dlgOptions objDialog = Open(new bsOptions(), true))
            {
                Assert.False(Get<TrackBarControl>(objDialog, "trkSettings_ResponseTimingMaxResourceUtilization").Enabled);
                Assert.False(Get<SpinEdit>(objDialog, "txtSettings_ResponseTimingMaxResourceUtilization").Enabled);
                Assert.False(Get<RadioGroup>(objDialog, "radSettings_ResponseTimingPriority").Enabled);
            }
        }

        [Fact]
        public void Licensing_ShowsTheTrialAndAWrongKeyIsNotActivated()
        {
            bsOptions objOptions = new bsOptions();
            // The edition is derived from the default stored key. The next assert shows that this
            // key yields RP79, which the licensing page presents as the trial edition.
            objOptions.ActiveEdition = (int)bsUtilities.GetApplicationRP7(objOptions.Licence.Licence_Key);
            Assert.Equal(bsUtilities.RP7.RP79, (bsUtilities.RP7)objOptions.ActiveEdition);
            using (dlgOptions objDialog = Open(objOptions))
            {
                Get<CheckButton>(objDialog, "cmdGroup_Licensing").PerformClick();
                // The remaining days may be any whole number, followed by day or days. The trial
                // shows as not activated, with an unlimited page limit and the application's
                // version.
                Assert.Matches(@"^Trial Edition \(\d+ days? remaining\)$", Get<LabelControl>(objDialog, "lblLicence_ProductEdition").Text);
                Assert.Equal("No", Get<LabelControl>(objDialog, "lblLicence_Activated").Text);
                Assert.Equal("Unlimited", Get<LabelControl>(objDialog, "lblLicence_ProductEditionPageLimit").Text);
                Assert.Equal(bsUtilities.GetApplicationVersion(), Get<LabelControl>(objDialog, "lblLicence_ProductVersion").Text);

                // A stored key is set first, so the test can see it cleared when the wrong key
                // fails.
                objOptions.Licence.Licence_Key = "stored";
                Get<TextEdit>(objDialog, "txtLicence_RP7").Text = "12345-67890-12345-67890-12345";
                List<string> a_strDialogs = AnswerDialogs(() => Get<SimpleButton>(objDialog, "cmdLicenceRP7").PerformClick());

                // A failed activation shows a single box starting with Activation Failed, empties
                // the stored key and leaves the activation date as n/a.
                Assert.StartsWith("Activation Failed", Assert.Single(a_strDialogs));
                Assert.Equal(string.Empty, objOptions.Licence.Licence_Key);
                Assert.Equal("n/a", Get<LabelControl>(objDialog, "lblLicence_ActivationDate").Text);
            }
        }

        [Fact]
        public void Eula_IsAskedWhereNotAgreed()
        {
            bsOptions objOptions = new bsOptions { EULAAgreed = false };
            // Cancelling the agreement box makes the check return false and leaves the flag unset.
            Assert.Contains("LICENCE AGREEMENT", string.Join("|", AnswerDialogs(() => Assert.False(bsUtilities.CheckEULAAgreed(ref objOptions, null)), DialogResult.Cancel)));
            Assert.False(objOptions.EULAAgreed);

            // Accepting with OK returns true and records agreement, after which a third check
            // shows no box at all.
            AnswerDialogs(() => Assert.True(bsUtilities.CheckEULAAgreed(ref objOptions, null)));
            Assert.True(objOptions.EULAAgreed);
            Assert.Empty(AnswerDialogs(() => Assert.True(bsUtilities.CheckEULAAgreed(ref objOptions, null))));
        }
    }
}
