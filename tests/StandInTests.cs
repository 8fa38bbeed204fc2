/*
 * Tests call telneno's helpers that reach Windows: service control, starting and stopping IIS,
 * machine facts, user accounts, wallpaper, process focus and reboot. They check the results
 * against files in TestEnv.StateDir or the machine's own /sys, /proc and /etc. A service is
 * installed by writing a file named after it under StateDir/services, which StubState reads. While
 * the service runs, that file holds a process id.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using telneno;
using Xunit;

/// <summary>
/// The jobs that reach Windows, run here through the stand-ins of stubs/.
/// </summary>
public class StandInTests
{
  private static string BlankImage()
  {
    string sPath = Path.Combine(TestEnv.NewTempDir(), "wall.png");
    using (Bitmap oBitmap = new Bitmap(8, 8))
    {
      oBitmap.Save(sPath, ImageFormat.Png);
    }

    return sPath;
  }

  [Fact]
  public void IisIsStoppedAndStartedThroughItsService()
  {
    Directory.CreateDirectory(Path.Combine(TestEnv.StateDir, "services"));
    // An empty file installs the service as stopped, because StubState.ServiceProcessId parses no
    // id from it and returns 0 rather than null.
    File.WriteAllText(Path.Combine(TestEnv.StateDir, "services", "W3SVC"), "");
    Assert.True(new EnhancedServiceController("W3SVC").IsInstalled());
    Assert.False(new EnhancedServiceController("NoSuchService", ".").IsInstalled());

    Assert.True(IisUtils.StartIis(5000, 50));
    // After StartIis, the service's process id names a live process, because its /proc folder
    // exists. After CloseIis, the id reads 0, and the test pumps messages for up to 5 s until that
    // process is gone.
    int nPid = WindowsService.GetProcessId("W3SVC");
    Assert.True(Directory.Exists("/proc/" + nPid));
    Assert.True(IisUtils.CloseIis(5000, 50));
    Assert.Equal(0, WindowsService.GetProcessId("W3SVC"));
    Assert.True(MUtilsWait(() => !Directory.Exists("/proc/" + nPid)));
  }

  private static bool MUtilsWait(Func<bool> fCondition)
  {
    return TestEnv.PumpUntil(fCondition, 5000);
  }

  [Fact]
  public void MachineFactsComeFromWmi()
  {
    // The expected MAC comes from the first interface in ordinal name order that is up and whose
    // type file isn't "772". Colons are removed and letters upper-cased, and the value is empty if
    // no interface qualifies.
    string sExpectedMac = Directory.GetDirectories("/sys/class/net").OrderBy(s => s, StringComparer.Ordinal)
      .Where(s => File.ReadAllText(Path.Combine(s, "type")).Trim() != "772" && File.ReadAllText(Path.Combine(s, "operstate")).Trim() == "up")
      .Select(s => File.ReadAllText(Path.Combine(s, "address")).Trim().Replace(":", "").ToUpperInvariant())
      .FirstOrDefault() ?? "";
    Assert.Equal(sExpectedMac, MUtils.GetMACAddress());
    Assert.Equal(Environment.MachineName + "\\" + Environment.UserName, MUtils.GetLocallyLoggedUser());
    string sOs = MUtils.GetOsFriendlyName();
    Assert.NotEmpty(sOs);
    // The friendly name must be non-empty and appear somewhere in /etc/os-release.
    Assert.Contains(sOs, File.ReadAllText("/etc/os-release"));
  }

  [Fact]
  public void CheckUserExistAsksTheMachinesAccounts()
  {
    Assert.True(MUtils.CheckUserExist("root"));
    Assert.False(MUtils.CheckUserExist("no-such-user"));
  }

  [Fact]
  public void SetWallpaperWritesTheStyleAndHandsThePathOn()
  {
    // The key that Windows always has.
    Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop").Close();
    string sImage = BlankImage();
    MUtils.SetWallpaper(sImage, MUtils.Style.Tiled);
    Microsoft.Win32.RegistryKey oKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop");
    // Tiled style writes "1" to both WallpaperStyle and TileWallpaper. The image path is expected
    // in StateDir's "wallpaper" file, and a missing image throws exactly Exception.
    Assert.Equal("1", oKey.GetValue("WallpaperStyle"));
    Assert.Equal("1", oKey.GetValue("TileWallpaper"));
    Assert.Equal(sImage, File.ReadAllText(Path.Combine(TestEnv.StateDir, "wallpaper")));
    Assert.Throws<Exception>(() => MUtils.SetWallpaper("/no/such.png", MUtils.Style.Centered));
  }

  [Fact]
  public void SetWallpaperForAUserRefillsTheThemeCache()
  {
    string sImage = BlankImage();
    string sOld = Environment.CurrentDirectory;
    Environment.CurrentDirectory = TestEnv.NewTempDir();
    try
    {
      // Not C:\Users here: the path stays one relative name, under the current folder.
      string sCache = @"C:\Users\bob\AppData\Roaming\Microsoft\Windows\Themes";
      MUtils.SetWallpaper(sImage, MUtils.Style.Stretched, "bob");
      // A stale file dropped into the cache is gone after the second call, leaving only
      // TranscodedWallpaper.jpg and slideshow.ini. The JPEG is read through its full path and must
      // decode as JPEG.
      File.WriteAllText(Path.Combine(sCache, "stale.jpg"), "");
      MUtils.SetWallpaper(sImage, MUtils.Style.Stretched, "bob");
      Assert.Equal(new[] { "TranscodedWallpaper.jpg", "slideshow.ini" }, Directory.GetFiles(sCache).Select(Path.GetFileName).OrderBy(s => s, StringComparer.Ordinal));
      using (Image oImage = Image.FromFile(Path.GetFullPath(Path.Combine(sCache, "TranscodedWallpaper.jpg"))))
      {
        Assert.Equal(ImageFormat.Jpeg, oImage.RawFormat);
      }
    }
    finally
    {
      Environment.CurrentDirectory = sOld;
    }
  }

  [Fact]
  public void FindAndGiveProcessFocusFindsTheProcessButItHasNoWindow()
  {
    using (MessageBoxes oBoxes = new MessageBoxes())
    using (Process oSleep = Process.Start(new ProcessStartInfo("sleep", "30") { UseShellExecute = false }))
    {
      // Mono gives a process no window handle, and Windows refuses the foreground to none.
      Assert.False(MUtils.FindAndGiveProcessFocus("sleep"));
      oSleep.Kill();
      oSleep.WaitForExit();
      // Failing to focus the process shows no message box.
      Assert.Empty(oBoxes.Texts);
    }
  }

  [Fact]
  public void RebootAsksShutdownForARestart()
  {
    string sLog = Path.Combine(TestEnv.StateDir, "shutdown");
    MUtils.Reboot(5);
    Assert.True(MUtilsWait(() => File.Exists(sLog)));
    // The test waits for the log file instead of checking at once. Reboot(5) must pass "-r -f -t
    // 05", with the delay padded to two digits, to the shutdown found first on PATH.
    Assert.Equal("-r -f -t 05\n", File.ReadAllText(sLog));
  }
}
