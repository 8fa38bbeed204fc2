// Stand-in for System.DirectoryServices.AccountManagement, which Mono lacks: the machine's accounts
// are this machine's users in /etc/passwd.
using System;
using System.IO;
using System.Linq;

namespace System.DirectoryServices.AccountManagement
{
  public enum ContextType
  {
    Machine
  }

  public enum IdentityType
  {
    SamAccountName
  }

  public class PrincipalContext : IDisposable
  {
    public PrincipalContext(ContextType eContextType)
    {
    }

    public void Dispose()
    {
    }
  }

  public class UserPrincipal
  {
    public string SamAccountName { get; private set; }

    public static UserPrincipal FindByIdentity(PrincipalContext oContext, IdentityType eIdentityType, string sIdentityValue)
    {
      // Windows account names are not case-sensitive.
      string sFound = File.ReadAllLines("/etc/passwd")
                          .Select(sLine => sLine.Split(':')[0])
                          .FirstOrDefault(sUser => string.Equals(sUser, sIdentityValue, StringComparison.OrdinalIgnoreCase));

      return sFound == null ? null : new UserPrincipal { SamAccountName = sFound };
    }
  }
}
