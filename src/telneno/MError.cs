using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace telneno
{
  /// <summary>
  /// Reports errors: raises ErrorEvent, then tells the user with a message box.
  /// </summary>
  public static class MError
  {
    /// <summary>
    /// Raised for each processed error, before the user is told.
    /// </summary>
    public static event EventHandler<ErrorArgs> ErrorEvent;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Process(Exception oException, string sMessage)
    {
      Notify(new StackFrame(1).GetMethod() as MethodInfo, oException, sMessage);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Process(Exception oException, string sFormat, params object[] aArgs)
    {
      Notify(new StackFrame(1).GetMethod() as MethodInfo, oException, string.Format(sFormat, aArgs));
    }

    private static void Notify(MethodInfo oMethod, Exception oException, string sMessage)
    {
      EventHandler<ErrorArgs> fHandler = ErrorEvent;
      if (fHandler != null)
      {
        fHandler(null, new ErrorArgs(oMethod, oException, sMessage));
      }

      MessageBox.Show(sMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }
}
