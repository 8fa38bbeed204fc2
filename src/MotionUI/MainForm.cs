/*
 * Runs the settings window. On load it shows the assembly version, loads the motion configuration
 * through MConfigManager, binds each control two-way to the global row or the profile table, and
 * stores a hash of the data set. Save, Reload and Close compare that stored hash with a fresh one
 * to detect edits that have not been saved. Saving reloads the file, which refreshes both the
 * bindings and the hash. Clone and Delete edit the profile table directly. The optional update
 * check sends its web request off the UI thread and shows any notice back on it.
 */
#region Using Directives

using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using telneno;

using MotionConfig;

#endregion

namespace MotionUI
{
	/// <summary>
	/// Configuration application main form.
	/// </summary>
	public partial class MainForm: Form
	{

		// web update check
		private delegate void FCheckNewVersion( string sProduct, string sBuild );
		/// <summary>
		/// These delegate types let CheckNewVersion hop onto a pool thread and let ShowNewVersion
		/// marshal back to the UI thread.
		/// </summary>
		private delegate void FShowNewVersion( string sTextResponse );

		// form data
		private MHasher.HashValue m_oConfigHash;

		/// <summary>
		/// Constructor.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
		}


		// config events

		/// <summary>
		/// Save click event.
		/// </summary>
		private void m_oSaveButton_Click( object sender, EventArgs e )
		{
			try
			{
				this.SaveConfig();
			}
			catch( Exception x )
			{
				MError.Process( x, "Error saving configuration file." );
			}
		}

		/// <summary>
		/// Close click event.
		/// </summary>
		private void m_oCloseButton_Click( object sender, EventArgs e )
		{
			try
			{
				if( ContinueIfUnsaved() )
				{
					this.Close();
				}
			}
			catch( Exception x )
			{
				MError.Process( x, "Error in close handler." );
			}
		}

		/// <summary>
		/// Reload click event.
		/// </summary>
		private void m_oReloadButton_Click( object sender, EventArgs e )
		{
			try
			{
				if( ContinueIfUnsaved() )
				{
					this.LoadConfig();
				}
			}
			catch( Exception x )
			{
				MError.Process( x, "Error reloading configuration file." );
			}
		}

		/// <summary>
		/// Returns true when there is nothing to lose. It also returns true when the user agrees to
		/// discard changes. It returns false only if the data set hash differs from the one stored
		/// by the last LoadConfig and the user answers No.
		/// </summary>
		private bool ContinueIfUnsaved()
		{
			bool bContinue = true;

			// if configuration has unsaved changes
			if( !m_oConfigHash.Equals( MHasher.FromBin( MConfigManager.Config.DataSet ) ) )
			{
				if( MessageBox.Show( "This will discard your unsaved changes\r\nAre you sure you wish to proceed?", "Lose your changes?", MessageBoxButtons.YesNo ) == DialogResult.No )
				{
					bContinue = false;
				}
			}

			return bContinue;
		}


		#region  Web Update Check

		/// <summary>
		/// Get the MacAddress
		/// </summary>
		private static string GetMACAddress()
		{
			// Stays empty when no adapter reports IPEnabled, so the Token parameter is then sent
			// empty.
			string returnMac = string.Empty;

			using( ManagementClass mc = new ManagementClass( "Win32_NetworkAdapterConfiguration" ) )
			using( ManagementObjectCollection instances = mc.GetInstances() )
			{
				foreach( ManagementObject managementObject in instances )
				{
					// Each WMI object is disposed as the loop moves on, including the one the loop
					// breaks out on.
					using( managementObject )
					{
						if( ( bool )managementObject[ "IPEnabled" ] ) //only return MAC Address from first card
						{
							returnMac = managementObject[ "MacAddress" ].ToString();
							// The address is sent with its colons stripped, as one unbroken hex
							// string.
							returnMac = returnMac.Replace( ":", string.Empty );
							break;
						}
					}
				}
			}

			return returnMac;
		}

		/// <summary>
		/// Gets an update notice hopefully queued in just in case something takes awhile like a web query.
		/// </summary>
		private void CheckNewVersion( string sProduct, string sBuild )
		{
			// On the UI thread, the method re-invokes itself through a delegate BeginInvoke, which
			// runs it on a pool thread. There InvokeRequired is true, so the web request runs
			// without blocking form loading. EndInvoke is never called, so every failure must be
			// caught in the else branch.
			if( !this.InvokeRequired )
			{
				// Called on the UI thread: we don't want to delay loading the form by querying a URL so do that asynchronously.
				FCheckNewVersion cf = new FCheckNewVersion( CheckNewVersion );
				cf.BeginInvoke( sProduct, sBuild, null, null ); // Fire and forget
			}
			else
			{
				try
				{
					//This URL responds "OK", or a message containing a link to the latest version.
					HttpWebRequest objRequest = ( HttpWebRequest )HttpWebRequest.Create( string.Format( "http://update.northvale.example/gaming/pmg/updatecheck/?Key={0}&Build={1}&Token={2}", Uri.EscapeDataString( sProduct ), Uri.EscapeDataString( sBuild ), Uri.EscapeDataString( GetMACAddress() ) ) );
					// The timeout is in milliseconds, so the request gives up after 10 seconds.
					// The failure is then only traced.
					objRequest.Timeout = 10000;
					objRequest.UserAgent = "Northvale CyriVan";

					//Get the response from the above url. Disposing it closes its stream even when reading fails.
					using( HttpWebResponse objResponse = ( HttpWebResponse )objRequest.GetResponse() )
					{
						// The response is decoded as Windows code page 1252.
						Encoding enc = Encoding.GetEncoding( 1252 );
						StreamReader oResponseStream = new StreamReader( objResponse.GetResponseStream(), enc );
						string sTextResponse = oResponseStream.ReadToEnd().Trim();

						//If all is well, continue
						if( !sTextResponse.Equals( "OK" ) && !sTextResponse.Contains( "ERROR" ) )
						{
							// A notice is shown only if the trimmed reply is not exactly "OK" and
							// does not contain "ERROR". This call still runs on the pool thread,
							// so ShowNewVersion marshals itself back to the UI.
							ShowNewVersion( sTextResponse );
						}

						//Clean up.
						objResponse.Close();
						oResponseStream.Close();
					}
				}
				catch( Exception x )
				{
					// Update check failures are written to the trace only; the user never sees
					// them.
					Trace.WriteLine( "Exception while checking for updates: " + x.Message );
				}
			}
		}

		// Show the message box from a thread with a user option to go to the link website.
		private void ShowNewVersion( string sTextResponse )
		{
			// Invoke back to main process
			if( this.InvokeRequired )
			{
				// This queues the same method on the UI thread without waiting, so the pool thread
				// can finish at once.
				this.BeginInvoke( new FShowNewVersion( ShowNewVersion ), new object[] { sTextResponse } );
			}
			else
			{
				int iStartStr = sTextResponse.IndexOf( "http://" ); //get the start location to add the link in the browser.
				string sLink = ( iStartStr >= 0 ) ? sTextResponse.Substring( iStartStr, sTextResponse.Length - iStartStr - 1 ) : string.Empty;

				Uri oLink;
				// Only absolute http or https URIs are passed to Process.Start. Anything else is
				// shown as text only.
				if( !Uri.TryCreate( sLink, UriKind.Absolute, out oLink ) || ( oLink.Scheme != Uri.UriSchemeHttp && oLink.Scheme != Uri.UriSchemeHttps ) )
				{
					MessageBox.Show( sTextResponse, "Update Available" );
					return;
				}

				if( MessageBox.Show( sTextResponse + "\n\nWould you like to visit this link now?", "Update Available", MessageBoxButtons.YesNo ) == DialogResult.Yes )
				{
					try
					{
						//Prompt the user if they would like to visit the tool website for the most recent version.
						Process.Start( oLink.AbsoluteUri );
					}
					catch( Exception x )
					{
						MError.Process( x, "Couldn't launch the default web browser, manually go to " + sLink );
					}
				}
			}
		}

		#endregion


		private void MainForm_Load( object sender, EventArgs e )
		{
			try
			{

				Version oVersion = Assembly.GetExecutingAssembly().GetName().Version;

				m_oGlobalVersionLabel.Text = string.Format( "{0}.{1}", oVersion.Major, oVersion.Minor );
				m_oGlobalBuildLabel.Text = oVersion.Build.ToString();

				LoadConfig();

				// This reads the checkbox after LoadConfig has bound it, so it reflects the saved
				// WebCheck value, not the designer default.
				if( m_oGlobalWebCheck.Checked )
				{
					this.CheckNewVersion( "Vehicle Physics Pro", oVersion.Build.ToString() );
				}
			}
			catch( Exception x )
			{
				MError.Process( x, "Error loading form." );
			}
		}

		private void LoadConfig()
		{
			try
			{
				// load config file
				bool bLoaded = MConfigManager.Load();

				// if failed
				if( !bLoaded )
				{
					// If a file exists but fails to load, defaults are kept in memory and the file
					// is left untouched. If there is no file, the defaults are written out at
					// once.
					if( MConfigManager.IsFileCreated() )
					{
						MessageBox.Show( "Error loading or parsing configuration file.\r\nDefault configuration was loaded instead.", "Error" );
					}
					else
					{
						MessageBox.Show( "No existing configuration found.\r\nLoading default motion configuration.", "Information" );
						try
						{
							// SaveConfig calls LoadConfig again. The file now exists, so a second
							// load failure only shows the error box and cannot recurse further.
							// SetBindings then runs both in the inner call and here.
							SaveConfig();
						}
						catch( Exception x )
						{
							MError.Process( x, "Error saving configuration file." );
						}
					}
				}

				SetBindings( MConfigManager.Config );
				// The hash must be taken after binding. It is the baseline that ContinueIfUnsaved
				// compares against.
				m_oConfigHash = MHasher.FromBin( MConfigManager.Config.DataSet );
			}
			catch( Exception x )
			{
				MError.Process( x, "Error loading configuration file." );
			}
		}

		private bool SaveConfig()
		{
			try
			{
				// Reloading right after the write checks the file on disk. It also resets the
				// stored hash, so the data no longer counts as unsaved.
				MConfigManager.Save();

				// Re-read the file to verify it passes loading.
				LoadConfig();

				return true;
			}
			catch( Exception x )
			{
				MError.Process( x, "Error saving configuration file.\r\n{0}", x.Message );
			}

			// Reached only after the error has been reported to the user.
			return false;
		}

		private void SetBindings( Config oConfig )
		{
			// sort the profiles list
			DataView oProfiles = new DataView( oConfig.MotionProfiles.DataTable );
			// Sorting by Name orders both combo boxes alphabetically.
			oProfiles.Sort = "Name ASC";

			DataTable oGlobalData = oConfig.Global.DataTable;
			Bind( m_oGlobalWebCheck, "BoundValue", oGlobalData, "WebCheck" );
			Bind( m_oGlobalDeviceVolumeSlider, "BoundValue", oGlobalData, "MotionLevel" );
			Bind( m_oGlobalDeviceBalanceSlider, "BoundValue", oGlobalData, "MotionBalance" );

			// Both combos use the same DataView object, so they share one currency position with
			// the profile editor controls. Choosing a row in either combo moves the other and
			// changes which profile the editor shows.
			m_oGlobalSettingCombo.DataSource = oProfiles; // global combo box
			m_oGlobalSettingCombo.DisplayMember = "Name";
			m_oGlobalSettingCombo.ValueMember = "Id";
			Bind( m_oGlobalSettingCombo, "SelectedValue", oGlobalData, "DefaultMotionProfile" );

			m_oSettingCombo.DataSource = oProfiles; // setting combo box
			m_oSettingCombo.DisplayMember = "Name";
			m_oSettingCombo.ValueMember = "Id";
			// Both combos write their SelectedValue to the same DefaultMotionProfile column.
			// Picking a profile in the editor therefore also changes the global default.
			Bind( m_oSettingCombo, "SelectedValue", oGlobalData, "DefaultMotionProfile" );

			SetProfileBindings( oProfiles );
		}

		/// <summary>
		/// Every control here is bound to the sorted view, so it edits whichever profile row is
		/// currently selected.
		/// </summary>
		private void SetProfileBindings( object oDataSource )
		{
			Bind( m_oProfileNameInput, "Text", oDataSource, "Name" );

			Bind( m_oEngineEnabled, "BoundValue", oDataSource, "EngineEnabled" );
			Bind( m_oEngineGainSlider, "BoundValue", oDataSource, "EngineGain" );

			Bind( m_oAccelEnabled, "BoundValue", oDataSource, "AccelEnabled" );
			Bind( m_oAccelRollSlider, "BoundValue", oDataSource, "AccelRollGain" );
			Bind( m_oAccelPitchSlider, "BoundValue", oDataSource, "AccelPitchGain" );
			Bind( m_oAccelHeaveSlider, "BoundValue", oDataSource, "AccelHeaveGain" );
			Bind( m_oSkidEnabled, "BoundValue", oDataSource, "SkidEnabled" );
			Bind( m_oSkidGainSlider, "BoundValue", oDataSource, "SkidGain" );
			Bind( m_oSuspensionEnabled, "BoundValue", oDataSource, "SuspensionEnabled" );
			Bind( m_oSuspensionGainSlider, "BoundValue", oDataSource, "SuspensionGain" );

			// Motion type
			Bind( m_oYSSEnabled, "BoundValue", oDataSource, "YSSEnabled" );
			Bind( m_oInvertedYawMotion, "BoundValue", oDataSource, "InvertedYawMotion" );
			Bind( m_oInvertedSwayMotion, "BoundValue", oDataSource, "InvertedSwayMotion" );
			Bind( m_oInvertedSurgeMotion, "BoundValue", oDataSource, "InvertedSurgeMotion" );

			// 6-DOF
			Bind( m_oYawSliderGain, "BoundValue", oDataSource, "AccelYawGain" );
			Bind( m_oAccelSwaySlider, "BoundValue", oDataSource, "AccelSwayGain" );
			Bind( m_oAccelSurgeSlider, "BoundValue", oDataSource, "AccelSurgeGain" );
			Bind( m_oYawReactivity, "BoundValue", oDataSource, "YawReactivityGain" );
			Bind( m_oYawType, "BoundValue", oDataSource, "YawType" );

			Bind( m_oEngineStartEnabled, "BoundValue", oDataSource, "EngineStartEnabled" );
			Bind( m_oEngineStartGain, "BoundValue", oDataSource, "EngineStartGain" );
			Bind( m_oEngineStopEnabled, "BoundValue", oDataSource, "EngineStopEnabled" );
			Bind( m_oEngineStopGain, "BoundValue", oDataSource, "EngineStopGain" );
		}

		/// <summary>
		/// Control data binding helper.
		/// </summary>
		private static void Bind( IBindableComponent oControl, string sBindProperty, object oDataSource, string sDataMember )
		{
			// Clearing first lets LoadConfig run repeatedly. Adding a second binding for the same
			// property would throw.
			oControl.DataBindings.Clear();
			// OnPropertyChanged writes each change to the table immediately, so the data set hash
			// changes as soon as a control is edited.
			oControl.DataBindings.Add( sBindProperty, oDataSource, sDataMember, false, DataSourceUpdateMode.OnPropertyChanged );
		}

		/// <summary>
		/// Clone Profile button.
		/// </summary>
		private void m_oProfileCloneButton_Click( object sender, EventArgs e )
		{
			try
			{
				int iId = Convert.ToInt32( m_oSettingCombo.SelectedValue );
				MotionProfile oCurrent = MConfigManager.Config.MotionProfiles.FindById( iId );
				TableRow oCurrentTableRow = oCurrent.TableRow;
				DataRow oCurrentRow = oCurrentTableRow.DataRow;

				// The copy is named after the displayed name, so "Rally" becomes "Rally (clone)".
				string sNewName = m_oSettingCombo.Text + " (clone)";

				if( oCurrentRow == null )
				{
					MessageBox.Show( "Current Motion Profile not found." );
				}
				else
				{
					DataTable oTable = MConfigManager.Config.MotionProfiles.DataTable;
					DataRow oDataRow = oTable.NewRow();

					foreach( DataColumn oCol in oTable.Columns )
					{
						// Every column except Id is copied, so the new row has no Id of its own
						// until the table supplies one.
						if( !oCol.ColumnName.Equals( "Id" ) )
						{
							if( oCol.ColumnName.Equals( "Name" ) )
							{
								oDataRow[ oCol ] = sNewName;
							}
							else
							{
								oDataRow[ oCol ] = oCurrentRow[ oCol ];
							}
						}
					}

					// Adding the row puts it into the shared DataView. Reading Id back afterwards
					// selects the new profile in both combos.
					oTable.Rows.Add( oDataRow );
					oTable.AcceptChanges();

					m_oSettingCombo.SelectedValue = oDataRow[ "Id" ];
				}
			}
			catch( Exception x )
			{
				MError.Process( x, "Can't Create Motion Profile: " + x.Message );
			}
		}

		/// <summary>
		/// Delete Profile button.
		/// </summary>
		private void m_oProfileDeleteButton_Click( object sender, EventArgs e )
		{
			try
			{
				int iId = Convert.ToInt32( m_oSettingCombo.SelectedValue );
				DataTable oTable = MConfigManager.Config.MotionProfiles.DataTable;

				// With one row, deleting would leave the combos and editor with nothing to bind
				// to, so at least two are required.
				if( oTable.Rows.Count < 2 )
				{
					MessageBox.Show( "Can't delete last Motion Profile.", "Delete Motion Profile" );
				}
				else if( !SelectOtherProfile() )
				{
					MessageBox.Show( "Can't select other Motion Profile.", "Delete Motion Profile" );
				}
				else
				{
					MConfigManager.Config.DataSet.AcceptChanges();
					MConfigManager.Config.MotionProfiles.FindById( iId ).TableRow.DataRow.Delete();
					// Accepting changes after Delete removes the row from the table and view
					// entirely, rather than leaving it marked as deleted.
					oTable.AcceptChanges();
				}
			}
			catch( Exception x )
			{
				MError.Process( x, "Can't Delete Motion Profile: " + x.Message );
			}
		}

		private bool SelectOtherProfile()
		{
			bool bFound = false;
			int iSelected = m_oSettingCombo.SelectedIndex;

			// The next row is preferred; the previous one is used only when the last row is
			// selected. For example, with three rows and index 2 selected, index 1 is chosen. With
			// one item, this returns false.
			if( iSelected < m_oSettingCombo.Items.Count - 1 ) // try put on next profile
			{
				m_oSettingCombo.SelectedIndex = iSelected + 1;
				bFound = true;
			}
			else if( iSelected > 0 ) // try put on previous profile
			{
				m_oSettingCombo.SelectedIndex = iSelected - 1;
				bFound = true;
			}

			return bFound;
		}

		private void MainForm_Activated( object sender, EventArgs e )
		{
			Refresh();
		}

		private void m_oAccelEnabled_CheckedChanged( object sender, EventArgs e )
		{
			// The YSS checkbox follows General Motion. The yaw controls end up enabled only when
			// both General Motion and YSS are checked.
			bool bEnabled = m_oAccelEnabled.Checked;

			// YSS / 6-DOF
			m_oYSSEnabled.Enabled = bEnabled;
			if( bEnabled )
			{
				bEnabled = m_oYSSEnabled.Checked;
			}

			// 6-DOF
			m_oInvertedYawMotion.Enabled = bEnabled;
			m_oYawReactivity.Enabled = bEnabled;
			m_oYawSliderGain.Enabled = bEnabled;
			m_oYawReactivity.Enabled = bEnabled;
			m_oYawType.Enabled = bEnabled;
		}

		private void m_oYSSEnabled_CheckedChanged( object sender, EventArgs e )
		{
			// Only the inverted yaw checkbox is toggled here. The yaw sliders are linked to this
			// checkbox through their EnabledCheckBox property.
			bool bEnabled = m_oYSSEnabled.Checked;

			// 6-DOF
			m_oInvertedYawMotion.Enabled = bEnabled;
		}

	}
}
