/*
 * The drawing database: its tables, header variables and the transaction manager that works on
 * it. Each property forwards to the native database through a Module1 call.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbDatabase")]
  public sealed class Database : RXObject
  {
    internal Database(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe new OdDbDatabase* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbDatabase*)ret;
    }

    /// <summary>
    /// The transaction manager of this database; one per native database, kept in
    /// TransactionManager's dictionary.
    /// </summary>
    public unsafe TransactionManager TransactionManager
    {
      get
      {
        OdDbDatabase* db = GetImpObj();
        TransactionManager tm = TransactionManager.GetTransactionManager(db);
        if (tm == null)
        {
          tm = new TransactionManager(new IntPtr(Module1.DbDatabaseTransactionManager(db)), false);
          TransactionManager.SetTransactionManager(db, tm);
        }
        GC.KeepAlive(this);
        return tm;
      }
    }

    public unsafe ObjectId BlockTableId
    {
      get
      {
        ObjectId ret = Module1.DbDatabaseBlockTableId(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe ObjectId RegAppTableId
    {
      get
      {
        ObjectId ret = Module1.DbDatabaseRegAppTableId(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe ObjectId CurrentSpaceId
    {
      get
      {
        ObjectId ret = Module1.DbDatabaseCurrentSpaceId(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe string Filename
    {
      get
      {
        string ret = Module1.DbDatabaseFilename(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Point3d Extmin
    {
      get
      {
        Point3d ret = Module1.DbDatabaseExtmin(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Point3d Extmax
    {
      get
      {
        Point3d ret = Module1.DbDatabaseExtmax(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe void Save()
    {
      Module1.DbDatabaseSave(GetImpObj());
      GC.KeepAlive(this);
    }
    public unsafe UnitsValue Insunits
    {
      get
      {
        UnitsValue ret = (UnitsValue)Module1.DbDatabaseInsunits(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe ObjectId Celtype
    {
      get
      {
        ObjectId ret = Module1.DbDatabaseCeltype(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe LineWeight Celweight
    {
      get
      {
        LineWeight ret = (LineWeight)Module1.DbDatabaseCelweight(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Teigha.Colors.Color Cecolor
    {
      get
      {
        Teigha.Colors.Color ret = new Teigha.Colors.Color(new IntPtr(Module1.DbDatabaseCecolor(GetImpObj())), true);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe AnnotationScale Cannoscale
    {
      get
      {
        OdDbAnnotationScale* scale = Module1.DbDatabaseCannoscale(GetImpObj());
        GC.KeepAlive(this);
        return scale == null ? null : new AnnotationScale(new IntPtr(scale), true);
      }
      set
      {
        Module1.DbDatabaseSetCannoscale(GetImpObj(), value.GetImpObj());
        GC.KeepAlive(this);
        GC.KeepAlive(value);
      }
    }

    public unsafe double Dimscale
    {
      get
      {
        double ret = Module1.DbDatabaseDimscale(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe ObjectContextManager ObjectContextManager
    {
      get
      {
        ObjectContextManager ret = new ObjectContextManager(new IntPtr(Module1.DbDatabaseObjectContextManager(GetImpObj())), false);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe void SaveAs(string fileName, SaveType fileType, DwgVersion version, bool bBakAndRename, int precision)
    {
      Module1.DbDatabaseSaveAs(GetImpObj(), fileName, fileType, version, bBakAndRename, precision);
      GC.KeepAlive(this);
    }
  }
}
