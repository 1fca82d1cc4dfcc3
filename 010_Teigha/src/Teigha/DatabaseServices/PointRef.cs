/*
 * Declares managed wrappers for native point references, extended cross-reference subentity paths
 * and osnap point references. PointRef's virtual operations all throw NotImplementedYet, so a
 * subclass must override any operation it supports. XrefFullSubentityPath deletes its native
 * object through Module1 when released. Its DxfOut(filer) overload forwards with 0 as the second
 * argument. Every GetImpObj returns the same unmanaged pointer, cast to the class's own native
 * type.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.ComponentModel;

  using Teigha.Runtime;

  using Teigha.Geometry;
  using Teigha.Export_Import;
  using Teigha.GraphicsSystem;
  using vc.cppcli;

  //C++ OdDbPointRef
  //C# PointRef
  [CategoryAttribute("For Teigha only"/*NOXLATE*/)]
  [WrapperAttribute("AcDbPointRef")]
  public abstract class PointRef : RXObject
  {
    //C# Constructors must be written manually
    protected internal PointRef(IntPtr unmanagedObject, bool autoDelete) : 
      base(unmanagedObject, autoDelete)
    {
    }
  
  //Returns the impObj associated with this managed object
  internal new unsafe OdDbPointRef * GetImpObj()
  { 
    IntPtr ptr = UnmanagedObject;
    void* ret = ptr.ToPointer();
    // Keeps this wrapper reachable until its raw pointer has been taken.
    GC.KeepAlive(this);
    return (OdDbPointRef *)ret; 
  }

      //Functions

      public virtual Point3d EvalPoint()
      {
        // This and each virtual below throw ErrorStatus.NotImplementedYet unless a derived class
        // overrides them. The throw happens before the native object is touched.
        throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      /// <summary>
      /// With no override, callers get an exception instead of an empty array.
      /// </summary>
      public virtual FullSubentityPath[ ] GetEntities(bool getLastPtRef)
      {
        throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      public virtual void UpdateXrefSubentPath()
      {
        throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      public virtual void UpdateSubentPath( IdMapping idMap )
      {
        throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      public virtual bool IsGeomErased()
      {
        throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      public virtual bool IsXrefObj( ObjectIdCollection ids1, ObjectIdCollection ids2, bool isMainObj )
      {
        throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      public virtual void UpdateDueToMirror( bool inMirror )
      {
        throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }

  } // End of PointRef class

  [WrapperAttribute("AcDbXrefFullSubentityPath")]
  public partial class XrefFullSubentityPath : DisposableWrapper
  {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    /// <summary>
    /// autoDelete decides whether release deletes the native path through Module1.
    /// </summary>
    protected internal XrefFullSubentityPath(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    internal new unsafe OdDbXrefFullSubentPath* GetImpObj()
    {
      IntPtr ptr = UnmanagedObject;
      void* ret = ptr.ToPointer();
      GC.KeepAlive(this);
      return (OdDbXrefFullSubentPath*)ret;
    }

    #region ManagedFunctions
    public void DxfOut( DxfFiler outputFiler )
    {
      // Forwards with 0 as the second argument of the two-argument overload.
      DxfOut(outputFiler, 0);
    }
    #endregion
  }

  /// <summary>
  /// Defines OSNAP point reference
  /// </summary>
  [WrapperAttribute("AcDbOsnapPointRef")]
  public class OsnapPointRef : PointRef
  {
    protected internal OsnapPointRef(IntPtr unmanagedObject, bool autoDelete)
      : base(unmanagedObject, autoDelete)
    {
    }

    /// <summary>
    /// Hides PointRef.GetImpObj and returns the same pointer typed as OdDbOsnapPointRef.
    /// </summary>
    internal new unsafe OdDbOsnapPointRef * GetImpObj()
    { 
      IntPtr ptr = UnmanagedObject;
      void* ret = ptr.ToPointer();
      GC.KeepAlive(this);
      return (OdDbOsnapPointRef *)ret; 
    }
  } // End of OsnapPointRef class

}
