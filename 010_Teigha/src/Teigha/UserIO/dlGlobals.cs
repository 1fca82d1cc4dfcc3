/*
 * Lists the cursor types shown in the GUI and declares fixed-size value types for user I/O, a
 * selection-set editor tracker, and node, pointer and owner links.
 */
using Teigha.Runtime;

namespace Teigha.UserIO
{
  using System.Runtime.InteropServices;

  /// <summary>
  /// Cursors types showed in GUI
  /// </summary>
  public enum CursorType
  {
    /// <summary>
    /// NoSpecialCursor is -1, so the zero value of this enum is Crosshair rather than an absence of
    /// cursor.
    /// </summary>
    NoSpecialCursor = -1,
    Crosshair = 0,
    RectangularCursor = 1,
    RubberBand = 2,
    NotRotated = 3,
    TargetBox = 4,
    RotatedCrosshair = 5,
    CrosshairNoRotate = 6,
    Invisible = 7,
    EntitySelect = 8,
    Parallelogram = 9,
    EntitySelectNoPerspective = 10,
    PickfirstOrGrips = 11,
  }

  /// <summary>
  /// Each struct here names only one 8-byte field, and its Size setting fixes the total layout
  /// size, 24 bytes here and 16 for the rest.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  internal struct UserIO
  {
    private long _native;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal struct OdMgdSSetEditorTracker
  {
    private long _native;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal struct NodeLink
  {
    private long _native;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal struct PointerLink
  {
    private long _native;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal struct OwnerLink
  {
    private long _native;
  }
}
