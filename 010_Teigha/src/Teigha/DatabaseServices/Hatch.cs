using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
// Wrapper for OdDbHatch
  /// <summary>
  /// Represents the flood filled area within a boundary.  The Hatch class
  /// holds the color, shading and pattern information.
  /// </summary>
  /// <remarks>
  /// <para>
  /// Hatch is a flood filled area within a boundary. This flood filled 
  /// area may be solid painted, shaded, or filled with a hatch pattern.
  /// Hatch contains the color, shading and pattern information as well
  /// as the boundaries.
  /// </para>
  /// <para>
  /// Hatch may have associativity with the boundaries and source objects,
  /// which means that the path hatch will be regenerated when boundaries
  /// or source objects are changed.
  /// </para>
  /// </remarks>
  [Wrapper("AcDbHatch")]
  public partial class Hatch : Entity
  {
    internal unsafe OdDbHatch* GetImpObj()
    {
      IntPtr unmngd = this.UnmanagedObject;

      void* pRet = (void*)unmngd;

      GC.KeepAlive(this);

      return (OdDbHatch*)pRet;
    }

    internal Hatch( IntPtr unmanagedObjPtr, [MarshalAs( UnmanagedType.U1 )] bool autoDelete )
      : base( unmanagedObjPtr, autoDelete ) { }

    // Removes the associative data
    /// <summary>
    /// Removes associated objects by setting the associativity to false.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Permanently makes the hatch object or gradient fill disassociative by setting its associativity flag to false.
    /// </para>
    /// </remarks>
    public unsafe void RemoveAssociatedObjectIds()
    {
      Module1.asrk(this.GetImpObj());
      GC.KeepAlive(this);
    }

    private void SetReactors([MarshalAs(UnmanagedType.U1)]bool bAdd)
    {
    }
  }
}
