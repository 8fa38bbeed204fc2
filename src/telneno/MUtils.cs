/*
 * Static Windows helpers that launch and wait on processes, find and focus running ones, read
 * machine facts through WMI, check local accounts and admin rights, set the desktop wallpaper,
 * classify a SQL connection string as local and reboot the machine. The methods keep no shared
 * state; the wallpaper constants are used only by the user32 call in the first SetWallpaper. The
 * shorter SafeStartProcess overloads all funnel into the full one with shell execute on and no
 * waiting.
 */
namespace telneno {
	using System;
	using System.Diagnostics;
	using System.DirectoryServices.AccountManagement;
	using System.Drawing;
	using System.IO;
	using System.Management;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Security.Principal;

	public class MUtils {
		#region WALLPAPER

		public enum Style {
			Tiled, Centered, Stretched
		}

		private const int SPI_SETDESKWALLPAPER = 20;

		/// <summary>
		/// The two flags are OR-ed so the new wallpaper is saved to the user profile and other
		/// windows are told of the change.
		/// </summary>
		private const int SPIF_UPDATEINIFILE = 1;
		private const int SPIF_SENDWININICHANGE = 2;

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);


		#endregion

		[DllImport("user32.dll")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);

		/// <summary>
		/// Matches by substring of each process's main module path; with several matches rv holds
		/// only the last SetForegroundWindow result. Win32Exception, which reading MainModule can
		/// raise for protected processes, just skips that process; other errors go to MError and
		/// the scan goes on.
		/// </summary>
		public static bool FindAndGiveProcessFocus(string sProcessPath) {
			bool rv = false;
			foreach (Process p in Process.GetProcesses()) {
				try {
					if (p.MainModule == null) { continue; }
					if (p.MainModule.FileName.Contains(sProcessPath) == true) {
						rv = SetForegroundWindow(p.MainWindowHandle);
					}
				} catch (System.ComponentModel.Win32Exception) {
					continue;
				} catch (Exception e) {
					MError.Process(e, e.Message);
				}
			}
			return rv;
		}

		public static string GetLocalAppDataPath(string sRelPath) {
			// No separator is added, so sRelPath must start with one, e.g. "\App\data.db".
			string rv = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + sRelPath;
			rv = rv.Replace("file:///", string.Empty);
			return rv;
		}

		public static string GetProgramFilesX86Path() {
			return Environment.GetFolderPath(Environment.Is64BitOperatingSystem ? Environment.SpecialFolder.ProgramFilesX86 : Environment.SpecialFolder.ProgramFiles);
		}


		/// <summary>
		/// Returns false for a blank path or a missing file. Without bWait the result is whether
		/// Start launched a process; with bWait it is false on timeout, otherwise true for exit
		/// code 0 or any code in aAcceptedErrorCode.
		/// </summary>
		public static bool SafeStartProcess(string sProcessPath, string sWorkingDir, string sArguments, EventHandler fExitHandler, bool bWait = false, int nWaitMax = 120000, bool bUserShellExec = true, bool bRunAs = false, string sUser = null, string sPass = null, DataReceivedEventHandler fStandardOutput = null, int[] aAcceptedErrorCode = null) {
			bool success = false;
			if (string.IsNullOrWhiteSpace(sProcessPath) == true) { return success; }
			Process p = new Process();
			if (fExitHandler != null) {
				p.Exited += fExitHandler;
			}
			if (fStandardOutput != null) {
				p.StartInfo.CreateNoWindow = true;
				p.StartInfo.RedirectStandardOutput = true;
				p.OutputDataReceived += fStandardOutput;
			}
			// Redirected output and another account both need shell execute off.
			if (bUserShellExec == true && fStandardOutput == null && bRunAs == false) {
				// A URL is no file path, so it keeps no working directory of its own.
				if (string.IsNullOrWhiteSpace(sWorkingDir) == true && sProcessPath.StartsWith("http") == false) {
					// E.g. "C:\Tools\app.exe" with no working directory becomes WorkingDirectory
					// "C:\Tools" and FileName "app.exe", which the check before starting joins
					// again.
					FileInfo fi = new FileInfo(sProcessPath);
					p.StartInfo.WorkingDirectory = fi.Directory.FullName;
					sProcessPath = fi.Name;
				} else {
					p.StartInfo.WorkingDirectory = sWorkingDir;
				}
			} else {

				p.StartInfo.UseShellExecute = false;
				if (string.IsNullOrWhiteSpace(sWorkingDir) == false) {
					p.StartInfo.WorkingDirectory = sWorkingDir;
				}
			}
			p.EnableRaisingEvents = true;
			p.StartInfo.FileName = sProcessPath;
			p.StartInfo.Arguments = sArguments;
			if (bRunAs == true) {
				// "." names the local machine, so sUser must be a local account; sPass must be
				// non-null whenever bRunAs is set.
				p.StartInfo.Domain = ".";
				p.StartInfo.UserName = sUser;
				SecureString ssPwd = new SecureString();
				foreach (char c in sPass) {
					ssPwd.AppendChar(c);
				}
				p.StartInfo.Password = ssPwd;
			}

			if (sProcessPath.StartsWith("http") == true) {
				success = p.Start();
			} else {
				// Path.Combine returns a rooted sProcessPath unchanged; with an empty
				// WorkingDirectory the name is resolved against the current directory. On a
				// missing file the process is never started, so the exit handler never fires.
				if (File.Exists(Path.Combine(p.StartInfo.WorkingDirectory, sProcessPath)) == true) {
					success = p.Start();
				} else {
					return false;
				}
			}

			if (fStandardOutput != null) {
				p.BeginOutputReadLine();
			}

			if (bWait == true) {
				// nWaitMax defaults to 120000 ms. A responsive process is asked to close its main
				// window and given 2000 ms more; a process that cannot be asked, won't close in
				// time, or is not responding is killed, and each of these paths returns false.
				if (p.WaitForExit(nWaitMax) == false) {
					if (p.Responding == true) {
						if (p.CloseMainWindow() == false) {
							p.Kill();
							if (fStandardOutput != null) {
								p.CancelOutputRead();
							}
							return false;
						} else {
							if (p.WaitForExit(2000) == false) {
								p.Kill();
								if (fStandardOutput != null) {
									p.CancelOutputRead();
								}
								return false;
							}
						}
					} else {
						p.Kill();
						if (fStandardOutput != null) {
							p.CancelOutputRead();
						}
						return false;
					}

				} else if (fStandardOutput != null) {
					// The untimed wait lets the asynchronous output events finish before the exit
					// code is read.
					p.WaitForExit();
				}
				success = p.ExitCode == 0;
				if (success == false && aAcceptedErrorCode != null) {
					// Checking if Accepted Error Code
					foreach (int acceptedErrorCode in aAcceptedErrorCode) {
						if (p.ExitCode == acceptedErrorCode) {
							return true;
						}
					}
				}
			}

			return success;
		}

		/// <summary>
		/// These overloads pass no exit handler, so the process starts with shell execute on and is
		/// not waited for.
		/// </summary>
		public static bool SafeStartProcess(string sProcessPath, string sWorkingDir, string sArguments) {
			return SafeStartProcess(sProcessPath, sWorkingDir, sArguments, null);
		}

		public static bool SafeStartProcess(string sProcessPath, string sWorkingDir) {
			return SafeStartProcess(sProcessPath, sWorkingDir, null, null);
		}

		public static bool SafeStartProcess(string sProcessPath) {
			return SafeStartProcess(sProcessPath, null, null, null);
		}
		public static string GetInfoVersion(string sAssemblyPath) {
			string rv = "Unavailable";
			if (File.Exists(sAssemblyPath) == true) {
				FileVersionInfo fvInfo = FileVersionInfo.GetVersionInfo(sAssemblyPath);
				if (fvInfo.FileVersion == null) {
					rv = "1.0.0";
				} else {
					rv = string.Format("{0}.{1}.{2}", fvInfo.FileMajorPart, fvInfo.FileMinorPart, fvInfo.FileBuildPart);
				}
			}
			return rv;
		}

		/// <summary>
		/// Matches process names, not registered services, using a case-sensitive substring test,
		/// so "sql" matches any process whose name contains it.
		/// </summary>
		public static bool IsServiceRunning(string sServiceName) {
			bool rv = false;
			foreach (Process p in Process.GetProcesses()) {
				if (p.ProcessName.Contains(sServiceName) == true) {
					rv = true;
				}
			}
			return rv;
		}

		/// <summary>
		/// Takes the first IP-enabled adapter in WMI order, e.g. "00:1A:2B:3C:4D:5E" becomes
		/// "001A2B3C4D5E"; empty when none is enabled.
		/// </summary>
		public static string GetMACAddress() {
			string rt = string.Empty;
			ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
			foreach (ManagementObject mo in mc.GetInstances()) {
				if ((bool)mo["IPEnabled"] == true) {
					rt = mo["MacAddress"].ToString();
					rt = rt.Replace(":", string.Empty);
					break;
				}
			}
			return rt;
		}

		public static string GetLocallyLoggedUser() {
			string rv = string.Empty;
			ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
			foreach (ManagementObject mo in mc.GetInstances()) {
				// UserName is null when no user is logged on at the console.
				rv = Convert.ToString(mo["UserName"]);
				break;
			}
			// Convert.ToString turns a null UserName into an empty string, so an empty result
			// means no console user.
			return rv.Trim();
		}

		/// <summary>
		/// Looks up the SAM account name in the local machine's account store only, not a domain.
		/// </summary>
		public static bool CheckUserExist(string sAccount) {
			bool rv = false;
			using (PrincipalContext pc = new PrincipalContext(ContextType.Machine)) {
				UserPrincipal usr = UserPrincipal.FindByIdentity(pc, IdentityType.SamAccountName, sAccount);
				if (usr == null) {
					rv = false;
				} else {
					rv = true;
				}
			}
			return rv;
		}

		/// <summary>
		/// The registry key must exist. Stretched writes WallpaperStyle 2 and TileWallpaper 0,
		/// Centered 1 and 0, Tiled 1 and 1, all as strings; SystemParametersInfo then applies the
		/// image. A missing image throws before anything is written.
		/// </summary>
		public static void SetWallpaper(string sPath, Style style) {
			if (File.Exists(sPath) == true) {
				Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop", true);
				if (style == Style.Stretched) {
					key.SetValue(@"WallpaperStyle", 2.ToString());
					key.SetValue(@"TileWallpaper", 0.ToString());
				}
				if (style == Style.Centered) {
					key.SetValue(@"WallpaperStyle", 1.ToString());
					key.SetValue(@"TileWallpaper", 0.ToString());
				}
				if (style == Style.Tiled) {
					key.SetValue(@"WallpaperStyle", 1.ToString());
					key.SetValue(@"TileWallpaper", 1.ToString());
				}
				key.Close();

				SystemParametersInfo(SPI_SETDESKWALLPAPER,0,sPath,SPIF_UPDATEINIFILE|SPIF_SENDWININICHANGE);
			} else {
				throw new Exception(string.Format("File not found: {0}", sPath));
			}

		}


		/// <summary>
		/// Writes into another user's Themes folder, assumed under C:\Users\&lt;sUser&gt;: the
		/// folder is created or emptied, an empty slideshow.ini is created and the image is
		/// re-encoded as TranscodedWallpaper.jpg. No registry value or user32 call is involved.
		/// </summary>
		public static void SetWallpaper(string sPath, Style style, string sUser) {
			if (File.Exists(sPath) == true) {
				string sCacheFolder = string.Format(@"C:\Users\{0}\AppData\Roaming\Microsoft\Windows\Themes", sUser);
				if (Directory.Exists(sCacheFolder) == false) {
					Directory.CreateDirectory(sCacheFolder);
				} else {
					FileUtils.SafeEmptyFolder(sCacheFolder);
				}
				File.Create(Path.Combine(sCacheFolder, "slideshow.ini")).Dispose();
				Bitmap bitmap = new Bitmap(sPath);
				bitmap.Save(Path.Combine(sCacheFolder, "TranscodedWallpaper.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
				bitmap.Dispose();
			} else {
				throw new Exception(string.Format("File not found: {0}", sPath));
			}

		}

		/// <summary>
		/// Returns the first Caption from Win32_OperatingSystem, or an empty string if the query
		/// yields nothing.
		/// </summary>
		public static string GetOsFriendlyName() {
			string rt = string.Empty;
			ManagementObjectSearcher mc = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
			foreach (ManagementObject mo in mc.Get()) {
				rt = mo["Caption"].ToString();
				break;
			}
			return rt;
		}

		/// <summary>
		/// Under UAC a non-elevated token reports false even for members of Administrators.
		/// </summary>
		public static bool IsRunningAsAdmin() {
			WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
			return principal.IsInRole(WindowsBuiltInRole.Administrator);
		}

		/// <summary>
		/// Prefix tests cover forms such as ".\SQLEXPRESS" and "(local)". The last test cuts at the
		/// first backslash or comma, so "MYPC\SQLEXPRESS,1433" compares "MYPC" with the machine
		/// name. A connection string that fails to parse returns false.
		/// </summary>
		public static bool IsDatabaseLocal(string sConnectionString) {
			try {
				var b = new System.Data.SqlClient.SqlConnectionStringBuilder(sConnectionString);
				var dataSource = b.DataSource.Trim();

				if (dataSource.StartsWith("."))
					return true;

				if (dataSource.StartsWith("127.0.0.1"))
					return true;

				if (dataSource.StartsWith("localhost", StringComparison.OrdinalIgnoreCase))
					return true;

				if (dataSource.StartsWith("(local)", StringComparison.OrdinalIgnoreCase))
					return true;

				if (string.Equals(dataSource.Split('\\', ',')[0], Environment.MachineName, StringComparison.OrdinalIgnoreCase))
					return true;
			} catch (Exception) {
			}

			return false;
		}

		public static void Reboot(int nWaitS = 10) {
			// Restarts and forces applications to close after the delay; "00" pads 5 to "05" while
			// 120 stays "120". The call does not wait for shutdown.exe to finish.
			Process.Start("shutdown", string.Format("-r -f -t {0}", nWaitS.ToString("00")));
		}
	}
}
