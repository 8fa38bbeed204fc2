/*
 * Keeps the motion configuration as a DataSet with a Global table and a MotionProfiles table, and
 * moves it to and from an XML file under the local application data folder. The Config constructor
 * builds both tables with their columns and defaults. Load reads the file into a fresh Config and
 * swaps it in only when the file has exactly one Global row and at least one profile; otherwise it
 * falls back to CreateDefault. Save writes the current Config with its schema, creating the folder
 * first, and FindById wraps a row looked up by primary key.
 */
using System;
using System.Data;
using System.IO;

using telneno;

namespace MotionConfig
{
  /// <summary>
  /// Loads and saves the motion configuration file: the DataSet as XML with its schema, in the
  /// user's local application data folder.
  /// </summary>
  public static class MConfigManager
  {
    /// <summary>
    /// Starts as the defaults, so Config can be read before Load is called and after Load fails.
    /// </summary>
    private static Config m_oConfig = Config.CreateDefault();

    public static Config Config
    {
      get { return m_oConfig; }
    }

    public static string FilePath
    {
      get { return MUtils.GetLocalAppDataPath(string.Format("{0}MotionUI{0}MotionConfig.xml", Path.DirectorySeparatorChar)); }
    }

    public static bool IsFileCreated()
    {
      return File.Exists(FilePath);
    }

    /// <summary>
    /// Loads the file. False when it is missing or cannot be read or parsed; the defaults are
    /// loaded then.
    /// </summary>
    public static bool Load()
    {
      try
      {
        Config oConfig = new Config();
        // IgnoreSchema reads rows into the columns built by the constructors and skips the schema
        // that Save writes, so column types and defaults stay those set in code.
        oConfig.DataSet.ReadXml(FilePath, XmlReadMode.IgnoreSchema);
        if (oConfig.Global.DataTable.Rows.Count != 1 || oConfig.MotionProfiles.DataTable.Rows.Count == 0)
        {
          throw new InvalidDataException("The configuration needs one Global row and a motion profile.");
        }

        // Marks the loaded rows as unchanged, so later edits count as changes against the file.
        oConfig.DataSet.AcceptChanges();
        m_oConfig = oConfig;
        return true;
      }
      catch (Exception)
      {
        // Reached both when the file cannot be read or parsed and when the row-count check throws,
        // so a bad file never replaces the defaults.
        m_oConfig = Config.CreateDefault();
        return false;
      }
    }

    public static void Save()
    {
      // The folder may not exist before the first save, and WriteXml does not create folders.
      FileUtils.SafeCreateDir(Path.GetDirectoryName(FilePath));
      m_oConfig.DataSet.WriteXml(FilePath, XmlWriteMode.WriteSchema);
    }
  }

  /// <summary>
  /// The configuration: the global parameters and the motion profiles.
  /// </summary>
  public class Config
  {
    public Config()
    {
      DataSet = new DataSet("MotionConfig");
      Global = new Global(DataSet);
      MotionProfiles = new MotionProfiles(DataSet);
    }

    public DataSet DataSet { get; private set; }

    public Global Global { get; private set; }

    public MotionProfiles MotionProfiles { get; private set; }

    /// <summary>
    /// One profile with the designer's defaults, which is also the default profile.
    /// </summary>
    public static Config CreateDefault()
    {
      Config oConfig = new Config();
      DataRow oProfile = oConfig.MotionProfiles.DataTable.NewRow();
      oProfile["Name"] = "Default";
      oConfig.MotionProfiles.DataTable.Rows.Add(oProfile);

      DataRow oGlobal = oConfig.Global.DataTable.NewRow();
      // NewRow has already filled Id from the auto-increment with seed 1, so the first profile
      // gets Id 1 and Global points at it.
      oGlobal["DefaultMotionProfile"] = oProfile["Id"];
      oConfig.Global.DataTable.Rows.Add(oGlobal);

      // The defaults then count as unchanged rows, as a loaded file's do.
      oConfig.DataSet.AcceptChanges();
      return oConfig;
    }
  }

  public class Global
  {
    internal Global(DataSet oDataSet)
    {
      DataTable = oDataSet.Tables.Add("Global");
      // DefaultValue fills the column in rows made by NewRow that leave it unset, as the Global
      // row in CreateDefault does.
      DataTable.Columns.Add("WebCheck", typeof(bool)).DefaultValue = true;
      DataTable.Columns.Add("MotionLevel", typeof(decimal)).DefaultValue = 100m;
      DataTable.Columns.Add("MotionBalance", typeof(decimal)).DefaultValue = 0m;
      // Has no default, so it is DBNull until set; CreateDefault sets it to the default profile's
      // Id.
      DataTable.Columns.Add("DefaultMotionProfile", typeof(int));
    }

    public DataTable DataTable { get; private set; }
  }

  public class MotionProfiles
  {
    internal MotionProfiles(DataSet oDataSet)
    {
      DataTable = oDataSet.Tables.Add("MotionProfiles");
      DataColumn oId = DataTable.Columns.Add("Id", typeof(int));
      oId.AutoIncrement = true;
      oId.AutoIncrementSeed = 1;
      // Declaring Id as the primary key is what lets FindById use Rows.Find.
      DataTable.PrimaryKey = new[] { oId };
      DataTable.Columns.Add("Name", typeof(string));

      foreach (string sName in new[] { "EngineEnabled", "AccelEnabled", "SkidEnabled", "SuspensionEnabled", "EngineStartEnabled", "EngineStopEnabled" })
      {
        DataTable.Columns.Add(sName, typeof(bool)).DefaultValue = true;
      }

      foreach (string sName in new[] { "YSSEnabled", "InvertedYawMotion", "InvertedSwayMotion", "InvertedSurgeMotion" })
      {
        DataTable.Columns.Add(sName, typeof(bool)).DefaultValue = false;
      }

      foreach (string sName in new[] { "EngineGain", "AccelRollGain", "AccelPitchGain", "AccelHeaveGain", "SkidGain", "SuspensionGain", "AccelYawGain", "AccelSwayGain", "AccelSurgeGain", "YawReactivityGain", "EngineStartGain", "EngineStopGain" })
      {
        DataTable.Columns.Add(sName, typeof(decimal)).DefaultValue = 1m;
      }

      DataTable.Columns.Add("YawType", typeof(decimal)).DefaultValue = 0m;
    }

    public DataTable DataTable { get; private set; }

    /// <summary>
    /// The profile with this Id; its TableRow.DataRow is null when there is none.
    /// </summary>
    public MotionProfile FindById(int nId)
    {
      return new MotionProfile(new TableRow(DataTable.Rows.Find(nId)));
    }
  }

  public class MotionProfile
  {
    public MotionProfile(TableRow oTableRow)
    {
      TableRow = oTableRow;
    }

    public TableRow TableRow { get; private set; }
  }

  public class TableRow
  {
    public TableRow(DataRow oDataRow)
    {
      DataRow = oDataRow;
    }

    public DataRow DataRow { get; private set; }
  }
}
