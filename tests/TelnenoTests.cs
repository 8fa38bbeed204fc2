/*
 * Tests for telneno's utility classes, in three groups. FileAndDataTests covers temp files, folder
 * clearing, CRC-8 and CSV export. MUtilsTests covers process and machine helpers. WindowsApiTests
 * covers the IIS registry checks, the event log, SOAP requests and MError. Processes are real
 * shell scripts, written into a fresh temp folder per call and made executable. The SOAP test
 * answers three requests in turn from an HttpListener running on its own thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using telneno;
using Xunit;

public class FileAndDataTests
{
  [Fact]
  public void FileTempMakesFolderWritesAndDeletesOnDispose()
  {
    // The nested "a/b" folder doesn't exist yet, and the FileTemp constructor creates it. After
    // three bytes are written and the stream is closed, the file holds 3 bytes, and Dispose
    // deletes it.
    string sDir = Path.Combine(TestEnv.NewTempDir(), "a", "b");
    string sPath;
    using (FileTemp oFile = new FileTemp(sDir))
    {
      Assert.True(Directory.Exists(sDir));
      oFile.GeneratedFileStream(16);
      oFile.FileStream.Write(new byte[] { 1, 2, 3 }, 0, 3);
      oFile.CloseFileStream();
      sPath = oFile.FullPath;
      Assert.Equal(3, new FileInfo(sPath).Length);
    }

    Assert.False(File.Exists(sPath));
  }

  [Fact]
  public void SafeDeleteFileThrowsWhenTheFileStays()
  {
    string sPath = Path.Combine(TestEnv.NewTempDir(), "full");
    Directory.CreateDirectory(Path.Combine(sPath, "x"));
    File.WriteAllText(Path.Combine(sPath, "x", "f"), "");
    File.WriteAllText(Path.Combine(sPath, "g"), "");
    // SafeEmptyFolder removes both the subfolder with its file and the loose file, but keeps the
    // folder itself.
    FileUtils.SafeEmptyFolder(sPath);
    Assert.Empty(Directory.GetFileSystemEntries(sPath));
    // Not even root may delete a file of /proc.
    Assert.Throws<IOException>(() => FileUtils.SafeDeleteFile("/proc/version", 2, 10, 500));
  }

  [Fact]
  public void Crc8MatchesTheCatalogueAndChains()
  {
    byte[] aCheck = Encoding.ASCII.GetBytes("123456789");
    // "123456789" is the usual check input. The CCITT polynomial gives 0xF4 and the plain CRC8
    // polynomial gives 0xBC.
    Assert.Equal(0xF4, new Crc8(Crc8.EPoly.CRC8_CCITT).Compute(aCheck));
    Crc8 oDvb = new Crc8(Crc8.EPoly.CRC8);
    Assert.Equal(0xBC, oDvb.Compute(aCheck));
    // Passing the CRC of "12345" as the start value for "6789" gives the same 0xBC as one pass
    // over all nine bytes, so data can be checked in pieces.
    Assert.Equal(0xBC, oDvb.Compute(Encoding.ASCII.GetBytes("6789"), oDvb.Compute(Encoding.ASCII.GetBytes("12345"))));
  }

  [Fact]
  public void CsvExporterWritesHeaderQuotesCommasAndFormatsDates()
  {
    DataTable oTable = new DataTable();
    oTable.Columns.Add("Name");
    oTable.Columns.Add("When", typeof(DateTime));
    // The expected output has a header line, and "a,b" is quoted for its comma. The date is
    // written as yyyy-MM-dd HH:mm:ss.fff, so 6 ms becomes ".006". DBNull becomes an empty field,
    // inner quotes are doubled, and a newline inside quotes is kept. Every row ends with the
    // writer's NewLine, "\n".
    oTable.Rows.Add("a,b", new DateTime(2020, 1, 2, 3, 4, 5, 6));
    oTable.Rows.Add("c", DBNull.Value);
    oTable.Rows.Add("say \"hi\"", DBNull.Value);
    oTable.Rows.Add("two\nlines", DBNull.Value);
    StringWriter oWriter = new StringWriter();
    oWriter.NewLine = "\n";
    new CsvExporter().Export(oTable, oWriter, true);
    Assert.Equal("Name,When\n\"a,b\",2020-01-02 03:04:05.006\nc,\n\"say \"\"hi\"\"\",\n\"two\nlines\",\n", oWriter.ToString());
  }
}

public class MUtilsTests
{
  private static string Script(string sBody)
  {
    string sPath = Path.Combine(TestEnv.NewTempDir(), "job.sh");
    File.WriteAllText(sPath, "#!/bin/sh\n" + sBody + "\n");
    // chmod +x lets the script be started directly by its path, through its "#!/bin/sh" line.
    Process.Start("chmod", "+x " + sPath).WaitForExit();
    return sPath;
  }

  [Fact]
  public void SafeStartProcessWaitsAndChecksExitCodes()
  {
    string sPath = Script("exit $1");
    // The script exits with its first argument. Exit 0 returns true and exit 3 returns false,
    // unless 3 is listed in aAcceptedErrorCode, as in the third call.
    Assert.True(MUtils.SafeStartProcess(sPath, null, "0", null, true, 10000, false));
    Assert.False(MUtils.SafeStartProcess(sPath, null, "3", null, true, 10000, false));
    Assert.True(MUtils.SafeStartProcess(sPath, null, "3", null, true, 10000, false, aAcceptedErrorCode: new[] { 1, 3 }));
    // Mono starts the process under its own account; the credentials only need shell execute off.
    Assert.True(MUtils.SafeStartProcess(sPath, null, "0", null, true, bRunAs: true, sUser: Environment.UserName, sPass: "secret"));
  }

  [Fact]
  public void SafeStartProcessHandsOnOutputLines()
  {
    List<string> cLines = new List<string>();
    string sPath = Script("echo one; echo two");
    // The handler skips null Data, which marks the end of the output, and locks the list because
    // output events are raised on another thread. The second call, with no explicit time limit,
    // must hand on the same two lines.
    Assert.True(MUtils.SafeStartProcess(sPath, null, null, null, true, 10000, false, fStandardOutput: (s, e) => { if (e.Data != null) { lock (cLines) { cLines.Add(e.Data); } } }));
    Assert.Equal(new[] { "one", "two" }, cLines);
    cLines.Clear();
    Assert.True(MUtils.SafeStartProcess(sPath, null, null, null, true, fStandardOutput: (s, e) => { if (e.Data != null) { lock (cLines) { cLines.Add(e.Data); } } }));
    Assert.Equal(new[] { "one", "two" }, cLines);
  }

  [Fact]
  public void SafeStartProcessRefusesAMissingFileAndKillsOnTimeOut()
  {
    // A missing file gives false instead of an exception. A 30 s sleep with a 300 ms limit must
    // return false within 10 s, which shows the call doesn't wait the sleep out.
    Assert.False(MUtils.SafeStartProcess("/no/such/file", null));
    Stopwatch oWatch = Stopwatch.StartNew();
    Assert.False(MUtils.SafeStartProcess(Script("sleep 30"), null, null, null, true, 300, false));
    Assert.True(oWatch.ElapsedMilliseconds < 10000);
  }

  [Fact]
  public void SafeStartProcessWithShellExecuteRunsFromTheFilesFolder()
  {
    string sPath = Script("echo ran > ran.txt");
    string sOld = Environment.CurrentDirectory;
    // The current folder is set to the script's folder for the call and restored in finally, so
    // later tests keep their own current folder.
    Environment.CurrentDirectory = Path.GetDirectoryName(sPath);
    try
    {
      Assert.True(MUtils.SafeStartProcess(sPath, null, null, null, true));
    }
    finally
    {
      Environment.CurrentDirectory = sOld;
    }

    Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(sPath), "ran.txt")));
  }

  [Fact]
  public void MachineLookUps()
  {
    // The expected version for the telneno assembly is "1.0.0", and a missing file gives
    // "Unavailable" rather than an exception.
    Assert.Equal("1.0.0", MUtils.GetInfoVersion(typeof(MUtils).Assembly.Location));
    Assert.Equal("Unavailable", MUtils.GetInfoVersion("/no/such.dll"));

    using (Process oSleep = Process.Start(new ProcessStartInfo("sleep", "30") { UseShellExecute = false }))
    {
      // IsServiceRunning matches by process name, so a live "sleep" process counts as running
      // until it is killed.
      Assert.True(MUtils.IsServiceRunning("sleep"));
      oSleep.Kill();
      oSleep.WaitForExit();
    }

    Assert.False(MUtils.IsServiceRunning("no-such-process-name"));
    Assert.Equal(Environment.UserName == "root", MUtils.IsRunningAsAdmin());
    // The argument is appended to the LocalApplicationData path as given, so a leading "/"
    // supplies the separator.
    Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/App/x.db", MUtils.GetLocalAppDataPath("/App/x.db"));
  }

  [Fact]
  public void IsDatabaseLocalReadsTheDataSource()
  {
    // A connection counts as local when its Data Source or Server is ".\instance", localhost in
    // any letter case with a port, or 127.0.0.1. A remote host, or text that is not a connection
    // string, gives false.
    Assert.True(MUtils.IsDatabaseLocal(@"Data Source=.\SQLEXPRESS;Initial Catalog=x"));
    Assert.True(MUtils.IsDatabaseLocal("Server=LocalHost,1433"));
    Assert.True(MUtils.IsDatabaseLocal("Data Source=127.0.0.1"));
    Assert.False(MUtils.IsDatabaseLocal("Data Source=db.example;Integrated Security=true"));
    Assert.False(MUtils.IsDatabaseLocal("not a connection string"));
  }
}

public class WindowsApiTests
{
  [Fact]
  public void IisVersionComesFromTheRegistry()
  {
    Microsoft.Win32.RegistryKey oKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\InetStp");
    try
    {
      // MajorVersion 8 with MinorVersion 5 must match only the 8.5 check. The key is deleted in
      // finally so that no other test sees it.
      oKey.SetValue("MajorVersion", 8, Microsoft.Win32.RegistryValueKind.DWord);
      oKey.SetValue("MinorVersion", 5, Microsoft.Win32.RegistryValueKind.DWord);
      Assert.True(IisUtils.IsIisVersion85());
      Assert.False(IisUtils.IsIisVersion8());
      Assert.False(IisUtils.IsIisVersion75());
    }
    finally
    {
      Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Microsoft\\InetStp");
    }
  }

  [Fact]
  public void EventLogHelperWritesUnderTheSource()
  {
    // A fresh source name per run keeps entries from earlier runs from matching. All Application
    // entries are scanned for one with this source, message and type.
    string sSource = "telneno-test-" + Guid.NewGuid().ToString("N");
    EventLogHelper.Write(sSource, EventLogEntryType.Warning, "disk almost full");
    bool bFound = false;
    foreach (EventLogEntry oEntry in new EventLog("Application").Entries)
    {
      bFound |= oEntry.Source == sSource && oEntry.Message == "disk almost full" && oEntry.EntryType == EventLogEntryType.Warning;
    }

    Assert.True(bFound);
  }

  [Fact]
  public void SoapSendRequestPostsAndUnwrapsTheReply()
  {
    int nPort = TestEnv.FreePort();
    HttpListener oServer = new HttpListener();
    oServer.Prefixes.Add("http://127.0.0.1:" + nPort + "/");
    oServer.Start();
    string sReceived = null;
    string sContentType = null;
    Thread oThread = new Thread(() =>
    {
      // Reply 0 is an envelope whose Result holds escaped markup, reply 1 is plain text with no
      // XML, and reply 2 is an envelope holding "1 &lt; 2". SendRequest must unescape each one
      // once.
      for (int nReply = 0; nReply < 3; nReply++)
      {
        HttpListenerContext oContext = oServer.GetContext();
        sContentType = oContext.Request.ContentType;
        sReceived = new StreamReader(oContext.Request.InputStream).ReadToEnd();
        string sReply = nReply == 1 ? "plain &amp; simple"
          : "<?xml version=\"1.0\"?><s:Envelope xmlns:s=\"urn:s\"><s:Body><R><Result>" + (nReply == 0 ? "&lt;b&gt;x&lt;/b&gt;" : "1 &lt; 2") + "</Result></R></s:Body></s:Envelope>";
        byte[] aReply = Encoding.UTF8.GetBytes(sReply);
        oContext.Response.OutputStream.Write(aReply, 0, aReply.Length);
        oContext.Response.Close();
      }
    });
    oThread.Start();
    try
    {
      string sUrl = "http://127.0.0.1:" + nPort + "/soap";
      Assert.Equal("<b>x</b>", Soap.SendRequest(sUrl, "<ask/>"));
      Assert.Equal("<ask/>", sReceived);
      Assert.Equal("application/soap+xml", sContentType);
      Assert.Equal("plain & simple", Soap.SendRequest(sUrl, "<ask/>"));
      Assert.Equal("1 < 2", Soap.SendRequest(sUrl, "<ask/>"));
    }
    finally
    {
      // Join has a limit so that a server thread still blocked in GetContext can't hang the test.
      oThread.Join(5000);
      oServer.Stop();
    }
  }

  [Fact]
  public void MErrorRaisesItsEventAndTellsTheUser()
  {
    ErrorArgs oArgs = null;
    EventHandler<ErrorArgs> fHandler = (sender, e) => oArgs = e;
    Exception oException = new InvalidOperationException("boom");
    MError.ErrorEvent += fHandler;
    try
    {
      using (MessageBoxes oBoxes = new MessageBoxes())
      {
        // The format string and its argument build the text of both the message box and the event.
        // The event must also carry the same exception and the calling method, which is this test.
        MError.Process(oException, "Saving failed.\r\n{0}", oException.Message);
        Assert.Equal(new[] { "Saving failed.\r\nboom" }, oBoxes.Texts);
      }
    }
    finally
    {
      // ErrorEvent belongs to the type, so the handler is removed in finally to keep later errors
      // from reaching it.
      MError.ErrorEvent -= fHandler;
    }

    Assert.Same(oException, oArgs.Exception);
    Assert.Equal("Saving failed.\r\nboom", oArgs.Message);
    Assert.Equal("MErrorRaisesItsEventAndTellsTheUser", oArgs.Method.Name);
  }
}
