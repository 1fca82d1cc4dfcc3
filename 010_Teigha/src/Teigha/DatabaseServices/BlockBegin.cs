using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Represents a begin point for a block within a model or a paperspace.
  /// </summary>
  /// <remarks>
  /// <para>A BlockBegin object cannot be appended to a blocktable.</para>
  /// </remarks>
  /// <seealso cref="Teigha.DatabaseServices.BlockBegin">BlockBegin</seealso>
  [Wrapper("AcDbBlockBegin")]
  public sealed class BlockBegin : Entity
  {
    internal BlockBegin(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }
}
