/*
 * The working database: the database that the database services use when a caller names none.
 */
namespace Teigha.DatabaseServices
{
  public abstract partial class HostApplicationServices
  {
    public virtual unsafe string TtfFileNameByDescriptor(Teigha.GraphicsInterface.TtfDescriptor description, string fileName)
    {
      string ret = Module1.DbHostAppTtfFileNameByDescriptor(GetImpObj(), description.UnmanagedObject, fileName);
      System.GC.KeepAlive(this);
      System.GC.KeepAlive(description);
      return ret;
    }

    /// <summary>
    /// The system font folder, where the TrueType fonts are installed.
    /// </summary>
    public static System.Collections.Generic.List<string> GetSystemFontFolders()
    {
      var folders = new System.Collections.Generic.List<string>();
      string fonts = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Fonts);
      if (!string.IsNullOrEmpty(fonts))
        folders.Add(fonts);
      return folders;
    }

    private static Database s_workingDatabase;

    public static unsafe Database WorkingDatabase
    {
      get
      {
        // The host changes its working database when another drawing becomes current.
        OdDbDatabase* db = Module1.DbHostAppWorkingDatabase();
        if (s_workingDatabase == null || s_workingDatabase.UnmanagedObject != new System.IntPtr(db))
          s_workingDatabase = db == null ? null : new Database(new System.IntPtr(db), false);
        return s_workingDatabase;
      }
      set
      {
        Module1.DbHostAppSetWorkingDatabase(value == null ? null : value.GetImpObj());
        s_workingDatabase = value;
      }
    }
  }
}
