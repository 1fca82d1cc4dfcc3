/*
 * Describes a surface-surface intersection configuration as a value struct with read-only
 * properties over internal fields. Equality compares all six fields (dimension, type and the four
 * side configurations) through IsEqualTo, which Equals and both operators share.
 * SurfaceSurfaceIntersector is a native-backed geometry entity created only from a raw pointer
 * through Create.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  public struct SurfaceSurfaceIntersectorConfigurations
  {
    internal   int dim;

    internal   SurfaceSurfaceIntersectorType intType;

    internal   SurfaceSurfaceIntersectorConfiguration surf1Left;

    internal   SurfaceSurfaceIntersectorConfiguration surf1Right;

    internal   SurfaceSurfaceIntersectorConfiguration surf2Left;

    internal   SurfaceSurfaceIntersectorConfiguration surf2Right;


    public override bool Equals(object obj)
    {
      // Boxed null and other types fail the is test, so Equals returns false rather than throwing.
      if (obj is SurfaceSurfaceIntersectorConfigurations == false)
        return false;
      SurfaceSurfaceIntersectorConfigurations data = (SurfaceSurfaceIntersectorConfigurations) obj;
      return IsEqualTo(data);
    }

    public override int GetHashCode()
    {
      // ValueType's default hash is field-based, so two configurations that are equal by IsEqualTo
      // produce the same hash.
      return base.GetHashCode();
    }

    public bool IsEqualTo(SurfaceSurfaceIntersectorConfigurations a)
    {
      // Every field must match; two configurations that differ only in dim, for example 1 against
      // 2, are not equal.
      bool b = this.surf1Left == a.surf1Left && this.surf1Right == a.surf1Right && this.surf2Left == a.surf2Left && this.surf2Right == a.surf2Right && this.intType == a.intType && this.dim == a.dim;
      return b;
    }

    public static bool operator ==(SurfaceSurfaceIntersectorConfigurations a, SurfaceSurfaceIntersectorConfigurations b)
    {
      bool r = a.IsEqualTo(b);
      return r;
    }

    public static bool operator !=(SurfaceSurfaceIntersectorConfigurations a, SurfaceSurfaceIntersectorConfigurations b)
    {
      // Defined as the exact negation of IsEqualTo, so == and != always disagree for the same
      // pair.
      bool r = !a.IsEqualTo(b);
      return r;
    }

    public int Dimension { get { return dim; } }

    public SurfaceSurfaceIntersectorType IntersectionType { get { return intType; } }

    public SurfaceSurfaceIntersectorConfiguration Surface1Left { get { return surf1Left; } }

    public SurfaceSurfaceIntersectorConfiguration Surface2Left { get { return surf2Left; } }

    public SurfaceSurfaceIntersectorConfiguration Surface1Right { get { return surf1Right; } }

    public SurfaceSurfaceIntersectorConfiguration Surface2Right { get { return surf2Right; } }
  }

  [Wrapper("ODGeSurfSurfInt")]
  public class SurfaceSurfaceIntersector : Entity3d
  {
    internal unsafe NativeRecord27* GetImpStoragePtr()
    {
      IntPtr x = UnmanagedObject;
      NativeRecord27* pReturnValue = (NativeRecord27*)x.ToPointer();
      GC.KeepAlive(this);
      return pReturnValue;
    }

    private SurfaceSurfaceIntersector(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    /// <summary>
    /// The only construction path, because the constructor is private.
    /// </summary>
    public static unsafe SurfaceSurfaceIntersector Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr raw = new IntPtr(unmanagedPointer);
      return new SurfaceSurfaceIntersector(raw);
    }
  }
}
