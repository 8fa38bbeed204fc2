using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace telneno
{
  /// <summary>
  /// File and folder helpers that retry where Windows may hold a file for a moment.
  /// </summary>
  public static class FileUtils
  {
    /// <summary>
    /// Creates the folder when it does not exist yet.
    /// </summary>
    public static void SafeCreateDir(string sDir)
    {
      if (!Directory.Exists(sDir))
      {
        Directory.CreateDirectory(sDir);
      }
    }

    /// <summary>
    /// Deletes the file, trying up to nTries times, nWaitMs apart, for at most nTimeoutMs.
    /// A missing file counts as deleted. Throws when the file is still there after the tries.
    /// </summary>
    public static void SafeDeleteFile(string sPath, int nTries, int nWaitMs, int nTimeoutMs)
    {
      Stopwatch oWatch = Stopwatch.StartNew();
      for (int nTry = 1; File.Exists(sPath); nTry++)
      {
        try
        {
          File.Delete(sPath);
        }
        catch (IOException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }

        if (!File.Exists(sPath))
        {
          return;
        }

        if (nTry >= nTries || oWatch.ElapsedMilliseconds + nWaitMs > nTimeoutMs)
        {
          throw new IOException(string.Format("Unable to delete file: {0}", sPath));
        }

        Thread.Sleep(nWaitMs);
      }
    }

    /// <summary>
    /// Deletes every file and sub-folder in the folder, leaving the folder itself.
    /// </summary>
    public static void SafeEmptyFolder(string sFolder)
    {
      foreach (string sFile in Directory.GetFiles(sFolder))
      {
        SafeDeleteFile(sFile, 5, 100, 500);
      }

      foreach (string sSubFolder in Directory.GetDirectories(sFolder))
      {
        Directory.Delete(sSubFolder, true);
      }
    }
  }
}
