// Stand-in helper (not Windows code): the folder of state that the stand-ins under stubs/ share.
// STUBS_STATE names it; /tmp/telneno-stubs when unset. A file services/NAME installs the service
// NAME; it holds the id of the service's placeholder process while the service runs.
using System;
using System.IO;

namespace WindowsStubs
{
  internal static class StubState
  {
    public static string Folder
    {
      get { return Environment.GetEnvironmentVariable("STUBS_STATE") ?? "/tmp/telneno-stubs"; }
    }

    public static string ServicesFolder
    {
      get { return Path.Combine(Folder, "services"); }
    }

    /// <summary>
    /// Process id of a running service, 0 when it is stopped, null when it is not installed.
    /// </summary>
    public static int? ServiceProcessId(string sName)
    {
      string sFile = Path.Combine(ServicesFolder, sName);
      if (!File.Exists(sFile))
      {
        return null;
      }

      int nPid;
      if (int.TryParse(File.ReadAllText(sFile).Trim(), out nPid) && Directory.Exists("/proc/" + nPid))
      {
        return nPid;
      }

      return 0;
    }
  }
}
