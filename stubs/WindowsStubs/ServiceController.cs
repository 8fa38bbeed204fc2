// Stand-in for System.ServiceProcess.ServiceController, which Mono does not implement: the state of
// a service comes from the services folder that stubs/net keeps (see StubState and the README).
using System;
using WindowsStubs;

namespace System.ServiceProcess
{
  public enum ServiceControllerStatus
  {
    Stopped = 1,
    Running = 4
  }

  public class ServiceController
  {
    private readonly string m_sName;
    private readonly string m_sMachineName;

    public ServiceController(string sName)
      : this(sName, ".")
    {
    }

    public ServiceController(string sName, string sMachineName)
    {
      m_sName = sName;
      m_sMachineName = sMachineName;
    }

    public ServiceControllerStatus Status
    {
      get
      {
        int? nPid = StubState.ServiceProcessId(m_sName);
        if (nPid == null)
        {
          throw new InvalidOperationException(string.Format("Service {0} was not found on computer '{1}'.", m_sName, m_sMachineName));
        }

        return nPid > 0 ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
      }
    }
  }
}
