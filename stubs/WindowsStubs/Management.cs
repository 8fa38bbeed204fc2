// Stand-in for WMI (System.Management), which Mono does not implement. It answers the classes that
// the code asks for from this machine: network adapters from /sys/class/net, the logged-on user,
// the OS name from /etc/os-release, and services from the services stand-in (StubState).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using WindowsStubs;

namespace System.Management
{
  /// <summary>
  /// Imitates WMI in memory. The searcher parses the query text, Query picks a source for the class
  /// name and filters it by Name, and each object is a dictionary of properties.
  /// </summary>
  public class ManagementObject : IDisposable
  {
    private readonly Dictionary<string, object> m_cProperties;

    internal ManagementObject(Dictionary<string, object> cProperties)
    {
      m_cProperties = cProperties;
    }

    public object this[string sPropertyName]
    {
      // A missing property throws KeyNotFoundException here; real WMI throws ManagementException.
      get { return m_cProperties[sPropertyName]; }
    }

    /// <summary>
    /// Nothing to release: the stand-in holds no native resources.
    /// </summary>
    public void Dispose()
    {
    }
  }

  public class ManagementObjectCollection : IEnumerable, IDisposable
  {
    private readonly List<ManagementObject> m_cObjects;

    internal ManagementObjectCollection(IEnumerable<ManagementObject> cObjects)
    {
      m_cObjects = cObjects.ToList();
    }

    public int Count
    {
      get { return m_cObjects.Count; }
    }

    public IEnumerator GetEnumerator()
    {
      return m_cObjects.GetEnumerator();
    }

    public void Dispose()
    {
    }

    internal static ManagementObjectCollection Query(string sClassName, string sName)
    {
      IEnumerable<Dictionary<string, object>> cInstances;
      switch (sClassName)
      {
        case "Win32_NetworkAdapterConfiguration":
          cInstances = NetworkAdapters();
          break;
        case "Win32_ComputerSystem":
          cInstances = new[] { new Dictionary<string, object> { { "UserName", Environment.MachineName + "\\" + Environment.UserName } } };
          break;
        case "Win32_OperatingSystem":
          cInstances = new[] { new Dictionary<string, object> { { "Caption", OsCaption() } } };
          break;
        case "Win32_Service":
          cInstances = Services();
          break;
        default:
          throw new NotSupportedException("WMI stand-in: class not served: " + sClassName);
      }

      return new ManagementObjectCollection(cInstances
        .Where(cProps => sName == null || string.Equals((string)cProps["Name"], sName, StringComparison.OrdinalIgnoreCase))
        .Select(cProps => new ManagementObject(cProps)));
    }

    private static IEnumerable<Dictionary<string, object>> NetworkAdapters()
    {
      foreach (string sDir in Directory.GetDirectories("/sys/class/net").OrderBy(s => s, StringComparer.Ordinal))
      {
        // 772 is ARPHRD_LOOPBACK.
        if (ReadSys(sDir, "type") == "772")
        {
          continue;
        }

        yield return new Dictionary<string, object>
        {
          { "Name", Path.GetFileName(sDir) },
          { "MacAddress", ReadSys(sDir, "address").ToUpperInvariant() },
          { "IPEnabled", ReadSys(sDir, "operstate") == "up" }
        };
      }
    }

    private static string ReadSys(string sDir, string sFile)
    {
      try
      {
        return File.ReadAllText(Path.Combine(sDir, sFile)).Trim();
      }
      catch (IOException)
      {
        return string.Empty;
      }
    }

    private static string OsCaption()
    {
      Match oMatch = Regex.Match(File.ReadAllText("/etc/os-release"), "^PRETTY_NAME=\"?([^\"\\n]*)\"?$", RegexOptions.Multiline);
      return oMatch.Success ? oMatch.Groups[1].Value : "Linux";
    }

    private static IEnumerable<Dictionary<string, object>> Services()
    {
      if (!Directory.Exists(StubState.ServicesFolder))
      {
        yield break;
      }

      foreach (string sFile in Directory.GetFiles(StubState.ServicesFolder))
      {
        string sName = Path.GetFileName(sFile);
        yield return new Dictionary<string, object>
        {
          { "Name", sName },
          { "ProcessId", (uint)(StubState.ServiceProcessId(sName) ?? 0) }
        };
      }
    }
  }

  public class ManagementClass : IDisposable
  {
    private readonly string m_sPath;

    public ManagementClass(string sPath)
    {
      m_sPath = sPath;
    }

    public ManagementObjectCollection GetInstances()
    {
      return ManagementObjectCollection.Query(m_sPath, null);
    }

    public void Dispose()
    {
    }
  }

  public class ManagementObjectSearcher
  {
    private readonly string m_sQuery;

    public ManagementObjectSearcher(string sQuery)
    {
      m_sQuery = sQuery;
    }

    public ManagementObjectCollection Get()
    {
      // Only the query forms that the code writes: SELECT ... FROM Class [WHERE Name='value'].
      Match oMatch = Regex.Match(m_sQuery, @"^\s*SELECT\s+.+?\s+FROM\s+(\w+)(?:\s+WHERE\s+Name\s*=\s*'([^']*)')?\s*$", RegexOptions.IgnoreCase);
      if (!oMatch.Success)
      {
        // Any other WQL form throws here, unlike the real searcher, which accepts full WQL.
        throw new NotSupportedException("WMI stand-in: query not served: " + m_sQuery);
      }

      return ManagementObjectCollection.Query(oMatch.Groups[1].Value, oMatch.Groups[2].Success ? oMatch.Groups[2].Value : null);
    }
  }
}
