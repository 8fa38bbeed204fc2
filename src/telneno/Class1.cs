using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Timers;

using System.Net;
using System.Net.Sockets;

using Timer = System.Timers.Timer;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;

namespace telneno
{
  public class IisUtils
  {
    private const string IisName = "W3SVC";

    /// <summary>
    /// Close the IIS with a timeout
    /// </summary>
    public static bool CloseIis(int nTimeoutMs = 10000, int nWaitMs = 1000)
    {
      try
      {
        using (Process oNet = Process.Start("net", "stop W3SVC"))
        {
          oNet.WaitForExit(nTimeoutMs);
        }

        // The stop command's exit alone is not taken as proof. The service is checked until it is
        // stopped or nTimeoutMs passes.
        if (!WindowsService.CheckProcessStopped(nTimeoutMs, nWaitMs, IisName))
        {
          return false;
        }

        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    public static bool StartIis(int nTimeout = 10000, int nWaitMs = 1000)
    {
      try
      {
        // The deadline is measured from before the start command, so the command's own wait counts
        // against nTimeout.
        var dtNow = DateTime.Now;
        var dtTimeout = dtNow.AddMilliseconds(nTimeout);

        using (Process oNet = Process.Start("net", "start W3SVC"))
        {
          oNet.WaitForExit(nTimeout);
        }
        // "net start" may return before the service process exists. Polling until the service has
        // a process id, or the timeout passes, confirms it is running.
        while (WindowsService.GetProcessId(IisName) == 0)
        {
          if (DateTime.Now > dtTimeout)
          {
            return false;
          }

          Thread.Sleep(nWaitMs);
        }

        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    public static bool IsIisVersion70()
    {
      // Compares the MajorVersion and MinorVersion values stored under InetStp. These are read as
      // int, so both values must be DWORDs.
      using (var oRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\InetStp"))
      {
        return (int)oRegKey.GetValue("MajorVersion") == 7 &&
               (int)oRegKey.GetValue("MinorVersion") == 0;
      }
    }

    public static bool IsIisVersion75()
    {
      using (var oRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\InetStp"))
      {
        return (int)oRegKey.GetValue("MajorVersion") == 7 &&
               (int)oRegKey.GetValue("MinorVersion") == 5;
      }
    }

    public static bool IsIisVersion8()
    {
      using (var oRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\InetStp"))
      {
        return (int)oRegKey.GetValue("MajorVersion") == 8 &&
               (int)oRegKey.GetValue("MinorVersion") == 0;
      }
    }

    public static bool IsIisVersion85()
    {
      using (var oRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\InetStp"))
      {
        return (int)oRegKey.GetValue("MajorVersion") == 8 &&
               (int)oRegKey.GetValue("MinorVersion") == 5;
      }
    }

    public static bool IsIisVersion100()
    {
      using (var oRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\InetStp"))
      {
        return (int)oRegKey.GetValue("MajorVersion") == 10 &&
               (int)oRegKey.GetValue("MinorVersion") == 0;
      }
    }
  }

  //!SocketComponent::SocketTcpListenerCmdInterpreter class
  public class SocketTcpListenerCmdInterpreter : SocketTcpListener
  {
    //************************************************
    // Internal attributes:
    private string m_sCommandBeginning;
    private readonly List<string> m_cCommandEnding;
    private TimeSpan m_oCommandValidity;

    readonly private object m_oIncomingReceptionLock;
    readonly private StringBuilder m_oIncomingData;
    private DateTime? m_oIncomingDataDT;

    private IPAddress m_oAutoListenAddress;
    private int m_nAutoListenPort;
    private double m_dAutoListenInterval;
    private volatile bool m_bAutoListenTimerEnabled;
    readonly private Timer m_oAutoListenTimer;

    private double m_dIdleDisconnectionInterval;
    readonly private Timer m_oIdleDisconnectionTimer;

    //************************************************
    // External Events

    public event FDataReceived DataReceivedEvent;
    public delegate void FDataReceived(string sReceivedCommand, string sEndCommand);

    public event FNewConnection NewConnectionEvent;
    public delegate void FNewConnection(IPAddress oClientAddress);

    public event FRemoteDisconnection RemoteDisconnectionEvent;
    public delegate void FRemoteDisconnection();

    public event FIdleDisconnection IdleDisconnectionEvent;
    public delegate void FIdleDisconnection();

    public event FConnectionFailure ConnectionFailureEvent;
    public delegate void FConnectionFailure(SocketError eError);

    public event FConnectionAttemptFailure ConnectionAttemptFailureEvent;
    public delegate void FConnectionAttemptFailure();
    //------------------------------------------------

    public double AutoListenInterval
    {
      set { m_dAutoListenInterval = value; }
      get { return m_dAutoListenInterval; }
    }

    public double IdleDisconnectionTime
    {
      set
      {
        m_dIdleDisconnectionInterval = value;

        // A value of zero or less keeps the previous timer interval and turns idle disconnection
        // off, stopping a running countdown.
        if (m_dIdleDisconnectionInterval > 0)
        {
          m_oIdleDisconnectionTimer.Interval = m_dIdleDisconnectionInterval;
        }
        else
        {
          m_oIdleDisconnectionTimer.Stop();
        }
      }
      get { return m_dIdleDisconnectionInterval; }
    }

    public int CommandValidityTime
    {
      // Value is in milliseconds. Zero means buffered data never expires.
      set { m_oCommandValidity = new TimeSpan(0, 0, 0, 0, value); }
      get { return (int)m_oCommandValidity.TotalMilliseconds; }
    }

    public string CommandBeginning
    {
      set { m_sCommandBeginning = value; }
      get { return m_sCommandBeginning; }
    }

    public SocketTcpListenerCmdInterpreter(List<string> cCommandEnding, int nBuffersize)
       : base(nBuffersize)
    {
      m_sCommandBeginning = null;
      m_cCommandEnding = cCommandEnding;
      m_oCommandValidity = TimeSpan.Zero;

      m_oIncomingReceptionLock = new object();
      m_oIncomingData = new StringBuilder();
      m_oIncomingDataDT = null;

      m_oAutoListenAddress = IPAddress.None;
      m_nAutoListenPort = 0;
      m_dAutoListenInterval = 0;
      m_bAutoListenTimerEnabled = false;
      m_oAutoListenTimer = new Timer();
      m_oAutoListenTimer.Elapsed += new ElapsedEventHandler(AutoListenEventHandler);
      m_oAutoListenTimer.AutoReset = false;

      m_dIdleDisconnectionInterval = 0;
      m_oIdleDisconnectionTimer = new Timer();
      m_oIdleDisconnectionTimer.Elapsed += new ElapsedEventHandler(IdleDisconnectionEventHandler);
      m_oIdleDisconnectionTimer.AutoReset = false;
    }

    /// <summary>
    /// The finalizer disconnects, which also stops the auto-listen timer.
    /// </summary>
    ~SocketTcpListenerCmdInterpreter()
    {
      this.Disconnect();
    }

    //************************************************

    public override void Listen(IPAddress oAddress, int nPort)
    {
      // Any pending re-listen is cancelled and the current connection closed before the new
      // address and port are stored for later automatic re-listening.
      StopAutoListenTimer();
      base.Disconnect();
      m_oAutoListenAddress = oAddress;
      m_nAutoListenPort = nPort;
      base.Listen(oAddress, nPort);
    }

    public override void Disconnect()
    {
      // Clearing the stored address keeps failure and disconnection handlers from starting to
      // listen again after an explicit disconnect.
      StopAutoListenTimer();
      m_oAutoListenAddress = IPAddress.None;
      m_nAutoListenPort = 0;
      base.Disconnect();
    }

    protected override void OnReceiveData(byte[] aRecvData, int nRecvSize)
    {
      lock (m_oIncomingReceptionLock)
      {
        // An interval of zero or less disables the idle disconnection.
        if (m_dIdleDisconnectionInterval > 0)
        { 
          // Turning the timer off and on again restarts its countdown, so each received chunk
          // pushes the idle disconnection further away.
          m_oIdleDisconnectionTimer.Enabled = false;
          m_oIdleDisconnectionTimer.Enabled = true;
        }

        DateTime oDT = DateTime.Now;
        // Data left from an earlier, unfinished command is dropped once it is older than
        // CommandValidityTime, so a late fragment is not glued onto a fresh command. Nothing is
        // dropped when the validity is zero or the buffer is empty.
        if (m_oIncomingData.Length > 0 &&
            m_oIncomingDataDT != null &&
            m_oCommandValidity != TimeSpan.Zero &&
            (oDT - m_oIncomingDataDT) > m_oCommandValidity)
        {
          m_oIncomingData.Clear();
        }

        ASCIIEncoding enc = new ASCIIEncoding();
        m_oIncomingData.Append(enc.GetString(aRecvData, 0, nRecvSize));
        m_oIncomingDataDT = oDT;
        int nCommandEndPos;
        // Each pass takes one complete command out of the buffer and repeats until no ending
        // remains. Text after the last ending stays buffered for the next receive.
        do
        {
          nCommandEndPos = -1;
          string sFoundCommandEnding = "";
          // Picks the ending that occurs earliest in the buffer. With endings ";" and "\r\n" and
          // buffer "A;B\r\n", the first pass yields "A;" and the second yields "B\r\n".
          foreach (string sTmpCommandEnding in m_cCommandEnding)
          {
            int nTmpCommandEndPos = m_oIncomingData.ToString().IndexOf(sTmpCommandEnding);
            if (nCommandEndPos == -1 || (nTmpCommandEndPos != -1 && nTmpCommandEndPos < nCommandEndPos))
            {
              nCommandEndPos = nTmpCommandEndPos;
              sFoundCommandEnding = sTmpCommandEnding;
            }
          }
          if (nCommandEndPos != -1)
          {
            // The command starts at the last CommandBeginning found before the ending, so noise
            // between commands is skipped. With no CommandBeginning set, the command starts at
            // index 0.
            int nCommandBeginPos = string.IsNullOrEmpty(m_sCommandBeginning) ? 0 : m_oIncomingData.ToString().LastIndexOf(m_sCommandBeginning, nCommandEndPos);

            // If no beginning marker is found, nothing is notified, but the text up to and
            // including the ending is still removed below.
            if (nCommandBeginPos >= 0)
            {
              NotifyDataReceived(m_oIncomingData.ToString(nCommandBeginPos, nCommandEndPos + sFoundCommandEnding.Length - nCommandBeginPos), sFoundCommandEnding);
            }
            // Consumes everything up to and including the ending, whether or not a command was
            // notified, so the loop always moves forward.
            m_oIncomingData.Remove(0, nCommandEndPos + sFoundCommandEnding.Length);
          }
        }
        while (nCommandEndPos != -1);
      }
    }

    protected override void OnConnectionFailure(SocketError eError)
    {
      try
      {
        if (ConnectionFailureEvent != null)
        {
          ConnectionFailureEvent(eError);
        }
      }
      finally
      {
        // In finally, so the idle timer stops and re-listening is scheduled even if a subscriber's
        // handler throws.
        m_oIdleDisconnectionTimer.Stop();
        StartAutoListenTimer();
      }
    }

    protected override void OnConnectionAttemptFailure()
    {
      try
      {
        if (ConnectionAttemptFailureEvent != null)
        {
          ConnectionAttemptFailureEvent();
        }
      }
      finally
      {
        m_oIdleDisconnectionTimer.Stop();
        StartAutoListenTimer();
      }
    }

    protected override void OnNewConnection(IPAddress oClientAddress)
    {
      try
      {
        if (NewConnectionEvent != null)
        {
          NewConnectionEvent(oClientAddress);
        }
      }
      finally
      {
        // A new client starts with an empty buffer, so leftovers from the previous client are
        // never taken as part of its first command.
        lock (m_oIncomingReceptionLock)
        {
          m_oIncomingDataDT = null;
          m_oIncomingData.Clear();

          if (m_dIdleDisconnectionInterval > 0)
          {
            m_oIdleDisconnectionTimer.Start();
          }
        }
      }
    }

    protected override void OnRemoteDisconnection()
    {
      try
      {
        if (RemoteDisconnectionEvent != null)
        {
          RemoteDisconnectionEvent();
        }
      }
      finally
      {
        m_oIdleDisconnectionTimer.Stop();
        StartAutoListenTimer();
      }
    }

    protected void NotifyIdleDisconnection()
    {
      try
      {
        if (IdleDisconnectionEvent != null)
        {
          IdleDisconnectionEvent();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Subscriber exceptions are swallowed so one faulty handler cannot break the receive loop.
    /// </summary>
    private void NotifyDataReceived(string sReceivedCommand, string sEndCommand)
    {
      try
      {
        if (DataReceivedEvent != null)
        {
          DataReceivedEvent(sReceivedCommand, sEndCommand);
        }
      }
      catch
      {
      }
    }

    private void IdleDisconnectionEventHandler(object sender, ElapsedEventArgs e)
    {
      // Uses base.Disconnect so the remembered address and port survive and the auto-listen below
      // can listen again. The override would clear them.
      base.Disconnect();
      NotifyIdleDisconnection();
      StartAutoListenTimer();
    }

    private void AutoListenEventHandler(object sender, ElapsedEventArgs e)
    {
      // The flag is checked because StopAutoListenTimer may run while this one-shot tick is
      // already queued. A cleared flag cancels the re-listen.
      if (m_bAutoListenTimerEnabled)
      {
        try
        {
          base.Listen(m_oAutoListenAddress, m_nAutoListenPort);
          m_bAutoListenTimerEnabled = false;
        }
        catch
        {
          // The timer is one-shot (AutoReset is false), so a failed listen is retried only by
          // restarting it here.
          if (m_oAutoListenTimer.Interval != 0)
          {
            m_oAutoListenTimer.Start();
          }
          else
          {
            m_bAutoListenTimerEnabled = false;
          }
        }
      }
    }

    private void StartAutoListenTimer()
    {
      // Re-listening only happens when an interval is set and Listen has stored an address. After
      // Disconnect, the address is IPAddress.None, so this does nothing.
      if (m_dAutoListenInterval != 0 && m_oAutoListenAddress != IPAddress.None)
      {
        m_bAutoListenTimerEnabled = true;
        m_oAutoListenTimer.Interval = m_dAutoListenInterval;
        m_oAutoListenTimer.Start();
      }
    }

    private void StopAutoListenTimer()
    {
      m_bAutoListenTimerEnabled = false;
      m_oAutoListenTimer.Stop();
    }
  }

  /// <summary>
  /// File Object
  /// </summary>
  public class FileTemp : IDisposable
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public FileTemp(string sDir)
    {
      Dir = sDir;
      FileUtils.SafeCreateDir(sDir);
      GenerateFile();
    }

    /// <summary>
    /// Dir of the file
    /// </summary>
    public string Dir { get; set; }

    /// <summary>
    /// File name
    /// </summary>
    public string FileName { get; set; }

    /// <summary>
    /// Full path of the file (Dir + FileName)
    /// </summary>
    public string FullPath { get { return Path.Combine(Dir, FileName);  } }

    /// <summary>
    /// File Stream
    /// </summary>
    public FileStream FileStream { get { return oFileStream; }  }

    /// <summary>
    /// Dispose the file
    /// </summary>
    public void Dispose()
    {
      // Free (close) stream
      try { CloseFileStream(); } catch (Exception) { }

      // Delete the file
      try { Delete(); } catch (Exception) { }
    }

    /// <summary>
    /// Delete the file
    /// </summary>
    public void Delete()
    {
      FileUtils.SafeDeleteFile(FullPath, 5, 100,  500);
    }

    /// <summary>
    /// Close the file steam
    /// </summary>
    public void CloseFileStream()
    {
      if (oFileStream != null)
      {
        oFileStream.Close();
        oFileStream = null;
      }
    }

    /// <summary>
    /// Generate a temporary file (with meaningless additional chars at the end)
    /// </summary>
    private void GenerateFile()
    {
      GenerateFile(0, 10);
    }

    /// <summary>
    /// Generate a temporary file (with meaningless additional chars at the end)
    /// </summary>
    private void GenerateFile(int nPos, int nRetry)
    {
      // Each try uses a new GUID name and removes any file already at that path. When removal
      // fails, it retries with another name. With nRetry 10, it tries at most 11 names and then
      // throws.
      FileName = Guid.NewGuid().ToString();
      
      try { FileUtils.SafeDeleteFile(FullPath, 1, 100, 500); }
      catch (Exception)
      {
        if (nPos >= nRetry)
        {
          throw new Exception("Impossible to generate Temp File");
        }

        GenerateFile(nPos += 1, nRetry);
      }
    }

    /// <summary>
    /// Generate the File stream with the specified length
    /// </summary>
    /// <param name="nLength">Byte length</param>
    public void GeneratedFileStream(int nLength)
    {
      // FileMode.Create truncates or creates the file. nLength is used as the stream buffer size,
      // not as a preset file length.
      oFileStream = new FileStream(FullPath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite, nLength);
    }

    private FileStream oFileStream;
  }

  /// <summary>
  /// Computation of a CRC-8 with different polynomials (available in indexer).
  /// Input: bytes from which the CRC is to be computed, starting value (0 by
  ///   default).
  /// Output: byte containing the CRC.
  /// </summary>
  public class Crc8
  {
    private const int TABLE_SIZE = 256;
    private readonly byte[] m_ayTable;

    /// <summary>
    /// Polynomial values supported.
    /// </summary>
    public enum EPoly
    {
      CRC8 = 0xD5,
      CRC8_CCITT = 0x07,
      CRC8_DALLAS_MAXIM = 0x31,
      CRC8_SAE_J1850 = 0x1D,
      CRC8_WCDMA = 0x9B,
      CRC8_KineTone = 0x19
    };

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="ePoly">Polynomial value.</param>
    public Crc8(EPoly ePoly)
    {
      m_ayTable = GenerateTable(ePoly);
    }

    /// <summary>
    /// Computes the CRC for the data.
    /// Pre-condition: input arguments not null
    /// </summary>
    /// <param name="ayData">Data.</param>
    /// <param name="yStartingValue">Starting value (0 if not specified).</param>
    /// <returns>The computed CRC.</returns>
    public byte Compute(byte[] ayData, byte yStartingValue = 0)
    {
      // check input params
      if (ayData == null)
      {
        throw new ArgumentNullException("ayData");
      }

      // Passing a previous result as the starting value lets data be processed in chunks with the
      // same result as one call.
      byte yCrc = yStartingValue;

      // compute crc for input data
      foreach (byte yCurrentByte in ayData)
      {
        // Table-driven CRC. The current CRC xor the next byte indexes the precomputed table, which
        // handles eight bit steps at once.
        yCrc = m_ayTable[yCrc ^ yCurrentByte];
      }

      return yCrc;
    }

    /// <summary>
    /// Generates a CRC-8 table which will be used for computing the CRC.
    /// Input: polynomial value.
    /// Output: array containing the CRC-8 table.
    /// </summary>
    private static byte[] GenerateTable(EPoly ePoly)
    {
      byte[] ayTable = new byte[TABLE_SIZE];
      for (int nCurrent = 0; nCurrent < ayTable.Length; nCurrent++)
      {
        // MSB-first shift with no reflection and no final xor. Example with CRC8_CCITT (0x07):
        // entry 1 shifts to 0x80 after seven steps, and the eighth step gives 0x100 ^ 0x07, stored
        // as 0x07.
        int nCurrentByte = nCurrent;
        for (int nBit = 0; nBit < 8; nBit++)
        {
          if ((nCurrentByte & 0x80) != 0)
          {
            nCurrentByte = (nCurrentByte << 1) ^ (int)ePoly;
          }
          else
          {
            nCurrentByte <<= 1;
          }
        }

        // The cast keeps only the low 8 bits, dropping bits shifted past bit 7.
        ayTable[nCurrent] = ((byte)nCurrentByte);
      }

      return ayTable;
    }
  } // Crc8

  /// <summary>
  /// Class to export a DataTable into a TextFile
  /// </summary>
  public class CsvExporter
  {
    //Module atributes
    private String m_sDateTimeFormat;

    /// <summary>
    /// Constructor
    /// </summary>
    public CsvExporter()
    {
      m_sDateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";
    }

    /// <summary>
    /// Formatter of the DateTime
    /// </summary>
    public string DateTimeFormat
    {
      get { return m_sDateTimeFormat; }
      set { m_sDateTimeFormat = value; }
    }

    /// <summary>
    /// Export the table into the writer
    /// </summary>
    /// <param name="oTable">Table to export</param>
    /// <param name="oWriter">Writer</param>
    /// <param name="bWriteHeader">True if we must write headers</param>
    public void Export(DataTable oTable, TextWriter oWriter, bool bWriteHeader)
    {
      if (bWriteHeader)
      {
        String[] ayHeaders = new String[oTable.Columns.Count];
        for (int nColIndex = 0; nColIndex < oTable.Columns.Count; nColIndex++)
        {
          ayHeaders[nColIndex] = GetWritableValue(oTable.Columns[nColIndex].ColumnName);
        }

        oWriter.WriteLine(String.Join(",", ayHeaders));
      }

      for (int nRowIndex = 0; nRowIndex < oTable.Rows.Count; nRowIndex++)
      {
        String[] ayFields = new String[oTable.Columns.Count];
        for (int nColIndex = 0; nColIndex < oTable.Columns.Count; nColIndex++)
        {
          ayFields[nColIndex] = GetWritableValue(oTable.Rows[nRowIndex][nColIndex]);
        }

        oWriter.WriteLine(String.Join(",", ayFields));
      }
    }

    /// <summary>
    /// Convert a CsvData to an exportable string
    /// </summary>
    /// <param name="oObjectValue">Value to convert</param>
    private String GetWritableValue(Object oObjectValue)
    {
      // Null and DBNull both become an empty field.
      if (oObjectValue == null || oObjectValue == Convert.DBNull)
      {
        return "";
      }

      // Values containing a comma, a double quote or a line break are wrapped in double quotes,
      // with inner quotes doubled, so they stay one field. This check runs before the DateTime
      // formatting.
      if (oObjectValue.ToString().IndexOfAny(new[] { ',', '"', '\r', '\n' }) != -1)
      {
        return "\"" + oObjectValue.ToString().Replace("\"", "\"\"") + "\"";
      }

      if (oObjectValue is DateTime)
      {
        return ((DateTime)oObjectValue).ToString(m_sDateTimeFormat);
      }

      return oObjectValue.ToString();
    }
  }

  /// <summary>
  /// Arguments of Error events
  /// </summary>
  public class ErrorArgs : EventArgs
  {
    /// <summary>
    /// Associated exception.
    /// </summary>
    public readonly Exception Exception;

    /// <summary>
    /// Error message.
    /// </summary>
    public readonly string Message;

    /// <summary>
    /// Method info
    /// </summary>
    public readonly MethodInfo Method;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="oMethodInfo">Method info of sending method</param>
    /// <param name="oException">Associated exception.</param>
    /// <param name="sMessage">Error message.</param>
    internal ErrorArgs(MethodInfo oMethodInfo, Exception oException, string sMessage)
    {
      Exception = oException;
      Message = sMessage;
      Method = oMethodInfo;
    }
  }

  /// <summary>
  /// Gets information about and controls Windows service.
  /// </summary>
  public class EnhancedServiceController : ServiceController
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="sName">Service name</param>
    public EnhancedServiceController(string sName)
      : base(sName)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="sName">Service name</param>
    /// <param name="sMachineName">Machine name</param>
    public EnhancedServiceController(string sName, string sMachineName)
      : base(sName, sMachineName)
    {
    }

    /// <summary>
    /// Returns true if service is installed
    /// </summary>
    public bool IsInstalled()
    {
      try
      {
        // Reading Status throws InvalidOperationException when no service with this name exists,
        // which is taken to mean not installed.
        ServiceControllerStatus oStatus = this.Status;
      }
      catch (InvalidOperationException)
      {
        return false;
      }

      return true;
    }
  }

  /// <summary>
  /// Helper class that provides proper way to write EventLog from within service.
  /// </summary>
  public static class EventLogHelper
  {
    private const string sLogName = "Application";

    /// <summary>
    /// Posts message to EventLog.
    /// </summary>
    public static void Write(string sSource, EventLogEntryType eLevel, string sMessage)
    {
      try
      {
        // The source must be registered before WriteEntry can use it. Creating one needs
        // administrative rights, and any failure here is swallowed, so logging never throws.
        if (!EventLog.SourceExists(sSource))
        {
          EventLog.CreateEventSource(sSource, sLogName);
        }

        EventLog.WriteEntry(sSource, sMessage, eLevel);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Posts message to EventLog by getting product name from assembly custom attribute
    /// </summary>
    public static void Write(EventLogEntryType eLevel, string sMessage)
    {
      // GetEntryAssembly can be null, for example when called from unmanaged code, hence the
      // fallback to the calling assembly.
      Assembly oAssembly = Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();
      object[] ayAttributes = oAssembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);

      // When the assembly has no product attribute, nothing is written.
      if (ayAttributes.Length > 0)
      {
        Write(((AssemblyProductAttribute)ayAttributes[0]).Product, eLevel, sMessage);
      }
    }
  }
}
