using System;

namespace Teigha.GraphicsInterface
{
  using Runtime;

  [Wrapper("OdGiMaterialMap")]
  public sealed partial class MaterialMap : RXObject
  {
    internal MaterialMap(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) 
    {
    }
    
    internal unsafe OdGiMaterialMapNet* GetImpObj()
    {
      IntPtr UnmanagedPointer = UnmanagedObject;
      void* ptr = UnmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (OdGiMaterialMapNet*)(ptr);
    }

    /// <summary>
    /// A null native pointer gives null instead of a wrapper, so components read from native data
    /// can report a missing map.
    /// </summary>
    internal static unsafe MaterialMap Create(OdGiMaterialMap* map)
    {
      if(map == null)
        return null;
      return CreateWrapper(map);
    }

    public sealed override int GetHashCode()
    {
      int res = UnmanagedObject.GetHashCode();
      GC.KeepAlive(this);
      return (Int32)(res);
    }
    
    public static bool operator == (MaterialMap lhs, MaterialMap rhs)
    {
      // Casting null to Object makes the first test a reference comparison, so this operator does
      // not call itself; two nulls are equal, and a null left side against a non-null right side
      // is unequal.
      return (lhs == (Object)null) ? ((Object)rhs == (Object)null): (lhs.Equals(rhs));
    }

    public static bool operator != (MaterialMap lhs, MaterialMap rhs)
    {
      return !(lhs == rhs);
    }

    public MapFilter Filter
    {
      get
      {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet, "Unsupported method!");
      }
    }
  }
}

namespace Teigha.DatabaseServices
{
  using Runtime;

  [Wrapper("AcDbMaterial")]
  public class Material : DBObject
  {
    internal Material(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}
    
    internal unsafe OdDbMaterial* GetImpObj()
    {
      IntPtr UnmanagedPointer = UnmanagedObject;
      void* ptr = UnmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (OdDbMaterial*)(ptr);
    }
  }
}
