using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Represents an end point for a block within a model or a paperspace.
  /// </summary>
  /// <remarks>
  /// <para>A BlockEnd object cannot be appended to a blocktable.</para>
  /// </remarks>
  /// <seealso cref="Teigha.DatabaseServices.BlockBegin">BlockBegin</seealso>
  [Wrapper("AcDbBlockEnd")]
  public sealed class BlockEnd : Entity
  {
    internal BlockEnd(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }
}
