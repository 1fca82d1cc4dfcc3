/*
 * The ownership half of the geometry base classes Entity2d and Entity3d: the wrapper deletes its
 * native geometry object, and Clone copies the native object into a new wrapper of the same type.
 */
using System;
using System.Reflection;

namespace Teigha.Geometry
{
  public abstract partial class Entity3d
  {
    protected override void DeleteUnmanagedObject()
    {
      Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    public virtual unsafe object Clone()
    {
      IntPtr copy = new IntPtr(Module1.GeEntity3dCopy(GetImpStoragePtr()));
      object ret = Activator.CreateInstance(GetType(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { copy }, null);
      GC.KeepAlive(this);
      return ret;
    }
  }

  public abstract partial class Entity2d
  {
    protected override void DeleteUnmanagedObject()
    {
      Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    public virtual unsafe object Clone()
    {
      IntPtr copy = new IntPtr(Module1.GeEntity2dCopy(GetImpStoragePtr()));
      object ret = Activator.CreateInstance(GetType(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { copy }, null);
      GC.KeepAlive(this);
      return ret;
    }
  }
}
