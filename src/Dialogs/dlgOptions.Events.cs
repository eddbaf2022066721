using System;
using System.Windows.Forms;
using SiteScan.Classes;
using SiteScan.Classes.Helpers;
using SiteScan.Resources.Strings;

namespace SiteScan.Dialogs
	{
	internal partial class dlgOptions : DevExpress.XtraEditors.XtraForm
		{
		#region Free-Edition Restrictions

		private void chkScope_ResponseTimingScheme_FILE_EditValueChanging( object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e )
			{
			// Unticking is always allowed; only turning the option on is checked against the
			// edition.
			if( ( bool )e.NewValue == false ) { return; }
			// FILE needs an active edition of 3 or higher.
			if( mr_objOptions.ActiveEdition >= 3 ) { return; }
			// While the form is being filled in, a disallowed value is refused without showing the
			// feature notice.
			if( !m_blnInitialising ) { bsUtilities.DisplayFeatureUnavailable( dlgFeature.FeatureType.FILE ); }
			e.Cancel = true;
			}

		private void chkPerformance_PageFullLoad_EditValueChanging( object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e )
			{
			if( ( bool )e.NewValue == false ) { return; }
			// Load timing needs an active edition of 2 or higher.
			if( mr_objOptions.ActiveEdition >= 2 ) { return; }
			if( !m_blnInitialising ) { bsUtilities.DisplayFeatureUnavailable( dlgFeature.FeatureType.LOADTIMING ); }
			e.Cancel = true;
			}

		#endregion

		#region Controls Events

		private void trkSettings_MaxResourceUtilization_EditValueChanged( object sender, EventArgs e )
			{
			txtSettings_ResponseTimingMaxResourceUtilization.Value = trkSettings_ResponseTimingMaxResourceUtilization.Value;
			}

		private void txtSettings_MaxResourceUtilization_EditValueChanged( object sender, EventArgs e )
			{
			// The decimal-to-int cast truncates, so 45.7 in the box moves the slider to 45.
			trkSettings_ResponseTimingMaxResourceUtilization.Value = ( int )txtSettings_ResponseTimingMaxResourceUtilization.Value;
			}

		private void trkPerformance_LoadTimingMaxResourceUtilization_EditValueChanged( object sender, EventArgs e )
			{
			txtPerformance_LoadTimingMaxResourceUtilization.Value = trkPerformance_LoadTimingMaxResourceUtilization.Value;
			}

		private void txtPerformance_LoadTimingMaxResourceUtilization_EditValueChanged( object sender, EventArgs e )
			{
			trkPerformance_LoadTimingMaxResourceUtilization.Value = ( int )txtPerformance_LoadTimingMaxResourceUtilization.Value;
			}

		private void cmdOK_Click( object sender, EventArgs e )
			{
			// Options are saved before they are applied, and only then does the dialog close with
			// OK.
			SaveOptions();
			ApplyOptions();
			this.DialogResult = DialogResult.OK;
			this.Close();
			}

		private void cmdCancel_Click( object sender, EventArgs e )
			{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
			}

		private void cmdOptionGroup_CheckedChanged( object sender, EventArgs e )
			{
			DevExpress.XtraEditors.CheckButton btn = ( ( DevExpress.XtraEditors.CheckButton )sender );
			// Tag must hold the tab page index. A null Tag gives 0, and non-numeric text throws.
			int index = Convert.ToInt32( btn.Tag );
			tabPreferences.SelectedTabPageIndex = index;
			}

		private void FlowLayoutPanel_Click( object sender, EventArgs e )
			{
			( ( FlowLayoutPanel )sender ).Focus();
			}

		private void FlowLayoutPanel_MouseEnter( object sender, EventArgs e )
			{
			if( cmdCancel.Focused ) { ( ( FlowLayoutPanel )sender ).Focus(); }
			}

		private void dlgOptions_HelpButtonClicked( object sender, System.ComponentModel.CancelEventArgs e )
			{
			bsUtilities.DisplayHTMLHelp();
			// Cancelling stops WinForms from entering its own context-help mode after the help
			// file is opened.
			e.Cancel = true;
			}

		private void cmdLicenceRP7_Click( object sender, EventArgs e )
			{
			try
				{
				prbLicenceRP7.Visible = true;
				cmdLicenceRP7.Enabled = false;
				this.UseWaitCursor = true;
				// Controls stay locked and the progress bar stays visible through the lookup and
				// the fixed three-second wait.
				bsUtilities.RP7 RP7 = bsUtilities.GetApplicationRP7( txtLicence_RP7.Text );
				bsUtilities.WaitForDuration( 3000 );
				// This must run before DisplayRP7Info, which shows the activation date set here.
				ActiveRP7Info( RP7 );
				DisplayRP7Info( RP7 );
				this.UseWaitCursor = false;
				cmdLicenceRP7.Enabled = true;
				prbLicenceRP7.Visible = false;
				}

			catch( Exception ex )
				{
				bsErrorHelper.DisplayError( bsErrorResx.options_licenceactivation_failed, bsErrorHelper.ErrorLevel.Warning, ex );
				}

			finally
				{
				// Restores the controls whether activation succeeded or threw.
				this.UseWaitCursor = false;
				cmdLicenceRP7.Enabled = true;
				prbLicenceRP7.Visible = false;
				}
			}

		/// <summary>
		/// Every result overwrites the stored key and activation date. Unrecognised results clear
		/// the key and set the date to "n/a".
		/// </summary>
		private void ActiveRP7Info( bsUtilities.RP7 objRP7 )
			{
			switch( objRP7 )
				{
				case bsUtilities.RP7.RP71:
					mr_objOptions.Licence.Licence_ActivationDate = DateTime.Now.ToLongDateString();
					mr_objOptions.Licence.Licence_Key = txtLicence_RP7.Text;
					MessageBox.Show( "Standard edition activation was successful.\n\nThank you for choosing SiteScan.", @"Activation Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					break;

				case bsUtilities.RP7.RP72:
					mr_objOptions.Licence.Licence_ActivationDate = DateTime.Now.ToLongDateString();
					mr_objOptions.Licence.Licence_Key = txtLicence_RP7.Text;
					MessageBox.Show( "Professional edition activation was successful.\n\nThank you for choosing SiteScan.", @"Activation Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					break;

				case bsUtilities.RP7.RP73:
					mr_objOptions.Licence.Licence_ActivationDate = DateTime.Now.ToLongDateString();
					mr_objOptions.Licence.Licence_Key = txtLicence_RP7.Text;
					MessageBox.Show( "Registered edition activation was successful.\n\nThank you for choosing SiteScan.", @"Activation Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					break;

				case bsUtilities.RP7.RP79:
					mr_objOptions.Licence.Licence_ActivationDate = "n/a";
					mr_objOptions.Licence.Licence_Key = string.Empty;
					MessageBox.Show( "Sorry, the licence key could not be activated.\n\nPlease check the key and try again.", @"Activation Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand );
					break;

				default:
					mr_objOptions.Licence.Licence_ActivationDate = "n/a";
					mr_objOptions.Licence.Licence_Key = string.Empty;
					MessageBox.Show( "Sorry, the licence key could not be activated.\n\nPlease check the key and try again.", @"Activation Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand );
					break;
				}

			// Set Active Edition //
			mr_objOptions.ActiveEdition = ( int )objRP7;

			// Limits //
			InitialiseLimits();
			}

		private void DisplayRP7Info( bsUtilities.RP7 objRP7 )
			{
			try
				{
				string lic_Activated;
				switch( objRP7 )
					{
					case bsUtilities.RP7.RP71:
					case bsUtilities.RP7.RP72:
					case bsUtilities.RP7.RP73:
						lic_Activated = "Yes";
						break;

					default:
						lic_Activated = "No";
						break;
					}

				// This is the date just written by ActiveRP7Info.
				string lic_ActivationDate = mr_objOptions.Licence.Licence_ActivationDate;
				string lic_ProductEdition = bsUtilities.GetApplicationEdition( objRP7 );
				string lic_ProductVersion = bsUtilities.GetApplicationVersion();
				int maxpages = bsUtilities.GetApplicationEditionMaxSourcePages( objRP7 );

				lblLicence_Activated.Text = lic_Activated;
				lblLicence_ActivationDate.Text = lic_ActivationDate;
				lblLicence_ProductEdition.Text = lic_ProductEdition;
				lblLicence_ProductVersion.Text = lic_ProductVersion;
				// A page limit of 0 means there is no limit.
				lblLicence_ProductEditionPageLimit.Text = maxpages == 0 ? "Unlimited" : maxpages.ToString();
				}

			catch( Exception ex )
				{
				bsErrorHelper.DisplayError( bsErrorResx.options_licencestatus_failed, bsErrorHelper.ErrorLevel.Information, ex );
				}
			}

		private void txtLicence_RP7_Enter( object sender, EventArgs e )
			{
			// The key is shown while the box has focus and masked again on Leave.
			txtLicence_RP7.Properties.UseSystemPasswordChar = false;
			Application.DoEvents();
			}

		private void txtLicence_RP7_Leave( object sender, EventArgs e )
			{
			txtLicence_RP7.Properties.UseSystemPasswordChar = true;
			}

		private void cmdGroup_General_DoubleClick( object sender, EventArgs e )
			{
			// Only Shift on its own counts; Shift together with Ctrl or Alt does not open the log.
			if( Control.ModifierKeys != Keys.Shift ) { return; }
			try
				{
				string sLogFilename = bsUtilities.GetApplicationDataPath() + @"\errorlog.txt";
				// A missing log only shows a notice, and nothing is launched.
				if( !bsUtilities.FileExists( sLogFilename ) ) { bsErrorHelper.DisplayError( bsErrorResx.error_errorlogview_missing, bsErrorHelper.ErrorLevel.Information ); return; }
				bsUtilities.StartFileFromDisk( sLogFilename );
				}

			catch( Exception ex ) { bsErrorHelper.DisplayError( bsErrorResx.error_errorlogview_failed, bsErrorHelper.ErrorLevel.Warning, ex ); }
			}


		#endregion

		protected override void Dispose( bool disposing )
			{
			if( disposing && components != null )
				{
				components.Dispose();
				}
			base.Dispose( disposing );
			}
		}
	}
