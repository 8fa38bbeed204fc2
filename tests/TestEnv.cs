using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What every test shares: the stand-ins of stubs/ first on PATH (so MUtils.Reboot reaches the
/// stand-in shutdown, never the machine's), their state in a folder of the test run's own.
/// </summary>
internal static class TestEnv
{
  public static readonly string Root;
  public static readonly string StateDir;

  static TestEnv()
  {
    Root = AppDomain.CurrentDomain.BaseDirectory;
    while (!File.Exists(Path.Combine(Root, "stubs", "shutdown")))
    {
      Root = Path.GetDirectoryName(Root);
    }

    Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
    StateDir = NewTempDir();
    Environment.SetEnvironmentVariable("STUBS_STATE", StateDir);
  }

  public static string NewTempDir()
  {
    string sDir = Path.Combine(Path.GetTempPath(), "telneno-tests-" + Guid.NewGuid().ToString("N"));
    Directory.CreateDirectory(sDir);
    return sDir;
  }

  public static int FreePort()
  {
    TcpListener oListener = new TcpListener(IPAddress.Loopback, 0);
    oListener.Start();
    int nPort = ((IPEndPoint)oListener.LocalEndpoint).Port;
    oListener.Stop();
    return nPort;
  }

  /// <summary>
  /// Runs the window messages until the condition holds or the time passes.
  /// </summary>
  public static bool PumpUntil(Func<bool> fCondition, int nTimeoutMs)
  {
    Stopwatch oWatch = Stopwatch.StartNew();
    while (!fCondition())
    {
      if (oWatch.ElapsedMilliseconds > nTimeoutMs)
      {
        return false;
      }

      Application.DoEvents();
      System.Threading.Thread.Sleep(20);
    }

    return true;
  }
}

/// <summary>
/// Answers every message box shown while it lives, so no test leaves one waiting, and records
/// their captions and texts.
/// </summary>
internal sealed class MessageBoxes : IDisposable
{
  public readonly List<string> Captions = new List<string>();
  public readonly List<string> Texts = new List<string>();
  public DialogResult Answer = DialogResult.No;
  private readonly Timer m_oTimer = new Timer { Interval = 50 };

  public MessageBoxes()
  {
    m_oTimer.Tick += (sender, e) =>
    {
      foreach (Form oForm in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
      {
        Captions.Add(oForm.Text);
        Texts.Add((string)oForm.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(oForm));
        oForm.DialogResult = Answer;
      }
    };
    m_oTimer.Start();
  }

  public void Dispose()
  {
    m_oTimer.Dispose();
  }
}
