using System;
using System.Management;
using System.Threading;

namespace telneno
{
  /// <summary>
  /// Looks up the process of a Windows service through WMI.
  /// </summary>
  public static class WindowsService
  {
    /// <summary>
    /// Id of the service's process, 0 when the service does not run.
    /// </summary>
    public static int GetProcessId(string sServiceName)
    {
      ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(string.Format("SELECT ProcessId FROM Win32_Service WHERE Name='{0}'", sServiceName));
      foreach (ManagementObject oService in oSearcher.Get())
      {
        return Convert.ToInt32(oService["ProcessId"]);
      }

      return 0;
    }

    /// <summary>
    /// Checks every nWaitMs until the service has no process; false when nTimeoutMs passes first.
    /// </summary>
    public static bool CheckProcessStopped(int nTimeoutMs, int nWaitMs, string sServiceName)
    {
      DateTime dtTimeout = DateTime.Now.AddMilliseconds(nTimeoutMs);
      while (GetProcessId(sServiceName) != 0)
      {
        if (DateTime.Now > dtTimeout)
        {
          return false;
        }

        Thread.Sleep(nWaitMs);
      }

      return true;
    }
  }
}
