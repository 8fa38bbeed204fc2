/*
 * Tests build the real MainForm on a fresh XDG_DATA_HOME for each test and read its private
 * controls by reflection. A MessageBoxes instance answers and records every message box, so tests
 * can check which prompts appeared and in what order. Helpers drive the window the way a user
 * would: moving track bars, showing the profiles tab and pressing buttons. After each action they
 * pump messages with Application.DoEvents so that bindings and handlers run before the asserts.
 * Saved values are checked through the data tables of MConfigManager.Config.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MotionConfig;
using MotionUI;
using telneno;
using Xunit;

/// <summary>
/// The settings window as the program builds it, on a configuration folder of each test's own.
/// </summary>
public class MainFormTests : IDisposable
{
  private readonly MessageBoxes m_oBoxes;
  private MainForm m_oForm;

  public MainFormTests()
  {
    // A new temp folder per test keeps the configuration saved by one test away from the next one.
    Environment.SetEnvironmentVariable("XDG_DATA_HOME", TestEnv.NewTempDir());
    m_oBoxes = new MessageBoxes();
  }

  public void Dispose()
  {
    m_oForm.Dispose();
    m_oBoxes.Dispose();
  }

  private void Start()
  {
    // Start may run more than once in a test. The earlier window is disposed before a new one
    // loads the configuration again, as a fresh program start would.
    if (m_oForm != null)
    {
      m_oForm.Dispose();
    }

    m_oForm = new MainForm();
    m_oForm.Show();
    // DoEvents lets the handlers run at Show time, including any message box they raise, before
    // the test goes on.
    Application.DoEvents();
  }

  /// <summary>
  /// Starts the program once to make its configuration, then again as a user normally meets it.
  /// (Under Mono, a binding that DataBindings.Clear removed still follows its control, so in the
  /// first session, where the window binds the same data twice, it writes into the wrong row.)
  /// </summary>
  private void StartWithFile()
  {
    Start();
    Start();
  }

  private T Get<T>(string sName)
  {
    // The field is looked up by name among MainForm's non-public instance fields. If a field is
    // renamed, GetField returns null and the test fails on a null reference.
    return (T)typeof(MainForm).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_oForm);
  }

  /// <summary>
  /// Moves the slider as a user does, by its track bar.
  /// </summary>
  private void Slide(string sSlider, int nSteps)
  {
    TrackBar oTrackBar = Get<SliderArea>(sSlider).Controls.OfType<TrackBar>().Single();
    // The value changes through the TrackBar so that the SliderArea's binding updates BoundValue.
    // For example, -20 steps on a volume of 100 reads back as 80 after a restart.
    oTrackBar.Value += nSteps;
  }

  private void ShowProfiles()
  {
    // Click selects this tab before every press, so buttons on the profiles page are always
    // pressed with their page shown.
    Get<TabControl>("m_oTabControl").SelectedTab = Get<TabPage>("m_oSettingTabPage");
    Application.DoEvents();
  }

  private void Click(string sButton)
  {
    ShowProfiles();
    Get<Button>(sButton).PerformClick();
    Application.DoEvents();
  }

  private static DataTable Profiles
  {
    get { return MConfigManager.Config.MotionProfiles.DataTable; }
  }

  [Fact]
  public void FirstStartSavesTheDefaults()
  {
    Start();
    // With no file at first start, exactly one box appears, and a configuration file is written
    // with the default values.
    Assert.Equal(new[] { "No existing configuration found.\r\nLoading default motion configuration." }, m_oBoxes.Texts);
    Assert.True(MConfigManager.IsFileCreated());
    Assert.Equal(100m, Get<SliderArea>("m_oGlobalDeviceVolumeSlider").BoundValue);
    Assert.Equal("Default", Get<ComboBox>("m_oGlobalSettingCombo").Text);
    Assert.True(Get<CheckTitleArea>("m_oEngineEnabled").Checked);
    Assert.False(Get<CheckTitleArea>("m_oYSSEnabled").Checked);
  }

  [Fact]
  public void EditedValuesAreSavedAndShownAtTheNextStart()
  {
    Start();
    Slide("m_oGlobalDeviceVolumeSlider", -20);
    Get<CheckTitleArea>("m_oGlobalWebCheck").Checked = false;
    ShowProfiles();
    Get<TextBox>("m_oProfileNameInput").Text = "Track";
    Slide("m_oEngineGainSlider", 6);
    Click("m_oSaveButton");

    // The second Start reads the saved file. Assert.Single shows that loading the saved file
    // raised no box, so the only text is the one from the first start.
    Start();
    Assert.Single(m_oBoxes.Texts);
    Assert.Equal(80m, Get<SliderArea>("m_oGlobalDeviceVolumeSlider").BoundValue);
    Assert.False(Get<CheckTitleArea>("m_oGlobalWebCheck").Checked);
    Assert.Equal("Track", Get<TextBox>("m_oProfileNameInput").Text);
    Assert.Equal(2.0, (double)Get<SliderArea>("m_oEngineGainSlider").BoundValue, 2);
  }

  [Fact]
  public void CloneCopiesTheProfileAndSelectsTheCopy()
  {
    // StartWithFile is used so that profile edits land in the right row, as its summary explains.
    StartWithFile();
    ShowProfiles();
    Slide("m_oSkidGainSlider", -6);
    Click("m_oProfileCloneButton");
    Assert.Equal(2, Profiles.Rows.Count);
    DataRow oClone = Profiles.Rows.Find(Get<ComboBox>("m_oSettingCombo").SelectedValue);
    Assert.Equal("Default (clone)", oClone["Name"]);
    // The clone carries the skid gain edit made before cloning, while the original keeps key 1 and
    // the name "Default".
    Assert.Equal(0.5, (double)(decimal)oClone["SkidGain"], 2);
    Assert.Equal("Default (clone)", Get<TextBox>("m_oProfileNameInput").Text);
    Assert.Equal("Default", Profiles.Rows.Find(1)["Name"]);
  }

  [Fact]
  public void DeleteRefusesTheLastProfileAndRemovesTheSelectedOne()
  {
    StartWithFile();
    // With one profile left, deletion is refused with a box. After the clone adds a second
    // profile, the next delete removes that selected clone, and the combo shows "Default" again.
    Click("m_oProfileDeleteButton");
    Assert.Equal("Can't delete last Motion Profile.", m_oBoxes.Texts.Last());
    Assert.Equal(1, Profiles.Rows.Count);

    Click("m_oProfileCloneButton");
    Click("m_oProfileDeleteButton");
    Assert.Equal("Default", Profiles.Rows.Cast<DataRow>().Single()["Name"]);
    Assert.Equal("Default", Get<ComboBox>("m_oSettingCombo").Text);
  }

  [Fact]
  public void ReloadAndCloseAskOnlyBeforeDiscardingChanges()
  {
    Start();
    Click("m_oReloadButton");
    // A reload with nothing changed asks nothing, so the only text is the one from the first
    // start.
    Assert.Single(m_oBoxes.Texts);

    Slide("m_oGlobalDeviceVolumeSlider", -50);
    // Answering No to "Lose your changes?" keeps the edit: MotionLevel stays 50 in the table, and
    // Close leaves the window open. Each of these two clicks adds one box, so the count goes from
    // 1 to 3.
    m_oBoxes.Answer = DialogResult.No;
    Click("m_oReloadButton");
    Assert.Equal("Lose your changes?", m_oBoxes.Captions.Last());
    Assert.Equal(50m, (decimal)MConfigManager.Config.Global.DataTable.Rows[0]["MotionLevel"]);
    Click("m_oCloseButton");
    Assert.Equal(3, m_oBoxes.Texts.Count);
    Assert.True(m_oForm.Visible);

    // Answering Yes adds the fourth box and reloads a volume of 100. With no changes left, Close
    // asks nothing and hides the window, so the count stays 4.
    m_oBoxes.Answer = DialogResult.Yes;
    Click("m_oReloadButton");
    Assert.Equal(100m, Get<SliderArea>("m_oGlobalDeviceVolumeSlider").BoundValue);
    Click("m_oCloseButton");
    Assert.Equal(4, m_oBoxes.Texts.Count);
    Assert.False(m_oForm.Visible);
  }

  [Fact]
  public void BrokenFileIsReportedAndTheDefaultsLoaded()
  {
    Directory.CreateDirectory(Path.GetDirectoryName(MConfigManager.FilePath));
    // Truncated XML makes loading fail. The defaults are shown instead, and the last assert checks
    // that the broken file is left untouched on disk.
    File.WriteAllText(MConfigManager.FilePath, "<MotionConfig><Global>");
    Start();
    Assert.Equal(new[] { "Error loading or parsing configuration file.\r\nDefault configuration was loaded instead." }, m_oBoxes.Texts);
    Assert.Equal(100m, Get<SliderArea>("m_oGlobalDeviceVolumeSlider").BoundValue);
    Assert.Equal("Default", Get<ComboBox>("m_oSettingCombo").Text);
    Assert.Equal("<MotionConfig><Global>", File.ReadAllText(MConfigManager.FilePath));
  }

  [Fact]
  public void YssAndGeneralMotionEnableTheYawControls()
  {
    Start();
    ShowProfiles();
    Control[] aYaw = { Get<Control>("m_oYawSliderGain"), Get<Control>("m_oYawReactivity"), Get<Control>("m_oYawType"), Get<Control>("m_oInvertedYawMotion") };
    // Take(3) leaves m_oInvertedYawMotion out, so only the first three controls are checked as
    // disabled while YSS is off.
    Assert.All(aYaw.Take(3), oControl => Assert.False(oControl.Enabled));

    // Checking YSS enables all four yaw controls and writes true to the first profile row. Moving
    // the yaw type 50 steps stores 0.5 in that row.
    Get<CheckTitleArea>("m_oYSSEnabled").Checked = true;
    Assert.All(aYaw, oControl => Assert.True(oControl.Enabled));
    Assert.True((bool)Profiles.Rows[0]["YSSEnabled"]);
    Slide("m_oYawType", 50);
    Assert.Equal(0.5m, (decimal)Profiles.Rows[0]["YawType"]);

    // Turning acceleration off disables the YSS check, all four yaw controls and the acceleration
    // pitch slider, even though YSS stays checked.
    Get<CheckTitleArea>("m_oAccelEnabled").Checked = false;
    Assert.False(Get<CheckTitleArea>("m_oYSSEnabled").Enabled);
    Assert.All(aYaw, oControl => Assert.False(oControl.Enabled));
    Assert.False(Get<SliderArea>("m_oAccelPitchSlider").Enabled);
  }
}
