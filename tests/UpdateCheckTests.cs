/*
 * CheckAtStart starts update_server.py with python3 on a free port and the latest build number. It
 * then points WebRequest.DefaultWebProxy at the server, opens MainForm on a fresh data folder, and
 * returns the first request line the server prints. The test passes in one MessageBoxes instance
 * for both runs, so captions and texts collect across them. The proxy is restored and the server
 * killed in finally, even when an assert fails.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using MotionUI;
using telneno;
using Xunit;

/// <summary>
/// The update check at start against the update server stand-in (stubs/update_server.py), reached
/// as a proxy, the way stubs/start-motionui points http_proxy at it.
/// </summary>
public class UpdateCheckTests
{
  private static string CheckAtStart(int nLatestBuild, MessageBoxes oBoxes)
  {
    int nPort = TestEnv.FreePort();
    ProcessStartInfo oInfo = new ProcessStartInfo("python3", string.Format("\"{0}\" {1} {2}", Path.Combine(TestEnv.Root, "stubs", "update_server.py"), nPort, nLatestBuild))
    {
      UseShellExecute = false,
      RedirectStandardOutput = true
    };
    BlockingCollection<string> cRequests = new BlockingCollection<string>();
    IWebProxy oOldProxy = WebRequest.DefaultWebProxy;
    using (Process oServer = Process.Start(oInfo))
    {
      oServer.OutputDataReceived += (sender, e) => { if (e.Data != null) { cRequests.Add(e.Data); } };
      oServer.BeginOutputReadLine();
      // Pumping for up to 10 s waits until the server accepts TCP connections, before any request
      // is sent through it.
      Assert.True(TestEnv.PumpUntil(() => { try { new System.Net.Sockets.TcpClient("127.0.0.1", nPort).Close(); return true; } catch { return false; } }, 10000));
      WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + nPort);
      Environment.SetEnvironmentVariable("XDG_DATA_HOME", TestEnv.NewTempDir());
      try
      {
        using (MainForm oForm = new MainForm())
        {
          oForm.Show();
          string sRequest = null;
          // The server printing the request is the proof that the check ran. The 2 s wait for the
          // update box is not asserted, because no box comes when the server's latest build isn't
          // newer.
          Assert.True(TestEnv.PumpUntil(() => cRequests.TryTake(out sRequest), 15000));
          TestEnv.PumpUntil(() => oBoxes.Captions.Contains("Update Available"), 2000);
          return sRequest;
        }
      }
      finally
      {
        WebRequest.DefaultWebProxy = oOldProxy;
        oServer.Kill();
        oServer.WaitForExit();
      }
    }
  }

  [Fact]
  public void CheckAtStartOffersANewerBuildOnly()
  {
    using (MessageBoxes oBoxes = new MessageBoxes())
    {
      // The request must carry a non-empty Key, Build=0, and a Token equal to this machine's MAC
      // address.
      string sExpected = "^request Key=\\S.* Build=0 Token=" + MUtils.GetMACAddress() + "$";
      Assert.Matches(sExpected, CheckAtStart(1, oBoxes));
      Assert.Equal("Update Available", oBoxes.Captions.Last());
      string sText = oBoxes.Texts.Last();
      Assert.EndsWith("Would you like to visit this link now?", sText);
      string sLink = sText.Substring(sText.IndexOf("http://")).Split('\n')[0];
      Assert.Equal("/download/1", new Uri(sLink.Substring(0, sLink.Length - 1)).AbsolutePath);

      Assert.Matches(sExpected, CheckAtStart(0, oBoxes));
      // With latest build 0, equal to Build=0, no second "Update Available" box is added.
      Assert.Single(oBoxes.Captions, "Update Available");
    }
  }
}
