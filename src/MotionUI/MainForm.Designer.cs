namespace MotionUI
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MainForm ) );
			this.m_oTabControl = new System.Windows.Forms.TabControl();
			this.m_oGlobalTabPage = new System.Windows.Forms.TabPage();
			this.m_oGlobalDeviceGroup = new System.Windows.Forms.GroupBox();
			this.m_oGlobalDeviceSliderPanel = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.m_oGlobalSettingCombo = new System.Windows.Forms.ComboBox();
			this.m_oGlobalDeviceBalanceSlider = new telneno.SliderArea();
			this.m_oGlobalDeviceVolumeSlider = new telneno.SliderArea();
			this.m_oGlobalDeviceSizingLabel = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.m_oGlobalInfoGroup = new System.Windows.Forms.GroupBox();
			this.m_oGlobalWebCheck = new telneno.CheckTitleArea();
			this.m_oGlobalBuildLabel = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.m_oGlobalVersionLabel = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.m_oInfoTitle = new System.Windows.Forms.Label();
			this.m_oSettingTabPage = new System.Windows.Forms.TabPage();
			this.m_oSettingCenterPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.m_oProfileNamePanel = new System.Windows.Forms.Panel();
			this.m_oProfileNameInput = new System.Windows.Forms.TextBox();
			this.m_oProfileNameLabel = new System.Windows.Forms.Label();
			this.m_oAccelGroup = new System.Windows.Forms.GroupBox();
			this.m_o6DOFGroup = new System.Windows.Forms.GroupBox();
			this.m_oInvertedSurgeMotion = new telneno.CheckTitleArea();
			this.m_oAccelSurgeSlider = new telneno.LogSliderArea();
			this.m_oInvertedSwayMotion = new telneno.CheckTitleArea();
			this.m_oAccelSwaySlider = new telneno.LogSliderArea();
			this.m_oYawType = new telneno.SliderArea();
			this.m_oYSSEnabled = new telneno.CheckTitleArea();
			this.m_oYawReactivity = new telneno.LogSliderArea();
			this.m_oYawSliderGain = new telneno.LogSliderArea();
			this.m_oInvertedYawMotion = new telneno.CheckTitleArea();
			this.label1 = new System.Windows.Forms.Label();
			this.m_oAccelEnabled = new telneno.CheckTitleArea();
			this.m_oAccelHeaveSlider = new telneno.LogSliderArea();
			this.m_oAccelRollSlider = new telneno.LogSliderArea();
			this.m_oAccelPitchSlider = new telneno.LogSliderArea();
			this.label4 = new System.Windows.Forms.Label();
			this.m_oEngineGroup = new System.Windows.Forms.GroupBox();
			this.m_oEngineEnabled = new telneno.CheckTitleArea();
			this.m_oEngineGainSlider = new telneno.LogSliderArea();
			this.label2 = new System.Windows.Forms.Label();
			this.m_oSkidGroup = new System.Windows.Forms.GroupBox();
			this.m_oSkidEnabled = new telneno.CheckTitleArea();
			this.m_oSkidGainSlider = new telneno.LogSliderArea();
			this.label5 = new System.Windows.Forms.Label();
			this.m_oSuspensionGroup = new System.Windows.Forms.GroupBox();
			this.m_oSuspensionEnabled = new telneno.CheckTitleArea();
			this.m_oSuspensionGainSlider = new telneno.LogSliderArea();
			this.label10 = new System.Windows.Forms.Label();
			this.m_oEngineStartGroup = new System.Windows.Forms.GroupBox();
			this.m_oEngineStartEnabled = new telneno.CheckTitleArea();
			this.m_oEngineStartGain = new telneno.LogSliderArea();
			this.label6 = new System.Windows.Forms.Label();
			this.m_oEngineStopGroup = new System.Windows.Forms.GroupBox();
			this.m_oEngineStopEnabled = new telneno.CheckTitleArea();
			this.m_oEngineStopGain = new telneno.LogSliderArea();
			this.label9 = new System.Windows.Forms.Label();
			this.m_oSettingTopPanel = new System.Windows.Forms.Panel();
			this.m_oProfileCloneButton = new System.Windows.Forms.Button();
			this.m_oProfileDeleteButton = new System.Windows.Forms.Button();
			this.m_oSettingCombo = new System.Windows.Forms.ComboBox();
			this.m_oSettingNameLabel = new System.Windows.Forms.Label();
			this.m_oBottomPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.m_oCloseButton = new System.Windows.Forms.Button();
			this.m_oReloadButton = new System.Windows.Forms.Button();
			this.m_oSaveButton = new System.Windows.Forms.Button();
			this.m_oCopyright = new System.Windows.Forms.Label();
			this.m_oToolTip = new telneno.ToolTipWrapper( this.components );
			this.m_oTabControl.SuspendLayout();
			this.m_oGlobalTabPage.SuspendLayout();
			this.m_oGlobalDeviceGroup.SuspendLayout();
			this.m_oGlobalDeviceSliderPanel.SuspendLayout();
			this.m_oGlobalInfoGroup.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox1 ) ).BeginInit();
			this.m_oSettingTabPage.SuspendLayout();
			this.m_oSettingCenterPanel.SuspendLayout();
			this.m_oProfileNamePanel.SuspendLayout();
			this.m_oAccelGroup.SuspendLayout();
			this.m_o6DOFGroup.SuspendLayout();
			this.m_oEngineGroup.SuspendLayout();
			this.m_oSkidGroup.SuspendLayout();
			this.m_oSuspensionGroup.SuspendLayout();
			this.m_oEngineStartGroup.SuspendLayout();
			this.m_oEngineStopGroup.SuspendLayout();
			this.m_oSettingTopPanel.SuspendLayout();
			this.m_oBottomPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_oTabControl
			// 
			this.m_oTabControl.Controls.Add( this.m_oGlobalTabPage );
			this.m_oTabControl.Controls.Add( this.m_oSettingTabPage );
			this.m_oTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_oTabControl.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oTabControl.Location = new System.Drawing.Point( 5, 5 );
			this.m_oTabControl.Margin = new System.Windows.Forms.Padding( 5 );
			this.m_oTabControl.Name = "m_oTabControl";
			this.m_oTabControl.SelectedIndex = 0;
			this.m_oTabControl.Size = new System.Drawing.Size( 544, 680 );
			this.m_oTabControl.TabIndex = 0;
			// 
			// m_oGlobalTabPage
			// 
			this.m_oGlobalTabPage.Controls.Add( this.m_oGlobalDeviceGroup );
			this.m_oGlobalTabPage.Controls.Add( this.panel2 );
			this.m_oGlobalTabPage.Controls.Add( this.m_oGlobalInfoGroup );
			this.m_oGlobalTabPage.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oGlobalTabPage.Location = new System.Drawing.Point( 4, 22 );
			this.m_oGlobalTabPage.Name = "m_oGlobalTabPage";
			this.m_oGlobalTabPage.Padding = new System.Windows.Forms.Padding( 10 );
			this.m_oGlobalTabPage.Size = new System.Drawing.Size( 536, 654 );
			this.m_oGlobalTabPage.TabIndex = 0;
			this.m_oGlobalTabPage.Text = "Global Parameters";
			this.m_oGlobalTabPage.UseVisualStyleBackColor = true;
			// 
			// m_oGlobalDeviceGroup
			// 
			this.m_oGlobalDeviceGroup.AutoSize = true;
			this.m_oGlobalDeviceGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_oGlobalDeviceGroup.Controls.Add( this.m_oGlobalDeviceSliderPanel );
			this.m_oGlobalDeviceGroup.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oGlobalDeviceGroup.Location = new System.Drawing.Point( 10, 130 );
			this.m_oGlobalDeviceGroup.Name = "m_oGlobalDeviceGroup";
			this.m_oGlobalDeviceGroup.Padding = new System.Windows.Forms.Padding( 3, 3, 3, 0 );
			this.m_oGlobalDeviceGroup.Size = new System.Drawing.Size( 516, 133 );
			this.m_oGlobalDeviceGroup.TabIndex = 0;
			this.m_oGlobalDeviceGroup.TabStop = false;
			this.m_oGlobalDeviceGroup.Text = "Motion Code";
			// 
			// m_oGlobalDeviceSliderPanel
			// 
			this.m_oGlobalDeviceSliderPanel.AutoSize = true;
			this.m_oGlobalDeviceSliderPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_oGlobalDeviceSliderPanel.BackColor = System.Drawing.SystemColors.Control;
			this.m_oGlobalDeviceSliderPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_oGlobalDeviceSliderPanel.Controls.Add( this.label3 );
			this.m_oGlobalDeviceSliderPanel.Controls.Add( this.m_oGlobalSettingCombo );
			this.m_oGlobalDeviceSliderPanel.Controls.Add( this.m_oGlobalDeviceBalanceSlider );
			this.m_oGlobalDeviceSliderPanel.Controls.Add( this.m_oGlobalDeviceVolumeSlider );
			this.m_oGlobalDeviceSliderPanel.Controls.Add( this.m_oGlobalDeviceSizingLabel );
			this.m_oGlobalDeviceSliderPanel.Location = new System.Drawing.Point( 9, 19 );
			this.m_oGlobalDeviceSliderPanel.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 0 );
			this.m_oGlobalDeviceSliderPanel.Name = "m_oGlobalDeviceSliderPanel";
			this.m_oGlobalDeviceSliderPanel.Size = new System.Drawing.Size( 498, 101 );
			this.m_oGlobalDeviceSliderPanel.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point( 3, 67 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 108, 30 );
			this.label3.TabIndex = 2;
			this.label3.Text = "Motion Profile:";
			this.m_oToolTip.SetToolTip( this.label3, "This motion profile will be used by default for all vehicles.\r\nA motion profile defines how the chair will move relative to game events." );
			// 
			// m_oGlobalSettingCombo
			// 
			this.m_oGlobalSettingCombo.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.m_oGlobalSettingCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_oGlobalSettingCombo.FormattingEnabled = true;
			this.m_oGlobalSettingCombo.Items.AddRange( new object[] { "[Default]" } );
			this.m_oGlobalSettingCombo.Location = new System.Drawing.Point( 194, 66 );
			this.m_oGlobalSettingCombo.MaxDropDownItems = 20;
			this.m_oGlobalSettingCombo.Name = "m_oGlobalSettingCombo";
			this.m_oGlobalSettingCombo.Size = new System.Drawing.Size( 297, 21 );
			this.m_oGlobalSettingCombo.TabIndex = 3;
			this.m_oToolTip.SetToolTip( this.m_oGlobalSettingCombo, "This motion profile will be used by default for all vehicles.\r\nA motion profile defines how the chair will move relative to game events." );
			// 
			// m_oGlobalDeviceBalanceSlider
			// 
			this.m_oGlobalDeviceBalanceSlider.AutoSize = true;
			this.m_oGlobalDeviceBalanceSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oGlobalDeviceBalanceSlider.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oGlobalDeviceBalanceSlider.Location = new System.Drawing.Point( 0, 30 );
			this.m_oGlobalDeviceBalanceSlider.Maximum = new decimal( new int[] { 100, 0, 0, 0 } );
			this.m_oGlobalDeviceBalanceSlider.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oGlobalDeviceBalanceSlider.Minimum = new decimal( new int[] { 100, 0, 0, -2147483648 } );
			this.m_oGlobalDeviceBalanceSlider.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oGlobalDeviceBalanceSlider.Name = "m_oGlobalDeviceBalanceSlider";
			this.m_oGlobalDeviceBalanceSlider.Offset = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oGlobalDeviceBalanceSlider.ScaleFactor = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oGlobalDeviceBalanceSlider.Size = new System.Drawing.Size( 494, 30 );
			this.m_oGlobalDeviceBalanceSlider.TabIndex = 13;
			this.m_oGlobalDeviceBalanceSlider.Text = "Motion / Vibration Balance (%):";
			this.m_oGlobalDeviceBalanceSlider.TickFrequency = 25;
			this.m_oToolTip.SetToolTip( this.m_oGlobalDeviceBalanceSlider, "Negative values emphasize Motion (low frequencies) over Vibrations (high frequencies).\r\nPositive values emphasize Vibrations over Motion.  The optimal value is 0%." );
			this.m_oGlobalDeviceBalanceSlider.ValueDefault = new decimal( new int[] { 0, 0, 0, 0 } );
			// 
			// m_oGlobalDeviceVolumeSlider
			// 
			this.m_oGlobalDeviceVolumeSlider.AutoSize = true;
			this.m_oGlobalDeviceVolumeSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oGlobalDeviceVolumeSlider.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oGlobalDeviceVolumeSlider.Location = new System.Drawing.Point( 0, 0 );
			this.m_oGlobalDeviceVolumeSlider.Maximum = new decimal( new int[] { 100, 0, 0, 0 } );
			this.m_oGlobalDeviceVolumeSlider.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oGlobalDeviceVolumeSlider.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oGlobalDeviceVolumeSlider.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oGlobalDeviceVolumeSlider.Name = "m_oGlobalDeviceVolumeSlider";
			this.m_oGlobalDeviceVolumeSlider.Offset = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oGlobalDeviceVolumeSlider.ScaleFactor = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oGlobalDeviceVolumeSlider.Size = new System.Drawing.Size( 494, 30 );
			this.m_oGlobalDeviceVolumeSlider.TabIndex = 12;
			this.m_oGlobalDeviceVolumeSlider.Text = "Main Level (%):";
			this.m_oGlobalDeviceVolumeSlider.TickFrequency = 10;
			this.m_oToolTip.SetToolTip( this.m_oGlobalDeviceVolumeSlider, "This is the global motion \"Volume\" level.\r\nThe optimal value is 100%." );
			this.m_oGlobalDeviceVolumeSlider.ValueDefault = new decimal( new int[] { 100, 0, 0, 0 } );
			// 
			// m_oGlobalDeviceSizingLabel
			// 
			this.m_oGlobalDeviceSizingLabel.Location = new System.Drawing.Point( 3, 5 );
			this.m_oGlobalDeviceSizingLabel.Name = "m_oGlobalDeviceSizingLabel";
			this.m_oGlobalDeviceSizingLabel.Size = new System.Drawing.Size( 488, 22 );
			this.m_oGlobalDeviceSizingLabel.TabIndex = 17;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point( 10, 110 );
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size( 516, 20 );
			this.panel2.TabIndex = 4;
			// 
			// m_oGlobalInfoGroup
			// 
			this.m_oGlobalInfoGroup.Controls.Add( this.m_oGlobalWebCheck );
			this.m_oGlobalInfoGroup.Controls.Add( this.m_oGlobalBuildLabel );
			this.m_oGlobalInfoGroup.Controls.Add( this.label8 );
			this.m_oGlobalInfoGroup.Controls.Add( this.pictureBox1 );
			this.m_oGlobalInfoGroup.Controls.Add( this.m_oGlobalVersionLabel );
			this.m_oGlobalInfoGroup.Controls.Add( this.label7 );
			this.m_oGlobalInfoGroup.Controls.Add( this.m_oInfoTitle );
			this.m_oGlobalInfoGroup.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oGlobalInfoGroup.Location = new System.Drawing.Point( 10, 10 );
			this.m_oGlobalInfoGroup.Name = "m_oGlobalInfoGroup";
			this.m_oGlobalInfoGroup.Size = new System.Drawing.Size( 516, 100 );
			this.m_oGlobalInfoGroup.TabIndex = 3;
			this.m_oGlobalInfoGroup.TabStop = false;
			this.m_oGlobalInfoGroup.Text = "Information";
			// 
			// m_oGlobalWebCheck
			// 
			this.m_oGlobalWebCheck.AutoSize = true;
			this.m_oGlobalWebCheck.Checked = true;
			this.m_oGlobalWebCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_oGlobalWebCheck.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oGlobalWebCheck.Location = new System.Drawing.Point( 10, 77 );
			this.m_oGlobalWebCheck.Name = "m_oGlobalWebCheck";
			this.m_oGlobalWebCheck.Padding = new System.Windows.Forms.Padding( 4, 0, 0, 0 );
			this.m_oGlobalWebCheck.Size = new System.Drawing.Size( 181, 17 );
			this.m_oGlobalWebCheck.TabIndex = 10;
			this.m_oGlobalWebCheck.Text = "Automatically check for updates";
			this.m_oToolTip.SetToolTip( this.m_oGlobalWebCheck, "Check to be notified if a new version is released." );
			this.m_oGlobalWebCheck.UseVisualStyleBackColor = true;
			// 
			// m_oGlobalBuildLabel
			// 
			this.m_oGlobalBuildLabel.Location = new System.Drawing.Point( 120, 59 );
			this.m_oGlobalBuildLabel.Name = "m_oGlobalBuildLabel";
			this.m_oGlobalBuildLabel.Size = new System.Drawing.Size( 195, 16 );
			this.m_oGlobalBuildLabel.TabIndex = 7;
			this.m_oGlobalBuildLabel.Text = "0";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point( 6, 59 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 108, 16 );
			this.label8.TabIndex = 6;
			this.label8.Text = "Build:";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pictureBox1.Image = ( ( System.Drawing.Image )( resources.GetObject( "pictureBox1.Image" ) ) );
			this.pictureBox1.Location = new System.Drawing.Point( 323, 27 );
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size( 186, 47 );
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			// 
			// m_oGlobalVersionLabel
			// 
			this.m_oGlobalVersionLabel.Location = new System.Drawing.Point( 120, 39 );
			this.m_oGlobalVersionLabel.Name = "m_oGlobalVersionLabel";
			this.m_oGlobalVersionLabel.Size = new System.Drawing.Size( 195, 16 );
			this.m_oGlobalVersionLabel.TabIndex = 4;
			this.m_oGlobalVersionLabel.Text = "1.0";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point( 6, 39 );
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 108, 16 );
			this.label7.TabIndex = 3;
			this.label7.Text = "Version:";
			// 
			// m_oInfoTitle
			// 
			this.m_oInfoTitle.Location = new System.Drawing.Point( 6, 19 );
			this.m_oInfoTitle.Name = "m_oInfoTitle";
			this.m_oInfoTitle.Size = new System.Drawing.Size( 309, 16 );
			this.m_oInfoTitle.TabIndex = 1;
			this.m_oInfoTitle.Text = "Vehicle Physics Pro Motion Code";
			// 
			// m_oSettingTabPage
			// 
			this.m_oSettingTabPage.Controls.Add( this.m_oSettingCenterPanel );
			this.m_oSettingTabPage.Controls.Add( this.m_oSettingTopPanel );
			this.m_oSettingTabPage.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oSettingTabPage.Location = new System.Drawing.Point( 4, 22 );
			this.m_oSettingTabPage.Name = "m_oSettingTabPage";
			this.m_oSettingTabPage.Padding = new System.Windows.Forms.Padding( 5 );
			this.m_oSettingTabPage.Size = new System.Drawing.Size( 536, 654 );
			this.m_oSettingTabPage.TabIndex = 2;
			this.m_oSettingTabPage.Text = "Motion Profile Editor";
			this.m_oSettingTabPage.UseVisualStyleBackColor = true;
			// 
			// m_oSettingCenterPanel
			// 
			this.m_oSettingCenterPanel.AutoScroll = true;
			this.m_oSettingCenterPanel.AutoScrollMargin = new System.Drawing.Size( 0, 5 );
			this.m_oSettingCenterPanel.BackColor = System.Drawing.SystemColors.Control;
			this.m_oSettingCenterPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_oSettingCenterPanel.Controls.Add( this.m_oProfileNamePanel );
			this.m_oSettingCenterPanel.Controls.Add( this.m_oAccelGroup );
			this.m_oSettingCenterPanel.Controls.Add( this.m_oEngineGroup );
			this.m_oSettingCenterPanel.Controls.Add( this.m_oSkidGroup );
			this.m_oSettingCenterPanel.Controls.Add( this.m_oSuspensionGroup );
			this.m_oSettingCenterPanel.Controls.Add( this.m_oEngineStartGroup );
			this.m_oSettingCenterPanel.Controls.Add( this.m_oEngineStopGroup );
			this.m_oSettingCenterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_oSettingCenterPanel.Location = new System.Drawing.Point( 5, 32 );
			this.m_oSettingCenterPanel.Name = "m_oSettingCenterPanel";
			this.m_oSettingCenterPanel.Padding = new System.Windows.Forms.Padding( 3, 0, 0, 0 );
			this.m_oSettingCenterPanel.Size = new System.Drawing.Size( 526, 617 );
			this.m_oSettingCenterPanel.TabIndex = 0;
			// 
			// m_oProfileNamePanel
			// 
			this.m_oProfileNamePanel.AutoSize = true;
			this.m_oProfileNamePanel.Controls.Add( this.m_oProfileNameInput );
			this.m_oProfileNamePanel.Controls.Add( this.m_oProfileNameLabel );
			this.m_oProfileNamePanel.Location = new System.Drawing.Point( 6, 3 );
			this.m_oProfileNamePanel.Name = "m_oProfileNamePanel";
			this.m_oProfileNamePanel.Size = new System.Drawing.Size( 496, 21 );
			this.m_oProfileNamePanel.TabIndex = 16;
			this.m_oToolTip.SetToolTip( this.m_oProfileNamePanel, "This is used to rename a Motion Profile." );
			// 
			// m_oProfileNameInput
			// 
			this.m_oProfileNameInput.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.m_oProfileNameInput.Location = new System.Drawing.Point( 197, 1 );
			this.m_oProfileNameInput.Margin = new System.Windows.Forms.Padding( 0 );
			this.m_oProfileNameInput.Name = "m_oProfileNameInput";
			this.m_oProfileNameInput.Size = new System.Drawing.Size( 292, 20 );
			this.m_oProfileNameInput.TabIndex = 1;
			this.m_oToolTip.SetToolTip( this.m_oProfileNameInput, "This is used to rename a Motion Profile." );
			// 
			// m_oProfileNameLabel
			// 
			this.m_oProfileNameLabel.AutoSize = true;
			this.m_oProfileNameLabel.Location = new System.Drawing.Point( 0, 3 );
			this.m_oProfileNameLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.m_oProfileNameLabel.Name = "m_oProfileNameLabel";
			this.m_oProfileNameLabel.Size = new System.Drawing.Size( 70, 13 );
			this.m_oProfileNameLabel.TabIndex = 0;
			this.m_oProfileNameLabel.Text = "Profile Name:";
			// 
			// m_oAccelGroup
			// 
			this.m_oAccelGroup.AutoSize = true;
			this.m_oAccelGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_oAccelGroup.Controls.Add( this.m_o6DOFGroup );
			this.m_oAccelGroup.Controls.Add( this.m_oAccelEnabled );
			this.m_oAccelGroup.Controls.Add( this.m_oAccelHeaveSlider );
			this.m_oAccelGroup.Controls.Add( this.m_oAccelRollSlider );
			this.m_oAccelGroup.Controls.Add( this.m_oAccelPitchSlider );
			this.m_oAccelGroup.Controls.Add( this.label4 );
			this.m_oAccelGroup.Location = new System.Drawing.Point( 6, 30 );
			this.m_oAccelGroup.Name = "m_oAccelGroup";
			this.m_oAccelGroup.Padding = new System.Windows.Forms.Padding( 3, 3, 3, 6 );
			this.m_oAccelGroup.Size = new System.Drawing.Size( 508, 370 );
			this.m_oAccelGroup.TabIndex = 13;
			this.m_oAccelGroup.TabStop = false;
			// 
			// m_o6DOFGroup
			// 
			this.m_o6DOFGroup.AutoSize = true;
			this.m_o6DOFGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_o6DOFGroup.Controls.Add( this.m_oInvertedSurgeMotion );
			this.m_o6DOFGroup.Controls.Add( this.m_oAccelSurgeSlider );
			this.m_o6DOFGroup.Controls.Add( this.m_oInvertedSwayMotion );
			this.m_o6DOFGroup.Controls.Add( this.m_oAccelSwaySlider );
			this.m_o6DOFGroup.Controls.Add( this.m_oYawType );
			this.m_o6DOFGroup.Controls.Add( this.m_oYawReactivity );
			this.m_o6DOFGroup.Controls.Add( this.m_oYawSliderGain );
			this.m_o6DOFGroup.Controls.Add( this.m_oInvertedYawMotion );
			this.m_o6DOFGroup.Controls.Add( this.m_oYSSEnabled );
			this.m_o6DOFGroup.Controls.Add( this.label1 );
			this.m_o6DOFGroup.Location = new System.Drawing.Point( 6, 112 );
			this.m_o6DOFGroup.Name = "m_o6DOFGroup";
			this.m_o6DOFGroup.Padding = new System.Windows.Forms.Padding( 3, 3, 3, 6 );
			this.m_o6DOFGroup.Size = new System.Drawing.Size( 496, 236 );
			this.m_o6DOFGroup.TabIndex = 46;
			this.m_o6DOFGroup.TabStop = false;
			// 
			// m_oInvertedSurgeMotion
			// 
			this.m_oInvertedSurgeMotion.AutoSize = true;
			this.m_oInvertedSurgeMotion.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oInvertedSurgeMotion.Enabled = false;
			this.m_oInvertedSurgeMotion.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oInvertedSurgeMotion.Location = new System.Drawing.Point( 3, 198 );
			this.m_oInvertedSurgeMotion.Name = "m_oInvertedSurgeMotion";
			this.m_oInvertedSurgeMotion.Padding = new System.Windows.Forms.Padding( 10, 5, 0, 10 );
			this.m_oInvertedSurgeMotion.Size = new System.Drawing.Size( 490, 32 );
			this.m_oInvertedSurgeMotion.TabIndex = 110;
			this.m_oInvertedSurgeMotion.Text = "Inverted Surge Motion";
			this.m_oToolTip.SetToolTip( this.m_oInvertedSurgeMotion, "Check to invert Surge Motion" );
			this.m_oInvertedSurgeMotion.UseVisualStyleBackColor = true;
			this.m_oInvertedSurgeMotion.Visible = false;
			// 
			// m_oAccelSurgeSlider
			// 
			this.m_oAccelSurgeSlider.AutoSize = true;
			this.m_oAccelSurgeSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oAccelSurgeSlider.Enabled = false;
			this.m_oAccelSurgeSlider.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oAccelSurgeSlider.Location = new System.Drawing.Point( 3, 168 );
			this.m_oAccelSurgeSlider.Maximum = new decimal( new int[] { 40, 0, 0, 0 } );
			this.m_oAccelSurgeSlider.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oAccelSurgeSlider.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oAccelSurgeSlider.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oAccelSurgeSlider.Name = "m_oAccelSurgeSlider";
			this.m_oAccelSurgeSlider.Offset = new decimal( new int[] { 20, 0, 0, -2147483648 } );
			this.m_oAccelSurgeSlider.ScaleFactor = new decimal( new int[] { 20, 0, 0, 0 } );
			this.m_oAccelSurgeSlider.Size = new System.Drawing.Size( 490, 30 );
			this.m_oAccelSurgeSlider.TabIndex = 109;
			this.m_oAccelSurgeSlider.Text = "Surge Intensity (coming soon)";
			this.m_oToolTip.SetToolTip( this.m_oAccelSurgeSlider, "An increase of +6 will double the current front-rear (surge, horizontal front-back) motion intensity.  A decrease of -6 will halve it." );
			this.m_oAccelSurgeSlider.ValueDefault = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oAccelSurgeSlider.Visible = false;
			// 
			// m_oInvertedSwayMotion
			// 
			this.m_oInvertedSwayMotion.AutoSize = true;
			this.m_oInvertedSwayMotion.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oInvertedSwayMotion.Enabled = false;
			this.m_oInvertedSwayMotion.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oInvertedSwayMotion.Location = new System.Drawing.Point( 3, 136 );
			this.m_oInvertedSwayMotion.Name = "m_oInvertedSwayMotion";
			this.m_oInvertedSwayMotion.Padding = new System.Windows.Forms.Padding( 10, 5, 0, 10 );
			this.m_oInvertedSwayMotion.Size = new System.Drawing.Size( 490, 32 );
			this.m_oInvertedSwayMotion.TabIndex = 108;
			this.m_oInvertedSwayMotion.Text = "Inverted Sway Motion";
			this.m_oToolTip.SetToolTip( this.m_oInvertedSwayMotion, "Check to invert Sway Motion." );
			this.m_oInvertedSwayMotion.UseVisualStyleBackColor = true;
			this.m_oInvertedSwayMotion.Visible = false;
			// 
			// m_oAccelSwaySlider
			// 
			this.m_oAccelSwaySlider.AutoSize = true;
			this.m_oAccelSwaySlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oAccelSwaySlider.Enabled = false;
			this.m_oAccelSwaySlider.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oAccelSwaySlider.Location = new System.Drawing.Point( 3, 106 );
			this.m_oAccelSwaySlider.Maximum = new decimal( new int[] { 40, 0, 0, 0 } );
			this.m_oAccelSwaySlider.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oAccelSwaySlider.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oAccelSwaySlider.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oAccelSwaySlider.Name = "m_oAccelSwaySlider";
			this.m_oAccelSwaySlider.Offset = new decimal( new int[] { 20, 0, 0, -2147483648 } );
			this.m_oAccelSwaySlider.ScaleFactor = new decimal( new int[] { 20, 0, 0, 0 } );
			this.m_oAccelSwaySlider.Size = new System.Drawing.Size( 490, 30 );
			this.m_oAccelSwaySlider.TabIndex = 107;
			this.m_oAccelSwaySlider.Text = "Sway Intensity (coming soon)";
			this.m_oToolTip.SetToolTip( this.m_oAccelSwaySlider, "An increase of +6 will double the current sway (linear horizontal side-to-side) motion intensity.  A decrease of -6 will halve it." );
			this.m_oAccelSwaySlider.ValueDefault = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oAccelSwaySlider.Visible = false;
			// 
			// m_oYawType
			// 
			this.m_oYawType.AutoSize = true;
			this.m_oYawType.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oYawType.EnabledCheckBox = this.m_oYSSEnabled;
			this.m_oYawType.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oYawType.Location = new System.Drawing.Point( 3, 76 );
			this.m_oYawType.Maximum = new decimal( new int[] { 100, 0, 0, 0 } );
			this.m_oYawType.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oYawType.Minimum = new decimal( new int[] { 100, 0, 0, -2147483648 } );
			this.m_oYawType.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oYawType.Name = "m_oYawType";
			this.m_oYawType.Offset = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oYawType.ScaleFactor = new decimal( new int[] { 1, 0, 0, 131072 } );
			this.m_oYawType.Size = new System.Drawing.Size( 490, 30 );
			this.m_oYawType.TabIndex = 106;
			this.m_oYawType.Text = "Angular Velocity / Drift Balance (%)";
			this.m_oToolTip.SetToolTip( this.m_oYawType, "Allow you to change Yaw Motion behaviour. -100 = Angular Only / 0 = 50% Angular, 50%Drift / 100 = Drift Only" );
			this.m_oYawType.ValueDefault = new decimal( new int[] { 0, 0, 0, 0 } );
			// 
			// m_oYSSEnabled
			// 
			this.m_oYSSEnabled.AutoSize = true;
			this.m_oYSSEnabled.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oYSSEnabled.Location = new System.Drawing.Point( 6, 0 );
			this.m_oYSSEnabled.Name = "m_oYSSEnabled";
			this.m_oYSSEnabled.Padding = new System.Windows.Forms.Padding( 4, 0, 0, 0 );
			this.m_oYSSEnabled.Size = new System.Drawing.Size( 54, 17 );
			this.m_oYSSEnabled.TabIndex = 17;
			this.m_oYSSEnabled.Text = "YSS";
			this.m_oToolTip.SetToolTip( this.m_oYSSEnabled, "For 6-DOF only." );
			this.m_oYSSEnabled.UseVisualStyleBackColor = true;
			this.m_oYSSEnabled.CheckedChanged += new System.EventHandler( this.m_oYSSEnabled_CheckedChanged );
			// 
			// m_oYawReactivity
			// 
			this.m_oYawReactivity.AutoSize = true;
			this.m_oYawReactivity.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oYawReactivity.EnabledCheckBox = this.m_oYSSEnabled;
			this.m_oYawReactivity.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oYawReactivity.Location = new System.Drawing.Point( 3, 46 );
			this.m_oYawReactivity.Maximum = new decimal( new int[] { 60, 0, 0, 0 } );
			this.m_oYawReactivity.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oYawReactivity.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oYawReactivity.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oYawReactivity.Name = "m_oYawReactivity";
			this.m_oYawReactivity.Offset = new decimal( new int[] { 40, 0, 0, -2147483648 } );
			this.m_oYawReactivity.ScaleFactor = new decimal( new int[] { 20, 0, 0, 0 } );
			this.m_oYawReactivity.Size = new System.Drawing.Size( 490, 30 );
			this.m_oYawReactivity.TabIndex = 95;
			this.m_oYawReactivity.Text = "Yaw Reactivity";
			this.m_oToolTip.SetToolTip( this.m_oYawReactivity, "An increase of +6 will double the current yaw motion reactivity.  A decrease of -6 will halve it." );
			this.m_oYawReactivity.ValueDefault = new decimal( new int[] { 1, 0, 0, 0 } );
			// 
			// m_oYawSliderGain
			// 
			this.m_oYawSliderGain.AutoSize = true;
			this.m_oYawSliderGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oYawSliderGain.EnabledCheckBox = this.m_oYSSEnabled;
			this.m_oYawSliderGain.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oYawSliderGain.Location = new System.Drawing.Point( 3, 16 );
			this.m_oYawSliderGain.Maximum = new decimal( new int[] { 60, 0, 0, 0 } );
			this.m_oYawSliderGain.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oYawSliderGain.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oYawSliderGain.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oYawSliderGain.Name = "m_oYawSliderGain";
			this.m_oYawSliderGain.Offset = new decimal( new int[] { 40, 0, 0, -2147483648 } );
			this.m_oYawSliderGain.ScaleFactor = new decimal( new int[] { 20, 0, 0, 0 } );
			this.m_oYawSliderGain.Size = new System.Drawing.Size( 490, 30 );
			this.m_oYawSliderGain.TabIndex = 94;
			this.m_oYawSliderGain.Text = "Yaw Gain";
			this.m_oToolTip.SetToolTip( this.m_oYawSliderGain, "An increase of +6 will double the current \r\nyaw motion intensity.  A decrease of -6 will halve it." );
			this.m_oYawSliderGain.ValueDefault = new decimal( new int[] { 1, 0, 0, 0 } );
			// 
			// m_oInvertedYawMotion
			// 
			this.m_oInvertedYawMotion.AutoSize = true;
			this.m_oInvertedYawMotion.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oInvertedYawMotion.Location = new System.Drawing.Point( 84, 0 );
			this.m_oInvertedYawMotion.Name = "m_oInvertedYawMotion";
			this.m_oInvertedYawMotion.Padding = new System.Windows.Forms.Padding( 4, 0, 0, 0 );
			this.m_oInvertedYawMotion.Size = new System.Drawing.Size( 105, 17 );
			this.m_oInvertedYawMotion.TabIndex = 75;
			this.m_oInvertedYawMotion.Text = "Inverted Yaw";
			this.m_oToolTip.SetToolTip( this.m_oInvertedYawMotion, "Check to enable inverted Yaw Motion" );
			this.m_oInvertedYawMotion.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point( 10, 16 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 480, 8 );
			this.label1.TabIndex = 16;
			// 
			// m_oAccelEnabled
			// 
			this.m_oAccelEnabled.AutoSize = true;
			this.m_oAccelEnabled.Checked = true;
			this.m_oAccelEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_oAccelEnabled.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oAccelEnabled.Location = new System.Drawing.Point( 6, 0 );
			this.m_oAccelEnabled.Name = "m_oAccelEnabled";
			this.m_oAccelEnabled.Padding = new System.Windows.Forms.Padding( 4, 0, 0, 0 );
			this.m_oAccelEnabled.Size = new System.Drawing.Size( 116, 17 );
			this.m_oAccelEnabled.TabIndex = 17;
			this.m_oAccelEnabled.Text = "General Motion";
			this.m_oToolTip.SetToolTip( this.m_oAccelEnabled, "Check to enable motion from the \r\nlocal acceleration of the vehicle." );
			this.m_oAccelEnabled.UseVisualStyleBackColor = true;
			this.m_oAccelEnabled.CheckedChanged += new System.EventHandler( this.m_oAccelEnabled_CheckedChanged );
			// 
			// m_oAccelHeaveSlider
			// 
			this.m_oAccelHeaveSlider.AutoSize = true;
			this.m_oAccelHeaveSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oAccelHeaveSlider.EnabledCheckBox = this.m_oAccelEnabled;
			this.m_oAccelHeaveSlider.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oAccelHeaveSlider.Location = new System.Drawing.Point( 3, 76 );
			this.m_oAccelHeaveSlider.Maximum = new decimal( new int[] { 60, 0, 0, 0 } );
			this.m_oAccelHeaveSlider.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oAccelHeaveSlider.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oAccelHeaveSlider.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oAccelHeaveSlider.Name = "m_oAccelHeaveSlider";
			this.m_oAccelHeaveSlider.Offset = new decimal( new int[] { 40, 0, 0, -2147483648 } );
			this.m_oAccelHeaveSlider.ScaleFactor = new decimal( new int[] { 20, 0, 0, 0 } );
			this.m_oAccelHeaveSlider.Size = new System.Drawing.Size( 502, 30 );
			this.m_oAccelHeaveSlider.TabIndex = 15;
			this.m_oAccelHeaveSlider.Text = "Up-Down Intensity (power):";
			this.m_oToolTip.SetToolTip( this.m_oAccelHeaveSlider, "An increase of +6 will double the current up-down\r\nheave motion intensity.  A decrease of -6 will halve it." );
			this.m_oAccelHeaveSlider.ValueDefault = new decimal( new int[] { 1, 0, 0, 0 } );
			// 
			// m_oAccelRollSlider
			// 
			this.m_oAccelRollSlider.AutoSize = true;
			this.m_oAccelRollSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oAccelRollSlider.EnabledCheckBox = this.m_oAccelEnabled;
			this.m_oAccelRollSlider.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oAccelRollSlider.Location = new System.Drawing.Point( 3, 46 );
			this.m_oAccelRollSlider.Maximum = new decimal( new int[] { 60, 0, 0, 0 } );
			this.m_oAccelRollSlider.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oAccelRollSlider.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oAccelRollSlider.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oAccelRollSlider.Name = "m_oAccelRollSlider";
			this.m_oAccelRollSlider.Offset = new decimal( new int[] { 40, 0, 0, -2147483648 } );
			this.m_oAccelRollSlider.ScaleFactor = new decimal( new int[] { 20, 0, 0, 0 } );
			this.m_oAccelRollSlider.Size = new System.Drawing.Size( 502, 30 );
			this.m_oAccelRollSlider.TabIndex = 14;
			this.m_oAccelRollSlider.Text = "Left-Right Intensity (power):";
			this.m_oToolTip.SetToolTip( this.m_oAccelRollSlider, "An increase of +6 will double the current left-right\r\nroll motion intensity.  A decrease of -6 will halve it." );
			this.m_oAccelRollSlider.ValueDefault = new decimal( new int[] { 1, 0, 0, 0 } );
			// 
			// m_oAccelPitchSlider
			// 
			this.m_oAccelPitchSlider.AutoSize = true;
			this.m_oAccelPitchSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oAccelPitchSlider.EnabledCheckBox = this.m_oAccelEnabled;
			this.m_oAccelPitchSlider.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oAccelPitchSlider.Location = new System.Drawing.Point( 3, 16 );
			this.m_oAccelPitchSlider.Maximum = new decimal( new int[] { 60, 0, 0, 0 } );
			this.m_oAccelPitchSlider.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oAccelPitchSlider.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oAccelPitchSlider.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oAccelPitchSlider.Name = "m_oAccelPitchSlider";
			this.m_oAccelPitchSlider.Offset = new decimal( new int[] { 40, 0, 0, -2147483648 } );
			this.m_oAccelPitchSlider.ScaleFactor = new decimal( new int[] { 20, 0, 0, 0 } );
			this.m_oAccelPitchSlider.Size = new System.Drawing.Size( 502, 30 );
			this.m_oAccelPitchSlider.TabIndex = 11;
			this.m_oAccelPitchSlider.Text = "Front-Rear Intensity (power):";
			this.m_oToolTip.SetToolTip( this.m_oAccelPitchSlider, "An increase of +6 will double the current front-rear\r\npitch motion intensity.  A decrease of -6 will halve it." );
			this.m_oAccelPitchSlider.ValueDefault = new decimal( new int[] { 1, 0, 0, 0 } );
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point( 10, 16 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 480, 8 );
			this.label4.TabIndex = 16;
			// 
			// m_oEngineGroup
			// 
			this.m_oEngineGroup.AutoSize = true;
			this.m_oEngineGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_oEngineGroup.Controls.Add( this.m_oEngineEnabled );
			this.m_oEngineGroup.Controls.Add( this.m_oEngineGainSlider );
			this.m_oEngineGroup.Controls.Add( this.label2 );
			this.m_oEngineGroup.Location = new System.Drawing.Point( 6, 406 );
			this.m_oEngineGroup.Name = "m_oEngineGroup";
			this.m_oEngineGroup.Padding = new System.Windows.Forms.Padding( 3, 3, 3, 6 );
			this.m_oEngineGroup.Size = new System.Drawing.Size( 496, 52 );
			this.m_oEngineGroup.TabIndex = 11;
			this.m_oEngineGroup.TabStop = false;
			// 
			// m_oEngineEnabled
			// 
			this.m_oEngineEnabled.AutoSize = true;
			this.m_oEngineEnabled.Checked = true;
			this.m_oEngineEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_oEngineEnabled.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oEngineEnabled.Location = new System.Drawing.Point( 6, 0 );
			this.m_oEngineEnabled.Name = "m_oEngineEnabled";
			this.m_oEngineEnabled.Padding = new System.Windows.Forms.Padding( 4, 0, 0, 0 );
			this.m_oEngineEnabled.Size = new System.Drawing.Size( 123, 17 );
			this.m_oEngineEnabled.TabIndex = 17;
			this.m_oEngineEnabled.Text = "Engine Vibration";
			this.m_oToolTip.SetToolTip( this.m_oEngineEnabled, "Check to enable vibrations from the engine,\r\ntuned with its RPM." );
			this.m_oEngineEnabled.UseVisualStyleBackColor = true;
			// 
			// m_oEngineGainSlider
			// 
			this.m_oEngineGainSlider.AutoSize = true;
			this.m_oEngineGainSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oEngineGainSlider.EnabledCheckBox = this.m_oEngineEnabled;
			this.m_oEngineGainSlider.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oEngineGainSlider.Location = new System.Drawing.Point( 3, 16 );
			this.m_oEngineGainSlider.Maximum = new decimal( new int[] { 60, 0, 0, 0 } );
			this.m_oEngineGainSlider.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oEngineGainSlider.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oEngineGainSlider.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oEngineGainSlider.Name = "m_oEngineGainSlider";
			this.m_oEngineGainSlider.Offset = new decimal( new int[] { 40, 0, 0, -2147483648 } );
			this.m_oEngineGainSlider.ScaleFactor = new decimal( new int[] { 20, 0, 0, 0 } );
			this.m_oEngineGainSlider.Size = new System.Drawing.Size( 490, 30 );
			this.m_oEngineGainSlider.TabIndex = 11;
			this.m_oEngineGainSlider.Text = "Intensity (power):";
			this.m_oToolTip.SetToolTip( this.m_oEngineGainSlider, "An increase of +6 will double the current engine \r\nvibration intensity.  A decrease of -6 will halve it." );
			this.m_oEngineGainSlider.ValueDefault = new decimal( new int[] { 1, 0, 0, 0 } );
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point( 10, 16 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 480, 8 );
			this.label2.TabIndex = 16;
			// 
			// m_oSkidGroup
			// 
			this.m_oSkidGroup.AutoSize = true;
			this.m_oSkidGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_oSkidGroup.Controls.Add( this.m_oSkidEnabled );
			this.m_oSkidGroup.Controls.Add( this.m_oSkidGainSlider );
			this.m_oSkidGroup.Controls.Add( this.label5 );
			this.m_oSkidGroup.Location = new System.Drawing.Point( 6, 464 );
			this.m_oSkidGroup.Name = "m_oSkidGroup";
			this.m_oSkidGroup.Padding = new System.Windows.Forms.Padding( 3, 3, 3, 6 );
			this.m_oSkidGroup.Size = new System.Drawing.Size( 496, 52 );
			this.m_oSkidGroup.TabIndex = 15;
			this.m_oSkidGroup.TabStop = false;
			// 
			// m_oSkidEnabled
			// 
			this.m_oSkidEnabled.AutoSize = true;
			this.m_oSkidEnabled.Checked = true;
			this.m_oSkidEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_oSkidEnabled.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oSkidEnabled.Location = new System.Drawing.Point( 6, 0 );
			this.m_oSkidEnabled.Name = "m_oSkidEnabled";
			this.m_oSkidEnabled.Padding = new System.Windows.Forms.Padding( 4, 0, 0, 0 );
			this.m_oSkidEnabled.Size = new System.Drawing.Size( 109, 17 );
			this.m_oSkidEnabled.TabIndex = 17;
			this.m_oSkidEnabled.Text = "Skid Vibration";
			this.m_oToolTip.SetToolTip( this.m_oSkidEnabled, "Check to enable motion indicating\r\na loss of grip from the tires." );
			this.m_oSkidEnabled.UseVisualStyleBackColor = true;
			// 
			// m_oSkidGainSlider
			// 
			this.m_oSkidGainSlider.AutoSize = true;
			this.m_oSkidGainSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oSkidGainSlider.EnabledCheckBox = this.m_oSkidEnabled;
			this.m_oSkidGainSlider.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oSkidGainSlider.Location = new System.Drawing.Point( 3, 16 );
			this.m_oSkidGainSlider.Maximum = new decimal( new int[] { 60, 0, 0, 0 } );
			this.m_oSkidGainSlider.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oSkidGainSlider.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oSkidGainSlider.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oSkidGainSlider.Name = "m_oSkidGainSlider";
			this.m_oSkidGainSlider.Offset = new decimal( new int[] { 40, 0, 0, -2147483648 } );
			this.m_oSkidGainSlider.ScaleFactor = new decimal( new int[] { 20, 0, 0, 0 } );
			this.m_oSkidGainSlider.Size = new System.Drawing.Size( 490, 30 );
			this.m_oSkidGainSlider.TabIndex = 11;
			this.m_oSkidGainSlider.Text = "Intensity (power):";
			this.m_oToolTip.SetToolTip( this.m_oSkidGainSlider, "An increase of +6 will double the current drift\r\nvibration intensity.  A decrease of -6 will halve it." );
			this.m_oSkidGainSlider.ValueDefault = new decimal( new int[] { 1, 0, 0, 0 } );
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point( 10, 16 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 480, 8 );
			this.label5.TabIndex = 16;
			// 
			// m_oSuspensionGroup
			// 
			this.m_oSuspensionGroup.AutoSize = true;
			this.m_oSuspensionGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_oSuspensionGroup.Controls.Add( this.m_oSuspensionEnabled );
			this.m_oSuspensionGroup.Controls.Add( this.m_oSuspensionGainSlider );
			this.m_oSuspensionGroup.Controls.Add( this.label10 );
			this.m_oSuspensionGroup.Location = new System.Drawing.Point( 6, 522 );
			this.m_oSuspensionGroup.Name = "m_oSuspensionGroup";
			this.m_oSuspensionGroup.Padding = new System.Windows.Forms.Padding( 3, 3, 3, 6 );
			this.m_oSuspensionGroup.Size = new System.Drawing.Size( 496, 52 );
			this.m_oSuspensionGroup.TabIndex = 21;
			this.m_oSuspensionGroup.TabStop = false;
			// 
			// m_oSuspensionEnabled
			// 
			this.m_oSuspensionEnabled.AutoSize = true;
			this.m_oSuspensionEnabled.Checked = true;
			this.m_oSuspensionEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_oSuspensionEnabled.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oSuspensionEnabled.Location = new System.Drawing.Point( 6, 0 );
			this.m_oSuspensionEnabled.Name = "m_oSuspensionEnabled";
			this.m_oSuspensionEnabled.Padding = new System.Windows.Forms.Padding( 4, 0, 0, 0 );
			this.m_oSuspensionEnabled.Size = new System.Drawing.Size( 95, 17 );
			this.m_oSuspensionEnabled.TabIndex = 17;
			this.m_oSuspensionEnabled.Text = "Suspension";
			this.m_oToolTip.SetToolTip( this.m_oSuspensionEnabled, "Check to enable vibrations from the suspension." );
			this.m_oSuspensionEnabled.UseVisualStyleBackColor = true;
			// 
			// m_oSuspensionGainSlider
			// 
			this.m_oSuspensionGainSlider.AutoSize = true;
			this.m_oSuspensionGainSlider.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oSuspensionGainSlider.EnabledCheckBox = this.m_oSuspensionEnabled;
			this.m_oSuspensionGainSlider.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oSuspensionGainSlider.Location = new System.Drawing.Point( 3, 16 );
			this.m_oSuspensionGainSlider.Maximum = new decimal( new int[] { 60, 0, 0, 0 } );
			this.m_oSuspensionGainSlider.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oSuspensionGainSlider.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oSuspensionGainSlider.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oSuspensionGainSlider.Name = "m_oSuspensionGainSlider";
			this.m_oSuspensionGainSlider.Offset = new decimal( new int[] { 40, 0, 0, -2147483648 } );
			this.m_oSuspensionGainSlider.ScaleFactor = new decimal( new int[] { 20, 0, 0, 0 } );
			this.m_oSuspensionGainSlider.Size = new System.Drawing.Size( 490, 30 );
			this.m_oSuspensionGainSlider.TabIndex = 11;
			this.m_oSuspensionGainSlider.Text = "Intensity (power):";
			this.m_oToolTip.SetToolTip( this.m_oSuspensionGainSlider, "An increase of +6 will double the current suspension intensity.  A decrease of -6 will halve it." );
			this.m_oSuspensionGainSlider.ValueDefault = new decimal( new int[] { 1, 0, 0, 0 } );
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point( 10, 16 );
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size( 480, 8 );
			this.label10.TabIndex = 16;
			// 
			// m_oEngineStartGroup
			// 
			this.m_oEngineStartGroup.AutoSize = true;
			this.m_oEngineStartGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_oEngineStartGroup.Controls.Add( this.m_oEngineStartEnabled );
			this.m_oEngineStartGroup.Controls.Add( this.m_oEngineStartGain );
			this.m_oEngineStartGroup.Controls.Add( this.label6 );
			this.m_oEngineStartGroup.Location = new System.Drawing.Point( 6, 580 );
			this.m_oEngineStartGroup.Name = "m_oEngineStartGroup";
			this.m_oEngineStartGroup.Padding = new System.Windows.Forms.Padding( 3, 3, 3, 6 );
			this.m_oEngineStartGroup.Size = new System.Drawing.Size( 496, 52 );
			this.m_oEngineStartGroup.TabIndex = 22;
			this.m_oEngineStartGroup.TabStop = false;
			// 
			// m_oEngineStartEnabled
			// 
			this.m_oEngineStartEnabled.AutoSize = true;
			this.m_oEngineStartEnabled.Checked = true;
			this.m_oEngineStartEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_oEngineStartEnabled.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oEngineStartEnabled.Location = new System.Drawing.Point( 6, 0 );
			this.m_oEngineStartEnabled.Name = "m_oEngineStartEnabled";
			this.m_oEngineStartEnabled.Padding = new System.Windows.Forms.Padding( 4, 0, 0, 0 );
			this.m_oEngineStartEnabled.Size = new System.Drawing.Size( 100, 17 );
			this.m_oEngineStartEnabled.TabIndex = 17;
			this.m_oEngineStartEnabled.Text = "Engine Start";
			this.m_oToolTip.SetToolTip( this.m_oEngineStartEnabled, "Check to enable vibrations from the engine ignition." );
			this.m_oEngineStartEnabled.UseVisualStyleBackColor = true;
			// 
			// m_oEngineStartGain
			// 
			this.m_oEngineStartGain.AutoSize = true;
			this.m_oEngineStartGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oEngineStartGain.EnabledCheckBox = this.m_oEngineStartEnabled;
			this.m_oEngineStartGain.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oEngineStartGain.Location = new System.Drawing.Point( 3, 16 );
			this.m_oEngineStartGain.Maximum = new decimal( new int[] { 60, 0, 0, 0 } );
			this.m_oEngineStartGain.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oEngineStartGain.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oEngineStartGain.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oEngineStartGain.Name = "m_oEngineStartGain";
			this.m_oEngineStartGain.Offset = new decimal( new int[] { 40, 0, 0, -2147483648 } );
			this.m_oEngineStartGain.ScaleFactor = new decimal( new int[] { 20, 0, 0, 0 } );
			this.m_oEngineStartGain.Size = new System.Drawing.Size( 490, 30 );
			this.m_oEngineStartGain.TabIndex = 11;
			this.m_oEngineStartGain.Text = "Intensity (power):";
			this.m_oToolTip.SetToolTip( this.m_oEngineStartGain, "An increase of +6 will double the current Engine Start intensity.  A decrease of -6 will halve it." );
			this.m_oEngineStartGain.ValueDefault = new decimal( new int[] { 1, 0, 0, 0 } );
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point( 10, 16 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 480, 8 );
			this.label6.TabIndex = 16;
			// 
			// m_oEngineStopGroup
			// 
			this.m_oEngineStopGroup.AutoSize = true;
			this.m_oEngineStopGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_oEngineStopGroup.Controls.Add( this.m_oEngineStopEnabled );
			this.m_oEngineStopGroup.Controls.Add( this.m_oEngineStopGain );
			this.m_oEngineStopGroup.Controls.Add( this.label9 );
			this.m_oEngineStopGroup.Location = new System.Drawing.Point( 6, 638 );
			this.m_oEngineStopGroup.Name = "m_oEngineStopGroup";
			this.m_oEngineStopGroup.Padding = new System.Windows.Forms.Padding( 3, 3, 3, 6 );
			this.m_oEngineStopGroup.Size = new System.Drawing.Size( 496, 52 );
			this.m_oEngineStopGroup.TabIndex = 23;
			this.m_oEngineStopGroup.TabStop = false;
			// 
			// m_oEngineStopEnabled
			// 
			this.m_oEngineStopEnabled.AutoSize = true;
			this.m_oEngineStopEnabled.Checked = true;
			this.m_oEngineStopEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_oEngineStopEnabled.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oEngineStopEnabled.Location = new System.Drawing.Point( 6, 0 );
			this.m_oEngineStopEnabled.Name = "m_oEngineStopEnabled";
			this.m_oEngineStopEnabled.Padding = new System.Windows.Forms.Padding( 4, 0, 0, 0 );
			this.m_oEngineStopEnabled.Size = new System.Drawing.Size( 99, 17 );
			this.m_oEngineStopEnabled.TabIndex = 17;
			this.m_oEngineStopEnabled.Text = "Engine Stop";
			this.m_oToolTip.SetToolTip( this.m_oEngineStopEnabled, "Check to enable vibrations from the engine shut down." );
			this.m_oEngineStopEnabled.UseVisualStyleBackColor = true;
			// 
			// m_oEngineStopGain
			// 
			this.m_oEngineStopGain.AutoSize = true;
			this.m_oEngineStopGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oEngineStopGain.EnabledCheckBox = this.m_oEngineStopEnabled;
			this.m_oEngineStopGain.Increment = new decimal( new int[] { 1, 0, 0, 0 } );
			this.m_oEngineStopGain.Location = new System.Drawing.Point( 3, 16 );
			this.m_oEngineStopGain.Maximum = new decimal( new int[] { 60, 0, 0, 0 } );
			this.m_oEngineStopGain.MaximumSize = new System.Drawing.Size( 2000, 30 );
			this.m_oEngineStopGain.Minimum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.m_oEngineStopGain.MinimumSize = new System.Drawing.Size( 300, 30 );
			this.m_oEngineStopGain.Name = "m_oEngineStopGain";
			this.m_oEngineStopGain.Offset = new decimal( new int[] { 40, 0, 0, -2147483648 } );
			this.m_oEngineStopGain.ScaleFactor = new decimal( new int[] { 20, 0, 0, 0 } );
			this.m_oEngineStopGain.Size = new System.Drawing.Size( 490, 30 );
			this.m_oEngineStopGain.TabIndex = 11;
			this.m_oEngineStopGain.Text = "Intensity (power):";
			this.m_oToolTip.SetToolTip( this.m_oEngineStopGain, "An increase of +6 will double the current Engine Stop intensity.  A decrease of -6 will halve it." );
			this.m_oEngineStopGain.ValueDefault = new decimal( new int[] { 1, 0, 0, 0 } );
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point( 10, 16 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 480, 8 );
			this.label9.TabIndex = 16;
			// 
			// m_oSettingTopPanel
			// 
			this.m_oSettingTopPanel.Controls.Add( this.m_oProfileCloneButton );
			this.m_oSettingTopPanel.Controls.Add( this.m_oProfileDeleteButton );
			this.m_oSettingTopPanel.Controls.Add( this.m_oSettingCombo );
			this.m_oSettingTopPanel.Controls.Add( this.m_oSettingNameLabel );
			this.m_oSettingTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_oSettingTopPanel.Location = new System.Drawing.Point( 5, 5 );
			this.m_oSettingTopPanel.Name = "m_oSettingTopPanel";
			this.m_oSettingTopPanel.Size = new System.Drawing.Size( 526, 27 );
			this.m_oSettingTopPanel.TabIndex = 1;
			// 
			// m_oProfileCloneButton
			// 
			this.m_oProfileCloneButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_oProfileCloneButton.Location = new System.Drawing.Point( 105, 0 );
			this.m_oProfileCloneButton.Name = "m_oProfileCloneButton";
			this.m_oProfileCloneButton.Size = new System.Drawing.Size( 48, 21 );
			this.m_oProfileCloneButton.TabIndex = 11;
			this.m_oProfileCloneButton.TabStop = false;
			this.m_oProfileCloneButton.Text = "Clone";
			this.m_oToolTip.SetToolTip( this.m_oProfileCloneButton, "Creates a new Motion Profile copy \r\nfrom the current Motion Profile values." );
			this.m_oProfileCloneButton.UseVisualStyleBackColor = true;
			this.m_oProfileCloneButton.Click += new System.EventHandler( this.m_oProfileCloneButton_Click );
			// 
			// m_oProfileDeleteButton
			// 
			this.m_oProfileDeleteButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_oProfileDeleteButton.Location = new System.Drawing.Point( 155, 0 );
			this.m_oProfileDeleteButton.Name = "m_oProfileDeleteButton";
			this.m_oProfileDeleteButton.Size = new System.Drawing.Size( 48, 21 );
			this.m_oProfileDeleteButton.TabIndex = 10;
			this.m_oProfileDeleteButton.TabStop = false;
			this.m_oProfileDeleteButton.Text = "Delete";
			this.m_oToolTip.SetToolTip( this.m_oProfileDeleteButton, "Deletes the current Motion Profile (effective on next Save).\r\nThe last Motion Profile cannot be deleted." );
			this.m_oProfileDeleteButton.UseVisualStyleBackColor = true;
			this.m_oProfileDeleteButton.Click += new System.EventHandler( this.m_oProfileDeleteButton_Click );
			// 
			// m_oSettingCombo
			// 
			this.m_oSettingCombo.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.m_oSettingCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_oSettingCombo.FormattingEnabled = true;
			this.m_oSettingCombo.Items.AddRange( new object[] { "[Default]" } );
			this.m_oSettingCombo.Location = new System.Drawing.Point( 205, 0 );
			this.m_oSettingCombo.MaxDropDownItems = 20;
			this.m_oSettingCombo.Name = "m_oSettingCombo";
			this.m_oSettingCombo.Size = new System.Drawing.Size( 321, 21 );
			this.m_oSettingCombo.TabIndex = 1;
			this.m_oToolTip.SetToolTip( this.m_oSettingCombo, "This motion profile will be used by default for all vehicles.\r\nA motion profile defines how the chair will move relative to game events." );
			// 
			// m_oSettingNameLabel
			// 
			this.m_oSettingNameLabel.Location = new System.Drawing.Point( 0, 0 );
			this.m_oSettingNameLabel.Name = "m_oSettingNameLabel";
			this.m_oSettingNameLabel.Padding = new System.Windows.Forms.Padding( 0, 3, 0, 0 );
			this.m_oSettingNameLabel.Size = new System.Drawing.Size( 114, 23 );
			this.m_oSettingNameLabel.TabIndex = 0;
			this.m_oSettingNameLabel.Text = "Profile Selector:";
			// 
			// m_oBottomPanel
			// 
			this.m_oBottomPanel.Controls.Add( this.m_oCloseButton );
			this.m_oBottomPanel.Controls.Add( this.m_oReloadButton );
			this.m_oBottomPanel.Controls.Add( this.m_oSaveButton );
			this.m_oBottomPanel.Controls.Add( this.m_oCopyright );
			this.m_oBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_oBottomPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.m_oBottomPanel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oBottomPanel.Location = new System.Drawing.Point( 5, 685 );
			this.m_oBottomPanel.Name = "m_oBottomPanel";
			this.m_oBottomPanel.Size = new System.Drawing.Size( 544, 32 );
			this.m_oBottomPanel.TabIndex = 1;
			// 
			// m_oCloseButton
			// 
			this.m_oCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_oCloseButton.Location = new System.Drawing.Point( 466, 3 );
			this.m_oCloseButton.Name = "m_oCloseButton";
			this.m_oCloseButton.Size = new System.Drawing.Size( 75, 26 );
			this.m_oCloseButton.TabIndex = 0;
			this.m_oCloseButton.Text = "Close";
			this.m_oToolTip.SetToolTip( this.m_oCloseButton, "Closes this application without saving." );
			this.m_oCloseButton.UseVisualStyleBackColor = true;
			this.m_oCloseButton.Click += new System.EventHandler( this.m_oCloseButton_Click );
			// 
			// m_oReloadButton
			// 
			this.m_oReloadButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_oReloadButton.Location = new System.Drawing.Point( 385, 3 );
			this.m_oReloadButton.Name = "m_oReloadButton";
			this.m_oReloadButton.Size = new System.Drawing.Size( 75, 26 );
			this.m_oReloadButton.TabIndex = 1;
			this.m_oReloadButton.Text = "Reload";
			this.m_oToolTip.SetToolTip( this.m_oReloadButton, "Reloads all configuration from disk, discarding any unsaved changes." );
			this.m_oReloadButton.UseVisualStyleBackColor = true;
			this.m_oReloadButton.Click += new System.EventHandler( this.m_oReloadButton_Click );
			// 
			// m_oSaveButton
			// 
			this.m_oSaveButton.Location = new System.Drawing.Point( 304, 3 );
			this.m_oSaveButton.Name = "m_oSaveButton";
			this.m_oSaveButton.Size = new System.Drawing.Size( 75, 26 );
			this.m_oSaveButton.TabIndex = 2;
			this.m_oSaveButton.Text = "Save All";
			this.m_oToolTip.SetToolTip( this.m_oSaveButton, "Saves the entire configuration to disk, \r\nincluding Global Parameters and all Motion Profiles." );
			this.m_oSaveButton.UseVisualStyleBackColor = true;
			this.m_oSaveButton.Click += new System.EventHandler( this.m_oSaveButton_Click );
			// 
			// m_oCopyright
			// 
			this.m_oCopyright.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.m_oCopyright.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.m_oCopyright.Location = new System.Drawing.Point( 239, 32 );
			this.m_oCopyright.Name = "m_oCopyright";
			this.m_oCopyright.Size = new System.Drawing.Size( 302, 15 );
			this.m_oCopyright.TabIndex = 3;
			this.m_oCopyright.Text = "Copyright © 2007, Northvale Motion Inc.";
			// 
			// m_oToolTip
			// 
			this.m_oToolTip.AutoPopDelay = 10000;
			this.m_oToolTip.InitialDelay = 1000;
			this.m_oToolTip.ReshowDelay = 500;
			// 
			// MainForm
			// 
			this.AcceptButton = this.m_oSaveButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.m_oReloadButton;
			this.ClientSize = new System.Drawing.Size( 554, 722 );
			this.Controls.Add( this.m_oTabControl );
			this.Controls.Add( this.m_oBottomPanel );
			this.DoubleBuffered = true;
			this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size( 570, 1280 );
			this.MinimumSize = new System.Drawing.Size( 570, 400 );
			this.Name = "MainForm";
			this.Padding = new System.Windows.Forms.Padding( 5 );
			this.Text = "Vehicle Physics Pro Motion Code Settings";
			this.Activated += new System.EventHandler( this.MainForm_Activated );
			this.Load += new System.EventHandler( this.MainForm_Load );
			this.m_oTabControl.ResumeLayout( false );
			this.m_oGlobalTabPage.ResumeLayout( false );
			this.m_oGlobalTabPage.PerformLayout();
			this.m_oGlobalDeviceGroup.ResumeLayout( false );
			this.m_oGlobalDeviceGroup.PerformLayout();
			this.m_oGlobalDeviceSliderPanel.ResumeLayout( false );
			this.m_oGlobalDeviceSliderPanel.PerformLayout();
			this.m_oGlobalInfoGroup.ResumeLayout( false );
			this.m_oGlobalInfoGroup.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox1 ) ).EndInit();
			this.m_oSettingTabPage.ResumeLayout( false );
			this.m_oSettingCenterPanel.ResumeLayout( false );
			this.m_oSettingCenterPanel.PerformLayout();
			this.m_oProfileNamePanel.ResumeLayout( false );
			this.m_oProfileNamePanel.PerformLayout();
			this.m_oAccelGroup.ResumeLayout( false );
			this.m_oAccelGroup.PerformLayout();
			this.m_o6DOFGroup.ResumeLayout( false );
			this.m_o6DOFGroup.PerformLayout();
			this.m_oEngineGroup.ResumeLayout( false );
			this.m_oEngineGroup.PerformLayout();
			this.m_oSkidGroup.ResumeLayout( false );
			this.m_oSkidGroup.PerformLayout();
			this.m_oSuspensionGroup.ResumeLayout( false );
			this.m_oSuspensionGroup.PerformLayout();
			this.m_oEngineStartGroup.ResumeLayout( false );
			this.m_oEngineStartGroup.PerformLayout();
			this.m_oEngineStopGroup.ResumeLayout( false );
			this.m_oEngineStopGroup.PerformLayout();
			this.m_oSettingTopPanel.ResumeLayout( false );
			this.m_oBottomPanel.ResumeLayout( false );
			this.ResumeLayout( false );
		}

		#endregion

		private System.Windows.Forms.TabControl m_oTabControl;
		private System.Windows.Forms.TabPage m_oGlobalTabPage;
		private System.Windows.Forms.FlowLayoutPanel m_oBottomPanel;
		private System.Windows.Forms.TabPage m_oSettingTabPage;
		private System.Windows.Forms.FlowLayoutPanel m_oSettingCenterPanel;
		private System.Windows.Forms.Panel m_oSettingTopPanel;
		private System.Windows.Forms.ComboBox m_oSettingCombo;
		private System.Windows.Forms.Label m_oSettingNameLabel;
		private System.Windows.Forms.Button m_oCloseButton;
		private System.Windows.Forms.Button m_oReloadButton;
		private System.Windows.Forms.Button m_oSaveButton;
		private System.Windows.Forms.GroupBox m_oGlobalDeviceGroup;
		private telneno.ToolTipWrapper m_oToolTip;
		private System.Windows.Forms.ComboBox m_oGlobalSettingCombo;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.GroupBox m_oEngineGroup;
		private telneno.LogSliderArea m_oEngineGainSlider;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.GroupBox m_oAccelGroup;
		private telneno.LogSliderArea m_oAccelHeaveSlider;
		private telneno.LogSliderArea m_oAccelRollSlider;
		private telneno.LogSliderArea m_oAccelPitchSlider;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.GroupBox m_oSkidGroup;
		private telneno.LogSliderArea m_oSkidGainSlider;
		private System.Windows.Forms.Label label5;
		private telneno.CheckTitleArea m_oSkidEnabled;
		private telneno.CheckTitleArea m_oAccelEnabled;
		private telneno.CheckTitleArea m_oEngineEnabled;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox m_oGlobalInfoGroup;
		private System.Windows.Forms.Label m_oInfoTitle;
		private System.Windows.Forms.Label m_oGlobalVersionLabel;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label m_oGlobalBuildLabel;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel m_oProfileNamePanel;
		private System.Windows.Forms.Label m_oProfileNameLabel;
		private System.Windows.Forms.TextBox m_oProfileNameInput;
		protected System.Windows.Forms.Button m_oProfileCloneButton;
		protected System.Windows.Forms.Button m_oProfileDeleteButton;
		private System.Windows.Forms.Panel m_oGlobalDeviceSliderPanel;
		private telneno.SliderArea m_oGlobalDeviceVolumeSlider;
		private telneno.SliderArea m_oGlobalDeviceBalanceSlider;
		private System.Windows.Forms.Label m_oGlobalDeviceSizingLabel;
		private System.Windows.Forms.Label m_oCopyright;
		private telneno.CheckTitleArea m_oGlobalWebCheck;
		public System.Windows.Forms.GroupBox m_oSuspensionGroup;
		private telneno.CheckTitleArea m_oSuspensionEnabled;
		private telneno.LogSliderArea m_oSuspensionGainSlider;
		private System.Windows.Forms.Label label10;
		public System.Windows.Forms.GroupBox m_o6DOFGroup;
		private telneno.CheckTitleArea m_oInvertedSurgeMotion;
		private telneno.LogSliderArea m_oAccelSurgeSlider;
		private telneno.CheckTitleArea m_oInvertedSwayMotion;
		private telneno.LogSliderArea m_oAccelSwaySlider;
		private telneno.SliderArea m_oYawType;
		private telneno.CheckTitleArea m_oYSSEnabled;
		private telneno.LogSliderArea m_oYawReactivity;
		private telneno.LogSliderArea m_oYawSliderGain;
		private telneno.CheckTitleArea m_oInvertedYawMotion;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.GroupBox m_oEngineStartGroup;
		private telneno.CheckTitleArea m_oEngineStartEnabled;
		private telneno.LogSliderArea m_oEngineStartGain;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.GroupBox m_oEngineStopGroup;
		private telneno.CheckTitleArea m_oEngineStopEnabled;
		private telneno.LogSliderArea m_oEngineStopGain;
		private System.Windows.Forms.Label label9;
	}
}
